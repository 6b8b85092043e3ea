/*
 * Provides the ActionLink entry points on AjaxComponentFactory that produce an
 * AjaxActionLinkBuilder for an Ajax anchor. Shorter overloads fill in a null controller name,
 * empty attribute dictionaries and a default AjaxOptions. They also convert anonymous objects:
 * route values become a RouteValueDictionary, and HTML attributes are copied by reflection into a
 * case-sensitive dictionary. All calls end in one of two overloads that pass everything to the
 * builder's longer constructor. Whether the route values arrive as null, together with protocol,
 * host and fragment, decides which MobAjaxActionLink form the builder renders later.
 */
using System;
using System.Web.Mvc.Ajax;
using System.Web.Routing;
using System.Collections.Generic;
using System.Web.Mvc.Html;
using System.Web.Mvc;
using System.ComponentModel;

namespace Syncfusion.Mobile.Shared.MVC
{
    public static class AjaxActionLinkExtensions
    {
        #region AjaxExtensions.ActionLink
        public static AjaxActionLinkBuilder ActionLink(this AjaxComponentFactory Factory, string linkText, string actionName, AjaxOptions ajaxOptions)
        {
            // The (string)null cast selects the controllerName overload. An uncast null would fit
            // the object, RouteValueDictionary and string overloads equally and would be
            // ambiguous.
            return ActionLink(Factory, linkText, actionName, (string)null, ajaxOptions);
        }

        public static AjaxActionLinkBuilder ActionLink(this AjaxComponentFactory Factory, string linkText, string actionName, object routeValues, AjaxOptions ajaxOptions)
        {
            return ActionLink(Factory, linkText, actionName, (string)null, routeValues, ajaxOptions);
        }

        public static AjaxActionLinkBuilder ActionLink(this AjaxComponentFactory Factory, string linkText, string actionName, object routeValues, AjaxOptions ajaxOptions, object htmlAttributes)
        {
            return ActionLink(Factory, linkText, actionName, (string)null, routeValues, ajaxOptions, htmlAttributes);
        }

        public static AjaxActionLinkBuilder ActionLink(this AjaxComponentFactory Factory, string linkText, string actionName, RouteValueDictionary routeValues, AjaxOptions ajaxOptions)
        {
            return ActionLink(Factory, linkText, actionName, (string)null, routeValues, ajaxOptions);
        }

        public static AjaxActionLinkBuilder ActionLink(this AjaxComponentFactory Factory, string linkText, string actionName, RouteValueDictionary routeValues, AjaxOptions ajaxOptions, IDictionary<string, object> htmlAttributes)
        {
            return ActionLink(Factory, linkText, actionName, (string)null, routeValues, ajaxOptions, htmlAttributes);
        }

        public static AjaxActionLinkBuilder ActionLink(this AjaxComponentFactory Factory, string linkText, string actionName, string controllerName, AjaxOptions ajaxOptions)
        {
            // This call reaches the dictionary overload with null route values, so the builder
            // stores null. The attributes start as an empty dictionary.
            return ActionLink(Factory, linkText, actionName, controllerName, (RouteValueDictionary)null, ajaxOptions, new RouteValueDictionary());
        }

        public static AjaxActionLinkBuilder ActionLink(this AjaxComponentFactory Factory, string linkText, string actionName, string controllerName, object routeValues, AjaxOptions ajaxOptions)
        {
            // The overload below turns the null htmlAttributes into an empty dictionary, so later
            // renders can still add keys to it.
            return ActionLink(Factory, linkText, actionName, controllerName, routeValues, ajaxOptions, null);
        }

        public static AjaxActionLinkBuilder ActionLink(this AjaxComponentFactory Factory, string linkText, string actionName, string controllerName, object routeValues, AjaxOptions ajaxOptions, object htmlAttributes)
        {
            // An object created with new is never null, so even a null routeValues argument
            // becomes a dictionary here. The builder then takes its long render form.
            RouteValueDictionary routeValuesDictionary = new RouteValueDictionary(routeValues);
            Dictionary<string, object> dictionary = ObjectToCaseSensitiveDictionary(htmlAttributes);
            return ActionLink(Factory, linkText, actionName, controllerName, routeValuesDictionary, ajaxOptions, dictionary);
        }

        public static AjaxActionLinkBuilder ActionLink(this AjaxComponentFactory Factory, string linkText, string actionName, string controllerName, RouteValueDictionary routeValues, AjaxOptions ajaxOptions)
        {
            return ActionLink(Factory, linkText, actionName, controllerName, routeValues, ajaxOptions, new RouteValueDictionary());
        }

        /// <summary>
        /// Null ajaxOptions are replaced with a default instance.
        /// </summary>
        public static AjaxActionLinkBuilder ActionLink(this AjaxComponentFactory Factory, string linkText, string actionName, string controllerName, RouteValueDictionary routeValues, AjaxOptions ajaxOptions, IDictionary<string, object> htmlAttributes)
        {
            AjaxOptions options = GetAjaxOptions(ajaxOptions);
            // Protocol, host and fragment are always null here. AjaxActionLinkBuilder.Render
            // therefore takes its short form only when routeValues is also null, as it is when
            // called from the controllerName-only overload.
            AjaxActionLinkBuilder ajaxActionLinkBuilder = new AjaxActionLinkBuilder(Factory, linkText, actionName, controllerName, null, null, null, routeValues, options, htmlAttributes);
            return ajaxActionLinkBuilder;
        }
        #endregion


        public static AjaxActionLinkBuilder ActionLink(this AjaxComponentFactory Factory, string linkText, string actionName, string controllerName, string protocol, string hostName, string fragment, object routeValues, AjaxOptions ajaxOptions, object htmlAttributes)
        {
            var routeValuesDictionary = new RouteValueDictionary(routeValues);
            Dictionary<string, object> dictionary = ObjectToCaseSensitiveDictionary(htmlAttributes);
            return ActionLink(Factory, linkText, actionName, controllerName,protocol,hostName,fragment, routeValuesDictionary, ajaxOptions, dictionary);
        }


        public static AjaxActionLinkBuilder ActionLink(this AjaxComponentFactory Factory, string linkText, string actionName, string controllerName, string protocol, string hostName, string fragment, RouteValueDictionary routeValues, AjaxOptions ajaxOptions, IDictionary<string, object> htmlAttributes)
        {
            // Both dictionaries are passed by reference, so the keys the render methods add later
            // end up in the caller's htmlAttributes.
            AjaxActionLinkBuilder ajaxActionLinkBuilder = new AjaxActionLinkBuilder(Factory, linkText, actionName, controllerName, protocol, hostName, fragment, routeValues, GetAjaxOptions(ajaxOptions), htmlAttributes);
            return ajaxActionLinkBuilder;
        }

     

        private static AjaxOptions GetAjaxOptions(AjaxOptions ajaxOptions)
        {
            return ((ajaxOptions != null) ? ajaxOptions : new AjaxOptions());
        }

        /// <summary>
        /// Copies each property reported by TypeDescriptor into a dictionary with ordinal keys.
        /// Names are kept exactly, so { data_id = 3 } gives the key data_id, and Id and id stay
        /// separate keys.
        /// </summary>
        private static Dictionary<string, object> ObjectToCaseSensitiveDictionary(object values)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>(StringComparer.Ordinal);
            // Null input gives an empty, writable dictionary rather than null.
            if (values != null)
            {
                foreach (PropertyDescriptor descriptor in TypeDescriptor.GetProperties(values))
                {
                    object obj2 = descriptor.GetValue(values);
                    dictionary[descriptor.Name] = obj2;
                }
            }
            return dictionary;
        }
    }

}
