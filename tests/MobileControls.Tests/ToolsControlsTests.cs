/*
 * Tests that build each tool control through a Views object, which supplies an Html helper,
 * For(model) for property-bound controls and an Output writer. Each test ends with Render(), then
 * checks fragments of what was written to Output: the element ids built from the control or
 * property name, data-role and data-* settings, theme classes and child markup. blackblueberry
 * appears in every theme class asserted here although no test sets a theme. Templates given as
 * lambdas write to that same Output while Render runs, so they show up at their place inside the
 * control.
 */
namespace MobileControls.Tests
{
    using System;
    using Syncfusion.Mobile.Shared.MVC;
    using Syncfusion.Mobile.Tools.Mvc;
    using TestSupport;
    using Xunit;

    /// <summary>
    /// The tool controls as a view writes them: Html.MobSyncfusion().Control(name)...Render().
    /// </summary>
    public class ToolsControlsTests
    {
        /// <summary>
        /// Model for the For tests: the bound property's name becomes the id and name of the input
        /// it produces, and its value fills the input.
        /// </summary>
        public class Booking
        {
            public string Name { get; set; }

            public string Pin { get; set; }

            public DateTime Day { get; set; }

            public int Guests { get; set; }

            public double Discount { get; set; }

            public string Phone { get; set; }
        }

        [Fact]
        public void AccordionWritesEachHeaderWithItsContentTemplateInPlace()
        {
            // The Content lambda writes "<p>one</p>" to Output during Render, which puts it inside
            // the first item's content div, before the second h3.
            var view = new Views();
            view.Html.MobSyncfusion().Accordion("faq").RenderMode(RenderMode.Normal)
                .Items(i => { i.Add().Text("First").Content(a => view.Output.Write("<p>one</p>")); i.Add().Text("Second"); }).Render();

            string html = view.Output.ToString();
            Assert.StartsWith("<div id=\"faq\" data-role=\"sf-m-accordion\" data-rendermode=\"normal\"", html);
            Assert.Contains("class=\"sf-m-acc sf-m-normal sf-m-blackblueberry sf-m-acc-blackblueberry\">", html);
            // The content div's id is numbered from 1, and only this first item's div carries
            // sf-acc-content-active.
            Assert.Contains("<a class=\"sf-link\" href=\"#\">First</a></h3><div id=\"header-content-1\" class=\"sf-acc-content sf-border sf-m-acc-border sf-acc-content-active\"><p>one</p></div><h3 ", html);
            Assert.EndsWith("<a class=\"sf-link\" href=\"#\">Second</a></h3></div>", html);
        }

        [Fact]
        public void TabRendersTheHeaderLinksToTheirPanes()
        {
            var view = new Views();
            // Each header links to "#" plus the control name plus a 1-based index, as in pages-1
            // and pages-2.
            view.Html.MobSyncfusion().Tab("pages").RenderMode(RenderMode.Normal).Items(i => { i.Add().Text("A"); i.Add().Text("B"); }).Render();

            string html = view.Output.ToString();
            Assert.StartsWith("<div id=\"pages\" data-role=\"sf-m-tab\" class=\"sf-m-tab sf-m-blackblueberry sf-m-tab-blackblueberry sf-tab-cstyle sf-tab-btm\" style=\"visibility:hidden\"", html);
            Assert.Contains("<a class=\"sf-tab-link\" href=\"#pages-1\">A</a>", html);
            Assert.Contains("<a class=\"sf-tab-link\" href=\"#pages-2\">B</a>", html);
        }

        [Fact]
        public void HeaderShowsItsTitle()
        {
            var view = new Views();
            // The title is written in a span inside a title div inside a content div, which closes
            // the header.
            view.Html.MobSyncfusion().Header("top").RenderMode(RenderMode.Normal).Title("News & more").Render();

            string html = view.Output.ToString();
            Assert.StartsWith("<div id=\"top\" style=\"visibility:hidden\" data-role=\"sf-m-header\" class=\"sfheader sfnormal sf-m-blackblueberry sf-state-default sf-m-normal sf-select-none\"", html);
            Assert.EndsWith("<div class=\"sf-header-content\"><div class=\"sf-header-title sf-font-normal\"><span>News & more</span></div></div></div>", html);
        }

