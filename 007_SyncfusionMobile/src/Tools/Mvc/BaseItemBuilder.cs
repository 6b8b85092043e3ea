using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Provides the common settings of an item builder
    /// </summary>
    public abstract class BaseItemBuilder<TItem, TBuilder>
        where TItem : BaseItem<TItem>
        where TBuilder : BaseItemBuilder<TItem, TBuilder>
    {
        /// <summary>
        /// Every setter writes straight into this shared item, so the builder holds no state of its
        /// own and the caller sees each change at once.
        /// </summary>
        private readonly BaseItem<TItem> item;

        public BaseItemBuilder(BaseItem<TItem> item)
        {
            this.item = item;
        }

        /// <summary>
        /// Sets the value of the item
        /// </summary>
        public TBuilder Value(string value)
        {
            item.Value = value;
            // TBuilder is constrained to a subclass of this type, so the cast gives back the
            // derived builder and chained calls can still reach its own methods. If a subclass
            // passed some other type as TBuilder, the cast would yield null.
            return this as TBuilder;
        }

        /// <summary>
        /// Sets the text of the item
        /// </summary>
        public TBuilder Text(string text)
        {
            item.Text = text;
            return this as TBuilder;
        }

        /// <summary>
        /// Sets the sprite css class of the item
        /// </summary>
        public TBuilder SpriteCSS(string cssClass)
        {
            item.SpriteCSS = cssClass;
            return this as TBuilder;
        }

        /// <summary>
        /// Sets the image url of the item
        /// </summary>
        public TBuilder ImageUrl(string url)
        {
            item.ImageUrl = url;
            return this as TBuilder;
        }

        /// <summary>
        /// Sets the image type of the item
        /// </summary>
        public TBuilder ImageType(WindowsToolbarImg img)
        {
            item.ImageType = img;
            return this as TBuilder;
        }

        /// <summary>
        /// Sets the html attributes of the item image
        /// </summary>
        public TBuilder ImageAttributes(object htmlAttributes)
        {
            item.ImageAttributes = new System.Web.Routing.RouteValueDictionary(htmlAttributes);
            return this as TBuilder;
        }

        /// <summary>
        /// Sets the html attributes of the item
        /// </summary>
        public TBuilder HtmlAttributes(object htmlAttributes)
        {
            item.HtmlAttributes = new System.Web.Routing.RouteValueDictionary(htmlAttributes);
            return this as TBuilder;
        }

        /// <summary>
        /// Sets the html attributes of the item link
        /// </summary>
        public TBuilder LinkAttributes(object htmlAttributes)
        {
            item.LinkAttributes = new System.Web.Routing.RouteValueDictionary(htmlAttributes);
            return this as TBuilder;
        }

        /// <summary>
        /// Sets the navigation url of the item
        /// </summary>
        public TBuilder NavigateUrl(string url)
        {
            item.NavigateUrl = url;
            return this as TBuilder;
        }
    }
}
