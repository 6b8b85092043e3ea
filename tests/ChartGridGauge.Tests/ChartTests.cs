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

        [Fact]
        public void ChartBuilderSendsTheEmptyPointAndTheCrossHairLine()
        {
            var view = new Views();
            view.Html.MobSyncfusion().Chart("gaps")
                .Series(s => s.Add().Name("Rain").Points(p => { p.Add(1, 4); p.Add(2, 0).IsEmpty(true); }))
                .CrossHair(c => c.Visible(true).Line(l => l.Width(3)))
                .Render();

            string page = Page(view);
            Assert.Contains("\"points\":[{\"x\":1,\"y\":4,\"visible\":true},{\"x\":2,\"y\":0,\"visible\":true,\"isEmpty\":true}]", page);
            Assert.Contains("\"crossHair\":{\"visible\":true,", page);
            Assert.Contains("\"line\":{\"width\":3}", page);
        }
    }
}
