using System.Collections.Generic;
using System.Web.Mvc;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// ListBox Group adding operation
    /// </summary>
    public class ListBoxGroupAdder
    {
        private HtmlHelper htmlHelper { get; set; }

        /// <summary>
        /// initializes a new instance of the ListBoxGroupAdder class
        /// </summary>
        /// <param name="iCollection">Holdes ListBoxGroup Collection</param>
        public ListBoxGroupAdder(IList<ListBoxGroup> iCollection, HtmlHelper htmlHelper, MobListBoxModel model)
        {
            this.LbModel = model;
            this.ListBoxGroupCollection = iCollection;
            this.LBChildGroup = new List<ListBoxGroup>();
            this.htmlHelper = htmlHelper;
        }

        /// <summary>
        /// initializes a new instance of the ListBoxGroupAdder class
        /// </summary>
        /// <param name="iCollection">Holdes ListBoxGroup Collection</param>
        /// <param name="item">Holdes ListBoxGroupItem</param>
        public ListBoxGroupAdder(IList<ListBoxGroup> iCollection, ListBoxGroupItem item, HtmlHelper htmlHelper, MobListBoxModel model)
        {
            // Child adder: this clears the item's ChildItems, so any groups added to it earlier
            // are discarded.
            this.LbModel = model;
            this.LBChildGroup = iCollection;
            this.LBChildGroupItem = item;
            LBChildGroupItem.ChildItems = new List<ListBoxGroup>();
            this.htmlHelper = htmlHelper;
        }

        /// <summary>
        /// For Newly adding ListBoxGroup
        /// </summary>
        /// <returns>Returns the newly added ListBoxGroup.</returns>
        public ListBoxGroupBuilder Add()
        {
            ListBoxGroup item = new ListBoxGroup();
            LbItem = item;
            // New groups go to the item's ChildItems only when the passed collection is non-empty.
            // Otherwise they go to ListBoxGroupCollection, which only the first constructor sets.
            if (LBChildGroup.Count > 0)
            {
                LBChildGroupItem.ChildItems.Add(item);
                return new ListBoxGroupBuilder(LbItem, htmlHelper, LbModel);
            }
            else
            {
                ListBoxGroupCollection.Add(item);
                return new ListBoxGroupBuilder(LbItem, htmlHelper, LbModel);
            }
        }

        private ListBoxGroup LbItem { get; set; }
        private MobListBoxModel LbModel { get; set; }
        private IList<ListBoxGroup> ListBoxGroupCollection { get; set; }
        private IList<ListBoxGroup> LBChildGroup { get; set; }
        private ListBoxGroupItem LBChildGroupItem { get; set; }
    }
}
