/*
 * Builds the HTML for a mobile-styled route link: a wrapper HtmlTag around an anchor made by
 * ASP.NET MVC's RouteLink helper. RenderControl picks a path from Model.RenderMode. Each path
 * first writes styling and data-* keys into the shared htmlAttributes dictionary, then calls
 * link() to build the anchor with those attributes, and then puts the anchor markup inside the
 * wrapper. Both Render overloads rebuild the tag on every call, so the dictionary is written again
 * each time and keys from an earlier call stay in it.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Routing;
using Syncfusion.Mobile.Shared.MVC.Html;
using System.Web.Mvc.Html;

namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Using this link button control the app author may navigate preset links.
    /// </summary>

    public class MobRouteLink
    {
        HtmlHelper htmlHelper;
        /// <summary>
        /// Caller-supplied dictionary that rendering changes in place; it must be writable, and
        /// every key added here ends up on the anchor element.
        /// </summary>
        IDictionary<string, object> htmlAttributes;
        /// <summary>
        /// Holds the anchor markup from the latest link() call and is null until link() has run.
        /// </summary>
        MvcHtmlString Link;
        string Id;
        string linkText;
        string routeName;
        string protocol;
        string hostName;
        string fragment;
        RouteValueDictionary routeValue;
        /// <summary>
        /// Replaced by a fresh tag on each render, so only the latest wrapper is kept.
        /// </summary>
        HtmlTag Wrapper;

        MobRouteLinkModel routeModel;

        public MobRouteLink(HtmlHelper htmlHelper, MobRouteLinkModel model, IDictionary<string, object> htmlAttributes, string linkText, RouteValueDictionary routeValue, string routeName)
        {
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
            // The link text with spaces removed, e.g. "Go Home" gives "GoHome"; a null linkText
            // throws here.
            this.Id = linkText.Replace(" ", string.Empty);
            this.linkText = linkText;
            this.routeValue = routeValue;
            this.routeName = routeName;
            this.Model = model;
            Model.AutoFormat = model.AutoFormat;
        }

        /// <summary>
        /// Unlike the first constructor, this one also stores protocol, host name and fragment,
        /// which link() checks when choosing the RouteLink overload.
        /// </summary>
        public MobRouteLink(HtmlHelper htmlHelper, MobRouteLinkModel model, IDictionary<string, object> htmlAttributes, string linkText, string routeName, string protocol, string hostName, string fragment, RouteValueDictionary routeValues)
        {
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
            this.Id = linkText.Replace(" ", string.Empty);
            this.linkText = linkText;
            this.routeName = routeName;
            this.protocol = protocol;
            this.hostName = hostName;
            this.fragment = fragment;
            this.routeValue = routeValues;
            this.Model = model;
            Model.AutoFormat = model.AutoFormat;

        }

        /// <summary>
        /// Returns Route link object for ASP.NET MVC
        /// </summary>
        public MobRouteLinkModel Model
        {
            get
            {
                // The model is created on first read, so this getter never returns null, even
                // after Model has been set to null.
                if (this.routeModel == null)
                    this.routeModel = new MobRouteLinkModel();
                return routeModel;
            }
            set
            {
                if (this.routeModel != value)
                    this.routeModel = value;
            }
        }

        internal void Render(HtmlTextWriter writer)
        {
            this.RenderControl().Render(writer);
        }

        internal string Render()
        {
            return this.RenderControl().ToString();
        }

        public void link()
        {
            // If any of host, fragment, protocol or route name is non-empty, the overload that can
            // emit scheme, host and fragment is used. Otherwise routeName is null or empty, and
            // the shorter overload builds the URL from the route values alone.
            if ((!string.IsNullOrEmpty(hostName)) || (!string.IsNullOrEmpty(fragment)) || (!string.IsNullOrEmpty(protocol)) || (!string.IsNullOrEmpty(routeName)))
                Link = htmlHelper.RouteLink(linkText, routeName, protocol, hostName, fragment, routeValue, htmlAttributes);
            else
                Link =htmlHelper.RouteLink(linkText, routeName, routeValue, htmlAttributes);

        }

        public HtmlTag RenderControl()
        {
            //Render native routelink.
            if (Model.RenderMode != RenderMode.Normal)
                return this.RenderNativeControl();
            else //Render normal routelink.
            {
                // These replace any "rendermode", "class", "data-role" or "data-mode" the
                // caller's attributes already hold.
                htmlAttributes["rendermode"] = Model.RenderMode.ToString().ToLower();
                // The lowercased AutoFormat name follows "sf-m-" as the theme class, between the
                // fixed button and state classes.
                htmlAttributes["class"] = "sf-btn sf-btn-corner-all sf-shadow sf-m-" + Model.AutoFormat.ToString().ToLower() + " sf-state-default sf-rlink";
                htmlAttributes["data-role"] = "sf-m-routelink";
                htmlAttributes["data-mode"] = "server";

                Wrapper = new HtmlTag("span").AddClasses("sf-btn", "sf-m-normal", "sf-btn-corner-all", "sf-span","sf-font");

                // link() has to run after the attributes are written, because RouteLink copies
                // htmlAttributes onto the anchor at the moment it is called.
                link();
                Wrapper.Html(Link.ToString());
                return Wrapper;
            }
        }

        public HtmlTag RenderNativeControl()
        {
            Wrapper = new HtmlTag("div");
            // The data-* keys are written before link() for the same reason; passing this puts
            // them in this instance's attribute dictionary.
            setClientAttributes(this);

            link();

            // For RenderMode.IOS the wrapper gets the classes sf-m-btn and sf-m-ios, since the
            // mode name is lowercased after "sf-m-".
            Wrapper.AddClasses("sf-m-btn", "sf-m-" + Model.RenderMode.ToString().ToLower());

            // Only iOS mode adds a style class from Model.IOS.ButtonStyle; Android settings reach
            // the client only through the data-* keys.
            if (Model.RenderMode == RenderMode.IOS)
            {
                Wrapper.AddClass("sf-m-" + Model.IOS.ButtonStyle.ToString().ToLower());
            }

            Wrapper.Html(Link.ToString());
            return Wrapper;
        }

        /// <summary>
        /// This writes into the anchor's attribute dictionary, replacing any existing key with
        /// the same name.
        /// </summary>
        internal MobRouteLink setClientAttributes(MobRouteLink anchor)
        {
           
            anchor.htmlAttributes["data-role"] = "sf-m-routelink";
            anchor.htmlAttributes["data-inline"] = Model.Inline.ToString().ToLower();
            anchor.htmlAttributes["data-rendermode"] = Model.RenderMode.ToString().ToLower();

            // The values are read from this instance's Model, even though the keys go into
            // anchor's dictionary.
            if (!string.IsNullOrEmpty(Model.AutoFormat.ToString().ToLower()))
                anchor.htmlAttributes["data-autoformat"] = Model.AutoFormat.ToString().ToLower();

            if (!string.IsNullOrEmpty(Model.IOS.ButtonStyle.ToString().ToLower()))
                anchor.htmlAttributes["data-ios-buttonstyle"] = Model.IOS.ButtonStyle.ToString().ToLower();

            if (!string.IsNullOrEmpty(Model.Android.AndroidButtonStyle.ToString().ToLower()))
                anchor.htmlAttributes["data-android-buttonstyle"] = Model.Android.AndroidButtonStyle.ToString().ToLower();

            if (!string.IsNullOrEmpty(Model.IOS.ButtonColor.ToString().ToLower()))
                anchor.htmlAttributes["data-buttoncolor"] = Model.IOS.ButtonColor.ToString().ToLower();

            if (!string.IsNullOrEmpty(Model.Android.Theme.ToString().ToLower()))
                anchor.htmlAttributes["data-android-theme"] = Model.Android.Theme.ToString().ToLower();


            // Returns the same instance it was given, so calls can be chained.
            return anchor;
        }

    }
}
