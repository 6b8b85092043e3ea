using System;
using System.Collections.Generic;
using System.Web.Mvc.Html;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Routing;
using System.Web.UI;

namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Fluent builder collecting AJAX link settings; nothing is written until Render or ToString is
    /// called.
    /// </summary>
    public class AjaxActionLinkBuilder
    {
        private MobAjaxActionLinkModel ajaxModel;
        private AjaxComponentFactory helper;
        private RouteValueDictionary routeValue;
        private string linkText;
        private string actionName;
        private string routeName;
        private string protocol;
        private string fragment;
        private string controllerName;
        private string hostName;
        private AjaxOptions ajaxOptions;
        private MvcHtmlString Link;
        private System.Collections.Generic.IDictionary<string, object> htmlAttributes;
        /// <summary>
        /// This property is never assigned here; rendering goes through helper.ajaxHelper.
        /// </summary>
        private AjaxHelper ajaxHelper { get; set; }

        /// <summary> Gets and Sets all the properties of  MobAjaxActionLink</summary>
        public MobAjaxActionLinkModel AjaxModel
        {
            get
            {
                if (ajaxModel == null)
                    ajaxModel = new MobAjaxActionLinkModel();
                return ajaxModel;
            }
            set
            {
                if (ajaxModel != value)
                    ajaxModel = value;
            }
        }

        /// <summary>
        /// Constructor for a link without protocol, host, fragment or route values, so Render
        /// takes the short path.
        /// </summary>
        public AjaxActionLinkBuilder(AjaxComponentFactory ajaxComponentFactory, string linkText, string actionName, string controllerName, AjaxOptions ajaxOptions, System.Collections.Generic.IDictionary<string, object> htmlAttributes)
        {
            helper = ajaxComponentFactory;
            this.ajaxOptions = ajaxOptions;
            this.htmlAttributes = htmlAttributes;
            this.linkText = linkText;
            this.controllerName = controllerName;
            this.actionName = actionName;
        }
        public AjaxActionLinkBuilder(AjaxComponentFactory ajaxComponentFactory, string linkText, string actionName, string controllerName, string protocol, string hostName, string fragment, RouteValueDictionary routeValues, AjaxOptions ajaxOptions, System.Collections.Generic.IDictionary<string, object> htmlAttributes)
        {
            helper = ajaxComponentFactory;
            this.ajaxOptions = ajaxOptions;
            this.htmlAttributes = htmlAttributes;
            this.linkText = linkText;
            this.controllerName = controllerName;
            this.actionName = actionName;
            this.protocol = protocol;
            this.hostName = hostName;
            this.fragment = fragment;
            routeValue = routeValues;
        }
        /// <summary>
        /// This method is used to choose the mode as either Native or Normal.
        /// </summary>
        /// <param name="mode">The parameter accepts the mode as Normal or Native.</param>
        public virtual AjaxActionLinkBuilder RenderMode(RenderMode mode)
        {
            // The mode chooses both the markup path and which platform settings are written at
            // render time.
            AjaxModel.RenderMode = mode;
            return this;
        }
        /// <summary>
        /// This method is used to choose the IOS Settings of the MobAnchor.
        /// </summary>
        /// <param name="iosBuilder">The parameter accepts the list of IOS properties.</param>
        public virtual AjaxActionLinkBuilder IOS(Action<IOSAjaxActionLinkBuilder> iosBuilder)
        {
            // The builder holds the same model instance, so the callback's changes land on
            // AjaxModel directly.
            IOSAjaxActionLinkBuilder IOSBuilder = new IOSAjaxActionLinkBuilder(AjaxModel);
            iosBuilder(IOSBuilder);
            return this;
        }

        /// <summary>
        /// This method is used to choose the Android Settings of the MobAnchor.
        /// </summary>
        /// <param name="androidBuilder">The parameter accepts the list of Android properties.</param>
        public virtual AjaxActionLinkBuilder Android(Action<AndroidAjaxActionLinkBuilder> androidBuilder)
        {
            AndroidAjaxActionLinkBuilder AndroidBuilder = new AndroidAjaxActionLinkBuilder(AjaxModel);
            androidBuilder(AndroidBuilder);
            return this;
        }
        /// <summary>
        /// This method is used to choose the AutoFormat of the MobAnchor.
        /// </summary>
        /// <param name="autoFormat">The parameter accepts the form of the button as Rounded or Simple.</param>
        public virtual AjaxActionLinkBuilder AutoFormat(MobSkins autoFormat)
        {
            AjaxModel.AutoFormat = autoFormat;
            return this;
        }
        /// <summary>
        /// This method is used to render the anchor.
        /// </summary>
        public void Render()
        {
            MobAjaxActionLink mobAjaxActionLink;
            // The long form is picked when the link has a host, fragment, protocol or route
            // values; both forms carry the ajaxOptions.
            if (!String.IsNullOrEmpty(hostName) || !String.IsNullOrEmpty(fragment) || !String.IsNullOrEmpty(protocol) || !String.IsNullOrEmpty(routeName) || routeValue != null)
                mobAjaxActionLink = new MobAjaxActionLink(helper, AjaxModel, linkText, actionName, controllerName, protocol, hostName, fragment, routeValue, ajaxOptions, htmlAttributes);
            else
                mobAjaxActionLink = new MobAjaxActionLink(helper, AjaxModel, linkText, actionName, controllerName, ajaxOptions, htmlAttributes);
            // Writes straight into the view's output writer; disposing the HtmlTextWriter also
            // disposes the writer it wraps.
            using (HtmlTextWriter writer = new HtmlTextWriter(helper.ajaxHelper.ViewContext.Writer))
            {
                mobAjaxActionLink.Render(writer);
            }
        }

        /// <summary> Overrides the ToString method of object</summary>
        public override String ToString()
        {
            Render();
            return null;
        }
    }
}
