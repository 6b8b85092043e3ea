/*
 * Tests for how HtmlTag builds markup: which text gets entity-encoded, where a replaced attribute,
 * class or style lands, which elements close themselves, and in what order added content and
 * render-time templates are written.
 */
namespace MobileControls.Tests
{
    using System.IO;
    using System.Web.UI;
    using Syncfusion.Mobile.Shared.MVC.Html;
    using Xunit;

    /// <summary>
    /// The rules of the element builder every control renders through.
    /// </summary>
    public class HtmlTagTests
    {
        [Fact]
        public void TextAndAttributeValuesAreEncodedAndHtmlIsNot()
        {
            // Quotes, ampersands and less-than signs become entities in both the attribute and the
            // text, while the greater-than sign stays as it is; Html passes its markup through
            // untouched.
            Assert.Equal("<span title=\"&quot;a&quot; &amp; &lt;b>\">1 &lt; 2 &amp; 3</span>", new HtmlTag("span").Attributes("title", "\"a\" & <b>").Text("1 < 2 & 3").ToString());
            Assert.Equal("<span><b>bold</b></span>", new HtmlTag("span").Html("<b>bold</b>").ToString());
        }

        [Fact]
        public void ASecondValueReplacesTheFirstInItsPlaceUnlessAskedToKeepIt()
        {
            // Id("a") puts id first, so Attributes("id", "b") changes its value without moving it
            // ahead of type; passing false keeps "text" over "radio", and a null value still
            // writes the attribute, empty.
            var tag = new HtmlTag("input").Id("a").Attributes("type", "text").Attributes("id", "b").Attributes("type", "radio", false).Attributes("data-label", null);

            Assert.Equal("<input id=\"b\" type=\"text\" data-label=\"\" />", tag.ToString());
        }

        [Fact]
        public void ClassesKeepTheirOrderOnceEachAndAClassAttributeReplacesThem()
        {
            // "b c" is split on the space, null and empty entries are skipped, and the repeated
            // "a" is dropped.
            var tag = new HtmlTag("div").AddClass("a").AddClasses("b c", null, "", "a").Attributes("data-x", "1");
            Assert.Equal("<div class=\"a b c\" data-x=\"1\"></div>", tag.ToString());

            // Setting the class attribute throws away the collected classes and AddClass then
            // appends to the new value; class keeps its first place, before data-x.
            tag.Attributes("class", "error").AddClass("shown");
            Assert.Equal("<div class=\"error shown\" data-x=\"1\"></div>", tag.ToString());
        }

        [Fact]
        public void StylesAreSetByNameAndAStyleAttributeReplacesThem()
        {
            // The second "left" takes the first one's place, so left stays before top; each
            // name:value pair is joined by "; ".
            var tag = new HtmlTag("div").Style("left", "10px").Style("top", "40px").Style("left", "5px");
            Assert.Equal("<div style=\"left:5px; top:40px\"></div>", tag.ToString());

            // "height:30px;" is parsed into a style, its trailing semicolon dropped, and it
            // replaces every earlier style before width is added.
            tag.Attributes("style", "height:30px;").Style("width", "100%");
            Assert.Equal("<div style=\"height:30px; width:100%\"></div>", tag.ToString());
        }

        [Fact]
        public void VoidElementsCloseThemselvesAndOthersAlwaysGetAnEndTag()
        {
            var div = new HtmlTag("div");
            // Add returns the child, so the Attributes call below sets src on the img, not on the
            // div.
            div.Add("br");
            div.Add("img").Attributes("src", "a.png");
            div.Add("span");

            Assert.Equal("<div><br /><img src=\"a.png\" /><span></span></div>", div.ToString());
        }

        [Fact]
        public void ContentIsWrittenInOrderWithTemplatesInTheirPlace()
        {
            // The constructor's lambda fills the new li with an a holding "old".
            var li = new HtmlTag("li", t => t.Add("a").Text("old"));
            // GetInnerHtml returns "<a>old</a>" as a string; Html replaces the content with
            // "<i>new</i><a>old</a>", Add appends the span, InsertFirst puts b before everything,
            // and Prepend then puts "text" before b.
            li.Html("<i>new</i>" + li.GetInnerHtml()).Add(new HtmlTag("span")).InsertFirst(new HtmlTag("b")).Prepend("text");
            // The template runs only while rendering and writes straight to the writer, after the
            // span.
            li.AddTemplate(w => w.Write("<em>late</em>"));

            var output = new StringWriter();
            li.Render(new HtmlTextWriter(output));
            Assert.Equal("<li>text<b></b><i>new</i><a>old</a><span></span><em>late</em></li>", output.ToString());
            // ToString gives the same markup as Render.
            Assert.Equal(output.ToString(), li.ToString());
        }
    }
}
