/*
 * Runs the list box's and the auto-complete box's server actions against built requests and reads
 * back what they write to the response. The list box helper puts the list's request and the
 * client's state in the query string, while the auto-complete helper posts its client state as a
 * form field. Both call ExecuteResult on the view's controller context and return the response
 * text. City supplies the Text each item is bound from, and the fixed Countries order lets the
 * tests show that the answers come back filtered and sorted.
 */
namespace MobileControls.Tests
{
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Web.Mvc;
    using Syncfusion.Mobile.Shared.MVC;
    using Syncfusion.Mobile.Tools.Mvc;
    using TestSupport;
    using Xunit;

    /// <summary>
    /// The controller actions that answer the list box's and the auto-complete box's requests,
    /// run as MVC runs an action's result.
    /// </summary>
    public class ActionTests
    {
        /// <summary>
        /// A row with one Text value, mapped onto each item's text in ItemDataBound, or written as
        /// it is when no mapping is given.
        /// </summary>
        public class City
        {
            public string Text { get; set; }
        }

        /// <summary>
        /// The answers below come back in alphabetical order, which this list does not have, so
        /// that order is the actions' doing.
        /// </summary>
        private static readonly string[] Countries = { "Bahrain", "Cuba", "Bangladesh", "Japan", "Andorra", "Bahamas", "Bhutan" };

        /// <summary>
        /// ListBoxRequestParams carries the list's own request, such as RequestType and ID;
        /// ClientObject carries the client's state, such as sort column, direction and item style.
        /// </summary>
        private static string ListBoxRequest(string requestArgs, string clientObject, ActionResult result)
        {
            var view = new Views();
            view.Request.QueryString["ListBoxRequestParams"] = requestArgs;
            view.Request.QueryString["ClientObject"] = clientObject;
            // The action writes to the response rather than returning text, so the answer is read
            // back from the response's output.
            result.ExecuteResult(view.Controller);
            return view.Context.Response.Output.ToString();
        }

        private static string AutoCompleteRequest(string clientObject, bool json)
        {
            // The auto-complete state goes in the posted form, not in the query string as the list
            // box's does.
            var view = new Views(form: new NameValueCollection { { "ClientObject", clientObject } });
            var countries = Countries.Select(c => new City { Text = c }).ToList();
            System.Action<AutoCompleteDataBindingFactory<AutoCompleteItem>> bind = d => d.MapTo<City>(b => b.ItemDataBound((item, city) => item.Text = city.Text));
            // The json flag picks the JSON action or the HTML one; both use the same mapping of
            // City.Text onto the item.
            ActionResult result = json ? countries.AutoCompleteJSONAction<City>(bind) : countries.AutoCompleteHtmlAction<City>(bind);
            result.ExecuteResult(view.Controller);
            return view.Context.Response.Output.ToString();
        }

        [Fact]
        public void ListBoxHtmlActionSortsTheItemsByText()
        {
            var cities = new List<City> { new City { Text = "Oslo" }, new City { Text = "Rome" }, new City { Text = "Bern" } };
            // The same result object is executed for both requests below, so one action can answer
            // more than one request.
            ActionResult result = cities.ListBoxHtmlAction<City>(d => d.MapTo<City>(b => b.ItemDataBound((item, city) => item.Text = city.Text)));

            string html = ListBoxRequest(
                "{\"RequestType\":1,\"EnableSorting\":true,\"ID\":\"cities\"}",
                "{\"AllowSorting\":true,\"SortColumn\":\"Text\",\"SortDirection\":\"Descending\",\"ClickedItem\":\"1\",\"ListItemStyle\":\"Normal\",\"sortDetails\":\"\"}",
                result);

            Assert.StartsWith("<li ", html);
            Assert.EndsWith("</li>", html);
            // With SortDirection Descending the texts come out Rome, Oslo, Bern; requiring 0 <
            // rome also fails the test when Rome is missing, since IndexOf then gives -1.
            int rome = html.IndexOf(">Rome<"), oslo = html.IndexOf(">Oslo<"), bern = html.IndexOf(">Bern<");
            Assert.True(0 < rome && rome < oslo && oslo < bern, html);

            // A list with checkboxes keeps them when it is sorted.
            string checks = ListBoxRequest(
                "{\"RequestType\":1,\"EnableSorting\":true,\"ID\":\"cities\"}",
                "{\"AllowSorting\":true,\"SortColumn\":\"Text\",\"SortDirection\":\"Ascending\",\"ClickedItem\":\"1\",\"ListItemStyle\":\"Checkbox\",\"sortDetails\":\"\"}",
                result);
            Assert.Contains("type=\"checkbox\"", checks);
        }

