using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Helps to build the Group with its properties.
    /// </summary>
    public class ListBoxGroupBuilder
    {
        internal HtmlHelper htmlHelper { get; set; }
        internal ListBoxGroup GroupItem { get; set; }
        internal MobListBoxModel Model { get; set; }
        /// <summary>
        /// Initializes a new instance of <see cref="ListBoxGroupBuilder"/> class.
        /// </summary>
        /// <param name="item">ListBoxGroup renderable item in the ListBox</param>
        public ListBoxGroupBuilder(ListBoxGroup item, HtmlHelper htmlhelper, MobListBoxModel model)
        {
            GroupItem = item;
            Model = model;
            htmlHelper = htmlhelper;
        }

        /// <summary>
        /// Specify the customized value for ListBoxGroup header.
        /// </summary>
        /// <param name="text">Custom header title for ListBoxGroup</param>
        /// <returns>ListBoxGroupBuilder</returns>
        public ListBoxGroupBuilder HeaderText(string text)
        {
            GroupItem.HeaderText = text;
            return this;
        }

        /// <summary>
        /// Specify the customized value for footer header.
        /// </summary>
        /// <param name="text">Custom header title for footer</param>
        /// <returns>ListBoxGroupBuilder</returns>
        public ListBoxGroupBuilder FooterText(string text)
        {
            GroupItem.FooterText = text;
            return this;
        }


        /// <summary>
        /// Specify the information of ListBoxGroup item as an Action. 
        /// </summary>
        /// <param name="items">Action method to get the ListBoxGroupItem</param>
        /// <returns>ListBoxGroupBuilder</returns>
        public virtual ListBoxGroupBuilder Items(Action<ListBoxGroupItemAdder> items)
        {
            // The adder appends to the group's existing list, so repeated Items calls accumulate
            // items.
            var container = new ListBoxGroupItemAdder(this.GroupItem.ListBoxGroupItemCollection, this.htmlHelper, this.Model);
            GroupItem.ListBoxGroupItemCollection = GroupItem.ListBoxGroupItemCollection;
            items(container);
            return this;
        }


        /// <summary>
        /// Defines Datasource for the ListBox group items.
        /// </summary>
        /// <param name="dataSource">The data source.</param>
        /// <param name="itemDataBound">The item data bound.</param>
        /// <returns></returns>
        public virtual ListBoxGroupBuilder BindDataSource(IEnumerable dataSource, Action<DataBindingFactory<ListBoxGroupItem>> itemDataBound)
        {
            // Replaces the group's item list, discarding any items added earlier through Items.
            // Outside Server action mode the list becomes the unfilled container list. Call Items
            // afterwards to add to the bound items.
            DataItemContainer<ListBoxGroupItem> container = new DataItemContainer<ListBoxGroupItem>();
            if (this.Model.ActionMode == ActionMode.Server)
                Mapper.BindTo<ListBoxGroupItem>(container, dataSource, itemDataBound, Model);
            GroupItem.ListBoxGroupItemCollection = (List<ListBoxGroupItem>)container.Items;
            return this;
        }
    }
}
