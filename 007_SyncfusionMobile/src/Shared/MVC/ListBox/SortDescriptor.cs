using System;
using System.Linq;
using System.ComponentModel;
namespace Syncfusion.Mobile.Shared.MVC.ListBox
{
    /// <summary>
    /// Class for the settings of Sort Descriptor
    /// </summary>
    public  class SortDescriptor
    {
        /// <summary>
        /// Null until set; a descriptor with no column name is not rejected here.
        /// </summary>
        string colName;
        /// <summary>
        /// Defaults to Ascending, the zero value of ListSortDirection, when never assigned.
        /// </summary>
        ListSortDirection sortDir;
        /// <summary>
        /// Represent the Sort Descriptor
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
        public SortDescriptor()
        {

        }
        /// <summary>
        /// Get or set the column name
        /// </summary>
        public string ColumnName
        {
           // Stored as given, with no check that the column exists on the bound type.
           get { return this.colName; }
           set { this.colName = value; }
        }
        /// <summary>
        /// Get or set the Sort direction
        /// </summary>
        public ListSortDirection SortDirection
        {
            get { return this.sortDir; }
            set { this.sortDir = value; }
        }
    }
}
