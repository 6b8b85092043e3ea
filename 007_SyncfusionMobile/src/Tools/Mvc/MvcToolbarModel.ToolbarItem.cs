#region NameSpace
using System.Web;
using System.Collections.Generic;
using System;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.UI;
using System.Web.Mvc.Html;
using System.Web.Routing;
#endregion

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// One toolbar entry; common item members come from BaseItem.
    /// </summary>
    public class ToolbarItem : BaseItem<ToolbarItem>
    {
        private string mappers;
        private bool isSeparator;
        private string activeImageUrl;
        private string nativeImageUrl;
        private MvcTemplate<ToolbarItem> template;

        
        /// <summary>
        /// Gets or sets the mappers of the item.
        /// </summary>
        public string Mappers
        {
            get { return mappers; }
            set { mappers = value; }
        }

        /// <summary>
        /// The template is always created so the Template builder calls can set delegates without a
        /// null check.
        /// </summary>
        public ToolbarItem()
        {
            Template = new MvcTemplate<ToolbarItem>();
        }

        /// <summary>
        /// Determines whether to add the seperator or not
        /// </summary>
        public bool IsSeparator
        {
            get { return this.isSeparator; }
            set { this.isSeparator = value; }
        }

        /// <summary>
        /// Gets or sets the URL of the ToolbarItem that appears while pressed.
        /// </summary>
        public string ActiveImageUrl
        {
            get { return this.activeImageUrl; }
            set { this.activeImageUrl = value; }
        }

        /// <summary>
        /// Gets or sets the URL for the image that appears in Windows Toolbar.
        /// </summary>
        public string NativeImageUrl
        {
            get { return this.nativeImageUrl; }
            set { this.nativeImageUrl = value; }
        }

        /// <summary>
        /// Gets or sets the template that is used to format items.
        /// </summary>
        public MvcTemplate<ToolbarItem> Template
        {
            get { return this.template; }
            set { this.template = value; }
        }

        /// <summary>
        /// Gets or sets the mapping for Action
        /// </summary>
        private string _clickActionMapper;

        public string ClickActionMapper
        {
            get { return _clickActionMapper; }
            set { _clickActionMapper = value; }
        }
    }

    /// <summary>
    /// It Holds the collection of ToolbarItem.
    /// </summary>
    public class ToolbarItemAdder
    {
        /// <summary>
        /// The adder keeps the caller's list and adds to it directly rather than copying.
        /// </summary>
        public ToolbarItemAdder(IList<ToolbarItem> item, HtmlHelper htmlHelper)
        {
            ToolbarItemCollection = item;
            HtmlHelper = htmlHelper;
        }
        public IList<ToolbarItem> ToolbarItemCollection { get; set; }

        public ToolbarItemBuilder Add()
        {
            // The item is in the collection before the builder returns, so an item with no further
            // settings is still rendered.
            var item = new ToolbarItem();
            ToolbarItemCollection.Add(item);
            return new ToolbarItemBuilder(item, HtmlHelper);
        }

        /// <summary>
        /// Holds the HtmlHelper.
        /// </summary>
        public HtmlHelper HtmlHelper { get; set; }
    }

    /// <summary>
    /// Class to add Item to Itemcollection
    /// </summary>
    public class ToolbarItemBuilder : BaseItemBuilder<ToolbarItem,ToolbarItemBuilder>
    {
        /// <summary>
        /// Represents the toolbar Item needs to be added to collection
        /// </summary>
        internal ToolbarItem toolbarItem { get; set; }

        /// <summary>
        /// Holds the HtmlHelper.
        /// </summary>
        public HtmlHelper HtmlHelper { get; set; }

        public ToolbarItemBuilder(ToolbarItem item, HtmlHelper htmlHelper)
            : base(item)
        {
            toolbarItem = item;
            HtmlHelper = htmlHelper;
        }

        /// <summary>
        /// Specifies the action mappers of the item.
        /// </summary>
        /// <param name="Mapper"></param>
        /// <returns></returns>
        public ToolbarItemBuilder Mappers(Action<ToolbarActionBuilder> Mapper)
        {
            // The action builder is handed the same item, so the mappings it records land on this
            // item.
            var itemline = new ToolbarActionBuilder(toolbarItem, HtmlHelper);
            Mapper(itemline);
            return this;
        }

        /// <summary>
        /// Gets or sets the template that is used to format items.
        /// </summary>
        /// <param name="template">Specifies the template.</param>
        /// <returns></returns>
        public ToolbarItemBuilder Template(Action<ToolbarItem> template)
        {
            // The Web Forms delegate and the Razor delegate from the overload below are stored in
            // separate slots; setting one leaves the other untouched.
            toolbarItem.Template.WebFormDataTemplate = template;
            return this;
        }

        public ToolbarItemBuilder Template(Func<ToolbarItem, object> template)
        {
            toolbarItem.Template.RazorViewDataTemplate = template;
            return this;
        }

        /// <summary>
        /// Gets or sets whether to add the Separator or not.
        /// </summary>
        /// <param name="isSepartor">Specifies whether to add the Separator or not.</param>
        /// <returns></returns>
        public ToolbarItemBuilder IsSeparator(bool isSepartor)
        {
            toolbarItem.IsSeparator = isSepartor;
            return this;
        }

        /// <summary>
        /// Gets or sets the URL of the Toolbar item that appears while pressed.
        /// </summary>
        /// <param name="url">Specifies the url.</param>
        /// <returns></returns>
        public ToolbarItemBuilder ActiveImageUrl(string url)
        {
            toolbarItem.ActiveImageUrl = url;
            return this;
        }

        /// <summary>
        /// Gets or sets the URL for image of the Toolbar item that appears in Windows Phone,Android,Tablets Toolbar.
        /// </summary>
        /// <param name="url">Specifies the url.</param>
        /// <returns></returns>
        public ToolbarItemBuilder NativeImageUrl(string url)
        {
            toolbarItem.NativeImageUrl = url;
            return this;
        }

    }
}