        [Fact]
        public void ListBoxHtmlActionAnswersAPostedChildRequestWithSortingOn()
        {
            var cities = new List<City> { new City { Text = "Oslo" } };
            // The PrimaryKeyValue 1 given to each item matches PrimaryKey 1 in the request, and
            // the answer's id comes out as child_1.
            ActionResult result = cities.ListBoxHtmlAction<City>(d => d.MapTo<City>(b => b.ItemDataBound((item, city) => { item.Text = city.Text; item.PrimaryKeyValue = 1; })));
            var view = new Views(form: new NameValueCollection { { "ListBoxRequestParams", "{\"RequestType\":3,\"RenderMode\":\"IOS\",\"ShowCorners\":false,\"LoadOnDemand\":true,\"EnableFiltering\":false,\"EnableSorting\":true,\"CustomCss\":\"\",\"ListItemStyle\":\"normal\",\"SubNavigation\":false,\"PrimaryKey\":1,\"Title\":\"\",\"ID\":\"cities\"}" } });
            // The request parameters arrive in the form, and the current context's request type is
            // set to POST for this case.
            System.Web.HttpContext.Current.Request.RequestType = "POST";

            result.ExecuteResult(view.Controller);

            Assert.StartsWith("<div id=\"child_1\"", view.Context.Response.Output.ToString());
        }

        [Fact]
        public void ListBoxJsonActionAnswersWithTheRequestedPage()
        {
            var cities = new[] { "A", "B", "C", "D", "E" }.Select(t => new City { Text = t }).ToList();
            // With CollectionCount and CollectionSize both 2, the five items A to E give the third
            // and fourth, C and D.
            ActionResult result = cities.ListBoxJsonAction<City>(new ListBoxParams { CollectionCount = 2, CollectionSize = 2 });

            string json = ListBoxRequest("{\"RequestType\":2,\"EnableSorting\":false}", "{}", result);

            // Each item is written with only its Text, as City has no other property.
            Assert.Equal("{\"JSONdata\":[{\"Text\":\"C\"},{\"Text\":\"D\"}]}", json);
        }

        [Fact]
        public void ListBoxWebServiceActionAnswersWithThePageAndTheWholeCount()
        {
            var cities = new[] { "Oslo", "Rome", "Bern", "Lima", "Kyiv" }.Select(t => new City { Text = t }).ToList();
            // A web service has no controller context: the helper reads the current request, made
            // here after the view's setup of System.Web.
            new Views();
            // The query string is escaped so the JSON's braces, quotes and colons survive, and the
            // response writes to TextWriter.Null, so only its headers, such as ContentType, can be
            // checked.
            System.Web.HttpContext.Current = new System.Web.HttpContext(new System.Web.HttpRequest("", "http://localhost/", "ClientObject={}&ListBoxRequestParams=" + System.Uri.EscapeDataString("{\"RequestType\":2,\"EnableSorting\":false}")), new System.Web.HttpResponse(System.IO.TextWriter.Null));

            ListBoxWebService answer = cities.ListBoxWebServiceAction<City>(new ListBoxParams { CollectionCount = 2, CollectionSize = 2 });

            Assert.Equal(new[] { "Bern", "Lima" }, answer.Data.Cast<City>().Select(c => c.Text));
            // Data holds the page, Bern and Lima, the third and fourth of the unsorted five, while
            // Total counts the whole list, 5.
            Assert.Equal(5, answer.Total);
            Assert.Equal("application/json", System.Web.HttpContext.Current.Response.ContentType);
        }

