/*
 * Covers the second group of demo pages mostly through AssertPage, which fetches each path twice,
 * once with GET and once with a form post, and requires every given snippet in both replies. The
 * list box data binding test then posts to the request action that the databinding page names. The
 * last test checks the navigation controls the layout wraps around pages, comparing a request
 * without an agent against a phone's. All tests share one Host for the class through the xUnit
 * fixture.
 */
namespace SampleBrowser.Tests
{
    using System;
    using Xunit;

    /// <summary>
    /// The editor, form element, menu and list box demo pages, and the navigation controls of the
    /// layout and the product pages, requested from the host its serve command starts.
    /// </summary>
    public class ToolsPagesBTests : IClassFixture<Host>
    {
        /// <summary>
        /// Only a phone agent is needed here, since the layout test treats a request without an
        /// agent as a tablet.
        /// </summary>
        private const string Phone = "Mozilla/5.0 (iPhone; CPU iPhone OS 6_0 like Mac OS X) AppleWebKit/536.26 (KHTML, like Gecko) Version/6.0 Mobile/10A5376e Safari/8536.25";

        private readonly Host host;

        public ToolsPagesBTests(Host host)
        {
            this.host = host;
        }

        /// <summary>
        /// Each page in the layout with its title and controls; its POST gives the same controls
        /// as a fragment.
        /// </summary>
        private void AssertPage(string path, string title, params string[] controls)
        {
            string page = host.Get(path);
            // Posting a field, here s=1, asks the same action for its fragment, and the GET and
            // POST replies are then checked against the same snippets.
            string partial = host.Post(path, "s=1");

            Assert.Contains("<title>" + title + "</title>", page);
            Assert.DoesNotContain("<html>", partial);
            // With no controls given, only the title and the fragment's lack of a whole document
            // are checked.
            foreach (string control in controls)
            {
                Assert.Contains(control, page);
                Assert.Contains(control, partial);
            }
        }

        [Fact]
        public void EditorControlsPagesShowTheEditors()
        {
            // Each snippet is matched as literal markup, so reordering the attributes around the
            // values 10 and 15 or around the phone mask breaks the test.
            AssertPage("/EditorControls/CoreFeatures", "Editor controls", "data-role=\"sf-m-numeric\" value=\"10\"", "data-role=\"sf-m-percent\" value=\"15\"", "data-mask=\"(999) 999-9999\"");
            AssertPage("/EditorControls/EditorControls", "Editor controls", "data-role=\"sf-m-datepicker\"", "data-role=\"sf-m-timepicker\"");
        }

        [Fact]
        public void FormElementsPagesShowTheInputs()
        {
            AssertPage("/FormElements/FormElements", "Form Elements", "data-role=\"sf-m-textbox\"", "data-role=\"sf-m-password\"", "data-role=\"sf-m-textarea\"", "checked=\"checked\" data-rendermode=\"ios\" data-rendertype=\"normal\" data-role=\"sf-m-radiobutton\"");
            AssertPage("/FormElements/CoreFeatures", "Form Elements", "data-role=\"sf-m-slider\" data-max=\"100\"", "data-maxvalue=\"5\"", "data-role=\"sf-m-togglebutton\"");
        }

        [Fact]
        public void MenuPageShowsAMenuPostingBack()
        {
            AssertPage("/Menu/CoreFeatures", "Core Features", "data-role=\"sf-m-menu\"", "<li data-buttoncolor=\"gray\" data-buttonaction=\"/Menu/CoreFeatures\">Paste</li>");
        }

        [Fact]
        public void ListBoxPagesShowTheirLists()
        {
            // The snippet runs from Fruits into its first child Apple, so this list's children
            // must appear inline in the page.
            AssertPage("/ListBox/FirstLook", "Core Features", "<li data-primarykey=\"1\" data-child-id=\"child_1\"><a>Fruits</a><ul><li><a>Apple</a>");
            AssertPage("/ListBox/GroupList", "Group List", "data-listtype=\"grouplist\"", "<li data-role=\"data-group-title\">Settings</li>");
            AssertPage("/ListBox/NumberedList", "Numbered List", "data-liststyle=\"numbered\"");
            // The countries alone: their cities load on demand from LBDatabindingReq.
            AssertPage("/ListBox/LBDatabinding", "Databinding", "data-loadondemand=\"true\"", "data-request=\"/ListBox/LBDatabindingReq\"", "<li data-primarykey=\"116\" data-child-id=\"child_116\"><a>Sweden</a></li>");
            // London is a city under a country, so its absence shows that the children are not
            // sent with the page.
            Assert.DoesNotContain("London", host.Get("/ListBox/LBDatabinding"));
        }

