/*
 * Provides the ActionLink entry points on ComponentFactory that create an ActionLinkBuilder for a
 * plain MVC link. Each shorter overload fills in what the caller left out: a null controller name,
 * and empty dictionaries for route values and HTML attributes. Anonymous objects are turned into
 * RouteValueDictionary instances before the call is forwarded. Every call ends in one of the two
 * overloads that build the ActionLinkBuilder from the factory's htmlHelper. No markup is produced
 * here.
 */
using System;
using System.Web.Routing;

namespace Syncfusion.Mobile.Shared.MVC
{
    public static class ActionLinkExtensions
    {

        public static ActionLinkBuilder ActionLink(this ComponentFactory Factory, string linkText, string actionName)
        {
            return ActionLink(Factory, linkText, actionName, (string)null, new RouteValueDictionary(), new RouteValueDictionary());
        }

        /// <summary>
        /// The anonymous object's properties become route values, so new { id = 5 } gives the key
        /// "id" with the value 5.
        /// </summary>
        public static ActionLinkBuilder ActionLink(this ComponentFactory Factory, string linkText, string actionName, Object routeValues)
        {
            return ActionLink(Factory, linkText, actionName, (string)null, new RouteValueDictionary(routeValues), new RouteValueDictionary());
        }

        public static ActionLinkBuilder ActionLink(this ComponentFactory Factory, string linkText, string actionName, RouteValueDictionary routeValues)
        {
            return ActionLink(Factory, linkText, actionName, (string)null, routeValues, new RouteValueDictionary());
        }

        /// <summary>
        /// A string fourth argument binds here as the controller name, not as route values.
        /// </summary>
        public static ActionLinkBuilder ActionLink(this ComponentFactory Factory, string linkText, string actionName, string controllerName)
        {
            return ActionLink(Factory, linkText, actionName, controllerName, new RouteValueDictionary(), new RouteValueDictionary());
        }

        public static ActionLinkBuilder ActionLink(this ComponentFactory Factory, string linkText, string actionName, Object routeValues, Object htmlAttributes)
        {
            return ActionLink(Factory, linkText, actionName, (string)null, new RouteValueDictionary(routeValues), new RouteValueDictionary(htmlAttributes));
        }

        /// <summary>
        /// The route dictionary is passed through as given and is not copied, so a null dictionary
        /// reaches the builder unchanged.
        /// </summary>
        public static ActionLinkBuilder ActionLink(this ComponentFactory Factory, string linkText, string actionName, RouteValueDictionary routeValues, System.Collections.Generic.IDictionary<string, object> htmlAttributes)
        {
            return ActionLink(Factory, linkText, actionName, (string)null, routeValues, htmlAttributes);
        }

        public static ActionLinkBuilder ActionLink(this ComponentFactory Factory, string linkText, string actionName, string controllerName, object routeValues, object htmlAttributes)
        {
            return ActionLink(Factory, linkText, actionName, controllerName, new RouteValueDictionary(routeValues), new RouteValueDictionary(htmlAttributes));
        }



        /// <summary>
        /// This overload ends every path that has no protocol, host or fragment. The builder is
        /// returned without rendering.
        /// </summary>
        public static ActionLinkBuilder ActionLink(this ComponentFactory Factory, string linkText, string actionName, string controllerName, RouteValueDictionary routeValues, System.Collections.Generic.IDictionary<string, object> htmlAttributes)
        {
            var data = new ActionLinkBuilder(Factory.htmlHelper, linkText, actionName, controllerName, routeValues, htmlAttributes);
            return data;
        }




        /// <summary>
        /// This does the same conversions as above, but forwards to the overload that also carries
        /// protocol, host name and fragment.
        /// </summary>
        public static ActionLinkBuilder ActionLink(this ComponentFactory Factory, string linkText, string actionName, string controllerName, string protocol, string hostName, string fragment, object routeValues, object htmlAttributes)
        {
            return ActionLink(Factory, linkText, actionName, controllerName, protocol, hostName, fragment, new RouteValueDictionary(routeValues), new RouteValueDictionary(htmlAttributes));
        }

        /// <summary>
        /// This overload ends every path that has a protocol, host or fragment. Those three values
        /// go to the builder's longer constructor.
        /// </summary>
        public static ActionLinkBuilder ActionLink(this ComponentFactory Factory, string linkText, string actionName, string controllerName, string protocol, string hostName, string fragment, RouteValueDictionary routeValues, System.Collections.Generic.IDictionary<string, object> htmlAttributes)
        {
            var data = new ActionLinkBuilder(Factory.htmlHelper, linkText, actionName, controllerName, protocol, hostName, fragment, routeValues, htmlAttributes);
            return data;
        }
    }
}
