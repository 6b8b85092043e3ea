using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Entry points on ComponentFactory that render a tab from a model or start a fluent
    /// TabBuilder.
    /// </summary>
    public static class MobileMvcTabExtensions
    {
        #region Render Methods

        /// <summary>
        /// Determines whether the current request is an Ajax request.
        /// </summary>
        /// <param name="htmlHelper">The HTML helper.</param>
        /// <returns></returns>
        internal static bool IsAjaxCall(HtmlHelper htmlHelper)
        {
            return htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest();
        }

        #endregion

        #region Initialize with ViewdataKey

        /// <summary> 
        /// Extension method to create Tab.
        /// </summary> 
        /// <param name="factory">The component factory.</param>
        /// <param name="viewdatakey">The viewdatakey.</param>
        /// <param name="name">The ID.<see cref="string" />.</param>
        ///  <returns>The rendered Tab markup.</returns>
        public static string Tab(this ComponentFactory factory, string name, string viewdatakey)
        {
            // A missing key or a null entry gives a null model, which the three-argument overload
            // rejects. A value of another type throws InvalidCastException here.
            MobTabModel model = (MobTabModel)factory.htmlHelper.ViewData[viewdatakey];
            return factory.Tab(name, model, null);
        }

        #endregion

        #region Render with Model

        /// <summary> 
        /// Extension method to Initialize Tab.
        /// </summary>
        /// <param name="factory">The component factory.</param>
        /// <param name="name">The ID.<see cref="string"/>.</param>
        /// <param name="model">The Model of Tab.<see cref="MobTabModel"/>.</param>
        /// <returns>The rendered Tab markup.</returns>
        public static string Tab(this ComponentFactory factory, string name, MobTabModel model)
        {
            return factory.Tab(name, model, null);
        }

        /// <summary> 
        /// Extension method to create Tab.
        /// </summary> 
        /// <param name="factory">The component factory.</param>
        /// <param name="name">The ID.<see cref="string"/>.</param>
        /// <param name="model">The Model of Tab.<see cref="MobTabModel"/>.</param>
        /// <param name="htmlAttributes">An object that contains the HTML attributes to set for the element.</param>
        /// <returns>The rendered Tab markup.</returns>
        public static string Tab(this ComponentFactory factory, string name, MobTabModel model, IDictionary<string, object> htmlAttributes)
        {
            // This is checked before MobTab is built, so a missing model fails with one clear
            // message instead of failing later during rendering.
            if (model == null)
                throw new Exception("Model not created");
            MobTab tab = new MobTab(name, model, htmlAttributes, factory.htmlHelper);
            // An Ajax response is not processed by the page's normal startup, so the script
            // manager output is appended to let the returned fragment initialise itself.
            if (factory.htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
                return tab.Render() + factory.htmlHelper.MobSyncfusion().ScriptManager();
            else
                return tab.Render();
        }
        
        /// <summary> 
        /// Extension method to create Tab.
        /// </summary> 
        /// <param name="factory">The component factory.</param>
        /// <param name="name">The ID.<see cref="string">String</see>.</param>
        /// <param name="value">The Model of Tab.<see cref="MobTabModel"/>.</param>
        /// <param name="htmlAttributes">An object that contains the HTML attributes to set for the element.</param>
        /// <returns>The rendered Tab markup.</returns>
        public static string Tab(this ComponentFactory factory, string name, MobTabModel value, object htmlAttributes)
        {
            // RouteValueDictionary turns the anonymous object's properties into attribute pairs,
            // and a null object gives an empty dictionary.
            return factory.Tab(name, value, new RouteValueDictionary(htmlAttributes));
        }
        
        #endregion

        #region Initialize With Builder

        /// <summary> 
        /// Extension method to Initialize Tab.
        /// </summary>
        /// <param name="factory">The component factory.</param>
        /// <param name="name">Name is used to identify the Tab.<see cref="string"/>.</param>
        /// <returns><see cref="TabBuilder"/>.</returns>
        public static TabBuilder Tab(this ComponentFactory factory, string name)
        {
            // No attributes are given, so the builder receives null, which setHtmlAttributes
            // skips.
            TabBuilder tabBuilder = new TabBuilder(name, null, factory.htmlHelper);
            return tabBuilder;
        }

        /// <summary> 
        /// Extension method to Initialize Tab.
        /// </summary>
        /// <param name="factory">The component factory.</param>
        /// <param name="name">Name is used to identify the Tab.<see cref="string"/>.</param>
        /// <param name="htmlAttributes">An object that contains the HTML attributes to set for the element.</param>
        /// <returns><see cref="TabBuilder"/>.</returns>
        public static TabBuilder Tab(this ComponentFactory factory, string name, object htmlAttributes)
        {
            TabBuilder tabBuilder = new TabBuilder(name, new RouteValueDictionary(htmlAttributes), factory.htmlHelper);
            return tabBuilder;
        }

        /// <summary> 
        /// Extension method to Initialize Tab.
        /// </summary>
        /// <param name="factory">The component factory.</param>
        /// <param name="name">Name is used to identify the Tab.<see cref="string"/>.</param>
        /// <param name="htmlAttributes">An object that contains the HTML attributes to set for the element.</param>
        /// <returns><see cref="TabBuilder"/>.</returns>
        public static TabBuilder Tab(this ComponentFactory factory, string name, IDictionary<string, object> htmlAttributes)
        {
            TabBuilder tabBuilder = new TabBuilder(name, htmlAttributes, factory.htmlHelper);
            return tabBuilder;
        }
        #endregion
    }
}
