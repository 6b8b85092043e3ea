using System;
using System.Collections.Generic;
using System.IO;
using System.Web.Mvc;
using System.Web.Routing;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Chart.MVC
{
    /// <summary>
    /// Static class gives extension methods for component MVC
    /// </summary>
    /// <remarks>
    /// This class give extension methods to support Mobile Component MVC based C# Helpers and also design time support. 
    /// Mobile Component MVC based Razor(cshtml) helpers are written in mobilecomponent.cshtml. 
    /// Always put <c>@Html.Syncfusion.ScriptManager()</c> method in bottom of each page,
    /// so that Component script and style sheet references will come automatically.
    /// <p> Use this control to simplify or reduce the reference of scripts and control dependent style sheets. </p>
    /// </remarks>
    /// <seealso cref="ComponentBuilderBase{T,U}"/>
    /// <example>
    /// This example demonstrate how to create chart component in MVC using C#.
    /// Use this namespace to do similar control in MVC architecture.
    /// <code lang="C#" title="C# code to create control">
    /// using Syncfusion.Mobile.Chart.MVC
    /// 
    /// public ActionResult Overview()
    /// {
    ///    ChartModel model = new ChartModel();
    ///    return View(model);
    /// }
    /// </code>
    /// </example>
    /// 
    /// <example>
    /// This example demonstrate how to create chart component MVC using Razor(.cshtml).
    /// The chart is declared and configured in C# method that returns <see cref="ActionResult"/>. 
    /// Binding happens in @Html.Syncfusion().Chart() helper.
    /// The chart is created in client-side using JavaScript.
    /// <code lang="Razor">
    /// @Html.Mobile().Chart("barchart", (ChartModel)ViewData["barchart"])
    /// @Html.Syncfusion().ScriptManager()
    /// </code>
    /// </example> 
    public static class MVCChartExtension
    {
        /// <summary>
        /// Overloads without attributes pass a null dictionary through the same path as the ones
        /// that take attributes.
        /// </summary>
        public static MvcHtmlString Chart(this ComponentFactory factory, string name, ChartModel model)
        {
            return Chart(factory, name, model, (IDictionary<string, object>)null);
        }

        public static MvcHtmlString Chart(this ComponentFactory factory, string name, ChartModel model, object htmlAttributes)
        {
            // An anonymous object such as new { @class = "c" } is turned into name/value pairs by
            // RouteValueDictionary.
            return Chart(factory, name, model, new RouteValueDictionary(htmlAttributes));
        }

        public static MvcHtmlString Chart(this ComponentFactory factory, string name, ChartModel model, IDictionary<string, object> htmlAttributes)
        {
            // A null model is rejected before any markup is built; the message text is passed as
            // the parameter name.
            if (model == null)
                throw new ArgumentNullException("Chart Model not defined");
            Chart chart = new Chart(name, model, htmlAttributes, factory.htmlHelper);
            // On partial-page requests the page-level script manager does not run again, so the
            // script and style references are appended right after the chart markup.
            if (factory.htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                return MvcHtmlString.Create(chart.RenderControl() + MvcStaticResourceManagerHelper.ScriptManager(factory.htmlHelper.MobSyncfusion()));
            }
            else
                return MvcHtmlString.Create(chart.RenderControl());
        }

        /// <summary>
        /// The builder forms return a ChartBuilder for fluent setup instead of markup; nothing is
        /// rendered here.
        /// </summary>
        public static ChartBuilder Chart(this ComponentFactory factory, string name)
        {
            ChartBuilder ChartBuilder = new ChartBuilder(name, null, factory.htmlHelper);
            return ChartBuilder;
        }

        public static ChartBuilder Chart(this ComponentFactory factory, string name, object htmlAttributes)
        {
            ChartBuilder ChartBuilder = new ChartBuilder(name, new RouteValueDictionary(htmlAttributes), factory.htmlHelper);
            return ChartBuilder;
        }

        public static ChartBuilder Chart(this ComponentFactory factory, string name, IDictionary<string, object> htmlAttributes)
        {
            ChartBuilder ChartBuilder = new ChartBuilder(name, htmlAttributes, factory.htmlHelper);
            return ChartBuilder;
        }
    }
}
