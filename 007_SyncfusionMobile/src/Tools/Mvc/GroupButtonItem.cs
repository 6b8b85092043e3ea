using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;


namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// class used to set the selected GroupButtonItem
    /// </summary>
    public class GroupButtonItem
    {
        string text;
        /// <summary>
        /// Gets or sets the text to be rendered in GroupButtonItem
        /// </summary>
        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        String image;
        /// <summary>
        /// Gets or sets the images to to be rendered in GroupButtonItem
        /// </summary>
        public string Image
        {
            get { return image; }
            set { image = value; }
        }

        string id;
        /// <summary>
        /// Gets or sets the id to be rendered in GroupButtonItem
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        bool active;
        /// <summary>
        /// Gets or sets true, if you want to load page on loading itself otherwise false
        /// </summary>
        public bool Active
        {
            get { return active; }
            set { active = value; }
        }

        /// <summary>
        /// Child items are not filled by the shown builders. The list stays null unless set.
        /// </summary>
        List<GroupButtonItem> itemsCollection;
        public List<GroupButtonItem> ItemsCollection
        {
            get { return itemsCollection; }
            set { itemsCollection = value; }
        }
    }
    /// <summary>
    /// Collects group button items into a caller-owned list. Each Add appends an empty item and
    /// returns a builder to fill it in.
    /// </summary>
    public class GroupButtonItemAdder
    {
        List<GroupButtonItem> groupButtonItem;
        /// <summary>
        /// Gets or sets the value from GroupButtonItem
        /// </summary>
        public List<GroupButtonItem> GroupButtonItemCollection
        {
            get { return groupButtonItem; }
            set { groupButtonItem = value; }
        }

        /// <summary>
        ///  Create an instance of GroupButtonItemAdder
        /// </summary>
        /// <remarks>
        ///  constructor used to bind the values from GroupButtonItemCollection using HtmlHelper class
        /// </remarks>
        public GroupButtonItemAdder(List<GroupButtonItem> item, HtmlHelper htmlHelper)
        {
            this.GroupButtonItemCollection = item;
            this.htmlHelper = htmlHelper;
        }

        /// <summary>
        ///  Create an instance of GroupButtonItemAdder
        /// </summary>
        /// <remarks>
        ///  constructor used to bind the values from GroupButtonItemCollection
        /// </remarks>
        public GroupButtonItemAdder(List<GroupButtonItem> item)
        {
            this.GroupButtonItemCollection = item;
        }

        HtmlHelper hHelper;
        /// <summary>
        /// Gets or sets the HtmlHelper
        /// </summary>
        public HtmlHelper htmlHelper
        {
            get { return hHelper; }
            set { hHelper = value; }
        }

        /// <summary>
        ///  To set the GroupButtonItem values
        /// </summary>
        public GroupButtonItemBuilder Add()
        {
            GroupButtonItem item = new GroupButtonItem();
            // A null collection throws here. Items are appended in call order and duplicates are
            // not checked.
            GroupButtonItemCollection.Add(item);
            return new GroupButtonItemBuilder(item, htmlHelper);
        }

    }
    /// <summary>
    /// This fills in one item in place. Every setter returns the same builder so calls can be
    /// chained.
    /// </summary>
    public class GroupButtonItemBuilder
    {
        GroupButtonItem item;
        /// <summary>
        /// Gets or sets the GroupButtonItem values
        /// </summary>
        internal GroupButtonItem groupItem
        {
            get { return item; }
            set { item = value; }
        }

        HtmlHelper hHelper;

        /// <summary>
        /// Gets or sets the HtmlHelper
        /// </summary>
        internal HtmlHelper htmlHelper
        {
            get { return hHelper; }
            set { hHelper = value; }
        }

        /// <summary>
        /// The animation value is created with each builder.
        /// </summary>
        TabAnimation _animate = new TabAnimation();

        /// <summary>
        ///  Create an instance of GroupButtonItemBuilder
        /// </summary>
        /// <remarks>
        ///  constructor used to bind the values from GroupButtonItem using HtmlHelper class
        /// </remarks>
        public GroupButtonItemBuilder(GroupButtonItem item, HtmlHelper htmlHelper)
        {
            this.groupItem = item;
            this.htmlHelper = htmlHelper;
        }

        /// <summary>
        ///  To set the id using HtmlHelper class
        /// </summary>
        public GroupButtonItemBuilder Id(string id)
        {
            this.groupItem.Id = id;
            return this;
        }

        /// <summary>
        ///  To set the text value using HtmlHelper class
        /// </summary>
        public GroupButtonItemBuilder Text(string text)
        {
            this.groupItem.Text = text;
            return this;
        }

        /// <summary>
        ///  To set the image using HtmlHelper class
        /// </summary>
        public GroupButtonItemBuilder Image(string image)
        {
            this.groupItem.Image = image;
            return this;
        }

        /// <summary>
        ///  To set the active property using HtmlHelper class
        /// </summary>
        public GroupButtonItemBuilder Active(bool active)
        {
            this.groupItem.Active = active;
            return this;
        }
    }
}
