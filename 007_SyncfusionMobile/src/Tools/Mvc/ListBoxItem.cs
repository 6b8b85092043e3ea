using System;
using System.Collections.Generic;
using System.Linq;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web;
using System.Web.UI;
using Syncfusion.Mobile.Tools.Mvc;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Represents an Item in the ListBox.
    /// </summary>
    public class ListBoxItem : BaseItem<ListBoxItem>, IDataItemContainer<ListBoxItem>
    {
        /// <summary>
        /// The item type. 
        /// </summary>
        private ItemType _iType = ItemType.Default;

        /// <summary>
        /// Initializes a new instance of the <see cref="ListBoxItem"/> class.
        /// </summary>
        public ListBoxItem()
        {
            // A new item gets an empty template and an empty child list, so nested items can be
            // added without checking for null.
            ItemTemplate = new MvcTemplate<ListBoxItem>();
            Items = new List<ListBoxItem>();
        }

        /// <summary>
        /// Gets or sets the item template.
        /// </summary>
        /// <value>
        /// The item template.
        /// </value>
        private MvcTemplate<ListBoxItem> _itemTemplate;
        public MvcTemplate<ListBoxItem> ItemTemplate { get => _itemTemplate; set => _itemTemplate = value; }
        /// <summary>
        /// Gets or sets the items.
        /// </summary>
        /// <value>
        /// The items.
        /// </value>
        private IList<ListBoxItem> _items;
        public IList<ListBoxItem> Items { get => _items; set => _items = value; }

        /// <summary>
        /// Determines what icon will be rendered in each list item.
        /// </summary>
        /// <remarks>By default value is ItemType.Default.The supported values are :<br/>
        /// Default : Normal list item style is applied.<br/>
        /// Group : Group style is applied to list item.<br/>
        /// Inset : Apply Inset grouping style to list item.<br/>
        /// NavigationChildPage : Apply page navigation style to list item when clicked.<br/>
        /// NavigationChildPageWithParentCount : Apply page navigation style and display parent page count in list item.<br/>
        /// NavigationChildPageWithChildCount : Apply page navigation style and display child page count in list item.
        /// </remarks>
        public ItemType ItemType
        {
            get { return _iType; }
            set { _iType = value; }
        }
        /// <summary>
        /// Holds the children page string that will yield on list item has been clicked.
        /// </summary>
        private string _childPageTitle;
        public string ChildPageTitle { get => _childPageTitle; set => _childPageTitle = value; }
        /// <summary>
        /// Holds the image url that will be displayed when list page is navigated.
        /// If user does not specify this while the item Type is set to  NavigationChildPageWithParentCount or NavigationChildPageWithChildCount then image will displayed from the predefined skinning.
        /// </summary>
        private string _navigationImageUrl;
        public string NavigationImageUrl { get => _navigationImageUrl; set => _navigationImageUrl = value; }
        /// <summary>
        /// Specifies whether need to show the child count or not.
        /// </summary>
        /// <remarks>By default value is set to false.</remarks>
        private bool _showChildCount;
        public bool ShowChildCount { get => _showChildCount; set => _showChildCount = value; }

    }
    /// <summary>
    /// Allows to add list item for collection, where the <see cref="ListBoxItem" /> will be disaplyed in UI. 
    /// </summary>
    public class ListBoxItemAdder
    {
        internal IList<ListBoxItem> ListBoxItemCollection
        {
            get;
            set;
        }

        internal HtmlHelper htmlHelper
        {
            get;
            set;
        }

        internal MobListBoxModel Model
        {
            get;
            set;
        }

        /// <summary>
        /// This constructor leaves Model null, so builders from Add get no model; the item builder
        /// then has no access to list-wide settings.
        /// </summary>
        public ListBoxItemAdder(IList<ListBoxItem> iCollection, HtmlHelper htmlHelper)
        {
            this.ListBoxItemCollection = iCollection;
            this.htmlHelper = htmlHelper;
        }

        public ListBoxItemAdder(IList<ListBoxItem> iCollection, HtmlHelper htmlHelper, MobListBoxModel model)
        {
            this.Model = model;
            this.ListBoxItemCollection = iCollection;
            this.htmlHelper = htmlHelper;
        }

        /// <summary>
        /// Both htmlHelper and Model stay null with this constructor.
        /// </summary>
        public ListBoxItemAdder(List<ListBoxItem> item)
        {
            this.ListBoxItemCollection = item;
        }
        /// <summary>
        /// Allows to add a list item to the collection.
        /// </summary>
        /// <returns>The <see cref="ListBoxItemBuilder"/>.</returns>
        public virtual ListBoxItemBuilder Add()
        {
            ListBoxItem item = new ListBoxItem();
            // The item is added before it is set up and is returned by reference, so the builder's
            // later changes show in the collection. Each call appends one more item, with no check
            // for duplicates.
            this.ListBoxItemCollection.Add(item);
            return new ListBoxItemBuilder(item, htmlHelper, Model);
        }



    }

}
