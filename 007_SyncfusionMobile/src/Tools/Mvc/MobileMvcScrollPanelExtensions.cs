/*
 * Adds ScrollPanel entry points to ComponentFactory in two styles. Overloads taking a model return
 * the finished markup as a string, while overloads taking only a name and optional attributes
 * return a ScrollPanelBuilder for fluent configuration. The string overloads all funnel into the
 * one taking an attribute dictionary. That overload checks the model, builds a MobScrollPanel and,
 * on Ajax requests, appends the script manager output after the markup.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.UI;

namespace Syncfusion.Mobile.Tools.Mvc
{
    public static class MobileMvcScrollPanelExtensions
    {
        internal static bool IsAjaxCall(HtmlHelper htmlHelper)
        {
            return htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest();
        }

        /// <summary>
        /// Looks the model up in ViewData by key. A missing key yields null and so the "Model not
        /// created" exception, while an entry of another type fails the cast.
        /// </summary>
        public static string ScrollPanel(this ComponentFactory factory, string name, string viewdatakey)
        {
            MobScrollPanelModel value = (MobScrollPanelModel)factory.htmlHelper.ViewData[viewdatakey];
            return factory.ScrollPanel(name, value, (IDictionary<string, object>)null);
        }
        public static string ScrollPanel(this ComponentFactory factory, string name, MobScrollPanelModel model)
        {
            return factory.ScrollPanel(name, model, (IDictionary<string, object>)null);
        }
        public static string ScrollPanel(this ComponentFactory factory, string name, MobScrollPanelModel model, IDictionary<string, object> htmlAttributes)
        {
            if (model == null)
                throw new Exception("Model not created");
            MobScrollPanel scrollPanel = new MobScrollPanel(name, model, htmlAttributes, factory.htmlHelper);
            if (factory.htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
                return scrollPanel.Render() + factory.htmlHelper.MobSyncfusion().ScriptManager();
            return scrollPanel.Render();
        }
        /// <summary>
        /// RouteValueDictionary turns the anonymous object's public properties into attribute names
        /// and values.
        /// </summary>
        public static string ScrollPanel(this ComponentFactory factory, string name, MobScrollPanelModel value, object htmlAttributes)
        {
            return factory.ScrollPanel(name, value, new RouteValueDictionary(htmlAttributes));
        }
        /// <summary>
        /// The name is both the panel id and the ViewData key the builder checks for an existing
        /// model.
        /// </summary>
        public static ScrollPanelBuilder ScrollPanel(this ComponentFactory factory, string name)
        {
            ScrollPanelBuilder builder = new ScrollPanelBuilder(name, null, factory.htmlHelper);
            return builder;
        }
        public static ScrollPanelBuilder ScrollPanel(this ComponentFactory factory, string name, object htmlAttributes)
        {
            ScrollPanelBuilder builder = new ScrollPanelBuilder(name, new RouteValueDictionary(htmlAttributes), factory.htmlHelper);
            return builder;
        }
        public static ScrollPanelBuilder ScrollPanel(this ComponentFactory factory, string name, IDictionary<string, object> htmlAttributes)
        {
            ScrollPanelBuilder builder = new ScrollPanelBuilder(name, htmlAttributes, factory.htmlHelper);
            return builder;
        }
    }
}
