/*
 * Exercises the first group of control demo pages through two helpers. Page fetches a path with
 * GET and checks the layout's title and the page div, and Fragment posts to a path and checks that
 * no full document comes back. Tests pair the two on the same or related actions, and some go on
 * to the request actions a page points at, such as the accordion's ajax content or the
 * auto-complete filter. All tests share one Host for the class through the xUnit fixture.
 */
namespace SampleBrowser.Tests
{
    using System;
    using System.Globalization;
    using Xunit;

    /// <summary>
    /// The demo pages of the accordion, auto-complete box, buttons, date picker, dialog, footer and
    /// header, requested from the host the serve command starts: a GET is the page in the layout,
    /// the POST of the same action its fragment alone.
    /// </summary>
    public class ToolsPagesATests : IClassFixture<Host>
    {
        private readonly Host host;

        public ToolsPagesATests(Host host)
        {
            this.host = host;
        }

        private string Page(string path, string title)
        {
            string page = host.Get(path);
            Assert.Contains("<title>" + title + "</title>", page);
            // The page div's id is the path without its leading slash, with each slash turned into
            // a dash: /Accordion/CoreFeatures gives Accordion-CoreFeatures, the same form the
            // product lists use for their anchors.
            Assert.Contains("<div data-role=\"page\" id=\"" + path.Substring(1).Replace('/', '-') + "\">", page);
            return page;
        }

        /// <summary>
        /// The form defaults to empty, so most calls post no fields; the date picker test passes s=
        /// to send one.
        /// </summary>
        private string Fragment(string path, string form = "")
        {
            string html = host.Post(path, form);
            Assert.DoesNotContain("<html>", html);
            return html;
        }

        [Fact]
        public void AccordionPagesShowTheirPanesAndLoadTheOthersOnDemand()
        {
            string page = Page("/Accordion/CoreFeatures", "Core Features");
            Assert.Contains("<div id=\"accordion\" data-role=\"sf-m-accordion\"", page);
            Assert.Contains("<li data-text=\"Tools\"><p>Buttons,", page);
            Assert.Contains("data-collapsible=\"true\"", Fragment("/Accordion/Collapsible"));

            // With load on demand the Tools pane stays empty and names its content action in
            // data-ajaxurl, and the next line requests that action directly.
            string onDemand = Fragment("/Accordion/LoadOnDemand");
            Assert.Contains("<li data-text=\"Tools\" data-ajaxurl=\"/Accordion/ToolsAjaxContent\"></li>", onDemand);
            // ToolsAjaxContent is fetched with GET and ChartAjaxContent with POST, so the content
            // actions are covered with both methods.
            Assert.Contains("<li>Button</li>", host.Get("/Accordion/ToolsAjaxContent"));
            Assert.Contains("<li>Pie Chart</li>", Fragment("/Accordion/ChartAjaxContent"));
        }

        [Fact]
        public void AutoCompletePagesAskTheirReqActionWhichFiltersAllCountries()
        {
            string page = Page("/AutoCompleteTextBox/FilterType", "Filter Type");
            Assert.Contains("<input id=\"filtertype\" name=\"filtertype\" data-k=\"sf-m-autocomplete\"", page);
            Assert.Contains("data-requestmapper=\"/AutoCompleteTextBox/FilterTypeReq\"", page);
            Assert.Contains("data-filtertype=\"contains\"", page);
            Assert.Contains("data-autofill=\"true\"", Fragment("/AutoCompleteTextBox/AutoFill"));

            // QueryString an with contains filtering selects the countries whose names hold an,
            // and the expected list below has ten of them.
            string clientObject = "{\"ListSize\":5,\"RightToLeft\":false,\"FilterType\":\"contains\",\"DataFetch\":0,\"ActionMode\":\"server\",\"CaseSensitive\":false,\"QueryString\":\"an\",\"ID\":\"filtertype\",\"RenderMode\":\"IOS\",\"AutoFormat\":\"BlackBlueBerry\",\"AndroidMode\":\"dark\"}";
            string json = host.Post("/AutoCompleteTextBox/FilterTypeReq", "ClientObject=" + Uri.EscapeDataString(clientObject));

            // A JSON pair: the suggestion list's HTML, and the names it holds.
            json = json.Replace("\\\"", "'");
            Assert.StartsWith("[\"\\u003cdiv id='filtertype_suggestion'", json);
            // The second element is itself a JSON array written into a string, hence the quotes
            // around the bracketed names, and EndsWith fixes both the full list and its
            // alphabetical order.
            Assert.EndsWith(",\"['Afghanistan','Bangladesh','Canada','England','Finland','France','Germany','Japan','Netherlands','New Zealand']\"]", json);
        }

