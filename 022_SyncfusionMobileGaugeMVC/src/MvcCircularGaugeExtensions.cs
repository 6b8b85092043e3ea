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
    /// A class contains CircularGauge user interface element extensions.
    /// </summary>
    public static class MvcCircularGaugeExtensions
    {
        /// <summary>
        /// True when the request is an asynchronous partial load, in which case the page's script
        /// block has already run and the gauge's scripts must be emitted inline with the markup.
        /// </summary>
        internal static bool IsAjaxCall(HtmlHelper htmlHelper) { return htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest(); }

        /// <summary>
        /// Returns CircularGauge control bound to the MVC model.
        /// </summary>
        /// <param name="name">The name of control.</param>
        /// <param name="model">The model.</param>
        /// <returns>returns MVC string.</returns>
        public static MvcHtmlString CircularGauge(this ComponentFactory factory, string name, CircularGaugeModel model)
        {
            // Passes null attributes, so the rendered element carries only what the gauge itself
            // writes.
            return CircularGauge(factory, name, model, null);
        }

        /// <summary>
        /// Returns CircularGauge control bound to the MVC model.
        /// </summary>
        /// <param name="name">The name of control.</param>
        /// <param name="model">The model.</param>
        /// <param name="htmlAttributes">An object that contains the HTML attributes to set for the element.</param>
        /// <returns>returns MVC string.</returns>
        public static MvcHtmlString CircularGauge(this ComponentFactory factory, string name, CircularGaugeModel model, object htmlAttributes)
        {
            // An anonymous object's public properties become attribute name/value pairs; a null
            // object yields an empty dictionary.
            return CircularGauge(factory, name, model, new RouteValueDictionary(htmlAttributes));
        }

        /// <summary>
        /// Returns CircularGauge control bound to the MVC model.
        /// </summary>
        /// <param name="name">The name of control.</param>
        /// <param name="model">The model.</param>
        /// <param name="htmlAttributes">IDictionary'<'string, object'>' that contains the HTML attributes to set for the element.</param>
        /// <returns>returns MVC string.</returns>
        public static MvcHtmlString CircularGauge(this ComponentFactory factory, string name, CircularGaugeModel model, IDictionary<string, object> htmlAttributes)
        {
            // A null model fails here, before any markup is built; there is no fallback to a
            // default model on this path.
            if (model == null) 
                throw new ArgumentNullException("CircularGauge Model not defined");
            
            CircularGauge gauge = new CircularGauge(name, model, htmlAttributes, factory.htmlHelper);
            // On an asynchronous request the script manager output is appended after the markup so
            // the gauge can initialise without a full page load; on a normal request the scripts
            // are left to the page.
            if (IsAjaxCall(factory.htmlHelper)) { return MvcHtmlString.Create(gauge.RenderControl() + MvcStaticResourceManagerHelper.ScriptManager(factory.htmlHelper.MobSyncfusion())); } else
                return MvcHtmlString.Create(gauge.RenderControl());
        }

        /// <summary>
        /// Returns CircularGauge builder for rendering.
        /// </summary>
        /// <param name="name">The name of control.</param>
        /// <returns>Returns the CircularGauge builder.</returns>
        public static CircularGaugeBuilder CircularGauge(this ComponentFactory factory, string name)
        {
            // The builder looks up a model in ViewData under this name and creates a fresh one if
            // none is found, so chained setters may start from a controller-supplied model.
            CircularGaugeBuilder builder = new CircularGaugeBuilder(name,null,factory.htmlHelper);
            return builder;
        }

        /// <summary>
        /// Returns CircularGauge gauge control bound
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="name"></param>
        /// <param name="htmlAttributes"></param>
        /// <returns></returns>
        public static CircularGaugeBuilder CircularGauge(this ComponentFactory factory, string name, object htmlAttributes)
        {
            // Attributes given as an anonymous object are converted to a dictionary before being
            // handed to the builder.
            CircularGaugeBuilder builder = new CircularGaugeBuilder(name, new RouteValueDictionary(htmlAttributes), factory.htmlHelper);
            return builder;
        }

        /// <summary>
        /// Returns CircularGauge gauge control bound
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="name"></param>
        /// <param name="htmlAttributes"></param>
        /// <returns></returns>
        public static CircularGaugeBuilder CircularGauge(this ComponentFactory factory, string name, IDictionary<string, object> htmlAttributes)
        {
            // The dictionary is handed to the builder as it stands.
            CircularGaugeBuilder builder = new CircularGaugeBuilder(name, htmlAttributes, factory.htmlHelper);
            return builder;
        }
    }  
}
