/*
 * Turns a numeric-textbox model into HTML markup for an ASP.NET MVC view. The constructor stores
 * the name, model, attributes and helper, then GetValue settles the current value from ModelState,
 * then ViewData, then the model itself, before Model.Validate runs. RenderControl builds either a
 * wrapper div holding an MVC textbox with optional spin-button divs (Normal mode) or a lone input
 * element (IOS, Android, Windows). In both layouts setAttributes copies the model settings onto
 * the root element as data- attributes. Both Render overloads call RenderControl again, so the tag
 * tree is rebuilt on each call.
 */
#region Using directives
using System;
using System.Collections.Generic;
using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Mobile.Shared.MVC.Html;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Globalization;
using System.Web;
#endregion

namespace Syncfusion.Mobile.Tools.Mvc  
{
    /// <summary>
    /// Represents the MobileNumerictextBox class.
    /// </summary>
    public class MobNumericTextbox
    {
        /// <summary>
        ///Represents HTML Attributes
        /// </summary>
        IDictionary<string, object> htmlAttributes;
        
        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        private MobNumericTextboxModel model;
        
        /// <summary>
        /// Gets or sets the Model.
        /// </summary>
        public MobNumericTextboxModel Model
        {
            get { return model; }
                set { model = value; }
        }

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        private string id;

        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        public string ID
        {
            get { return id; }
                set { id = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MobNumericTextbox"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="models">The models.</param>
        /// <param name="htmlAttributes">The HTML attributes.</param>
        /// <param name="htmlHelper">The HTML helper.</param>
        public MobNumericTextbox(string name, MobNumericTextboxModel models, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            // ID becomes the wrapper id, the input name and the key for the ModelState and
            // ViewData lookups, so an empty name is rejected before anything else is stored.
            if (!string.IsNullOrEmpty(name)) ID = name;
            else throw new ArgumentNullException("Control name can't be null or empty.");
            Model = models;
            this.htmlAttributes = htmlAttributes;
            this.htmlHelper = htmlHelper;
            // GetValue reads ViewData and ModelState through htmlHelper, so it must come after
            // htmlHelper is assigned; Validate then sees the value GetValue settled on.
            GetValue();
            Model.Validate();
        }

        /// <summary>
        /// Gets or sets the Html Helper.
        /// </summary>
        public HtmlHelper htmlHelper
        {
            get;
            private set;
        }

        /// <summary>
        /// Renders the specified writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        internal void Render(HtmlTextWriter writer)
        {
            RenderControl().Render(writer);
        }

        /// <summary>
        /// Renders this instance.
        /// </summary>
        public string Render()
        {
            return RenderControl().ToString();
        }


        /// <summary>
        /// Gets this instance.
        /// </summary>
        internal void GetValue()
        {
            string val = string.Empty;
            // Precedence is a posted ModelState value, then a model found in ViewData, then the
            // model's own Value. value3 is never null, because a null double? gives "" from
            // ToString, so the chain always yields a string.
            string value1 = (string)GetModelStateValue(ID, typeof(string));
            string value2 = GetViewData(ID);
            string value3 = ((double?)Model.Value).ToString();
            val = value1 ?? value2 ?? value3;
            // Example: no ModelState entry, no ViewData model and Value null gives val "", which
            // clears Model.Value; ModelState text "12.5" gives 12.5.
            if (val == string.Empty)
                Model.Value = null;
            else
            {
                double x;
                // Parsing uses the current culture; text that fails to parse, such as "abc",
                // clears the value instead of throwing.
                if (double.TryParse(val, out x))
                    Model.Value = double.Parse(val);
                else
                {
                    Model.Value = null;
                }
            }
        }

        /// <summary>
        /// Gets the view data.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        internal string GetViewData(string key)
        {
            string viewData = null;
            // Eval resolves the name against ViewData and its model. Only a MobNumericTextboxModel
            // result counts; anything else returns null so GetValue moves to the model's own
            // value. A ViewData model with a null Value returns "", which ends the ?? chain and
            // clears the value.
            if (htmlHelper.ViewData.Eval(ID) is MobNumericTextboxModel)
            {
                return ((MobNumericTextboxModel)htmlHelper.ViewData.Eval(ID)).Value.ToString();
            }
            else return viewData;
        }

        /// <summary>
        /// Gets the value of 'ModelState' dictionary that has a matching key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="destinationType">The destination type.</param>
        /// <returns></returns>
        internal object GetModelStateValue(string key, Type destinationType)
        {
            ModelState modelState;
            // With no entry for the key, or an entry without a Value, null is returned so GetValue
            // falls through to ViewData.
            if (htmlHelper.ViewData.ModelState.TryGetValue(key, out modelState))
            {
                if (modelState.Value != null)
                {
                    return modelState.Value.ConvertTo(destinationType, null /* culture */);
                }
            }
            return null;
        }

        /// <summary>
        /// Renders the control.
        /// </summary>
        public HtmlTag RenderControl()
        {
            // In Normal mode the wrapper carries ID, and the inner textbox gets ID +
            // "_numerictextbox" so the two ids stay distinct.
            HtmlTag mainDiv = new HtmlTag("div").Id(ID);
            string classname = null;
            string id = null;
            string classname1 = null;
            string id1 = null;

            int root;
            int calWidth;
            Unit u;
            if (Model.RenderMode == RenderMode.Normal)
            {
                mainDiv.AddClasses("sfnumeric", "sf-clearall", "sf-m-" + Model.AutoFormat.ToString().ToLower())
                       .Attributes("data-role", "sf-m-numeric");                       

                if (!string.IsNullOrEmpty(Model.CustomCss))
                    mainDiv.AddClass(Model.CustomCss);


                // Keys and values are converted with the invariant culture, so numeric attribute
                // values do not pick up a locale decimal separator.
                if (htmlAttributes != null)
                {
                    foreach (var entry in htmlAttributes)
                    {
                        string key = Convert.ToString(entry.Key, CultureInfo.InvariantCulture);
                        string value = Convert.ToString(entry.Value, CultureInfo.InvariantCulture);
                        mainDiv.Attributes(key, value);
                    }
                }

                // The data- attributes land on the outer div here, before the spinner and textbox
                // children are added.
                mainDiv = setAttributes(mainDiv);

                // The width's numeric part is truncated to int. Horizontal layout widens the
                // wrapper by 100 to fit two 50px spin buttons; for example, Width 200px gives root
                // 200 and calWidth 300.
                root = (int)Model.Width.Value;
                calWidth = (int)Model.Width.Value + 100;
                // The int converts to a pixel Unit, so u.ToString() gives text such as "200px" for
                // the vertical button widths.
                u = root;
                if (Model.Position == SpinnerPosition.Horizontal)
                {
                    classname = "btnsplitleft";
                    id = ID + "_btnsplitleft";
                    classname1 = "btnsplitright";
                    id1 = ID + "_btnsplitright";
                    mainDiv.Attributes("style", "width:" + calWidth.ToString());
                }
                else
                {
                    classname = "btnsplitup";
                    id = ID + "_btnsplitup";
                    classname1 = "btnsplitdown";
                    id1 = ID + "_btnsplitdown";
                    mainDiv.Attributes("style", "width:" + Model.Width.ToString());
                }
                // The first spin button is added before the textbox base and the second after it,
                // so they flank the textbox horizontally or sit above and below it vertically.
                if (Model.ShowSpinButton)
                {
                    HtmlTag div1 = new HtmlTag("div");
                    div1.Attributes("id", id);
                    div1.AddClasses(classname, "sf-state-default");
                    if (Model.Position == SpinnerPosition.Horizontal)
                        div1.Attributes("style", "height:42px;float:Left;width:50px;");
                    else
                        div1.Attributes("style", "height:40px;width:" + u.ToString());
                    HtmlTag span1 = new HtmlTag("span");
                    span1.AddClasses("sf-icon-" + Model.AutoFormat.ToString().ToLower(), "sf-num-image");
                    div1.Add(span1);
                    mainDiv.Add(div1);
                }

                HtmlTag div2 = new HtmlTag("div");
                div2.Attributes("id", ID + "_numerictextboxbase");
                div2.AddClasses("textboxbase", "sf-border-none");
                if (Model.Position == SpinnerPosition.Horizontal)
                    div2.Attributes("style", "float:Left;width:" + Model.Width.ToString());
                else
                    div2.Attributes("style", "width:" + Model.Width.ToString());

                // A null Value renders as an empty value attribute. The fixed id keeps the input
                // distinct from the wrapper, and name stays ID so posted data binds back under the
                // same key.
                var dictionary2 = new Dictionary<string, object>
                {
                    {"id",ID+"_numerictextbox"},
                    {"type", "tel"},
                    {"name", ID},
                    {"data-role", "none"},
                    {"value", Model.Value.ToString()},
                    {"class", "sfinputtext sf-font sf-border"}
                };
                MvcHtmlString text1 = htmlHelper.TextBox(ID, "", dictionary2);
                // The helper's rendered textbox markup is inserted into div2 as raw HTML.
                div2.Html(text1.ToString());
                mainDiv.Add(div2);

                if (Model.ShowSpinButton)
                {
                    HtmlTag div3 = new HtmlTag("div");
                    div3.Attributes("id", id1);
                    div3.AddClasses(classname1, "sf-state-default");
                    if (Model.Position == SpinnerPosition.Horizontal)
                        div3.Attributes("style", "height:42px;float:Left;width:50px;");
                    else
                        div3.Attributes("style", "height:40px;width:" + u.ToString());
                    HtmlTag span1 = new HtmlTag("span");
                    span1.AddClasses("sf-icon-" + Model.AutoFormat.ToString().ToLower(), "sf-num-image");
                    div3.Add(span1);
                    mainDiv.Add(div3);
                }
            }
            else if (Model.RenderMode == RenderMode.IOS || Model.RenderMode == RenderMode.Android || Model.RenderMode == RenderMode.Windows)
            {
                // These modes return early with a single input, so CustomCss, the width styles and
                // the spin-button divs do not apply. The caller's htmlAttributes are applied after
                // the fixed dictionary.
                HtmlTag input = new HtmlTag("input");
                input.Attributes("id", ID);

                var dictionary = new Dictionary<string, object>
                {
                    {"id",ID},
                    {"type", "tel"},
                    {"name", ID},
                    {"data-role", "sf-m-numeric"},
                    {"value", Model.Value.ToString()}
                };
                input.Attributes(dictionary);
                input.Attributes(htmlAttributes);

                input = setAttributes(input);

                return input;

            }
            // Normal mode ends here. Any other RenderMode value also returns mainDiv, which is
            // then an empty div carrying only its id.
            return mainDiv;

        }

        /// <summary>
        /// Sets the attributes.
        /// </summary>
        /// <param name="mainDiv">The main div.</param>
        internal HtmlTag setAttributes(HtmlTag mainDiv)
        {

            // Lowercasing also affects exponent notation, so an extreme bound is written with a
            // lowercase "e".
            mainDiv.Attributes("data-minval", Model.MinValue.ToString().ToLower());
            mainDiv.Attributes("data-maxval", Model.MaxValue.ToString().ToLower());
            // The step is rounded to Decimal places with the default to-even rounding: step 0.125
            // with Decimal 2 gives 0.12. A Decimal outside 0 to 15 makes Math.Round throw.
            mainDiv.Attributes("data-incrementstep", Math.Round(Model.IncrementStep, Model.Decimal).ToString());
            mainDiv.Attributes("data-showspinbtn", Model.ShowSpinButton.ToString().ToLower());
            mainDiv.Attributes("data-decimals", Model.Decimal.ToString());
            // Only an empty string falls back to "Value"; a null watermark is passed through
            // unchanged.
            mainDiv.Attributes("data-watermarktxt", Model.WaterMarkText == "" ? "Value" : Model.WaterMarkText);
            mainDiv.Attributes("data-position", Model.Position.ToString().ToLower());
            mainDiv.Attributes("data-mobstyle", Model.Style.ToString().ToLower());
            mainDiv.Attributes("data-width", Model.Width.ToString());
            mainDiv.Attributes("data-rendermode", Model.RenderMode.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.Localize))
                mainDiv.Attributes("data-localize", Model.Localize);
            // The reset bounds are written only when a bound has been set tighter than the double
            // extremes.
            if (Model.MinValue > Double.MinValue)
                mainDiv.Attributes("data-resetminval", Model.MinValue.ToString());
            if (Model.MaxValue < Double.MaxValue)
                mainDiv.Attributes("data-resetmaxval", Model.MaxValue.ToString());
            // This changes the shared model. Model state errors under ID turn Error on, and
            // nothing here turns it off again.
            if (!htmlHelper.ViewData.ModelState.IsValidField(ID))
                Model.Error = true;
            mainDiv.Attributes("data-error", Model.Error.ToString().ToLower());
            mainDiv.Attributes("data-strictmode", Model.StrictMode.ToString().ToLower());
            mainDiv.Attributes("data-val", Model.Value.ToString());
            if (!string.IsNullOrEmpty(Model.ClientSideFocusIn))
                mainDiv.Attributes("data-focusin", Model.ClientSideFocusIn);
            if (!string.IsNullOrEmpty(Model.ClientSideFocusOut))
                mainDiv.Attributes("data-focusout", Model.ClientSideFocusOut);
            if (!string.IsNullOrEmpty(Model.ClientSideValueChange))
                mainDiv.Attributes("data-valchange", Model.ClientSideValueChange);
            // The theme is read only in Android mode, so Model.Android must be set there.
            if (Model.RenderMode == RenderMode.Android)
                mainDiv.Attributes("data-android-theme", Model.Android.Theme.ToString().ToLower());
            return mainDiv;
        }

    }

}
