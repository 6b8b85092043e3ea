/*
 * Lets a view build a mobile route link fluently. The RouteLinkExtensions overloads on
 * ComponentFactory turn anonymous objects and missing arguments into RouteValueDictionary
 * instances and end in one of the two RouteLinkBuilder constructors. The builder's chained methods
 * and its IOS and Android sub-builders all write into one MobRouteLinkModel. Render passes that
 * model and the stored link arguments to a new MobRouteLink, which writes its markup straight to
 * the view's output writer. ToString triggers that render and returns null, so the markup reaches
 * the page through the writer and not through the returned string.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;


namespace Syncfusion.Mobile.Shared.MVC
{
    public class RouteLinkBuilder
    {
        IDictionary<string, object> htmlAttributes;
        string linkText;
        string routeName;
        string protocol;
        string hostName;
        string fragment;
        RouteValueDictionary routeValue;
        string Url;
        MvcHtmlString Link;

        /// <summary>
        /// Its ViewContext.Writer receives the output in Render.
        /// </summary>
        HtmlHelper htmlHelper { get; set; }

        MobRouteLinkModel routeModel;

        /// <summary>
        /// Gets or sets the model of the route link.
        /// </summary>
        public MobRouteLinkModel Model
        {
            get
            {
                // The model is created on first use, so chained setters called before any explicit
                // model is assigned all share one instance.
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


        /// <summary>
        /// Used when no protocol, host or fragment is given; those fields stay null.
        /// </summary>
        public RouteLinkBuilder(IDictionary<string, object> htmlAttributes, string linkText, string routeName, RouteValueDictionary routeValues, HtmlHelper htmlHelper)
        {
            this.htmlAttributes = htmlAttributes;
            this.htmlHelper = htmlHelper;
            this.linkText = linkText;
            this.routeName = routeName;
            this.routeValue = routeValues;
        }

        public RouteLinkBuilder(HtmlHelper htmlHelper, string linkText, string routeName, string protocol, string hostName, string fragment, RouteValueDictionary routeValues, IDictionary<string, object> htmlAttributes)
        {
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
            this.linkText = linkText;
            this.routeName = routeName;
            this.protocol = protocol;
            this.hostName = hostName;
            this.fragment = fragment;
            this.routeValue = routeValues;
        }

        /// <summary>
        /// To specify whether the page navigation should be inline navigation (partial) or not.
        /// </summary>
        public virtual RouteLinkBuilder Inline(bool inline)
        {
            // Inline reaches the output only as data-inline, and only in native render modes; the
            // Normal path never writes it.
            Model.Inline = inline;
            return this;
        }

        /// <summary>                             
        /// Sets a auto formatting to the widget.
        /// </summary>
        public virtual RouteLinkBuilder AutoFormat(MobSkins autoFormat)
        {
            // In Normal mode AutoFormat becomes the sf-m- theme class; in native modes it becomes
            // data-autoformat.
            Model.AutoFormat = autoFormat;
            return this;
        }

        public void Render()
        {
            MobRouteLink RouteLink;
            // Same test as MobRouteLink.link(): any non-empty host, fragment, protocol or route
            // name selects the constructor that keeps all three URL parts, otherwise the shorter
            // one is used, with routeName null or empty.
            if ((!string.IsNullOrEmpty(hostName)) || (!string.IsNullOrEmpty(fragment)) || (!string.IsNullOrEmpty(protocol)) || (!string.IsNullOrEmpty(routeName)))
                RouteLink = new MobRouteLink(htmlHelper, Model,htmlAttributes, linkText, routeName, protocol, hostName, fragment, routeValue);
            else
                RouteLink = new MobRouteLink(htmlHelper, Model, htmlAttributes, linkText, routeValue, routeName);

            // Writes through the current view's ViewContext.Writer, so the link appears where
            // Render or ToString runs in the view.
            using (HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
            {
                // Each call builds a new MobRouteLink over the same Model and htmlAttributes, so
                // rendering twice writes the link twice and reuses the dictionary the first call
                // filled.
                RouteLink.Render(writer);
            }
           
        }

        /// <summary>
        /// To select the appropriate render mode
        /// </summary>
        public virtual RouteLinkBuilder RenderMode(RenderMode mode)
        {
            // Normal selects the span-wrapped styled link; any other value selects the div wrapper
            // with native data-* keys.
            Model.RenderMode = mode;
            return this;
        }


        public virtual RouteLinkBuilder IOS(Action<IOSRouteLinkBuilder> iosBuilder)
        {
            // The sub-builder gets this builder's model instance, so its setters change Model.IOS
            // directly, and the action runs before this method returns.
            var builder = new IOSRouteLinkBuilder(Model);
            iosBuilder.Invoke(builder);
            return this;
        }

        public virtual RouteLinkBuilder Android(Action<AndroidRouteLinkBuilder> androidBuilder)
        {
            // Works like IOS: the setters change Model.Android in place, and the action runs at
            // once.
            var builder = new AndroidRouteLinkBuilder(Model);
            androidBuilder.Invoke(builder);
            return this;
        }

        public override string ToString()
        {
            // Render writes to the view before ToString returns, so each string conversion of the
            // builder emits the link once more.
            Render();
            return null;
        }



    }

    public class IOSRouteLinkBuilder
    {
        MobRouteLinkModel Model { get; set; }
        public IOSRouteLinkBuilder(MobRouteLinkModel model)
        {
            Model = model;
        }

        public virtual IOSRouteLinkBuilder ButtonStyle(IOSButtonStyle style)
        {
            // ButtonStyle becomes data-ios-buttonstyle in native modes and also the wrapper's
            // sf-m- style class in iOS mode.
            Model.IOS.ButtonStyle = style;
            return this;
        }

        public virtual IOSRouteLinkBuilder ButtonColor(IOSButtonColor color)
        {
            // Rendered only as data-buttoncolor, in native modes.
            Model.IOS.ButtonColor = color;
            return this;
        }
    }

    /// <summary>
    /// Declares only a parameterless constructor, so it has exactly the members of IOSButton.
    /// </summary>
    public class IOSRouteLinkModel : IOSButton
    {
        public IOSRouteLinkModel()
        { }

    }

    public class AndroidRouteLinkBuilder
    {
        MobRouteLinkModel Model { get; set; }
        public AndroidRouteLinkBuilder(MobRouteLinkModel model)
        {
            Model = model;
        }


        public virtual AndroidRouteLinkBuilder Theme(AndroidTheme theme)
        {
            // Rendered as data-android-theme in native modes.
            Model.Android.Theme = theme;
            return this;
        }

        public virtual AndroidRouteLinkBuilder ButtonStyle(AndroidButtonStyle style)
        {
            // Rendered as data-android-buttonstyle in native modes.
            Model.Android.AndroidButtonStyle = style;
            return this;
        }
    }

    public class AndroidRouteLinkModel : AndroidButton
    {
        public AndroidRouteLinkModel()
        { }
    }


    public static class RouteLinkExtensions
    {
        public static RouteLinkBuilder RouteLink(this ComponentFactory Factory, string linkText, object routeValues)
        {
            // A RouteValueDictionary built from an object copies its public property names and
            // values, e.g. new { id = 5 } gives the key "id" with value 5.
            return RouteLink(Factory, linkText, new RouteValueDictionary(routeValues));
        }

        public static RouteLinkBuilder RouteLink(this ComponentFactory Factory, string linkText, RouteValueDictionary routeValues)
        {
            // Missing html attributes become a new empty dictionary that MobRouteLink can write
            // its class and data-* keys into.
            return RouteLink(Factory, linkText, routeValues, new RouteValueDictionary());
        }

        public static RouteLinkBuilder RouteLink(this ComponentFactory Factory, string linkText, string routeName)
        {
            // The cast selects the overload taking an object for the route values, which wraps it
            // in a new RouteValueDictionary, instead of the overload taking a RouteValueDictionary
            // directly.
            return RouteLink(Factory, linkText, routeName, (object)null);
        }

        public static RouteLinkBuilder RouteLink(this ComponentFactory Factory, string linkText, object routeValues, object htmlAttributes)
        {
            return RouteLink(Factory, linkText, new RouteValueDictionary(routeValues), new RouteValueDictionary(htmlAttributes));
        }

        public static RouteLinkBuilder RouteLink(this ComponentFactory Factory, string linkText, RouteValueDictionary routeValues, IDictionary<string, object> htmlAttributes)
        {
            // With a null route name and no protocol, host or fragment, rendering uses the shorter
            // RouteLink overload and picks the route from the values alone.
            return RouteLink(Factory, linkText, (string)null /* routeName */, routeValues, htmlAttributes);
        }

        public static RouteLinkBuilder RouteLink(this ComponentFactory Factory, string linkText, string routeName, object routeValues)
        {
            return RouteLink(Factory, linkText, routeName, new RouteValueDictionary(routeValues));
        }

        public static RouteLinkBuilder RouteLink(this ComponentFactory Factory, string linkText, string routeName, RouteValueDictionary routeValues)
        {
            return RouteLink(Factory, linkText, routeName, routeValues, new RouteValueDictionary());
        }

        public static RouteLinkBuilder RouteLink(this ComponentFactory Factory, string linkText, string routeName, object routeValues, object htmlAttributes)
        {
            return RouteLink(Factory, linkText, routeName, new RouteValueDictionary(routeValues), new RouteValueDictionary(htmlAttributes));
        }

        public static RouteLinkBuilder RouteLink(this ComponentFactory Factory, string linkText, string routeName, RouteValueDictionary routeValues, IDictionary<string, object> htmlAttributes)
        {
            // The caller's dictionaries are stored by reference, so a dictionary passed in is
            // changed when the link renders.
            RouteLinkBuilder RouteLink = new RouteLinkBuilder(htmlAttributes, linkText, routeName, routeValues, Factory.htmlHelper);
            return RouteLink;
        }

        public static RouteLinkBuilder RouteLink(this ComponentFactory Factory, string linkText, string routeName, string protocol, string hostName, string fragment, object routeValues, object htmlAttributes)
        {
            return RouteLink(Factory, linkText, routeName, protocol, hostName, fragment, new RouteValueDictionary(routeValues), new RouteValueDictionary(htmlAttributes));
        }

        public static RouteLinkBuilder RouteLink(this ComponentFactory Factory, string linkText, string routeName, string protocol, string hostName, string fragment, RouteValueDictionary routeValues, IDictionary<string, object> htmlAttributes)
        {
           // The only path that stores protocol, host and fragment; any non-empty one of them
           // later selects the longer RouteLink overload.
           RouteLinkBuilder RouteLink = new RouteLinkBuilder(Factory.htmlHelper, linkText, routeName, protocol, hostName, fragment, routeValues, htmlAttributes);
           return RouteLink; 
        }
    }

    public class MobRouteLinkModel : BaseModel
    {
        public MobRouteLinkModel() : base("RouteLink")
        {
            // The nested iOS and Android models are created here, so the sub-builders and
            // rendering can read Model.IOS and Model.Android on a fresh model.
            Android = new AndroidRouteLinkModel();
            IOS = new IOSRouteLinkModel();
            Inline = false;

        }

       

         /// <summary>
        /// To specify whether the page navigation should be inline navigation (partial) or not.
        /// </summary>
        public bool Inline { get; set; }

        /// <summary>
        /// Holds the iOS properties for the widget.
        /// </summary>
        public IOSRouteLinkModel IOS { get; set; }

        /// <summary>
        /// Holds the Android properties for the widget.
        /// </summary>
        public AndroidRouteLinkModel Android { get; set; }
    }
}