        [Fact]
        public void FooterShowsItsTitle()
        {
            var view = new Views();
            view.Html.MobSyncfusion().Footer("bottom").RenderMode(RenderMode.Normal).Title("Foot").Render();

            string html = view.Output.ToString();
            Assert.StartsWith("<div id=\"bottom\" style=\"visibility:hidden\" data-role=\"sf-m-footer\"", html);
            Assert.EndsWith("<div class=\"sf-footer-content\"><div class=\"sf-footer-title sf-font-normal\"><span>Foot</span></div></div></div>", html);
        }

        [Fact]
        public void ToolbarListsItsItems()
        {
            var view = new Views();
            // With one item, Items takes a single-expression lambda.
            view.Html.MobSyncfusion().Toolbar("tools").RenderMode(RenderMode.Normal).Items(i => i.Add().Text("Save")).Render();

            string html = view.Output.ToString();
            Assert.StartsWith("<div id=\"tools\" style=\"visibility:hidden; height:auto; width:100%\" data-role=\"sf-m-toolbar\"", html);
            Assert.Contains("<ul class=\"sf-toolbar sf-clearall\" style=\"height:auto\"><li class=\"sf-corner-all sf-border sf-tbitem sf-toolbar-width\"><a class=\"sf-tbitem-anchor\" style=\"line-height:normal\"><span class=\"sf-tbitem-span\">Save</span></a></li></ul>", html);
        }

        [Fact]
        public void MenuListsItsItems()
        {
            var view = new Views();
            view.Html.MobSyncfusion().Menu("actions").RenderMode(RenderMode.Normal).Items(i => i.Add().Text("Open")).Render();

            string html = view.Output.ToString();
            // The outer element's id is the name plus "_menuwrapper", and the name itself becomes
            // data-targetid; data-itemcount is the number of items, 1 here.
            Assert.StartsWith("<div id=\"actions_menuwrapper\" data-role=\"sf-m-menu\"", html);
            Assert.Contains("data-itemcount=\"1\" data-openmenutype=\"ontap\" data-targetid=\"actions\"", html);
            Assert.Contains("<li class=\"sf-state-default sf-menuitem\"><a class=\"sf-menuitem-anchor sf-font-normal\"><span class=\"sf-menuitem-span\">Open</span></a></li>", html);
        }

        [Fact]
        public void DialogHasATitleBarAndACloseButton()
        {
            var view = new Views();
            // The header's id is the name plus "-header", with a fixed height and line-height of
            // 40px.
            view.Html.MobSyncfusion().Dialog("login").RenderMode(RenderMode.Normal).Title("Sign in").Render();

            string html = view.Output.ToString();
            Assert.StartsWith("<div id=\"login\" data-role=\"sf-m-dialog\" class=\"sf-dlg sf-shadow sf-corner-all sf-m-blackblueberry sf-state-default\" style=\"min-height:0px; min-width:0px\"", html);
            Assert.Contains("<div id=\"login-header\" class=\"sf-dialog-header sf-corner-tl sf-corner-tr\" style=\"height:40px; line-height:40px\"><div class=\"sf-dialog-title\"><span>Sign in</span></div>", html);
            Assert.Contains("<span class=\"sf-dialog-close sf-btn-corner-all sf-state-default\">", html);
        }