        [Fact]
        public void ButtonPagesShowTheirButtons()
        {
            Assert.Contains("<input data-role=\"sf-m-button\" id=\"button\" data-label=\"Button\"", Page("/Button/Button", "Core Features"));
            Assert.Contains("data-imageurl=\"/Content/Button/Images/home.png\"", Page("/Button/IconSupport", "Icon Support"));
            Assert.Contains("<div data-text=\"Week\" data-active=\"true\"></div>", Page("/Button/GroupButton", "Group Button"));
            Assert.Contains("<div id=\"bluetooth\" data-role=\"sf-m-togglebutton\"", Fragment("/Button/ToggleButton"));
        }

        [Fact]
        public void DatePickerPageShowsToday()
        {
            // Formatting with the invariant culture in month/day/year order keeps the expected
            // text independent of the test machine's culture settings.
            string today = "data-defaultdate=\"" + DateTime.Today.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "\"";
            Assert.Contains(today, Page("/DatePicker/DatePicker", "Core Features"));
            // This input uses an Id attribute with a capital I, and the assert matches it exactly
            // as written.
            Assert.Contains("<input Id=\"datepicker\" class=\"sf-datepicker-input\" data-role=\"sf-m-datepicker\"", Fragment("/DatePicker/DatePicker", "s="));
        }

        [Fact]
        public void DialogPagesOpenTheirDialogsAndTheLoginFormAnswers()
        {
            Assert.Contains("<div id=\"dialog\" data-role=\"sf-m-dialog\"", Page("/Dialog/CoreFeatures", "Core Features"));

            string modal = Page("/Dialog/ModalDialog", "Modal Dialog");
            Assert.Contains("data-modal=\"true\"", modal);
            Assert.Contains("<script>function ajaxSuccess(obj)", modal);
            Assert.Contains("<form action=\"/Dialog/Login\" method=\"post\"", modal);
            Assert.Contains("formaction=\"/Dialog/Register\"", Fragment("/Dialog/LoginForm"));

            // Trim removes surrounding whitespace so the whole reply can be compared exactly, and
            // the login echoes the posted name.
            Assert.Equal("<p>Welcome, Ann.</p>", Fragment("/Dialog/Login", "name=Ann").Trim());
            Assert.Equal("<p>Ann is registered.</p>", Fragment("/Dialog/Register", "name=Ann").Trim());
        }

        [Fact]
        public void FooterPageShowsItsButtonsAndTheirScript()
        {
            string page = Page("/Footer/Footer", "Core Features");
            Assert.Contains("<div id=\"footer\" data-role=\"sf-m-footer\"", page);
            Assert.Contains("data-onrightclick=\"footerTouched\"", page);
            Assert.Contains("function footerTouched()", page);
            // The posted fragment must still carry the footer's captions, not only the full page.
            Assert.Contains("data-rightbuttoncaption=\"Next\"", Fragment("/Footer/Footer"));
        }

        [Fact]
        public void HeaderPageShowsItsButtonsAndTheirScript()
        {
            string page = Page("/Header/CoreFeatures", "Core Features");
            Assert.Contains("<div id=\"headerSample\" data-role=\"sf-m-header\"", page);
            Assert.Contains("data-onrightbuttonclick=\"headerDone\"", page);
            Assert.Contains("function headerDone()", page);
            Assert.Contains("data-leftbuttoncaption=\"Back\"", Fragment("/Header/CoreFeatures"));
        }
    }
}
