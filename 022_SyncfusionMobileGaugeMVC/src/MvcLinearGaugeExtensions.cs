using System;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using System.Web.Mvc.Html;
using System.Web.Routing;
using Syncfusion.Mobile.Shared.MVC;

namespace  Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// A class contains LinearGauge user interface element extensions.
    /// </summary>
    public static class MvcLinearGaugeExtensions
    {
        /// <summary>
        /// Detects asynchronous partial requests so the script output can be added inline.
        /// </summary>
        internal static bool IsAjaxCall(HtmlHelper htmlHelper) { return htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest(); }

        /// <summary>
        /// Returns LinearGauge control bound to the MVC model.
        /// </summary>
        /// <param name="name">The name of control.</param>
        /// <param name="model">The model.</param>
        /// <returns>returns MVC string.</returns>
        public static MvcHtmlString LinearGauge(this ComponentFactory factory, string name, LinearGaugeModel model)
        {
            // Renders with no extra HTML attributes.
            return LinearGauge(factory, name, model, null);
        }

        /// <summary>
        /// Returns LinearGauge control bound to the MVC model.
        /// </summary>
        /// <param name="name">The name of control.</param>
        /// <param name="model">The model.</param>
        /// <param name="htmlAttributes">An object that contains the HTML attributes to set for the element.</param>
        /// <returns>returns MVC string.</returns>
        public static MvcHtmlString LinearGauge(this ComponentFactory factory, string name, LinearGaugeModel model, object htmlAttributes)
        {
            // An anonymous object becomes an attribute dictionary; a null object gives an empty
            // one.
            return LinearGauge(factory, name, model, new RouteValueDictionary(htmlAttributes));
        }

        /// <summary>
        /// Returns LinearGauge control bound to the MVC model.
        /// </summary>
        /// <param name="name">The name of control.</param>
        /// <param name="model">The model.</param>
        /// <param name="htmlAttributes">IDictionary'<'string, object'>' that contains the HTML attributes to set for the element.</param>
        /// <returns>returns MVC string.</returns>
        public static MvcHtmlString LinearGauge(this ComponentFactory factory, string name, LinearGaugeModel model, IDictionary<string, object> htmlAttributes)
        {
            // Null models are rejected before construction; this path never substitutes a default.
            if (model == null) 
                throw new ArgumentNullException("LinearGauge Model not defined");
            

            // The control takes the model as given; the model is not copied here.
            LinearGauge gauge = new LinearGauge(name, model, htmlAttributes, factory.htmlHelper);
            // Scripts are appended only for asynchronous requests, because a full page renders
            // them once for all widgets.
            if (IsAjaxCall(factory.htmlHelper)) { return MvcHtmlString.Create(gauge.RenderControl() + MvcStaticResourceManagerHelper.ScriptManager(factory.htmlHelper.MobSyncfusion())); } else
                return MvcHtmlString.Create(gauge.RenderControl());
        }

        /// <summary>
        /// Returns LinearGauge builder for rendering.
        /// </summary>
        /// <param name="name">The name of control.</param>
        /// <returns>Returns the LinearGauge builder.</returns>
        public static LinearGaugeBuilder LinearGauge(this ComponentFactory factory, string name)
        {
            // A model in ViewData under this name is picked up; otherwise a new one is created.
            LinearGaugeBuilder builder = new LinearGaugeBuilder(name,null,factory.htmlHelper);
            
            return builder;
        }

        /// <summary>
        /// Returns LinearGauge builder for rendering.
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="name"></param>
        /// <param name="htmlAttributes"></param>
        /// <returns></returns>
        public static LinearGaugeBuilder LinearGauge(this ComponentFactory factory, string name, object htmlAttributes)
        {
            // Attributes given as an object are converted to a dictionary.
            LinearGaugeBuilder builder = new LinearGaugeBuilder(name, new RouteValueDictionary(htmlAttributes), factory.htmlHelper);
            return builder;
        }

        /// <summary>
        /// Returns LinearGauge builder for rendering.
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="name"></param>
        /// <param name="htmlAttributes"></param>
        /// <returns></returns>
        public static LinearGaugeBuilder LinearGauge(this ComponentFactory factory, string name, IDictionary<string, object> htmlAttributes)
        {
            // The dictionary is passed through as it stands.
            LinearGaugeBuilder builder = new LinearGaugeBuilder(name, htmlAttributes, factory.htmlHelper);
            return builder;
        }
    }
}