        [Fact]
        public void ListBoxMarksTheLastItem()
        {
            var view = new Views();
            // The first item has no sf-lb-last-child class; only the last one, Rome, gets it.
            view.Html.MobSyncfusion().ListBox("cities").RenderMode(RenderMode.Normal).Items(i => { i.Add().Text("Oslo"); i.Add().Text("Rome"); }).Render();

            string html = view.Output.ToString();
            Assert.StartsWith("<div id=\"cities\" class=\"sf-m-lb sf-select-none sf-m-normal\" data-role=\"sf-m-listbox\"", html);
            Assert.Contains("<ul class=\"sf-lb sf-state-default\"><li class=\"sf-lb-cor-none sf-lb-item sf-state-default\"><div class=\"sf-item-inner\"><div class=\"sf-item-text\"><a class=\"sf-lb-link sf-font-normal\"><span class=\"sf-lb-text\">Oslo</span></a></div></div></li><li class=\"sf-lb-cor-none sf-lb-last-child sf-lb-item sf-state-default\">", html);
        }

        [Fact]
        public void ListBoxWithCheckboxesGivesEachItemANumberedCheckBox()
        {
            var view = new Views();
            // Each item's checkbox id is the name plus "_cBox" plus a 1-based index, pick_cBox1
            // and pick_cBox2 here; its data-rendermode is ios although the list box is set to
            // normal.
            view.Html.MobSyncfusion().ListBox("pick").RenderMode(RenderMode.Normal).ListItemStyle(ListItemStyle.Checkbox).Items(i => { i.Add().Text("A"); i.Add().Text("B"); }).Render();

            string html = view.Output.ToString();
            // The hidden input with the same name and value false follows the checkbox, so an
            // unchecked box still posts a value, and the text div gains sf-item-hasOpt.
            Assert.Contains("<div class=\"sf-lb-cBoxdiv sf-state-default\"><div><input data-mode=\"client\" data-rendermode=\"ios\" data-role=\"sf-m-checkbox\" id=\"pick_cBox1\" name=\"pick_cBox1\" type=\"checkbox\" value=\"true\" /><input name=\"pick_cBox1\" type=\"hidden\" value=\"false\" /></div></div><div class=\"sf-item-text sf-item-hasOpt\">", html);
            Assert.Contains("id=\"pick_cBox2\"", html);
        }

        [Fact]
        public void ScrollPanelTargetsItsElement()
        {
            var view = new Views();
            view.Html.MobSyncfusion().ScrollPanel("scroll").RenderMode(RenderMode.Normal).TargetId("content").Render();

            // Sizes that were not set are written as 0, the scroll bar width as 5, the scroll type
            // as both and the mode as server.
            Assert.Equal("<div id=\"scroll\" data-role=\"sf-m-scrollpanel\" class=\"sf-m-sp sf-clear-all sf-m-blackblueberry sf-m-sp-blackblueberry\" data-scrollbarwidth=\"5\" data-targetid=\"content\" data-targetheight=\"0\" data-targetwidth=\"0\" data-rendermode=\"normal\" data-height=\"0\" data-width=\"0\" data-scrolltype=\"both\" data-mode=\"server\"></div>", view.Output.ToString());
        }

        [Fact]
        public void SplitPaneWritesBothPaneTemplates()
        {
            var view = new Views();
            // Each pane takes a parameterless action that writes to Output; without a RenderMode
            // call the split pane writes data-rendermode ios.
            view.Html.MobSyncfusion().SplitPane("split").LeftPane(() => view.Output.Write("menu")).RightPane(() => view.Output.Write("page")).Render();

            string html = view.Output.ToString();
            Assert.StartsWith("<div id=\"split\" data-role=\"sf-m-splitpane\" data-rendermode=\"ios\"", html);
            Assert.True(html.IndexOf("menu") < html.IndexOf("page"), html);
        }

