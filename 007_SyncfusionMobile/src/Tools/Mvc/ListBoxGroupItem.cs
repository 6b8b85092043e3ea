using System.Web.Script.Serialization;
using System.Collections.Generic;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Holds the item properties for ListBoxGroup renderables.
    /// </summary>
    public class ListBoxGroupItem : BaseItem<ListBoxGroupItem>, IDataItemContainer<ListBoxGroupItem>
    {
        /// <summary>
        /// Items are ItemType.Default unless a builder sets another type.
        /// </summary>
        private ItemType _iType = ItemType.Default;
        IList<ListBoxGroup> lbGroup;
        MvcTemplate<ListBoxGroupItem> itemTemplate;
        IList<ListBoxGroupItem> items;
        string childPageTitle;
        string imageUrl;
        bool showChildCount;

        /// <summary>
        /// The template and child list exist from the start, so builders can assign template
        /// delegates and append children directly.
        /// </summary>
        public ListBoxGroupItem()
        {
            this.ItemTemplate = new MvcTemplate<ListBoxGroupItem>();
            Items = new List<ListBoxGroupItem>();
        }

        /// <summary>
        /// Gets or sets the Template which holds customized HTML content.
        /// </summary>
        public MvcTemplate<ListBoxGroupItem> ItemTemplate
        {
            get { return itemTemplate; }
            set { itemTemplate = value; }
        }

        /// <summary>
        /// Gets or sets the Child Items. 
        /// </summary>
        public IList<ListBoxGroupItem> Items
        {
            // Unlike ChildItems, this is not recreated on read, so it returns null if it was set
            // to null.
            get
            {
                return items;
            }
            set
            {
                items = value;
            }
        }

        public string ChildPageTitle
        {
            get { return childPageTitle; }
            set { childPageTitle = value; }
        }

        /// <summary>
        /// Gets or sets the URL of the Navigation Image.
        /// </summary>
        public string NavigationImageUrl
        {
            get { return this.imageUrl; }
            set { imageUrl = value; }
        }

        /// <summary>
        /// Gets or sets the Child Items. 
        /// </summary>
        public IList<ListBoxGroup> ChildItems
        {
            get
            {
                // Created on first read, so ChildItems never returns null, even after being set to
                // null.
                if (lbGroup == null)
                    lbGroup = new List<ListBoxGroup>();
                return lbGroup;
            }
            set
            {
                lbGroup = value;
            }
        }

        public ItemType ItemType
        {
            get
            {
                return _iType;
            }
            set
            {
                _iType = value;
            }
        }

        public bool ShowChildCount
        {
            get { return showChildCount; }
            set { showChildCount = value; }
        }

    }

    /// <summary>
    /// Assists the operation for creating child group.
    /// </summary>
    public class ListBoxGroupItemAdder
    {
        private HtmlHelper htmlHelper { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ListBoxGroupItemAdder" /> class.
        /// </summary>
        public ListBoxGroupItemAdder(IList<ListBoxGroupItem> iCollection, HtmlHelper htmlHelper)
        {
            ListBoxGroupItemCollection = iCollection;
            this.htmlHelper = htmlHelper;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ListBoxGroupItemAdder" /> class.
        /// Assists the operation for creating child group.
        /// </summary>
        /// <param name="iCollection">The i collection.</param>
        /// <param name="htmlHelper">The HTML helper.</param>
        /// <param name="model">The model.</param>
        public ListBoxGroupItemAdder(IList<ListBoxGroupItem> iCollection, HtmlHelper htmlHelper, MobListBoxModel model)
        {
            Model = model;
            ListBoxGroupItemCollection = iCollection;
            this.htmlHelper = htmlHelper;
        }
        private ListBoxGroupItemAdder(IList<ListBoxGroupItem> item)
        {
            ListBoxGroupItemCollection = item;
        }
        private IList<ListBoxGroupItem> ListBoxGroupItemCollection { get; set; }
        private MobListBoxModel Model { get; set; }

        /// <summary>
        /// Used to add new ListBoxGroupItem
        /// </summary>
        /// <returns>provides ListBoxGroupItemBuilder.</returns>
        public ListBoxGroupItemBuilder Add()
        {
            // The item is appended before the builder is returned, so it stays in the collection
            // even if the builder is never used.
            ListBoxGroupItem b = new ListBoxGroupItem();
            ListBoxGroupItemCollection.Add(b);
            return new ListBoxGroupItemBuilder(b, htmlHelper, Model);
        }


    }
}