        [Fact]
        public void DataBindingRequestGivesTheChildrenOfAnItem()
        {
            // {0} is filled by string Replace rather than string.Format, because the JSON's own
            // braces would break a format string.
            string requestArgs = "{\"RequestType\":3,\"RenderMode\":\"IOS\",\"ShowCorners\":false,\"LoadOnDemand\":true,\"EnableFiltering\":false,\"EnableSorting\":false,\"CustomCss\":\"\",\"ListItemStyle\":\"normal\",\"SubNavigation\":false,\"PrimaryKey\":{0},\"Title\":\"\"}";

            // Key 101 asks for the cities of one country, and key 11 asks for the streets under
            // London, whose item carries child_11 in the cities reply.
            string cities = host.Post("/ListBox/LBDatabindingReq", "ListBoxRequestParams=" + Uri.EscapeDataString(requestArgs.Replace("{0}", "101")));
            string streets = host.Post("/ListBox/LBDatabindingReq", "ListBoxRequestParams=" + Uri.EscapeDataString(requestArgs.Replace("{0}", "11")));

            Assert.StartsWith("<div id=\"child_101\"", cities);
            Assert.Contains("data-child-id=\"child_11\"><div class=\"sf-item-inner\"><div class=\"sf-item-text\"><a class=\"sf-lb-link sf-font-ios sf-font-normal\"><span class=\"sf-lb-text\">London</span>", cities);
            Assert.Contains("<span class=\"sf-lb-text\">Manchester</span>", cities);
            // Boston must be absent, so the reply holds only the children of the requested key and
            // nothing from other countries.
            Assert.DoesNotContain("Boston", cities);
            Assert.Contains("<span class=\"sf-lb-text\">RatCliff</span>", streets);
            // The streets reply in turn leaves out its parent city.
            Assert.DoesNotContain("London", streets);
        }

        [Fact]
        public void LayoutAndProductPagesCarryTheNavigationControls()
        {
            // A tablet: the products' tabs, and the sample pane with its loading controls and the
            // product's first sample.
            string tablet = host.Get("/Mobile/Gauge");
            Assert.Contains("data-role=\"sf-m-tab\"", tablet);
            // Index 3 is the tab the Gauge product page selects.
            Assert.Contains("data-selecteditemindex=\"3\"", tablet);
            Assert.Contains("<a href=\"/Mobile/Grid\">Grid</a>", tablet);
            Assert.Contains("id=\"loading\" data-role=\"sf-m-waitingpopup\"", tablet);
            Assert.Contains("data-role=\"sf-m-progressbar\"", tablet);
            Assert.Contains("data-role=\"sf-m-scrollpanel\" data-scrollbarwidth=\"5\" data-targetid=\"sample\"", tablet);
            // The sample links are ajax links: each one posts to the sample action, puts the
            // fragment into the sample element and shows the loading popup meanwhile, with the
            // option quotes HTML-encoded as &#39;.
            Assert.Contains("href=\"/Gauge/CircularGauge\" onclick=\"Sys.Mvc.AsyncHyperlink.handleClick(this, new Sys.UI.DomEvent(event), { insertionMode: Sys.Mvc.InsertionMode.replace, httpMethod: &#39;POST&#39;, loadingElementId: &#39;loading&#39;, updateTargetId: &#39;sample&#39; });\"", tablet);
            Assert.Contains("data-role=\"sf-m-actionlink\" href=\"/Gauge/CircularGauge\"", tablet);

            // A phone's sample page: a toolbar back to its product, and the start page.
            string phone = host.Get("/ListBox/NumberedList", Phone);
            // A phone page has no product tabs, and both its toolbar item and its route link lead
            // to the start page.
            Assert.DoesNotContain("sf-m-tab", phone);
            Assert.Contains("<li data-text=\"Tools\" data-imgtype=\"add\" data-navigateurl=\"/\"></li>", phone);
            Assert.Contains("data-role=\"sf-m-routelink\" href=\"/\">Home</a>", phone);
        }
    }
}
