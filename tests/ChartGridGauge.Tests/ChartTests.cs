namespace ChartGridGauge.Tests
{
    using System;
    using Syncfusion.Mobile.Chart.MVC;
    using Syncfusion.Mobile.Shared.MVC;
    using TestSupport;
    using Xunit;

    /// <summary>
    /// The chart (005) as a sample-browser view writes it: Html.MobSyncfusion().Chart(name, model).
    /// </summary>
    public class ChartTests
    {
        /// <summary>
        /// The view's markup followed by what its ScriptManager writes, on one line.
        /// </summary>
        internal static string Page(Views view)
        {
            view.Html.MobSyncfusion().ScriptManager().Render();
            return view.Output.ToString().Replace(Environment.NewLine, "");
        }

        [Fact]
        public void ChartRendersItsDivAndQueuesItsSetupForTheClient()
        {
            // As the sample browser's line chart builds it: a custom numeric range and square
            // markers, no extra axes.
            var model = new ChartModel();
            model.PrimaryXAxis.RangeType = RangeType.Custom;
            model.PrimaryXAxis.ValueType = ChartAxisValueType.Numeric;
            var series = new Series("Banana");
            series.Points.Add(1991, 3.9);
            series.Marker.Visible = true;
            series.Marker.Shape = MarkerShape.Square;
            series.Type = SeriesType.Line;
            model.Series.Add(series);

            var view = new Views();
            view.Output.Write(view.Html.MobSyncfusion().Chart("sales", model));

            string page = Page(view);
            Assert.StartsWith("<div id=\"sales\"></div><script type=\"text/javascript\">", page);
            Assert.Contains(".find(\"#sales\").last().ejChart({\"axes\":null,", page);
            Assert.Contains("\"chartId\":\"sales\"", page);
            Assert.Contains("\"rangeType\":\"Custom\"", page);
            Assert.Contains("\"valueType\":\"Numeric\"", page);
            Assert.Contains("\"name\":\"Banana\",\"pointsTooltipTemplateID\":\"\",\"points\":[{\"x\":1991,\"y\":3.9,\"visible\":true}],\"marker\":{\"imageUrl\":\"\",\"shape\":\"Square\"", page);
        }
    }
}