        [Fact]
        public void IOSListBoxHtmlActionWritesTheItemsAndDividersAsAnIOSList()
        {
            var view = new Views();
            // ItemType 1 turns Rome into a divider, written as an li with the divider class and an
            // empty id instead of the item markup Oslo gets.
            ActionResult result = new ListBoxParams { ItemsCollection = "[{\"Text\":\"Oslo\"},{\"Text\":\"Rome\",\"ItemType\":1}]" }.IOSListBoxHTMLAction();

            result.ExecuteResult(view.Controller);

            Assert.Equal(
                "<ul class=\"sf-lb sf-state-default\"><li class=\"sf-lb-cor-none sf-lb-item sf-state-default\"><div class=\"sf-item-inner\"><div class=\"sf-item-text\"><a class=\"sf-lb-link sf-font-ios sf-font-normal\"><span class=\"sf-lb-text\">Oslo</span></a></div></div></li>"
                + "<li class=\"sf-lb-divider\" id=\"\">Rome</li></ul>",
                view.Context.Response.Output.ToString());
        }

        [Fact]
        public void AutoCompleteHtmlActionSuggestsWhatStartsWithTheQueryInAnyCase()
        {
            // Query ba with startswith and case off matches Bahrain, Bangladesh and Bahamas;
            // ListSize 5 does not cut three results.
            string json = AutoCompleteRequest("{\"ListSize\":5,\"RightToLeft\":false,\"FilterType\":\"startswith\",\"DataFetch\":0,\"ActionMode\":\"server\",\"CaseSensitive\":false,\"QueryString\":\"ba\",\"ID\":\"country\",\"RenderMode\":\"Normal\",\"AutoFormat\":\"DarkNight\",\"AndroidMode\":\"dark\"}", false);

            // The HTML action answers with a JSON array of two strings: the suggestion list's
            // markup first, then the matches as a JSON array.
            string[] answer = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<string[]>(json);
            Assert.Equal("[\"Bahamas\",\"Bahrain\",\"Bangladesh\"]", answer[1]);
            // The ids come from ID country, the darknight class from AutoFormat DarkNight, and the
            // first li is Bahamas, the first match alphabetically.
            Assert.StartsWith("<div id=\"country_suggestion\" class=\"sf-state-default ac_sl darknight\"><div class=\"ac-scroll-wrapper\" id=\"country_scroller\"><ul class=\"sf-clearall sf_ac_sl\"><li id=\"Bahamas\"><div class=\"suggestion_div suggestion_text\"><span class=\"suggestion_text sf-font-normal sf-remove-shadow\">Bahamas</span></div></li>", answer[0]);
        }

        [Fact]
        public void AutoCompleteJsonActionFiltersByContainsWithCase()
        {
            string json = AutoCompleteRequest("{\"ListSize\":5,\"RightToLeft\":false,\"FilterType\":\"contains\",\"DataFetch\":0,\"ActionMode\":\"client\",\"CaseSensitive\":true,\"QueryString\":\"an\"}", true);

            // With case on, an matches Bangladesh, Bhutan and Japan but not Andorra, whose A is a
            // capital; each item also sends an empty ImageUrl.
            Assert.Equal("{\"JSONdata\":[{\"Text\":\"Bangladesh\",\"ImageUrl\":\"\"},{\"Text\":\"Bhutan\",\"ImageUrl\":\"\"},{\"Text\":\"Japan\",\"ImageUrl\":\"\"}]}", json);

            // Without case, neither the items' nor the query's letter case counts.
            json = AutoCompleteRequest("{\"ListSize\":5,\"RightToLeft\":false,\"FilterType\":\"contains\",\"DataFetch\":0,\"ActionMode\":\"client\",\"CaseSensitive\":false,\"QueryString\":\"AN\"}", true);
            // AN with case off adds Andorra, giving four, still under ListSize 5.
            Assert.Equal("{\"JSONdata\":[{\"Text\":\"Andorra\",\"ImageUrl\":\"\"},{\"Text\":\"Bangladesh\",\"ImageUrl\":\"\"},{\"Text\":\"Bhutan\",\"ImageUrl\":\"\"},{\"Text\":\"Japan\",\"ImageUrl\":\"\"}]}", json);
        }
    }
}