        [Fact]
        public void DatePickerForLocalizesForItsCulture()
        {
            var view = new Views();
            // The wrapper's id is the property name plus "_Wrapper", and without Localize no
            // data-localization attribute is written.
            view.For(new Booking()).MobSyncfusion().DatePickerFor(b => b.Day).RenderMode(RenderMode.Normal).Render();
            string html = view.Output.ToString();
            Assert.StartsWith("<div data-role=\"sf-m-datepicker\" class=\"sf-datepicker-control sf-m-datepicker sf-m-blackblueberry sf-m-datepicker-blackblueberry\" id=\"Day_Wrapper\"", html);
            Assert.Contains("<div class=\"sf-date-set sf-state-default\"><span>Set Date</span></div><div class=\"sf-date-cancel sf-state-default\"><span>Cancel</span></div>", html);
            Assert.DoesNotContain("data-localization", html);

            var french = new Views();
            // Localize("fr-FR") adds the culture as data-localize and a JSON table as
            // data-localization, its quotes encoded as &quot;; the day names are French while Set
            // Date and Cancel keep their English text, with IsDefault false.
            french.For(new Booking()).MobSyncfusion().DatePickerFor(b => b.Day).RenderMode(RenderMode.Normal).Localize("fr-FR").Render();
            html = french.Output.ToString();
            Assert.Contains("data-localization=\"{&quot;IsDefault&quot;:false,&quot;SetDate&quot;:&quot;Set Date&quot;,&quot;Cancel&quot;:&quot;Cancel&quot;,&quot;dayNames&quot;:[&quot;dimanche&quot;,", html);
            Assert.Contains("data-localize=\"fr-FR\"", html);
        }

        [Fact]
        public void SliderForWritesItsHandleAndValueBox()
        {
            var view = new Views();
            // Maximum(10) becomes data-max, and min and value stay 0; the wrapper's id is
            // Guests_Wrapper, while the text input named and identified Guests carries the value.
            view.For(new Booking()).MobSyncfusion().SliderFor(b => b.Guests).RenderMode(RenderMode.Normal).Maximum(10).Render();

            string html = view.Output.ToString();
            Assert.StartsWith("<div id=\"Guests_Wrapper\" data-role=\"sf-m-slider\" class=\"sf-m-wrapper\" data-orientation=\"horizontal\" data-max=\"10\" data-min=\"0\" data-value=\"0\"", html);
            Assert.Contains("<a class=\"sf-slider-draghandle sf-slider-circle sf-btn-corner-all sf-shadow sf-state-default\"></a>", html);
            Assert.EndsWith("<input value=\"0\" id=\"Guests\" name=\"Guests\" type=\"text\" style=\"width:50px\" class=\"sf-m-slidevalue sf-corner-all sf-shadow-inset sf-m-blackblueberry sf-state-default sf-widget\" /></div>", html);
        }

        [Fact]
        public void RatingHoldsItsValueInAHiddenField()
        {
            var view = new Views();
            // The canvas and its wrapper take ids built from the name ("stars_Canvas",
            // "stars_CanvasWrapper"), while the hidden field, named exactly "stars", carries the
            // value 3 that posts back.
            view.Html.MobSyncfusion().Rating("stars").CurrentValue(3).RenderMode(RenderMode.Normal).Render();

            string html = view.Output.ToString();
            Assert.StartsWith("<div class=\"ratingwrpper\"", html);
            Assert.Contains("data-currentvalue=\"3\"", html);
            Assert.EndsWith("<div id=\"stars_CanvasWrapper\" class=\"canvaswrpper\" style=\"display:inline-block\"><canvas id=\"stars_Canvas\"></canvas></div><input id=\"stars_HiddenField\" name=\"stars\" type=\"hidden\" value=\"3\"></input></div>", html);
        }

        [Fact]
        public void TextBoxForBindsTheModelValue()
        {
            var view = new Views();
            // The model's "Ann" becomes the value, and the input's attributes come out in
            // alphabetical order inside a span.
            view.For(new Booking { Name = "Ann" }).MobSyncfusion().TextBoxFor(b => b.Name).RenderMode(RenderMode.Normal).Render();

            Assert.Equal("<span><input data-autoformat=\"blackblueberry\" data-modelbinding=\"true\" data-rendermode=\"normal\" data-role=\"sf-m-textbox\" data-showreset=\"true\" data-type=\"text\" id=\"Name\" name=\"Name\" type=\"text\" value=\"Ann\" /></span>", view.Output.ToString());
        }

