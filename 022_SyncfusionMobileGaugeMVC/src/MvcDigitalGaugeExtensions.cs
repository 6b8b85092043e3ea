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
    /// A class contains DigitalGauge user interface element extensions.
    /// </summary>
    public static class MvcDigitalGaugeExtensions
    {
        /// <summary>
        /// True on asynchronous partial loads; the scripts are then appended inline to the markup.
        /// </summary>
        internal static bool IsAjaxCall(HtmlHelper htmlHelper) { return htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest(); }

        /// <summary>
        /// This method implicit render a DigitalGauge widget to the Mvc HtmlHelper object.
        /// </summary>
        /// <param name="name">The name of control.</param>
        /// <param name="model">The DigitalGauge model instance.</param>
        /// <returns>returns MVC string.</returns>
        public static MvcHtmlString DigitalGauge(this ComponentFactory factory, string name, DigitalGaugeModel model)
        {
            // Renders with no extra HTML attributes.
            return DigitalGauge(factory, name, model, null);
        }

        /// <summary>
        /// This method implicit render a DigitalGauge widget to the Mvc HtmlHelper object.
        /// </summary>
        /// <param name="name">The name of control.</param>
        /// <param name="model">The DigitalGauge model instance.</param>
        /// <param name="htmlAttributes">An object that contains the HTML attributes to set for the element.</param>
        /// <returns>returns MVC string.</returns>
        public static MvcHtmlString DigitalGauge(this ComponentFactory factory, string name, DigitalGaugeModel model, object htmlAttributes)
        {
            // An anonymous object is converted to an attribute dictionary; a null object gives an
            // empty one.
            return DigitalGauge(factory, name, model, new RouteValueDictionary(htmlAttributes));
        }
        /// <summary>
        /// This method implicit render a DigitalGauge widget to the Mvc HtmlHelper object.
        /// </summary>
        /// <param name="name">The name of control.</param>
        /// <param name="model">The DigitalGauge model instance.</param>
        /// <param name="htmlAttributes">An object that contains the HTML attributes to set for the element.</param>
        /// <returns>returns MVC string.</returns>
        public static MvcHtmlString DigitalGauge(this ComponentFactory factory, string name, DigitalGaugeModel model, IDictionary<string, object> htmlAttributes)
        {
            // A missing model throws before anything is rendered.
            if (model == null) throw new ArgumentNullException("DigitalGauge Model not defined");
            DigitalGauge gauge = new DigitalGauge(name, model, htmlAttributes, factory.htmlHelper);
            // Asynchronous responses carry their own script output, since the page-level scripts
            // will not run again for this fragment.
            if (IsAjaxCall(factory.htmlHelper)) { return MvcHtmlString.Create(gauge.RenderControl() + MvcStaticResourceManagerHelper.ScriptManager(factory.htmlHelper.MobSyncfusion())); } else
                return MvcHtmlString.Create(gauge.RenderControl());
        }
        /// <summary>
        /// Returns digital gauge widget for rendering.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static DigitalGaugeBuilder DigitalGauge(this ComponentFactory factory, string name)
        {
            // The builder reuses a DigitalGaugeModel found in ViewData under this name, if there
            // is one.
            DigitalGaugeBuilder builder = new DigitalGaugeBuilder(name, null, factory.htmlHelper);
            return builder;
        }
        /// <summary>
        /// Returns digital gauge widget for rendering.
        /// </summary>
        /// <param name="name">The name of control.</param>
        /// <param name="htmlAttributes">An object that contains the HTML attributes to set for the element.</param>
        /// <returns>Returns the DigitalGauge builder.</returns>
        public static DigitalGaugeBuilder DigitalGauge(this ComponentFactory factory, string name, object htmlAttributes)
        {
            // Attributes given as an object are converted to a dictionary for the builder.
            DigitalGaugeBuilder builder = new DigitalGaugeBuilder(name, new RouteValueDictionary(htmlAttributes), factory.htmlHelper);
            return builder;
        }
        /// <summary>
        /// Returns digital gauge widget for rendering.
        /// </summary>
        /// <param name="name">The name of control.</param>
        /// <param name="htmlAttributes">An object that contains the HTML attributes to set for the element.</param>
        /// <returns>Returns the DigitalGauge builder.</returns>
        public static DigitalGaugeBuilder DigitalGauge(this ComponentFactory factory, string name, IDictionary<string, object> htmlAttributes)
        {
            // The dictionary is passed through as it stands.
            DigitalGaugeBuilder builder = new DigitalGaugeBuilder(name, htmlAttributes, factory.htmlHelper);
            return builder;
        }
    }
}
