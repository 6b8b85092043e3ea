/*
 * Provides the item settings that accordion items inherit through the self-referencing type
 * parameter: text, value, key, image, link, and three attribute dictionaries.
 */
using System.Collections;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Script.Serialization;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.Routing;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Declaration for Accordion configuration
    /// </summary>

    public class BaseItem<T>
     where T : BaseItem<T>
    {

        private string value;
        private object html;
        private string text;

        private object primaryKeyValue;

        private string imageUrl;
        private WindowsToolbarImg imageType;

        private string navigateUrl;

        private string spriteCSS;

        /// <summary>
        /// Each dictionary starts empty rather than null, so entries can be added without a null
        /// check. MobAccordion applies HtmlAttributes to the item's header and LinkAttributes to
        /// its link.
        /// </summary>
        private System.Collections.Generic.IDictionary<string, object> linkAttributes = new RouteValueDictionary();
        private System.Collections.Generic.IDictionary<string, object> imageAttributes = new RouteValueDictionary();
        private System.Collections.Generic.IDictionary<string, object> htmlAttributes = new RouteValueDictionary();
        public BaseItem()
        {
            // Text starts as an empty string, so it is not null unless a caller later sets it to
            // null.
            Text = string.Empty;
            this.imageAttributes = new RouteValueDictionary();
            this.htmlAttributes = new RouteValueDictionary();
            this.linkAttributes = new RouteValueDictionary();
        }

        /// <summary>
        /// MobAccordion uses Value as the id of the item's header element.
        /// </summary>
        public string Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        public object Html
        {
            get { return this.html; }
            set { this.html = value; }
        }

        /// <summary>
        /// Used as the header link text in Normal mode, and as the data-text attribute of the
        /// item's list entry in other modes.
        /// </summary>
        public string Text
        {
            get { return this.text; }
            set { this.text = value; }
        }

        public object PrimaryKeyValue
        {
            get { return this.primaryKeyValue; }
            set { this.primaryKeyValue = value; }
        }

        public IDictionary<string, object> LinkAttributes
        {
            get
            {
                return this.linkAttributes;
            }
            set
            {
                // The setter copies the entries into a new RouteValueDictionary. Later changes to
                // the caller's dictionary therefore do not reach the item, and key lookups ignore
                // case.
                this.linkAttributes = new RouteValueDictionary(value);
            }
        }

        public string ImageUrl
        {
            get { return this.imageUrl; }
            set { this.imageUrl = value; }
        }

        public WindowsToolbarImg ImageType
        {
            get { return this.imageType; }
            set { this.imageType = value; }
        }

        public string NavigateUrl
        {
            get { return this.navigateUrl; }
            set { this.navigateUrl = value; }
        }


        public IDictionary<string, object> ImageAttributes
        {
            get
            {
                return this.imageAttributes;
            }
            set
            {
                // Copied into a new dictionary in the same way as LinkAttributes.
                this.imageAttributes = new RouteValueDictionary(value);
            }
        }

        public string SpriteCSS
        {
            get { return this.spriteCSS; }
            set { this.spriteCSS = value; }
        }

        public IDictionary<string, object> HtmlAttributes
        {
            get
            {
                return this.htmlAttributes;
            }
            set
            {
                // Copied into a new dictionary in the same way as LinkAttributes, and later
                // applied to the item's h3 header.
                this.htmlAttributes = new RouteValueDictionary(value);
            }
        }

    }
}
