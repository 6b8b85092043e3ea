namespace SampleBrowser.Tests
{
    using System.Text.RegularExpressions;
    using Xunit;

    /// <summary>
    /// The chart, grid and gauge demo pages, requested from the host its serve command starts: a GET
    /// gives the page in the layout with the control's element and its queued client setup, a POST
    /// the control's fragment alone.
    /// </summary>
    public class ChartGridGaugePagesTests : IClassFixture<Host>
    {
        private readonly Host host;

        public ChartGridGaugePagesTests(Host host)
        {
            this.host = host;
        }

        /// <summary>
        /// Requests each action of a controller both ways and returns the GET pages.
        /// </summary>
        private string[] Pages(string controller, string setup, params string[] actions)
        {
            var pages = new string[actions.Length];
            for (int i = 0; i < actions.Length; i++)
            {
                string element = "<div id=\"" + actions[i] + "\"></div>";
                pages[i] = host.Get("/" + controller + "/" + actions[i]);
                Assert.Contains("<div data-role=\"page\" id=\"" + controller + "-" + actions[i] + "\">", pages[i]);
                Assert.Contains(element, pages[i]);
                Assert.Contains(".find(\"#" + actions[i] + "\").last()." + setup + "({", pages[i]);

                string partial = host.Post("/" + controller + "/" + actions[i], "dummy=1");
                Assert.Contains(element, partial);
                Assert.DoesNotContain("<html>", partial);
            }

            return pages;
        }

        [Fact]
        public void ChartPagesDrawTheirCharts()
        {
            string[] pages = Pages("Chart", "ejChart", "AreaChart", "ColumnChart", "LineChart", "PieChart", "ScatterChart", "SplineAreaChart", "StepAreaChart");

            Assert.Contains("<title>Area Chart</title>", pages[0]);
            Assert.Contains("\"type\":\"Area\"", pages[0]);
            // The column chart is the model its controller put in ViewData.
            Assert.Contains("\"name\":\"Toyoto\"", pages[1]);
            Assert.Contains("\"text\":\"Code/Unit Test 40%\"", pages[3]);
        }

        [Fact]
        public void GridPagesShowTheStandingsAndTheOrdersDatabase()
        {
            string[] pages = Pages("Grid", "mGrid", "FlatGrid", "Sorting", "MenuSorting", "QueryCellInfo", "CFormatting", "Paging", "FilterBar");

            Assert.Contains("{\"Team\":\"Chicago\",\"Won\":16,\"Loss\":3,", pages[0]);
            Assert.Contains("\"onQueryCellInfo\":queryCellInfo", pages[3]);
            // The 40 orders of the database, ten a page.
            Assert.Equal(40, Regex.Matches(pages[5], "\"OrderID\":").Count);
            Assert.Contains("\"ShipCity\":\"Reims\"", pages[5]);
            Assert.Contains("\"pageSize\":10", pages[5]);
            Assert.Contains("\"allowFiltering\":true", pages[6]);
        }

        [Fact]
        public void GaugePagesDrawTheirGauges()
        {
            string[] circular = Pages("Gauge", "mCircularGauge", "CircularGauge", "Speedometer", "CpuMeter", "Clock");
            string[] linear = Pages("Gauge", "mLinearGauge", "LinearGauge", "Thermometer", "LinearAppearance");
            string[] digital = Pages("Gauge", "mDigitalGauge", "DigitalGauge", "DigitalAppearance");
            string[] rolling = Pages("Gauge", "mRollingGauge", "RollingGauge", "RollingAppearance");

            Assert.Contains("\"value\":\"123456\"", digital[0]);
            Assert.Contains("\"value\":\"123456\"", rolling[0]);
            // The custom labels are sent visible, the thermometer's beside its scale, and the rolling
            // gauge's value within its range.
            Assert.Contains("\"opacity\":1,\"labelValue\":\"km/h\"", circular[1]);
            Assert.Contains("\"opacity\":1,\"labelValue\":\"°C\",\"textAngle\":0,\"location\":{\"isEmpty\":false,\"x\":60,\"y\":10}", linear[1]);
            Assert.Contains("\"maxValue\":99999,", rolling[1]);
            // The dark skin's frame colours.
            Assert.Contains("\"frameGradientBorder\":[{\"ColorStop\":0.02,\"Color\":{\"R\":81,\"G\":81,\"B\":81,", rolling[1]);
        }
    }
}
