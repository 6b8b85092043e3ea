/*
 * Turns a MobAjaxActionLinkModel plus link data into wrapped MVC Ajax anchor markup.
 * AjaxActionLinkBuilder picks one of the two constructors and calls Render, which branches on
 * Model.RenderMode. Normal mode goes to RenderControl, which styles the anchor and wraps it in a
 * span. Any other mode goes to RenderNativeControl, which writes platform data attributes and
 * wraps the anchor in a div. Both paths add keys to the shared htmlAttributes dictionary before
 * asking AjaxExtensions.ActionLink for the anchor, and both leave the results in the Link and
 * wrapper fields.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Globalization;
using System.Web.Routing;
using System.Web.Mvc.Ajax;
using System.Web.UI;
using Syncfusion.Mobile.Shared.MVC.Html;
namespace Syncfusion.Mobile.Shared.MVC
{
    public class MobAjaxActionLink
    {
        private MobAjaxActionLinkModel ajaxModel;
        private AjaxComponentFactory helper;
        private AjaxOptions ajaxOptions = new AjaxOptions();
        private RouteValueDictionary routeValue;
        private string Id;
        private string linkText;
        private string actionName;
        private string routeName;
        private string protocol;
        private string fragment;
        private string controllerName;
        private string hostName;
        /// <summary>
        /// This is the outer element of the most recent render; each render call replaces it with a
        /// new tag.
        /// </summary>
        private HtmlTag wrapper;
        /// <summary>
        /// This holds the anchor markup from the most recent link() or RenderControl call and is
        /// overwritten on each render.
        /// </summary>
        private MvcHtmlString Link;
        /// <summary>
        /// The constructors store the caller's reference without copying it, so keys added during
        /// rendering remain in the caller's dictionary. The dictionary must be non-null and
        /// writable.
        /// </summary>
        private System.Collections.Generic.IDictionary<string, object> htmlAttributes;

        public MobAjaxActionLink(AjaxComponentFactory ajaxComponentFactory, MobAjaxActionLinkModel Model, string linkText, string actionName, string controllerName, AjaxOptions ajaxOptions, System.Collections.Generic.IDictionary<string, object> htmlAttributes)
        {
            helper = ajaxComponentFactory;
            // Spaces are removed, so "Load More" gives the Id "LoadMore". A null linkText throws
            // NullReferenceException here.
            Id = linkText.Replace(" ", string.Empty);
            this.linkText = linkText;
            this.controllerName = controllerName;
            this.actionName = actionName;
            this.ajaxOptions = ajaxOptions;
            this.htmlAttributes = htmlAttributes;
            // A null model is assigned through the property, so the field stays null and the
            // getter creates a default model on first read.
            this.Model = Model;

        }


        /// <summary>
        /// Constructor for links with protocol, host, fragment or route values; only this one
        /// stores routeValues, so the plain constructor always leaves routeValue null.
        /// </summary>
        public MobAjaxActionLink(AjaxComponentFactory ajaxComponentFactory, MobAjaxActionLinkModel Model, string linkText, string actionName, string controllerName, string protocol, string hostName, string fragment, RouteValueDictionary routeValues, AjaxOptions ajaxOptions, System.Collections.Generic.IDictionary<string, object> htmlAttributes)
        {
            helper = ajaxComponentFactory;
            this.ajaxOptions = ajaxOptions;
            Id = linkText;
            Id = linkText.Replace(" ", string.Empty);
            this.linkText = linkText;
            this.routeValue = routeValues;
            this.actionName = actionName;
            this.protocol = protocol;
            this.controllerName = controllerName;
            this.hostName = hostName;
            this.fragment = fragment;
            this.htmlAttributes = htmlAttributes;
            this.Model = Model;
        }



        /// <summary> Gets and Sets all the properties of MobAjaxActionLink </summary>
        public MobAjaxActionLinkModel Model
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
        /// The markup is written straight to the given writer. Normal mode builds the server-styled
        /// button, and every other RenderMode takes the native path.
        /// </summary>
        internal void Render(HtmlTextWriter writer)
        {
            if (Model.RenderMode == RenderMode.Normal)
                RenderControl().Render(writer);
            else
                RenderNativeControl().Render(writer);
        }
        /// <summary>
        /// This makes the same choice as above, but returns the tag's string form instead of
        /// writing it.
        /// </summary>
        internal String Render()
        {
            if (Model.RenderMode == RenderMode.Normal)
                return RenderControl().ToString();
            else
                return RenderNativeControl().ToString();
        }

        #region internal
        /// <summary>
        /// The full AjaxExtensions overload is used only when a host, fragment, protocol or route
        /// name is given; otherwise the short overload is called with the route values.
        /// </summary>
        public void link()
        {
            if (!String.IsNullOrEmpty(hostName) || !String.IsNullOrEmpty(fragment) || !String.IsNullOrEmpty(protocol) || !String.IsNullOrEmpty(routeName))
                Link = System.Web.Mvc.Ajax.AjaxExtensions.ActionLink(helper.ajaxHelper, linkText, actionName, controllerName, protocol, hostName, fragment, routeValue, ajaxOptions, htmlAttributes);
            else
                Link = System.Web.Mvc.Ajax.AjaxExtensions.ActionLink(helper.ajaxHelper, linkText, actionName, controllerName, routeValue, ajaxOptions, htmlAttributes);
        }

        public HtmlTag RenderControl()
        {
            // Caller attributes named data-rendermode, class, data-role or data-mode are
            // overwritten, so calling this twice on the same dictionary is safe.
            htmlAttributes["data-rendermode"] = Model.RenderMode.ToString().ToLower();
            // The AutoFormat name is lowercased inside the class list, so a value named Simple
            // gives "sf-m-simple".
            htmlAttributes["class"] = "sf-btn sf-btn-corner-all sf-shadow sf-m-" + Model.AutoFormat.ToString().ToLower() + " sf-state-default sf-rlink";
            htmlAttributes["data-role"] = "sf-m-ajaxactionlink";
            htmlAttributes["data-mode"] = "server";
            // The anchor is wrapped in a span that carries its own button classes and data-role.
            wrapper = new HtmlTag("span").AddClasses("sf-btn", "sf-m-normal", "sf-btn-corner-all", "sf-span");
            wrapper.Attributes("data-role", "sf-m-button");
            // This repeats link() inline so the anchor is generated only after the styling keys
            // above are in the dictionary.
            if (!String.IsNullOrEmpty(hostName) || !String.IsNullOrEmpty(fragment) || !String.IsNullOrEmpty(protocol) || !String.IsNullOrEmpty(routeName))
                Link = System.Web.Mvc.Ajax.AjaxExtensions.ActionLink(helper.ajaxHelper, linkText, actionName, controllerName, protocol, hostName, fragment, routeValue, ajaxOptions, htmlAttributes);
            else
                Link = System.Web.Mvc.Ajax.AjaxExtensions.ActionLink(helper.ajaxHelper, linkText, actionName, controllerName, routeValue, ajaxOptions, htmlAttributes);
            wrapper.Html(Link.ToString());
            return wrapper;
        }

        public HtmlTag RenderNativeControl()
        {
            wrapper = new HtmlTag("div");
            // Attributes must be added before link() runs, because the anchor is built from the
            // dictionary's contents at that moment. Reversing the two calls would leave out the
            // data attributes.
            setClientAttributes(this);
            link();
            // The render mode is lowercased into the class name, so IOS gives "sf-m-ios".
            wrapper.AddClasses("sf-m-btn", "sf-m-" + Model.RenderMode.ToString().ToLower());
            if (Model.RenderMode == RenderMode.IOS)
            {
                // Only iOS adds the button style as a class as well, so a style named Back would
                // give "sf-m-back".
                wrapper.AddClass("sf-m-" + Model.IOS.ButtonStyle.ToString().ToLower());
            }
            wrapper.Html(Link.ToString());
            return wrapper;
        }

        /// <summary>
        /// Writes the data-role, render mode and the chosen platform's style values onto the
        /// anchor, replacing keys already there.
        /// </summary>
        internal MobAjaxActionLink setClientAttributes(MobAjaxActionLink anchor)
        {
            // Unlike RenderControl, this writes no class or data-mode keys, so a native anchor
            // keeps any class the caller supplied. This instance's Model is read;
            // RenderNativeControl passes this, so the model and the dictionary belong to the same
            // object.
            anchor.htmlAttributes["data-role"] = "sf-m-ajaxactionlink";
            anchor.htmlAttributes["data-rendermode"] = Model.RenderMode.ToString().ToLower();
            if (Model.RenderMode == RenderMode.IOS)
            {
                // An enum's ToString gives its name or its number and is never empty, so in IOS
                // mode both keys are always written.
                if (!String.IsNullOrEmpty(Model.IOS.ButtonStyle.ToString().ToLower()))
                    anchor.htmlAttributes["data-ios-buttonstyle"] = Model.IOS.ButtonStyle.ToString().ToLower();
                if (!String.IsNullOrEmpty(Model.IOS.ButtonColor.ToString().ToLower()))
                    anchor.htmlAttributes["data-buttoncolor"] = Model.IOS.ButtonColor.ToString().ToLower();
            }
            // Modes other than IOS and Android get only data-role and data-rendermode.
            if (Model.RenderMode == RenderMode.Android)
            {
                if (!String.IsNullOrEmpty(Model.Android.AndroidButtonStyle.ToString().ToLower()))
                    anchor.htmlAttributes["data-android-buttonstyle"] = Model.Android.AndroidButtonStyle.ToString().ToLower();
                if (!String.IsNullOrEmpty(Model.Android.Theme.ToString().ToLower()))
                    anchor.htmlAttributes["data-android-theme"] = Model.Android.Theme.ToString().ToLower();
            }
            return anchor;
        }

        private static string PropertyStringIfSpecified(string propertyName, string propertyValue)
        {
            if (!string.IsNullOrEmpty(propertyValue))
            {
                // Single quotes are escaped, so ("theme", "it's") gives " theme: 'it\'s',". A null
                // or empty value gives an empty string. The format uses the invariant culture.
                string escapedValue = propertyValue.Replace("'", @"\'");
                return string.Format(CultureInfo.InvariantCulture, " {0}: '{1}',", propertyName, escapedValue);
            }
            else
            {
                return string.Empty;
            }

        }
        #endregion
    }
}
