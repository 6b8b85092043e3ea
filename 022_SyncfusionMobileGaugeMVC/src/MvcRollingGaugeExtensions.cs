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
    /// A class contains RollingGauge user interface element extensions.
    /// </summary>
    public static class MvcRollingGaugeExtensions
    {
        /// <summary>
        /// True for asynchronous partial requests, which need the scripts emitted with the markup.
        /// </summary>
        internal static bool IsAjaxCall(HtmlHelper htmlHelper) { return htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest(); }

        /// <summary>
        /// Returns RollingGauge control bound to the MVC model.
        /// </summary>
        /// <param name="name">The name of control.</param>
        /// <param name="model">The model.</param>
        /// <returns>returns MVC string.</returns>
        public static MvcHtmlString RollingGauge(this ComponentFactory factory, string name, RollingGaugeModel model)
        {
            // Renders with no extra HTML attributes.
            return RollingGauge(factory, name, model, null);
        }

        /// <summary>
        /// Returns RollingGauge control bound to the MVC model.
        /// </summary>
        /// <param name="name">The name of control.</param>
        /// <param name="model">The model.</param>
        /// <param name="htmlAttributes">An object that contains the HTML attributes to set for the element.</param>
        /// <returns>returns MVC string.</returns>
        public static MvcHtmlString RollingGauge(this ComponentFactory factory, string name, RollingGaugeModel model, object htmlAttributes)
        {
            // An anonymous object becomes an attribute dictionary; a null object gives an empty
            // one.
            return RollingGauge(factory, name, model, new RouteValueDictionary(htmlAttributes));
        }

        /// <summary>
        /// Returns RollingGauge control bound to the MVC model.
        /// </summary>
        /// <param name="name">The name of control.</param>
        /// <param name="model">The model.</param>
        /// <param name="htmlAttributes">IDictionary'<'string, object'>' that contains the HTML attributes to set for the element.</param>
        /// <returns>returns MVC string.</returns>
        public static MvcHtmlString RollingGauge(this ComponentFactory factory, string name, RollingGaugeModel model, IDictionary<string, object> htmlAttributes)
        {
            // A null model throws instead of rendering an empty gauge.
            if (model == null) throw new ArgumentNullException("RollingGauge Model not defined");
            RollingGauge gauge = new RollingGauge(name, model, htmlAttributes, factory.htmlHelper);
            // On an asynchronous load the gauge markup is followed by the script manager output so
            // it can initialise in place.
            if (IsAjaxCall(factory.htmlHelper)) { return MvcHtmlString.Create(gauge.RenderControl() + MvcStaticResourceManagerHelper.ScriptManager(factory.htmlHelper.MobSyncfusion())); } else
                return MvcHtmlString.Create(gauge.RenderControl());
        }

        /// <summary>
        /// Returns RollingGauge builder for rendering.
        /// </summary>
        /// <param name="name">The name of control.</param>
        /// <returns>Returns the RollingGauge builder.</returns>
        public static RollingGaugeBuilder RollingGauge(this ComponentFactory factory, string name)
        {
            // The builder picks up a RollingGaugeModel in ViewData under the same name, if
            // present.
            RollingGaugeBuilder builder = new RollingGaugeBuilder(name,null, factory.htmlHelper);
            return builder;
        }

        /// <summary>
        /// Returns RollingGauge builder for rendering.
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="name"></param>
        /// <param name="htmlAttributes"></param>
        /// <returns></returns>
        public static RollingGaugeBuilder RollingGauge(this ComponentFactory factory, string name, object htmlAttributes)
        {
            // Attributes given as an object are converted to a dictionary.
            RollingGaugeBuilder builder = new RollingGaugeBuilder(name, new RouteValueDictionary(htmlAttributes), factory.htmlHelper);
            return builder;
        }

        /// <summary>
        /// Returns RollingGauge builder for rendering.
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="name"></param>
        /// <param name="htmlAttributes"></param>
        /// <returns></returns>
        public static RollingGaugeBuilder RollingGauge(this ComponentFactory factory, string name, IDictionary<string, object> htmlAttributes)
        {
            // The dictionary is passed through as it stands.
            RollingGaugeBuilder builder = new RollingGaugeBuilder(name, htmlAttributes, factory.htmlHelper);
            return builder;
        }
    }
}
