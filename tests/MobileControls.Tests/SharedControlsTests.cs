/*
 * Renders the shared controls through their fluent builders, each into a new Views, and compares
 * the markup with exact strings or fragments. Normal render mode gives server-built markup with
 * skin classes, while the default mode gives a client-mode element whose data attributes the
 * client script reads. Person feeds the For-bound helpers and Shade feeds the JSON converter. The
 * script tests queue a descriptor on the static resource manager and check that it is written
 * once, either by the ScriptManager or by a control rendered during an Ajax request.
 */
namespace MobileControls.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc.Ajax;
    using Syncfusion.Mobile.Shared.MVC;
    using TestSupport;
    using Xunit;

    /// <summary>
    /// The shared controls as a view writes them: Html.MobSyncfusion().Control(name)...Render().
    /// </summary>
    public class SharedControlsTests
    {
        /// <summary>
        /// A class for the converter, with an enum, an int, a nested model, a list and an indexer,
        /// each a case of how a property is written.
        /// </summary>
        public class Shade
        {
            public MobSkins Skin { get; set; }

            public int Alpha { get; set; }

            public IOSButtonModel Button { get; set; }

            public List<string> Names { get; set; }

            /// <summary>
            /// The indexer is a property too, but the converter leaves it out of the JSON.
            /// </summary>
            public string this[int index] => this.Names[index];
        }

        /// <summary>
        /// A model for the For-bound helpers: Gender backs a radio button and Start backs a time
        /// picker.
        /// </summary>
        public class Person
        {
            public string Gender { get; set; }

            public DateTime Start { get; set; }
        }

        [Fact]
        public void ButtonRendersItsServerMarkupWithTheTextEncoded()
        {
            var view = new Views();
            // Normal render mode gives the server markup; without it the button comes out in
            // client mode, as the next test shows.
            view.Html.MobSyncfusion().Button("save").Text("Save & <go>").RenderMode(RenderMode.Normal).Render();

            string html = view.Output.ToString();
            Assert.StartsWith("<div class=\"sf-m-btn\" data-role=\"sf-m-button\"", html);
            // The blackblueberry skin class appears although no skin is set.
            Assert.Contains("<input data-role=\"none\" id=\"save\" class=\"sf-corner-all sf-m-blackblueberry sf-state-default sf-button sf-btn\"", html);
            // The & and the < are encoded, while the > is left as it is.
            Assert.Contains("value=\"Save &amp; &lt;go>\"", html);
            Assert.EndsWith("rendermode=\"normal\" /></span></div>", html);
        }

        [Fact]
        public void ButtonInClientModeIsOneInputForTheClientScript()
        {
            var view = new Views();
            view.Html.MobSyncfusion().Button("save").Text("Save").Render();

            // The default mode writes one input whose data attributes carry the label, the ios
            // render mode and the gray button colour for the script to build from.
            Assert.Equal("<input data-role=\"sf-m-button\" id=\"save\" data-label=\"Save\" data-inline=\"false\" data-mode=\"client\" data-rendermode=\"ios\" data-ios-buttonstyle=\"normal\" data-buttoncolor=\"gray\" type=\"reset\" />", view.Output.ToString());
        }

        [Fact]
        public void GroupButtonRendersOneDivAnItem()
        {
            var view = new Views();
            view.Html.MobSyncfusion().GroupButton("days").RenderMode(RenderMode.Normal).Items(i => { i.Add().Text("Mon"); i.Add().Text("Tue").Active(true); }).Render();

            // Each item is one div with data-text and data-active; Mon, never set active, gets
            // false.
            Assert.Equal("<div id=\"days\" data-role=\"sf-m-groupbutton\" data-mode=\"client\" data-rendermode=\"normal\" data-renderstyle=\"text\"><div data-text=\"Mon\" data-active=\"false\"></div><div data-text=\"Tue\" data-active=\"true\"></div></div>", view.Output.ToString());
        }

        [Fact]
        public void ToggleButtonCarriesItsStateAndTexts()
        {
            var view = new Views();
            view.Html.MobSyncfusion().ToggleButton("wifi").RenderMode(RenderMode.Normal).OnText("Yes").OffText("No").ToggleState(false).Render();

            string html = view.Output.ToString();
            Assert.StartsWith("<div id=\"wifi\" data-role=\"sf-m-togglebutton\" data-rendermode=\"normal\"", html);
            // ToggleState(false) is written as the word Off, not as false.
            Assert.Contains("data-togglestate=\"Off\"", html);
            Assert.Contains("data-offstatetext=\"No\" data-onstatetext=\"Yes\"", html);
        }

        [Fact]
        public void RadioButtonAndRadioButtonForWrapTheNativeInput()
        {
            var view = new Views();
            view.Html.MobSyncfusion().RadioButton("size", "L", true).RenderMode(RenderMode.Normal).Render();
            // The wrapper's id is sf plus the name, and the native input is kept hidden inside it;
            // checked true puts checked on the input and sf-state-active on the inner span.
            Assert.Equal("<div id=\"sfsize\" class=\"sf-radbtn sf-m-blackblueberry sf-radmedium\" data-role=\"sf-m-radioButton\"><div style=\"display:none\"><input checked=\"checked\" class=\"sf-input\" data-role=\"none\" id=\"size\" name=\"size\" type=\"radio\" value=\"L\" /></div><div class=\"sf-div\"><span class=\"sf-spanicon sf-m-blackblueberry sf-state-default sf-radmedium\"><span class=\"sf-spaninner sf-state-active\"></span></span></div></div>", view.Output.ToString());

            var bound = new Views();
            bound.For(new Person { Gender = "F" }).MobSyncfusion().RadioButtonFor(p => p.Gender, "M").Render();
            // Bound to F while its value is M, the button is left unchecked; the default ios mode
            // writes the bare input in a small div, with id and name taken from the property.
            Assert.Equal("<div class=\"sf-m-ios sf-m-radbtn\"><input data-rendermode=\"ios\" data-rendertype=\"normal\" data-role=\"sf-m-radiobutton\" id=\"Gender\" name=\"Gender\" type=\"radio\" value=\"M\" /></div>", bound.Output.ToString());

            // Bound to the value it carries, the button is checked in either mode.
            var native = new Views();
            native.For(new Person { Gender = "M" }).MobSyncfusion().RadioButtonFor(p => p.Gender, "M").Render();
            Assert.Contains("checked=\"checked\"", native.Output.ToString());
            var normal = new Views();
            normal.For(new Person { Gender = "M" }).MobSyncfusion().RadioButtonFor(p => p.Gender, "M").RenderMode(RenderMode.Normal).Render();
            Assert.Contains("checked=\"checked\"", normal.Output.ToString());

            // The mode set on the first button above stays with that button.
            var next = new Views();
            next.Html.MobSyncfusion().RadioButton("fit", "S").Render();
            Assert.StartsWith("<div class=\"sf-m-ios sf-m-radbtn\">", next.Output.ToString());
        }

        [Fact]
        public void ProgressBarDrawsOnACanvasWithItsSettings()
        {
            var view = new Views();
            view.Html.MobSyncfusion().ProgressBar("upload").Value(40).RenderMode(RenderMode.Normal).Render();

            string html = view.Output.ToString();
            // Height 42 and width 720 are not set here, yet they size both the div and the canvas,
            // and min 0 and max 100 are written too.
            Assert.StartsWith("<div id=\"upload\" class=\"progresscore sf-m-normal mainOuterDiv\" data-role=\"sf-m-progressbar\" style=\"height:42px; width:720px\"", html);
            Assert.Contains("data-value=\"40\" data-min=\"0\" data-max=\"100\"", html);
            // The canvas id is the control's name with _Canvas appended, and the label span's id
            // is sflabel.
            Assert.EndsWith("<canvas id=\"upload_Canvas\" height=\"42\" Width=\"720\"></canvas><span id=\"sflabel\"></span></div>", html);
        }

        [Fact]
        public void WaitingPopupUsesTheSkinColourOnItsPanel()
        {
            var view = new Views();
            view.Html.MobSyncfusion().WaitingPopup("wait").RenderMode(RenderMode.Normal).Text("Loading").Render();

            string html = view.Output.ToString();
            Assert.StartsWith("<div data-role=\"sf-m-waitingpopup\" id=\"wait\" class=\"sf-m-popup popupwrapper sf-fixed sf-m-normal\"", html);
            // The panel's id is the name plus _WaitingPopup_Panel, and its colour is set inline.
            Assert.Contains("<div id=\"wait_WaitingPopup_Panel\" style=\"background-color:#7fb5e0\" class=\"sf-opacity popupdiv\"></div>", html);
            Assert.Contains("<canvas id=\"wait_Canvas\"></canvas>", html);
        }

        [Fact]
        public void AutoCompleteTextBoxRendersItsInputWithTheFilterSettings()
        {
            var view = new Views();
            view.Html.MobSyncfusion().AutoCompleteTextBox("country").RenderMode(RenderMode.Normal).FilterType(MobFilterOption.Contains).CaseSensitive(true).Render();

            string html = view.Output.ToString();
            // The wrapper id is the name plus _actextbox, and its classes include darknight
            // although no skin was set.
            Assert.StartsWith("<div id=\"country_actextbox\" class=\"ac ac_wrapper acbox sf-btn-corner-all sf-font-normal sf-m-normal sf-m-darknight\" data-role=\"sf-m-autocomplete\">", html);
            Assert.Contains("<input id=\"country\" name=\"country\" class=\"acinput sf-font-normal\"", html);
            // CaseSensitive(true) and FilterType Contains become lower-case data attributes.
            Assert.Contains("data-casesensitve=\"true\"", html);
            Assert.Contains("data-filtertype=\"contains\"", html);

            // The model error, which echoes what was posted, is written as text.
            var posted = new Views();
            posted.Html.ViewData.ModelState.AddModelError("country", "The value '<b>' is not valid.");
            posted.Html.MobSyncfusion().AutoCompleteTextBox("country").RenderMode(RenderMode.Normal).Render();
            // The apostrophes and angle brackets of the posted value are encoded, so the error
            // shows as text.
            Assert.Contains("The value &#39;&lt;b&gt;&#39; is not valid.", posted.Output.ToString());
        }

        [Fact]
        public void TimePickerForTakesItsValueAndLabelsFromTheResources()
        {
            var view = new Views();
            view.For(new Person { Start = new DateTime(2020, 1, 1, 14, 30, 0) }).MobSyncfusion().TimePickerFor(p => p.Start).RenderMode(RenderMode.Normal).Render();

            string html = view.Output.ToString();
            Assert.StartsWith("<div data-role=\"sf-m-timepicker\" class=\"sf-timepicker-control sf-m-timepicker sf-m-blackblueberry sf-m-timepicker-blackblueberry\" id=\"Start_Wrapper\"", html);
            // The time 14:30 comes out as data-val 14:30:00, while the default hour mode is
            // hours12 with the format hh:mm t.
            Assert.Contains("data-val=\"14:30:00\"", html);
            Assert.Contains("data-hourmode=\"hours12\"", html);
            Assert.Contains("data-timeformat=\"hh:mm t\"", html);
            // The two button labels, Set Time and Cancel, are written as spans inside their own
            // divs.
            Assert.Contains("<div class=\"sf-time-set sf-state-default\"><span>Set Time</span></div><div class=\"sf-time-cancel sf-state-default\"><span>Cancel</span></div>", html);

            // The 24-hour default shows minutes after the hours.
            var day = new Views();
            // A new Person leaves Start at its default; only HourMode changes, and Hours24
            // switches the format to HH:mm.
            day.For(new Person()).MobSyncfusion().TimePickerFor(p => p.Start).HourMode(HourMode.Hours24).RenderMode(RenderMode.Normal).Render();
            Assert.Contains("data-timeformat=\"HH:mm\"", day.Output.ToString());
        }

        [Fact]
        public void ActionLinkWrapsTheRoutedLink()
        {
            var view = new Views();
            view.Html.MobSyncfusion().ActionLink("About us", "About").RenderMode(RenderMode.Normal).Render();

            // Without a controller argument, the href is /Home/About.
            Assert.Equal("<span class=\"sf-btn sf-m-normal sf-btn-corner-all sf-span sf-font\"><a class=\"sf-btn  sf-btn-corner-all sf-action-link sf-shadow sf-m-blackblueberry sf-state-default sf-halink\" data-mode=\"server\" data-rendermode=\"normal\" data-role=\"sf-m-actionlink\" href=\"/Home/About\">About us</a></span>", view.Output.ToString());

            // Another controller without route values, and the caller's own class.
            var other = new Views();
            // Casting null to RouteValueDictionary picks the overload that takes a dictionary of
            // HTML attributes; the caller's class wide is appended after the link's own classes.
            other.Html.MobSyncfusion().ActionLink("Tools", "Tools", "Mobile", (System.Web.Routing.RouteValueDictionary)null, new Dictionary<string, object> { { "class", "wide" } }).RenderMode(RenderMode.Normal).Render();
            Assert.Contains("sf-halink wide\"", other.Output.ToString());
            Assert.Contains("href=\"/Mobile/Tools\"", other.Output.ToString());
        }

        [Fact]
        public void AjaxActionLinkCarriesTheAjaxOptions()
        {
            var view = new Views();
            view.Ajax.MobSyncfusion().ActionLink("More", "About", new AjaxOptions { UpdateTargetId = "panel" }).RenderMode(RenderMode.Normal).Render();

            string html = view.Output.ToString();
            Assert.StartsWith("<span class=\"sf-btn sf-m-normal sf-btn-corner-all sf-span\" data-role=\"sf-m-button\"><a ", html);
            Assert.Contains("data-role=\"sf-m-ajaxactionlink\" href=\"/Home/About\"", html);
            // The Ajax options are written as script text inside an attribute, so their quotes
            // appear HTML-encoded as &#39;.
            Assert.Contains("updateTargetId: &#39;panel&#39;", html);

            // Route values reach the link, with or without a fragment; null options are defaulted.
            var routed = new Views();
            // The id 7 lands in the path as /Home/About/7.
            routed.Ajax.MobSyncfusion().ActionLink("More", "About", new { id = 7 }, new AjaxOptions { UpdateTargetId = "panel" }).RenderMode(RenderMode.Normal).Render();
            Assert.Contains("href=\"/Home/About/7\"", routed.Output.ToString());
            Assert.Contains("updateTargetId: &#39;panel&#39;", routed.Output.ToString());
            var anchored = new Views();
            anchored.Ajax.MobSyncfusion().ActionLink("Top", "About", "Home", null, null, "top", new { id = 7 }, null, null).RenderMode(RenderMode.Normal).Render();
            // Here top is the fragment, appended as #top after the routed path, and the null
            // arguments are accepted.
            Assert.Contains("href=\"/Home/About/7#top\"", anchored.Output.ToString());
        }

        [Fact]
        public void RouteLinkFollowsTheRouteValues()
        {
            var view = new Views();
            view.Html.MobSyncfusion().RouteLink("Tools", new { controller = "Mobile", action = "Tools" }).RenderMode(RenderMode.Normal).Render();

            // Controller and action come from the route values, giving /Mobile/Tools; unlike
            // ActionLink, rendermode is written without the data- prefix.
            Assert.Equal("<span class=\"sf-btn sf-m-normal sf-btn-corner-all sf-span sf-font\"><a class=\"sf-btn sf-btn-corner-all sf-shadow sf-m-blackblueberry sf-state-default sf-rlink\" data-mode=\"server\" data-role=\"sf-m-routelink\" href=\"/Mobile/Tools\" rendermode=\"normal\">Tools</a></span>", view.Output.ToString());
        }

        [Fact]
        public void ScriptManagerWritesTheQueuedScriptsOnce()
        {
            var view = new Views();
            // mChart is the plugin that the script calls, and chart1 is the element id it looks
            // up.
            var descriptor = new MvcJQueryScriptDescriptor("mChart", "chart1");
            descriptor.AddProperty("size", 3);
            // The descriptor is queued under the key chart1 on the manager tied to this view's
            // helper, where ScriptManager finds it.
            MvcStaticResourceManager.GetStaticResourceManager(view.Html).AddScriptDescriptor("chart1", descriptor);

            view.Html.MobSyncfusion().ScriptManager().Render();
            // A second render writes no further script, so a queued script is written only once.
            view.Html.MobSyncfusion().ScriptManager().Render();

            string html = view.Output.ToString();
            Assert.Contains("<script type=\"text/javascript\">", html);
            // The call runs on document ready, searches page and dialog elements for #chart1 and
            // takes the last match; size 3 is the only property.
            Assert.Contains("$(document).ready(function(){$(\":jqmData(role='page'), :jqmData(role='dialog')\").find(\"#chart1\").last().mChart({\"size\":3});});", html.Replace(Environment.NewLine, ""));
            // With one script tag, the first and last index agree.
            Assert.Equal(html.IndexOf("<script"), html.LastIndexOf("<script"));
        }

        [Fact]
        public void AControlRenderedForAnAjaxRequestBringsTheQueuedScripts()
        {
            // No ScriptManager is called in this test, so the chart script found in the output
            // came out with the button.
            var view = new Views(ajax: true);
            MvcStaticResourceManager.GetStaticResourceManager(view.Html).AddScriptDescriptor("chart1", new MvcJQueryScriptDescriptor("mChart", "chart1"));

            view.Html.MobSyncfusion().Button("ok").Render();

            string html = view.Output.ToString();
            Assert.StartsWith("<input data-role=\"sf-m-button\" id=\"ok\"", html);
            Assert.Contains("find(\"#chart1\").last().mChart(", html);
        }

        [Fact]
        public void ClientOptionsNameTheirEnumsByName()
        {
            string json = new JsonCustomConverter().SerilaizeObject(new List<Shade> { new Shade { Skin = MobSkins.Sunset, Alpha = 2 } });

            // The enum Sunset is written by name, while Button and Names, left null, are left out.
            Assert.Equal("[{\"Skin\":\"Sunset\",\"Alpha\":2}]", json);

            // An object whose base class has no serializable mark, a list of strings, and an
            // indexer, which is not written.
            var button = new IOSButtonModel { ButtonStyle = IOSButtonStyle.Back };
            // IOSButtonModel writes ButtonColor Gray although only ButtonStyle was set.
            Assert.Equal("{\"ButtonStyle\":\"Back\",\"ButtonColor\":\"Gray\"}", new JsonCustomConverter().SerilaizeObject(button));
            json = new JsonCustomConverter().SerilaizeObject(new List<Shade> { new Shade { Button = button, Names = new List<string> { "Dawn", "Dusk" } } });
            // Skin comes out as Custom, the enum's zero value, and the indexer on Shade is not
            // written.
            Assert.Equal("[{\"Skin\":\"Custom\",\"Alpha\":0,\"Button\":{\"ButtonStyle\":\"Back\",\"ButtonColor\":\"Gray\"},\"Names\":[\"Dawn\",\"Dusk\"]}]", json);
        }
    }
}
