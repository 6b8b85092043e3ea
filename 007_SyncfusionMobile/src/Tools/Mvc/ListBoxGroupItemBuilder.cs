using System;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Helps to build the ListBoxGroupItem and its properties.
    /// </summary>
    public class ListBoxGroupItemBuilder : BaseItemBuilder<ListBoxGroupItem, ListBoxGroupItemBuilder>
    {
        internal ListBoxGroupItem ListBoxGroupItem { get; set; }
        internal HtmlHelper htmlHelper { get; set; }
        internal MobListBoxModel Model { get; set; }

        /// <summary>
        /// initializes a new instance of the <see cref="ListBoxGroupItemBuilder"/> class
        /// </summary>
        /// <param name="item">ListBoxGroupItem is the item for building.</param>
        /// <param name="htmlHelper">The helper instance created from action result.</param>
        public ListBoxGroupItemBuilder(ListBoxGroupItem item, HtmlHelper htmlHelper)
            : base(item)
        {
            this.ListBoxGroupItem = item;
            this.htmlHelper = htmlHelper;

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ListBoxGroupItemBuilder" /> class.
        /// </summary>
        /// <param name="item">Holds the ListBoxGroupItem.</param>
        /// <param name="htmlHelper">The helper instance created from action result.</param>
        /// <param name="model">Properties and behaviour of the ListBox.</param>
        public ListBoxGroupItemBuilder(ListBoxGroupItem item, HtmlHelper htmlHelper, MobListBoxModel model)
            : base(item)
        {
            this.ListBoxGroupItem = item;
            this.htmlHelper = htmlHelper;
            this.Model = model;
        }

        /// <summary>
        /// Specify the customized value for ListBoxGroupItem
        /// </summary>
        /// <param name="template">The item template.</param>
        /// <returns>Returns ListBoxGroupItemBuilder</returns>
        public ListBoxGroupItemBuilder ItemTemplate(Action<ListBoxGroupItem> template)
        {
            // Web Forms template: sets WebFormDataTemplate on the template the item created in its
            // constructor.
            this.ListBoxGroupItem.ItemTemplate.WebFormDataTemplate = template;
            return this;
        }


        /// <summary>
        /// Razor template: this Func overload fills RazorViewDataTemplate instead, and each
        /// template can be set independently.
        /// </summary>
        public ListBoxGroupItemBuilder ItemTemplate(Func<ListBoxGroupItem, object> template)
        {
            this.ListBoxGroupItem.ItemTemplate.RazorViewDataTemplate = template;
            return this;
        }


        /// <summary>
        /// Specify the customized value for ListBoxGroupItem Type
        /// </summary>
        /// <param name="_iType">Specify ListBoxGroupItemType(Default,HeaderContainer,FooterContainer,ShortCut).</param>
        /// <returns></returns>
        public ListBoxGroupItemBuilder ItemType(ItemType _iType)
        {
            this.ListBoxGroupItem.ItemType = _iType;
            return this;
        }

        /// <summary>
        /// Sets Child Count for a parent item
        /// </summary>
        /// <param name="_count">child count to be displayed in childlistbox's title</param>
        /// <returns></returns>

        public ListBoxGroupItemBuilder ShowChildCount(bool _count)
        {
            this.ListBoxGroupItem.ShowChildCount = _count;
            return this;
        }      
        
        public ListBoxGroupItemBuilder PrimaryKeyValue(object key)
        {
            this.ListBoxGroupItem.PrimaryKeyValue = key;
            return this;
        }

        public ListBoxGroupItemBuilder ChildPageTitle(string title)
        {
            this.ListBoxGroupItem.ChildPageTitle = title;
            return this;
        }



        /// <summary>
        /// Specify the information of android ListBoxGroupItem as an Action
        /// </summary>
        /// <param name="androidBuilder">Android specific ListBoxGroupItem properties are set using <see cref="T:AndroidListBoxGroupBuilder"></see></param>
        /// <returns>ListBoxGroupItemBuilder</returns>
        public virtual ListBoxGroupItemBuilder Android(Action<AndroidListBoxGroupBuilder> androidBuilder)
        {
            // The Android builder writes into this same item.
            var builder = new AndroidListBoxGroupBuilder(this.ListBoxGroupItem);
            androidBuilder(builder);
            return this;
        }


        /// <summary>
        /// Each call builds exactly one child, runs the action on it and then appends it to Items,
        /// so the action sees the child before it is in the list.
        /// </summary>
        public ListBoxGroupItemBuilder BindDataSource(Action<ListBoxGroupItemBuilder> _action)
        {
            var itembuilder = new ListBoxGroupItem();
            ListBoxGroupItemBuilder bui = new ListBoxGroupItemBuilder(itembuilder, htmlHelper, Model);
            _action(bui);
            this.ListBoxGroupItem.Items.Add(itembuilder);
            return this;
        }

        /// <summary>
        /// Specify the information of child ListBoxGroupItem as an Action
        /// </summary>
        /// <param name="items">The items of the child ListBoxGroupItem.</param>
        /// <returns>
        /// return of type ListBoxGroupItemBuilder.
        /// </returns>
        public ListBoxGroupItemBuilder Children(Action<ListBoxGroupAdder> items)
        {
            // Replaces Items, dropping any children added earlier by BindDataSource. The adder
            // also clears ChildItems, and new groups land there only when Model.GroupCollection is
            // non-empty.
            this.ListBoxGroupItem.Items = new List<ListBoxGroupItem>();
            var builder = new ListBoxGroupAdder(Model.GroupCollection, this.ListBoxGroupItem, htmlHelper, Model);
            items(builder);
            return this;
        }

        /// <summary>
        /// Multiple keys can be declared here if the userneed to show selective changes in the child ListBox.
        /// </summary>
        /// <param name="relationKey"></param>
        /// <param name="items"></param>
        /// <returns></returns>
        public ListBoxGroupItemBuilder Children(string relationKey, Action<ListBoxGroupAdder> items)
        {
            // Records the relation key in the model and then uses the top-level adder, so these
            // groups go into Model.GroupCollection rather than this item's ChildItems. Items is
            // still cleared.
            this.ListBoxGroupItem.Items = new List<ListBoxGroupItem>();
            Model.RelationKeyCollection.Add(relationKey);
            var builder = new ListBoxGroupAdder(Model.GroupCollection, htmlHelper, Model);
            items(builder);
            return this;
        }

    }
}
