/*
 * Checks the browser's entry pages end to end: each test asks the shared host for a path,
 * sometimes with a device user agent or a form body, and looks for fixed HTML snippets in the
 * reply. xUnit builds one Host for the class through IClassFixture and passes it to the
 * constructor, so the first five tests share it. The database error test starts its own Host on a
 * temporary file and disposes of it before the file is deleted.
 */
namespace SampleBrowser.Tests
{
    using System;
    using System.IO;
    using Xunit;

    /// <summary>
    /// The sample browser's home, menus and error pages, requested from the host its serve command
    /// starts.
    /// </summary>
    public class SampleBrowserTests : IClassFixture<Host>
    {
        /// <summary>
        /// The two agents differ only in the device part inside the parentheses, iPhone against
        /// iPad, so any difference between the pages below comes from that part alone.
        /// </summary>
        private const string Phone = "Mozilla/5.0 (iPhone; CPU iPhone OS 6_0 like Mac OS X) AppleWebKit/536.26 (KHTML, like Gecko) Version/6.0 Mobile/10A5376e Safari/8536.25";
        private const string Tablet = "Mozilla/5.0 (iPad; CPU OS 6_0 like Mac OS X) AppleWebKit/536.26 (KHTML, like Gecko) Version/6.0 Mobile/10A5376e Safari/8536.25";

        private readonly Host host;

        public SampleBrowserTests(Host host)
        {
            this.host = host;
        }

        [Fact]
        public void RootAndDefaultPageGiveTheToolsList()
        {
            // The root and the explicit Default.aspx path must both give the same Tools list, so
            // one set of asserts runs over each of them.
            foreach (string path in new[] { "/", "/Default.aspx" })
            {
                string page = host.Get(path);
                Assert.Contains("<title>Tools</title>", page);
                Assert.Contains("<a href=\"#Accordion-LoadOnDemand\">Load on Demand</a>", page);
                Assert.Contains("<a href=\"#Menu-CoreFeatures\">Menu</a>", page);
            }
        }

        [Fact]
        public void ProductPagesListTheirSamples()
        {
            Assert.Contains("<a href=\"#Chart-StepAreaChart\">Step Area Chart</a>", host.Get("/Mobile/Chart"));
            Assert.Contains("<a href=\"#Grid-CFormatting\">Column Formatting</a>", host.Get("/Mobile/Grid"));
            string gauges = host.Get("/Mobile/Gauge");
            Assert.Contains("<a>Rolling Gauge</a>", gauges);
            Assert.Contains("<a href=\"#Gauge-Clock\">Appearance</a>", gauges);
        }

        [Fact]
        public void PhoneGetsPageLinksAndTabletAnchors()
        {
            string phone = host.Get("/Mobile/Tools", Phone);
            Assert.Contains("<a href=\"/Button/IconSupport\">Icon Support</a>", phone);
            // A phone gets whole page links, so neither an in-page anchor nor the split pane may
            // appear anywhere in its reply.
            Assert.DoesNotContain("href=\"#", phone);
            Assert.DoesNotContain("sf-m-splitpane", phone);

            string tablet = host.Get("/Mobile/Tools", Tablet);
            Assert.Contains("<a href=\"#Button-IconSupport\">Icon Support</a>", tablet);
            Assert.Contains("sf-m-splitpane", tablet);
        }

        [Fact]
        public void PostToToolsAnswersTheListBoxWithAControlsSamples()
        {
            // RequestType 3 with PrimaryKey 3 asks for the children of the Button item, and the
            // reply's wrapper id is child_ followed by that key, which gives child_3 below.
            string requestArgs = "{\"RequestType\":3,\"RenderMode\":\"IOS\",\"ShowCorners\":false,\"LoadOnDemand\":true,\"EnableFiltering\":false,\"EnableSorting\":false,\"CustomCss\":\"\",\"ListItemStyle\":\"normal\",\"SubNavigation\":false,\"PrimaryKey\":3,\"Title\":\"Button\"}";

            // The arguments travel form-encoded in the ListBoxRequestParams field, and
            // EscapeDataString keeps the JSON's quotes, braces and commas from breaking the form
            // body.
            string html = host.Post("/Mobile/Tools", "ListBoxRequestParams=" + Uri.EscapeDataString(requestArgs));

            Assert.StartsWith("<div id=\"child_3\"", html);
            Assert.Contains("href=\"#Button-ToggleButton\"><span class=\"sf-lb-text\">Toggle Button</span>", html);
            // The answer is a bare fragment for the list box to insert, not a whole page.
            Assert.DoesNotContain("<html>", html);
        }

        [Fact]
        public void UnknownUrlGivesThePageErrorPage()
        {
            string page = host.Get("/No/Such/Page");

            Assert.Contains("<title>Page not found</title>", page);
            Assert.Contains("/No/Such/Page</strong> does not exist.", page);
        }

        [Fact]
        public void BrokenDatabaseGivesTheDbErrorPage()
        {
            // GetTempFileName creates an empty file, and overwriting it with plain text gives the
            // host a file that exists but holds no database.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "not a database");
            try
            {
                using (var broken = new Host(file))
                {
                    string page = broken.Get("/Grid/Paging");

                    Assert.Contains("<title>Database error</title>", page);
                    Assert.Contains("not a database", page);
                }
            }
            finally
            {
                // The finally block deletes the temporary file even when an assert fails, and by
                // then the using block has already disposed of the host.
                File.Delete(file);
            }
        }
    }
}
