/*
 * Tests of the grid's rendered output. Each test passes a configuration to Render, which builds a
 * grid named "orders" over three Order rows with two columns, applies that configuration and
 * returns the page text from ChartTests.Page. The assertions look for fragments of that text. Some
 * settings (columnMapper, sortSettings, filterSettings) are JSON strings nested inside the outer
 * object, so their quotes appear escaped once more in the page. Others (pageSettings, dataSource,
 * android) are plain objects.
 */
namespace ChartGridGauge.Tests
{
    using System.Collections.Generic;
    using Syncfusion.Linq;
    using Syncfusion.Mobile.Grid.MVC;
    using Syncfusion.Mobile.Shared.MVC;
    using TestSupport;
    using Xunit;

    /// <summary>
    /// The grid (020) over a list, as a view writes it: Html.MobSyncfusion().Grid&lt;T&gt;(name)...Render().
    /// </summary>
    public class GridTests
    {
        /// <summary>
        /// Its two properties give the two columns, typed "Int32" and "String" in columnMapper, and
        /// its type name is sent as "tableName".
        /// </summary>
        public class Order
        {
            public int OrderID { get; set; }

            public string ShipCity { get; set; }
        }

        /// <summary>
        /// Three rows. The first test shows that all three go out in dataSource in list order, even
        /// with paging, sorting and filtering set, so the client does that work.
        /// </summary>
        private static readonly List<Order> Orders = new List<Order>
        {
            new Order { OrderID = 10248, ShipCity = "Reims" },
            new Order { OrderID = 10249, ShipCity = "Bern" },
            new Order { OrderID = 10250, ShipCity = "Rio" }
        };

        /// <summary>
        /// The configure lambda runs after the data source and columns are set, so tests only add
        /// settings. The second column's header becomes "City", while the first keeps its property
        /// name.
        /// </summary>
        private static string Render(System.Func<MobGridBuilder<Order>, MobGridBuilder<Order>> configure)
        {
            var view = new Views();
            configure(view.Html.MobSyncfusion().Grid<Order>("orders").Datasource(Orders).Column(c => { c.Add(o => o.OrderID); c.Add(o => o.ShipCity).HeaderText("City"); })).Render();
            return ChartTests.Page(view);
        }

        [Fact]
        public void GridRendersTheListWithItsPagingSortingAndFilteringSettings()
        {
            // With 3 rows, a page size of 2 and page 2, the values are sent exactly as given.
            string page = Render(g => g
                .PageSettings(p => p.PageSize(2).CurrentPage(2))
                .SortSettings(s => s.SortDescriptors(d => d.Add(o => o.ShipCity, SortDirection.Descending)))
                .Filtering(f => f.FilterDescriptors(d => d.Add(o => o.ShipCity).FilterBy(FilterType.StartsWith).FilterValue("R"))));

            Assert.StartsWith("<div id=\"orders\"></div><script type=\"text/javascript\">", page);
            Assert.Contains(".find(\"#orders\").last().mGrid({\"ID\":\"orders\",\"allowFiltering\":true,\"allowPaging\":true,\"allowSorting\":true,", page);
            // A column with no settings goes out with an empty format and a width of -1.
            Assert.Contains("\"columnMapper\":\"[{\\\"id\\\":\\\"OrderID\\\",\\\"type\\\":\\\"Int32\\\",\\\"headerText\\\":\\\"OrderID\\\",\\\"format\\\":\\\"\\\",\\\"width\\\":-1},{\\\"id\\\":\\\"ShipCity\\\",\\\"type\\\":\\\"String\\\",\\\"headerText\\\":\\\"City\\\"", page);
            Assert.Contains("\"dataSource\":{\"JSONdata\":[{\"OrderID\":10248,\"ShipCity\":\"Reims\"},{\"OrderID\":10249,\"ShipCity\":\"Bern\"},{\"OrderID\":10250,\"ShipCity\":\"Rio\"}]}", page);
            // StartsWith arrives lower-cased as "startswith". With no predicate or case setting
            // given, the descriptor reads "or" and ignoreCase true.
            Assert.Contains("\"filterDescriptors\\\" :[{\\\"name\\\":\\\"ShipCity\\\",\\\"operator\\\":\\\"startswith\\\",\\\"predicate\\\":\\\"or\\\",\\\"ignoreCase\\\":true,\\\"value\\\":\\\"R\\\"}]}\"", page);
            Assert.Contains("\"pageSettings\":{\"allowPaging\":true,\"pageSize\":2,\"currentPage\":2}", page);
            Assert.Contains("\"sortDescriptors\\\" : [{\\\"name\\\":\\\"ShipCity\\\",\\\"dir\\\":\\\"descending\\\"}]", page);
            Assert.Contains("\"tableName\":\"Order\"", page);
        }

