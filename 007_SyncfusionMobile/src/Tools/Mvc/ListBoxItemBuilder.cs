using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// A builder Class to ListBox Item
    /// </summary>
    public class ListBoxItemBuilder : BaseItemBuilder<ListBoxItem, ListBoxItemBuilder>
    {
        /// <summary>
        /// The item that every setter on this builder writes into; the base class receives the same
        /// instance.
        /// </summary>
        internal ListBoxItem ListBoxItem{ get; set; }
        /// <summary>
        /// The HtmlHelper of the page
        /// </summary>
        internal HtmlHelper htmlHelper { get; set; }
        /// <summary>
        /// The model of the parent component
        /// </summary>
        internal MobListBoxModel Model { get; set; }



        /// <summary>
        /// The ListBoxItemBuilder constructor
        /// </summary>
        ///<param name="item">The item to build</param>
        ///<param name="htmlHelper">The HtmlHelper</param>
        public ListBoxItemBuilder(ListBoxItem item, HtmlHelper htmlHelper)
            : base(item)
        {
            this.ListBoxItem = item;
            this.htmlHelper = htmlHelper;
        }

        /// <summary>
        /// Use this overload when Children with a relation key will be called, since that overload
        /// adds to the model's RelationKeyCollection and needs a model.
        /// </summary>
        public ListBoxItemBuilder(ListBoxItem item, HtmlHelper htmlHelper, MobListBoxModel model)
            : base(item)
        {
            this.ListBoxItem = item;
            this.htmlHelper = htmlHelper;
            this.Model = model;
        }

        /// <summary>
        /// Sets the template of each item during rendering template
        /// </summary>
        /// <param name="template">
        /// The template action method
        /// </param>
        /// <returns>
        /// Returns the <see cref="ListBoxItemBuilder"/>
        /// </returns>
        public ListBoxItemBuilder ItemTemplate(Action<ListBoxItem> template)
        {
            // Stored as the Web Forms template; the Razor overload below sets a separate template
            // slot.
            this.ListBoxItem.ItemTemplate.WebFormDataTemplate = template;
            return this;
        }
        /// <summary>
        /// Sets the Html format content to the ListBox item text
        /// </summary>
        /// <param name="html">Content of the Text in item</param>
        /// <returns> Returns the <see cref="ListBoxItemBuilder"/>
        /// </returns>
        public ListBoxItemBuilder Html(object html)
        {
            this.ListBoxItem.Html = html;
            return this;
        }
        /// <summary>
        /// Sets the template of each item during rendering template
        /// </summary>
        /// <param name="template">
        /// The razor template action method
        /// </param>
        /// <returns>
        /// Returns the <see cref="ListBoxItemBuilder"/>
        /// </returns>
        public ListBoxItemBuilder ItemTemplate(Func<ListBoxItem, object> template)
        {
            this.ListBoxItem.ItemTemplate.RazorViewDataTemplate = template;           
            return this;
        }
        /// <summary>
        /// Sets the ItemType of current ListBox Item 
        /// </summary>
        /// <param name="_iType">Type of the item</param>
        /// <returns>Returns the builder <see cref="ListBoxItemBuilder"/></returns>
        public ListBoxItemBuilder ItemType(ItemType _iType)
        {
            this.ListBoxItem.ItemType = _iType;
            return this;
        }
        /// <summary>
        /// Sets the ShowChildCount of current ListBox Item 
        /// </summary>
        /// <param name="_count">Whether the child count is shown</param>
        /// <returns>Returns the builder <see cref="ListBoxItemBuilder"/></returns>
        public ListBoxItemBuilder ShowChildCount(bool _count)
        {
            this.ListBoxItem.ShowChildCount = _count;
            return this;
        }
        /// <summary>
        /// Sets the PrimaryKeyValue of current ListBox Item 
        /// </summary>
        /// <param name="key">Primary key value</param>
        /// <returns>Returns the builder <see cref="ListBoxItemBuilder"/></returns>
        public ListBoxItemBuilder PrimaryKeyValue(object key)
        {
            this.ListBoxItem.PrimaryKeyValue = key;
            return this;
        }
        /// <summary>
        /// Sets the ChildPageTitle of current ListBox Item 
        /// </summary>
        /// <param name="title">Title of the child page</param>
        /// <returns>Returns the builder <see cref="ListBoxItemBuilder"/></returns>
        public ListBoxItemBuilder ChildPageTitle(String title)
        {
            this.ListBoxItem.ChildPageTitle = title;
            return this;
        }

        /// <summary>
        /// Sets the android behavior of current ListBox Item 
        /// </summary>
        /// <param name="androidBuilder">The android builder action</param>
        /// <returns>Returns the builder <see cref="ListBoxItemBuilder"/></returns>
        public virtual ListBoxItemBuilder Android(Action<AndroidListBoxChildBuilder> androidBuilder)
        {
            AndroidListBoxChildBuilder builder = new AndroidListBoxChildBuilder(this.ListBoxItem);
            androidBuilder(builder);
            return this;
        }

        /// <summary>
        /// Builds a new item and adds it to the items of current ListBox Item 
        /// </summary>
        /// <param name="_action">The item builder action</param>
        /// <returns>Returns the builder <see cref="ListBoxItemBuilder"/></returns>
        public ListBoxItemBuilder BindDataSource(Action<ListBoxItemBuilder> _action)
        {
            // Each call appends one new child, so calling it repeatedly builds the list in call
            // order. The child builder receives this builder's model.
            ListBoxItem item = new ListBoxItem();
            ListBoxItemBuilder builder = new ListBoxItemBuilder(item, htmlHelper, Model);
            _action(builder);
            this.ListBoxItem.Items.Add(item);
            return this;
        }
        /// <summary>
        ///  Method to set the child items
        /// </summary>
        /// <param name="items">"A Generic delegate of item adder"</param>
        /// <returns>Returns the builder <see cref="ListBoxItemBuilder"/></returns>
        public ListBoxItemBuilder Children(Action<ListBoxItemAdder> items)
        {
            // Replaces any existing child list, so children added earlier through BindDataSource
            // or a previous Children call are discarded.
            this.ListBoxItem.Items = new List<ListBoxItem>();
            ListBoxItemAdder _itemadder = new ListBoxItemAdder(this.ListBoxItem.Items, htmlHelper, Model);
            items(_itemadder);
            return this;

        }

        /// <summary>
        /// Records the relation key on the parent model before the children are built. Model is
        /// only set by the three-argument constructor.
        /// </summary>
        public ListBoxItemBuilder Children(string relationKey, Action<ListBoxItemAdder> items)
        {
            // Like the plain overload, this starts a fresh child list; each call also adds the key
            // again, so repeated calls record duplicate keys.
            this.ListBoxItem.Items = new List<ListBoxItem>();
            Model.RelationKeyCollection.Add(relationKey);
            ListBoxItemAdder _itemadder = new ListBoxItemAdder(this.ListBoxItem.Items, htmlHelper, Model);
            items(_itemadder);
            return this;
        }
    }
}
