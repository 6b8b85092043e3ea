using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
namespace Syncfusion.Mobile.Shared.MVC.ListBox
{
    /// <summary>
    /// Class for the settings of ListBox Sort
    /// </summary>
    public class ListBoxSortSettings
    {
        // Private
        bool allowSorting;
        /// <summary>
        /// Starts null, but the constructor always replaces it with an empty list, so a new
        /// instance never exposes null.
        /// </summary>
        IList<SortDescriptor> sortDescriptors = null ;
        /// <summary>
        /// Initializes a new instance of the ListBox sort settings
        /// </summary>
        /// <example>
        /// <code language="C#">
        /// <![CDATA[
        /// using System;
        /// using System.Collections.Generic;
        /// using System.Linq;
        /// using System.Text;
        /// using System.Web.Mvc;
        /// namespace MvcTestApp.Models
        /// {
        ///   public class ListBoxModel
        ///    {
        ///      public ListBoxModel()
        ///        {
        ///           ListBoxSortSettings sortsettings = new ListBoxSortSettings();
        ///            sortsettings.AllowSorting = true;
        ///            SortDescriptor sort = new SortDescriptor();
        ///            sort.ColumnName = "SpouseName";
        ///            sort.SortDirection = System.ComponentModel.ListSortDirection.Ascending;
        ///            sortsettings.SortDescriptors.Add(sort);
        ///            employees = ListBoxDataGenerator.GetEmployeeCollection();
        ///            this.ItemCount = employees.Count();
        ///            GroupHeaderTemplate = "#group-templateID";
        ///            ListItemTagName = "#span-templateID";
        ///            ClientCallbackOnItemClick = "OnItemClick()";
        ///       }
        ///   }
        /// }
        /// ]]>
        /// </code>
        /// </example>
        public ListBoxSortSettings()
        {
            // Created here so callers can Add descriptors straight away, as the example does,
            // without first assigning a list.
            sortDescriptors = new List<SortDescriptor>();
        }
        /// <summary>
        /// It enable the sorting behavior
        /// </summary>
        /// <value>AllowSorting. </value>
        public bool AllowSorting
        {
            // Defaults to false, so sorting stays off until a caller sets it, whatever descriptors
            // are present.
            get { return this.allowSorting; }
            set { this.allowSorting = value; }
        }
        /// <summary>
        /// Collection of sort descriptors
        /// </summary>
        /// <value>SortDescriptors. </value>
        public IList<SortDescriptor> SortDescriptors
        {
            // The setter accepts any list, including null, so code reading this must not assume it
            // is non-null after assignment.
            get { return this.sortDescriptors; }
            set { this.sortDescriptors = value; }
        }
    }
}
