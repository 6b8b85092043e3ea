using System.Collections.Generic;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    ///  Holds the properties for ListBoxGroup item renderables.
    /// </summary>
    public class ListBoxGroup
    {
        string groupHeader;
        string groupFooter;
        List<ListBoxGroupItem> groupItem;

        /// <summary>
        /// Starts with an empty item list so builders can append items without a null check. The
        /// setter can still replace it with null.
        /// </summary>
        public ListBoxGroup()
        {
            this.ListBoxGroupItemCollection = new List<ListBoxGroupItem>();
        }

        /// <summary>
        /// Gets or sets the Text in Header for specific ListBoxGroup item. 
        /// </summary>
        public string HeaderText
        {
            get { return groupHeader; }
            set { groupHeader = value; }
        }

        /// <summary>
        /// Gets or sets the Text in Footer for specific ListBoxGroup item.
        /// </summary>
        public string FooterText
        {
            get { return groupFooter; }
            set { groupFooter = value; }
        }

        /// <summary>
        /// Gets or sets the top level ListBoxGroup item.
        /// </summary>
        public List<ListBoxGroupItem> ListBoxGroupItemCollection
        {
            get { return groupItem; }
            set { groupItem = value; }
        }

    }
}
