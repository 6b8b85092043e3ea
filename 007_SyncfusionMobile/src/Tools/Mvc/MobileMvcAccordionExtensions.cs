namespace Syncfusion.Mobile.Tools.Mvc
{
    #region NameSpace

				using System;
				using System.Collections.Generic;
				using System.Linq;
				using System.Web.Mvc;
				using System.Web.Mvc.Html;
				using Syncfusion.Mobile.Tools.Mvc;
				using System.Collections;
                using System.Web;
                using Syncfusion.Mobile.Shared.MVC;
                using System.Runtime.CompilerServices;
                using System.Web.UI;
                using System.Web.Script.Serialization;
                using System.Web.Routing;
    #endregion
    
    public static class MobileMvcAccordionExtensions
    {
        internal static bool IsAjaxCall(HtmlHelper htmlHelper)
        {
            return htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest();

        }

        #region Accordion

        /// <summary>
        /// Creates an Accordion widget from the <see cref="MobAccordionModel"/> held in ViewData.
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="name">Name of the Accordion widget.</param>
        /// <param name="viewdatakey">Key of the ViewData element holding the <see cref="MobAccordionModel"/> to bind to</param>
        /// <returns></returns>
        public static string Accordion(this ComponentFactory factory, string name,string viewdatakey)
        {

            // Throws InvalidCastException if the ViewData entry has another type. A missing key
            // gives null, which the overload below rejects.
            var viewData = ((MobAccordionModel)(factory.htmlHelper.ViewData[viewdatakey]));
            return Accordion(factory, name, viewData);
        }

        /// <summary>
        /// Creates an Accordion widget with the name and the accordion model.
        /// </summary>
        /// <param name="name">Name of the Accordion widget.</param>
        /// <param name="model">MobAccordionModel that is used to initialize the Accordion properties.</param>
        /// <returns><see cref="string"/> for the Accordion.</returns>
        public static string Accordion(this ComponentFactory factory, string name, MobAccordionModel model)
        {
            return Accordion(factory, name, model, (IDictionary<string, object>)null);
        }

        public static string Accordion(this ComponentFactory factory, string name, MobAccordionModel model, IDictionary<string, object> htmlAttributes)
        {
            // A null model is rejected here, before MobAccordion could fail on it.
            if (model == null)
                throw new Exception("Model not created");
            MobAccordion mobAccordion = new MobAccordion(name, model, htmlAttributes, factory.htmlHelper);
            // Ajax responses get the script manager output appended, matching
            // AccordionBuilder.Render.
            if ((factory.htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest()))
                return mobAccordion.Render() + MvcStaticResourceManagerHelper.ScriptManager(factory.htmlHelper.MobSyncfusion());
            else
                return mobAccordion.Render();

        }

        /// <summary>
        /// Creates an Accordion widget with the name, the accordion model and HTML attributes.
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="name">Name of the Accordion widget.</param>
        /// <param name="value">MobAccordionModel that is used to initialize the Accordion properties.</param>
        /// <param name="htmlAttributes">It Specifies the HTML attributes of the Accordion.</param>
        /// <returns><see cref="string"/> for the Accordion.</returns>
        public static string Accordion(this ComponentFactory factory, string name, MobAccordionModel value, object htmlAttributes)
        {
            // Turns an anonymous object into a dictionary of its properties. Note that
            // RouteValueDictionary does not turn underscores in names into hyphens.
            return Accordion(factory, name, value, new RouteValueDictionary(htmlAttributes));
        }

        /// <summary>
        /// Create a MobAccordionModel builder as name as the base.
        /// </summary>
        /// <param name="factory">Extended component factory object.</param>
        /// <param name="name">Name of the Accordion widget.</param>
        /// <returns><see cref="AccordionBuilder"/></returns>
        public static AccordionBuilder Accordion(this ComponentFactory factory, string name)
        {
            // htmlAttributes is null here; setHtmlAttributes treats null as no attributes.
            var accordionBuilder = new AccordionBuilder(name, null, factory.htmlHelper);
            return accordionBuilder;
        }

        /// <summary>
        /// Create a MobAccordionModel Builder using htmlAttributes.
        /// </summary>
        /// <param name="factory">Extended component factory object.</param>
        /// <param name="name">Name of the Accordion widget.</param>
        /// <param name="htmlAttributes">Provides additional key-target pairs like height, id, class and so on.</param>
        /// <returns><see cref="AccordionBuilder"/></returns>
        public static AccordionBuilder Accordion(this ComponentFactory factory, string name, object htmlAttributes)
        {
            var accordionBuilder = new AccordionBuilder(name, new RouteValueDictionary(htmlAttributes), factory.htmlHelper);
            return accordionBuilder;
        }

        public static AccordionBuilder Accordion(this ComponentFactory factory, string name, IDictionary<string, object> htmlAttributes)
        {
            var accordionBuilder = new AccordionBuilder(name, htmlAttributes, factory.htmlHelper);
            return accordionBuilder;
        }
        #endregion
    }

}
