/*
 * Turns an action link's settings and display model into HTML. It produces either a styled anchor
 * inside a span or, for non-normal render modes, an anchor carrying data- attributes inside a div
 * classed for the platform. Both render paths first write attributes into the shared
 * htmlAttributes dictionary. They then call link to pick an ActionLink overload from whichever of
 * controller, route values, protocol, host and fragment are present, and finally place the
 * anchor's HTML into the Wrapper tag. Because the dictionary is changed in place, the caller's
 * attribute dictionary keeps the added keys afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web;
using System.Web.Routing;
namespace Syncfusion.Mobile.Shared.MVC
{
    public class MobActionLink
    {
        private HtmlHelper htmlHelper;

        /// <summary>
        /// Must be non-null and writable before rendering, since both render paths add keys through
        /// its indexer.
        /// </summary>
        public IDictionary<string, object> htmlAttributes;

        public RouteValueDictionary routeValue;

        /// <summary>
        /// Set to linkText with spaces removed, so "Go Home" gives "GoHome". A null linkText throws
        /// in either constructor.
        /// </summary>
        public string Id;

        public string linkText;

        public string actionName;

        public string routeName;

        public string protocol;

        public string fragment;

        public string controllerName;

        public string hostName;

        /// <summary>
        /// Filled by link and read right after it by the render methods. It is null until link has
        /// run.
        /// </summary>
        private MvcHtmlString Link;

        private Syncfusion.Mobile.Shared.MVC.Html.HtmlTag Wrapper;

        #region Constructor

        public MobActionLink(HtmlHelper htmlHelper, MobActionLinkModel mobActionLinkModel, string linkText, string actionName, string controllerName, RouteValueDictionary routeValues, IDictionary<string, object> htmlAttributes)
        {
            Id = linkText.Replace(" ", string.Empty);
            this.htmlHelper = htmlHelper;
            this.mobActionLinkModel = mobActionLinkModel;
            Model = mobActionLinkModel;
            this.linkText = linkText;
            this.actionName = actionName;
            this.controllerName = controllerName;
            this.routeValue = routeValues;
            this.htmlAttributes = htmlAttributes;
            Model.AutoFormat = mobActionLinkModel.AutoFormat;
            Model.IOS.ButtonColor = mobActionLinkModel.IOS.ButtonColor;
            Model.IOS.ButtonStyle = mobActionLinkModel.IOS.ButtonStyle;
        }

        public MobActionLink(HtmlHelper htmlHelper, MobActionLinkModel mobActionLinkModel, string linkText, string actionName, string controllerName, string protocol, string hostName, string fragment, RouteValueDictionary routeValues, IDictionary<string, object> htmlAttributes)
        {
            Id = linkText.Replace(" ", string.Empty);
            this.htmlHelper = htmlHelper;
            this.linkText = linkText;
            this.actionName = actionName;
            this.controllerName = controllerName;
            this.protocol = protocol;
            this.hostName = hostName;
            this.fragment = fragment;
            this.routeValue = routeValues;
            this.htmlAttributes = htmlAttributes;
            Model = mobActionLinkModel;
            Model.AutoFormat = mobActionLinkModel.AutoFormat;
            Model.IOS.ButtonColor = mobActionLinkModel.IOS.ButtonColor;
            Model.IOS.ButtonStyle = mobActionLinkModel.IOS.ButtonStyle;
        }

        #endregion

        #region Public Properties

        private MobActionLinkModel mobActionLinkModel;
        /// <summary>
        /// Lazily creates a default model when none is set. Setting the same instance again does
        /// nothing.
        /// </summary>
        public MobActionLinkModel Model
        {
            get
            {
                if (mobActionLinkModel == null)
                    mobActionLinkModel = new MobActionLinkModel();
                return mobActionLinkModel;
            }
            set
            {
                if (mobActionLinkModel != value)
                    mobActionLinkModel = value;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Chooses the path by RenderMode. RenderControl also checks the mode itself, so the string
        /// overload below follows the same rule.
        /// </summary>
        internal void Render(HtmlTextWriter writer)
        {

            if (Model.RenderMode == RenderMode.Normal)
                RenderControl().Render(writer);
            else
                RenderNativeControl().Render(writer);
        }

        internal string Render()
        {

            return RenderControl().ToString();
        }


        /// <summary>
        /// Picks the ActionLink overload that needs the fewest inputs. The full protocol, host and
        /// fragment form is used only when all three are set and routeValue is not null. Without
        /// route values the protocol, host and fragment are dropped.
        /// </summary>
        public void link()
        {
            if (!string.IsNullOrEmpty(hostName) && !string.IsNullOrEmpty(fragment) && !string.IsNullOrEmpty(protocol) && routeValue != null)
            {
                Link = System.Web.Mvc.Html.LinkExtensions.ActionLink(htmlHelper, linkText, actionName, controllerName, protocol, hostName, fragment, routeValue, htmlAttributes);
            }
            else if (!string.IsNullOrEmpty(controllerName) && routeValue != null)
            {
                // Also reached when only some of protocol, host and fragment are set, and those
                // values are not passed on.
                Link = System.Web.Mvc.Html.LinkExtensions.ActionLink(htmlHelper, linkText, actionName, controllerName, routeValue, htmlAttributes);
            }
            else if (routeValue != null)
            {
                // With no controller name, the overload without one is used and the current
                // request's controller fills in.
                Link = System.Web.Mvc.Html.LinkExtensions.ActionLink(htmlHelper, linkText, actionName, routeValue, htmlAttributes);
            }
            else
            {
                // The cast makes the chosen overload explicit: the one taking a
                // RouteValueDictionary and an IDictionary of attributes, here with no route
                // values.
                Link = System.Web.Mvc.Html.LinkExtensions.ActionLink(htmlHelper, linkText, actionName, controllerName, (RouteValueDictionary)null, htmlAttributes);
            }
        }
        /// <summary>
        /// Renders the link as a normal button, or as a native button when the render mode is not normal.
        /// </summary>
        /// <returns>The wrapper tag holding the link.</returns>
        public Syncfusion.Mobile.Shared.MVC.Html.HtmlTag RenderControl()
        {
            // Non-normal modes delegate, so callers of RenderControl get the native markup for
            // those modes.
            if (Model.RenderMode != RenderMode.Normal)
                return RenderNativeControl();
            // Existing keys are overwritten, except "class", where the caller's classes are kept
            // after the button classes.
            htmlAttributes["data-rendermode"] = Model.RenderMode.ToString().ToLower();
            // With AutoFormat set to MobSkins.DarkNight, the class string contains
            // "sf-m-darknight".
            string buttonClass = "sf-btn  sf-btn-corner-all sf-action-link sf-shadow sf-m-" + Model.AutoFormat.ToString().ToLower() + " sf-state-default sf-halink";
            object existingClass;
            htmlAttributes.TryGetValue("class", out existingClass);
            // For example, an existing class "wide" gives the button classes followed by " wide".
            // An existing value that already holds the full button class string is kept unchanged,
            // so rendering the same dictionary twice does not repeat the classes.
            htmlAttributes["class"] = existingClass == null ? buttonClass : (existingClass.ToString().Contains(buttonClass) ? existingClass.ToString() : buttonClass + " " + existingClass);
            htmlAttributes["data-role"] = "sf-m-actionlink";
            htmlAttributes["data-mode"] = "server";
            link();
            // The span's classes are fixed and do not depend on AutoFormat or the model.
            Wrapper = new Html.HtmlTag("span").AddClasses(new string[] { "sf-btn", "sf-m-normal", "sf-btn-corner-all", "sf-span", "sf-font" });
            Wrapper.Html(Link.ToString());
            return Wrapper;
        }

        public Syncfusion.Mobile.Shared.MVC.Html.HtmlTag RenderNativeControl()
        {
            Wrapper = new Html.HtmlTag("div");
            // The attributes must be in place before link() builds the anchor. Existing keys are
            // overwritten.
            setClientAttributes(this);
            // For RenderMode.IOS this gives "sf-m-btn sf-m-ios", and the IOS button style then
            // adds one more class. Android mode gets no style class on the div.
            Wrapper.AddClasses(new string[] { "sf-m-btn", "sf-m-" + Model.RenderMode.ToString().ToLower() });
            if (Model.RenderMode == RenderMode.IOS)
            {
                Wrapper.AddClass("sf-m-" + Model.IOS.ButtonStyle.ToString().ToLower());
            }
            link();
            Wrapper.Html(Link.ToString());
            return Wrapper;
        }

        /// <summary>
        /// Writes the model's settings as data- attributes on the given link's dictionary, reading
        /// them from this instance's Model, and returns the same link. data-role, data-inline and
        /// data-rendermode are written every time, and each platform's keys only in its own mode.
        /// </summary>
        internal MobActionLink setClientAttributes(MobActionLink anchor)
        {
            anchor.htmlAttributes["data-role"] = "sf-m-actionlink";
            anchor.htmlAttributes["data-inline"] = Model.Inline.ToString().ToLower();
            anchor.htmlAttributes["data-rendermode"] = Model.RenderMode.ToString().ToLower();
            // An enum's ToString never returns an empty string, so this test and the platform ones
            // below always pass and the attribute is written.
            if (!string.IsNullOrEmpty(Model.AutoFormat.ToString().ToLower()))
                anchor.htmlAttributes["data-autoformat"] = Model.AutoFormat.ToString().ToLower();
            if (Model.RenderMode == RenderMode.IOS)
            {
                if (!string.IsNullOrEmpty(Model.IOS.ButtonStyle.ToString().ToLower()))
                    anchor.htmlAttributes["data-ios-buttonstyle"] = Model.IOS.ButtonStyle.ToString().ToLower();
                if (!string.IsNullOrEmpty(Model.IOS.ButtonColor.ToString().ToLower()))
                    anchor.htmlAttributes["data-buttoncolor"] = Model.IOS.ButtonColor.ToString().ToLower();
            }
            if (Model.RenderMode == RenderMode.Android)
            {
                if (!string.IsNullOrEmpty(Model.Android.AndroidButtonStyle.ToString().ToLower()))
                    anchor.htmlAttributes["data-android-buttonstyle"] = Model.Android.AndroidButtonStyle.ToString().ToLower();
                if (!string.IsNullOrEmpty(Model.Android.Theme.ToString().ToLower()))
                    anchor.htmlAttributes["data-android-theme"] = Model.Android.Theme.ToString().ToLower();
            }
            // Touch handlers are strings, so these attributes are skipped when the handler is
            // unset or empty.
            if (!string.IsNullOrEmpty(Model.OnTouchStart))
                anchor.htmlAttributes["data-ontouchstart"] = Model.OnTouchStart;
            if (!string.IsNullOrEmpty(Model.OnTouchEnd))
                anchor.htmlAttributes["data-ontouchend"] = Model.OnTouchEnd;
            return anchor;
        }
        #endregion
    }
}