        [Fact]
        public void PasswordForNeverEchoesTheValue()
        {
            var view = new Views();
            // The model holds "1234", yet that string appears nowhere in the output.
            view.For(new Booking { Pin = "1234" }).MobSyncfusion().PasswordFor(b => b.Pin).RenderMode(RenderMode.Normal).Render();

            string html = view.Output.ToString();
            Assert.Contains("id=\"Pin\" name=\"Pin\" type=\"password\"", html);
            Assert.DoesNotContain("1234", html);
        }

        [Fact]
        public void TextAreaWrapsTheTextArea()
        {
            var view = new Views();
            view.Html.MobSyncfusion().TextArea("notes").RenderMode(RenderMode.Normal).Render();

            // The textarea writes a newline after its start tag; replacing Environment.NewLine
            // makes the test hold wherever it is "\n", and rows 2 and cols 20 come out although
            // neither was set.
            Assert.Equal("<div class=\"sf-m-normal sf-m-wraparea\"><textarea cols=\"20\" data-android-theme=\"dark\" data-rendermode=\"normal\" data-role=\"sf-m-textarea\" id=\"notes\" name=\"notes\" rows=\"2\">\r\n</textarea></div>", view.Output.ToString().Replace(Environment.NewLine, "\r\n"));
        }

        [Fact]
        public void NumericTextboxHasSpinButtonsAroundItsInput()
        {
            var view = new Views();
            // Value(5) goes to data-val, while the visible input's value stays empty.
            view.Html.MobSyncfusion().NumericTextbox("qty").Value(5).RenderMode(RenderMode.Normal).Render();

            string html = view.Output.ToString();
            Assert.StartsWith("<div id=\"qty\" class=\"sfnumeric sf-clearall sf-m-blackblueberry\" data-role=\"sf-m-numeric\"", html);
            Assert.Contains("data-val=\"5\" style=\"width:143px\"><div id=\"qty_btnsplitup\"", html);
            // The input's id is the name plus "_numerictextbox" but its name is the bare "qty", so
            // it posts under the control's name; type tel is used.
            Assert.Contains("<input class=\"sfinputtext sf-font sf-border\" data-role=\"none\" id=\"qty_numerictextbox\" name=\"qty\" type=\"tel\" value=\"\" />", html);
            Assert.EndsWith("<div id=\"qty_btnsplitdown\" class=\"btnsplitdown sf-state-default\" style=\"height:40px; width:143px\"><span class=\"sf-icon-blackblueberry sf-num-image\"></span></div></div>", html);
        }

        [Fact]
        public void PercentTextboxForCarriesItsRange()
        {
            var view = new Views();
            // Without a RenderMode call the control is a single input with no wrapper, its range 0
            // to 100, and the model's 15 appears as both value and data-val.
            view.For(new Booking { Discount = 15 }).MobSyncfusion().PercentTextboxFor(b => b.Discount).Render();

            string html = view.Output.ToString();
            Assert.StartsWith("<input id=\"Discount\" type=\"tel\" name=\"Discount\" data-role=\"sf-m-percent\" value=\"15\" data-minval=\"0\" data-maxval=\"100\"", html);
            Assert.EndsWith("data-val=\"15\" />", html);
        }

        [Fact]
        public void MaskEditTextboxPairsItsInputWithAHiddenField()
        {
            var view = new Views();
            // Mask and value go to data attributes on the wrapper; the visible input and the
            // hidden field both post as "phone" and both start with an empty value.
            view.Html.MobSyncfusion().MaskEditTextbox("phone").Mask("999-9999").Value("5551234").RenderMode(RenderMode.Normal).Render();

            string html = view.Output.ToString();
            Assert.StartsWith("<div data-mask=\"999-9999\" data-value=\"5551234\"", html);
            Assert.Contains("data-role=\"none\" data-value=\"5551234\" id=\"phone_maskedittextbox\" name=\"phone\" type=\"text\" value=\"\" />", html);
            Assert.EndsWith("<input id=\"phone_maskedithiddenField\" name=\"phone\" type=\"hidden\" value=\"\" /></div>", html);
        }
    }
}