        [Fact]
        public void SortingListsAColumnOnceAndKeepsTheDirectionLastGiven()
        {
            // ShipCity is added twice and OrderID twice. The expected output has each once, in
            // order of first adding. ShipCity stays descending because its second Add names no
            // direction. OrderID takes descending from its later Add.
            string page = Render(g => g.SortSettings(s => s
                .SortType(SortType.Menu)
                .AllowMultiSorting(true)
                .SortDescriptors(d => d.Add(o => o.ShipCity, SortDirection.Descending).Add(o => o.ShipCity).Add(o => o.OrderID).Add(o => o.OrderID, SortDirection.Descending))));

            Assert.Contains("\"sortSettings\":\"{\\\"sortType\\\" :\\\"menu\\\", \\\"sortDescriptors\\\" : [{\\\"name\\\":\\\"ShipCity\\\",\\\"dir\\\":\\\"descending\\\"},{\\\"name\\\":\\\"OrderID\\\",\\\"dir\\\":\\\"descending\\\"}], \\\"allowMultiSorting\\\" : true}\"", page);

            // Without sorting only the flag goes to the client.
            string unsorted = Render(g => g);
            // With no sort settings, only allowSorting false goes out and the sortSettings key is
            // absent.
            Assert.Contains("\"allowSorting\":false", unsorted);
            Assert.DoesNotContain("sortSettings", unsorted);
        }

        [Fact]
        public void FilteringIsTurnedOnByItsDescriptorsAndTakesTheLastValueOfAFormArray()
        {
            // AllowFiltering(false) is given, but adding a descriptor still produces
            // allowFiltering true. MatchCase(true) shows as ignoreCase false. From the values
            // {"Rio","","Bern",""} only "Bern" is sent: the last one that is not empty.
            string page = Render(g => g.Filtering(f => f
                .AllowFiltering(false)
                .IsCaseSensitive(true)
                .FilterDescriptors(d => d.Add(o => o.ShipCity).FilterBy(FilterType.EndsWith).Predicate(PredicateType.And).MatchCase(true).FilterValue(new[] { "Rio", "", "Bern", "" }))));

            Assert.Contains("\"allowFiltering\":true", page);
            Assert.Contains("\"filterSettings\":\"{\\\"isCaseSensitive\\\" :true, \\\"filterDescriptors\\\" :[{\\\"name\\\":\\\"ShipCity\\\",\\\"operator\\\":\\\"endswith\\\",\\\"predicate\\\":\\\"and\\\",\\\"ignoreCase\\\":false,\\\"value\\\":\\\"Bern\\\"}]}\"", page);

            // With no descriptors, the false flag stands and no filterSettings key is written.
            string unfiltered = Render(g => g.Filtering(f => f.AllowFiltering(false)));
            Assert.Contains("\"allowFiltering\":false", unfiltered);
            Assert.DoesNotContain("filterSettings", unfiltered);
        }

        [Fact]
        public void OnlyTheAndroidModeWithItsGingerbreadThemeSendsAndroidSettings()
        {
            string android = Render(g => g.RenderMode(RenderMode.android13).Android(a => a.Mode(AndroidTheme.gingerbread13)));
            Assert.Contains("\"android\":{\"theme\":\"gingerbread13\"}", android);
            Assert.Contains("\"renderMode\":\"android13\"", android);

            // The same gingerbread theme under the windowsphone render mode sends no "android"
            // object.
            string windows = Render(g => g.RenderMode(RenderMode.windowsphone).Android(a => a.Mode(AndroidTheme.gingerbread13)));
            Assert.DoesNotContain("\"android\"", windows);
            Assert.Contains("\"renderMode\":\"windowsphone\"", windows);
        }
    }
}
