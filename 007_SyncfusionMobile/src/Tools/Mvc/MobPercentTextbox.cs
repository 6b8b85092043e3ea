/*
 * Builds the HTML for a percent textbox: in Normal mode a wrapper div holding an MVC text input
 * with optional spin buttons, and in IOS, Android or Windows mode a single input element. The
 * constructor needs a non-empty name. It stores the model, attributes and helper, resolves the
 * current value through GetValue, and then has the model validate itself. RenderControl builds the
 * tag tree, and the two Render methods only serialize it, to a writer or to a string.
 * setAttributes copies the model's settings onto the outer tag as data- attributes, and it also
 * sets the model's Error flag when model state for this ID is invalid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.UI.WebControls;

using System.Web.Mvc.Ajax;
using System.Web.Routing;

using System.Web.Script.Serialization;
using System.Globalization;
using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Mobile.Shared.MVC.Html;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Represents _MobPercentTextbox component.
    /// </summary>
    public class MobPercentTextbox
    {
        #region Fields

        /// <summary>
        /// Attributes supplied by the caller. In Normal mode they go on the outer div, and in the
        /// other modes on the input. The field may be null.
        /// </summary>
        private System.Collections.Generic.IDictionary<string, object> htmlAttributes;

        private MobPercentTextboxModel _model;
        private string _id;
        private HtmlHelper _htmlHelper;

        #endregion

        #region Propeties

        public MobPercentTextboxModel Model
        {
            get { return _model; }
            set { _model = value; }
        }
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// A null or empty name throws before any other field is set, so a control always has an ID
        /// to use as its element id and form name.
        /// </summary>
        public MobPercentTextbox(string name, MobPercentTextboxModel models, System.Collections.Generic.IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            if (!string.IsNullOrEmpty(name))
                ID = name;
            else
                throw new ArgumentNullException("Control name can't be null or empty.");

            Model = models;
            this.htmlAttributes = htmlAttributes;
            // The helper must be assigned before GetValue, because GetValue reads ModelState and
            // ViewData through it. Validate runs last, on the value GetValue has resolved.
            this.htmlHelper = htmlHelper;
            GetValue();

            Model.Validate();

        }

        #endregion

        #region Properties

        public HtmlHelper htmlHelper
        {
            get { return _htmlHelper; }
            private set { _htmlHelper = value; }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Picks the value in order: the posted model-state value, then a view-data entry, then the
        /// model's own Value. A null Value renders as an empty string and stays null, and text that
        /// does not parse as a double, such as "abc", also yields null. For example, a posted
        /// "12.5" sets Value to 12.5 whatever the model held before.
        /// </summary>
        internal void GetValue()
        {
            string temp = string.Empty;
            string modelValue = (string)(GetModelStateValue(this.ID, typeof(string)));
            string viewDataValue = GetViewData(ID);
            temp = modelValue ?? viewDataValue ?? (Model.Value).ToString();

            Double d;
            // An empty string here means that no source held a value.
            if (temp == string.Empty)
            {
                Model.Value = null;
            }
            else
            {
                if (Double.TryParse(temp, out d))
                    Model.Value = Double.Parse(temp);
                else
                    Model.Value = null;
            }
        }

        /// <summary>
        /// The lookup uses this control's ID. Only a MobNumericTextboxModel entry counts, and its
        /// Value is returned as text. Any other entry, or none at all, gives null, so GetValue
        /// moves on to the model's own value.
        /// </summary>
        internal string GetViewData(string key)
        {
            string strValue = null;
            if (this.htmlHelper.ViewData.Eval(this.ID) is MobNumericTextboxModel)
            {
                return ((Syncfusion.Mobile.Tools.Mvc.MobNumericTextboxModel)(this.htmlHelper.ViewData.Eval(this.ID))).Value.ToString();
            }
            return strValue;
        }
       
        /// <summary>
        /// Returns null when ModelState has no entry for the key or the entry has no value, so
        /// GetValue can fall through to the next source. Otherwise the posted value is converted to
        /// the requested type.
        /// </summary>
        internal object GetModelStateValue(string key, Type destinationType)
        {
            ModelState modelState;
            if (this.htmlHelper.ViewData.ModelState.TryGetValue(key, out modelState))
            {
                if (modelState.Value != null)
                {
                    return modelState.Value.ConvertTo(destinationType, null /* culture */);
                }
            }
            return null;

        }
        internal void  Render(HtmlTextWriter writer)
        {
            RenderControl().Render(writer);
        }

        /// <summary>
        /// Creates the string element
        /// </summary>
        public string Render()
        {
            return RenderControl().ToString();
        }

        /// <summary>
        /// Creates the html tag structure to render the percent textbox control
        /// </summary>
        public HtmlTag RenderControl()
        {
            // These locals hide the ID property. They hold the ids and CSS classes of the first
            // and second spin buttons, chosen below by Position.
            string btnsplitCss = null, ID = null;
            string btnsplitCss1 = null, ID1 = null;
            HtmlTag maindiv = new HtmlTag("div").Id(this.ID);

            if (Model.RenderMode == RenderMode.Normal)
            {
                maindiv.AddClasses("sfpercent", "sf-clearall","sf-m-" +Model.AutoFormat.ToString().ToLower()).Attributes("data-role", "sf-m-percent");
                
                if (!string.IsNullOrEmpty(Model.CustomCss))
                    maindiv.AddClass(Model.CustomCss);

                #region HTML Attributes

                // Keys and values are converted with the invariant culture, so a value such as 1.5
                // renders with a dot on any server culture.
                if (htmlAttributes != null)
                {
                    foreach (var value in htmlAttributes)
                    {
                        string key = Convert.ToString(value.Key, CultureInfo.InvariantCulture);
                        string val = Convert.ToString(value.Value, CultureInfo.InvariantCulture);
                        maindiv.Attributes(key, val);
                    }
                }

                #endregion

                maindiv = setAttributes(maindiv);

                // The widths truncate the Unit value to an int. For a width of 200, the textbox
                // width is 185, finalWidth is 200 and hrzntlWidth is 300. The horizontal layout
                // adds 100 to the outer width to make room for two 50px buttons beside the
                // textbox.
                int TextBoxWidth = (int)this.Model.Width.Value - 15;
                int finalWidth = (int)this.Model.Width.Value;
                int hrzntlWidth = (int)this.Model.Width.Value + 100;
                Unit finalWidthValue = finalWidth, TextBoxWidthValue = TextBoxWidth;

                // Horizontal mode floats left and right buttons beside the textbox. Vertical mode
                // stacks up and down buttons above and below it at the full width.
                if (Model.Position == SpinnerPosition.Horizontal)
                {
                    btnsplitCss = "btnsplitleft";
                    ID = this.ID + "_btnsplitleft";
                    btnsplitCss1 = "btnsplitright";
                    ID1 = this.ID + "_btnsplitright";
                    maindiv.Attributes("style","width:" + hrzntlWidth.ToString());
                }
                else
                {
                    btnsplitCss = "btnsplitup";
                    ID = this.ID + "_btnsplitup";
                    btnsplitCss1 = "btnsplitdown";
                    ID1 = this.ID + "_btnsplitdown";
                    maindiv.Attributes("style","width:" + Model.Width.ToString());
                }

                // The first button is added before the textbox and the second after it, so the DOM
                // order is button, textbox base, button.
                if (Model.ShowSpinButton)
                {
                    HtmlTag spinbtn = new HtmlTag("div");
                    spinbtn.Attributes("id",ID);
                    spinbtn.AddClasses(btnsplitCss,"sf-state-default");
                    if (this.Model.Position == SpinnerPosition.Horizontal)
                        spinbtn.Attributes("style", "height:42px;float:Left;width:50px;");
                    else
                        spinbtn.Attributes("style","height:40px;width:" +  finalWidthValue.ToString());

                    HtmlTag common1 = new HtmlTag("span");
                    common1.AddClasses("sf-icon-" +Model.AutoFormat.ToString().ToLower(),"sf-per-image");

                    spinbtn.Add(common1);
                    maindiv.Add(spinbtn);
                }

                HtmlTag div = new HtmlTag("div");
                div.Attributes("id",this.ID + "_percenttextboxbase");
                div.AddClasses("textboxbase","sf-border-none");
                if (this.Model.Position == SpinnerPosition.Horizontal)
                    div.Attributes("style", "float:Left;width:" + Model.Width.ToString());
                else
                    div.Attributes("style","width:" +Model.Width.ToString());

                // The name equals the control ID, so a postback stores the value under the same
                // ModelState key that GetModelStateValue reads. A null Value gives an empty value
                // attribute.
                System.Collections.Generic.IDictionary<string, object> HtmlTextboxAttributes = new Dictionary<string, object> { { "id", this.ID + "_percenttextbox" },
                                               { "type", "tel" },{ "name",this.ID },
                                               { "data-role", "none" },{"value",Model.Value.ToString()},{"class","sfinputtext sf-border sf-font"} };
                // The helper's rendered markup is inserted as raw HTML into the base div.
                MvcHtmlString htmlTextbox = htmlHelper.TextBox(this.ID,"", HtmlTextboxAttributes);

                div.Html(htmlTextbox.ToString());
                maindiv.Add(div);

                if (Model.ShowSpinButton)
                {
                    HtmlTag spinbtn = new HtmlTag("div");
                    spinbtn.Attributes("id",ID1);
                    spinbtn.AddClasses(btnsplitCss1, "sf-state-default");
                    if (this.Model.Position == SpinnerPosition.Horizontal)
                        spinbtn.Attributes("style", "height:42px;float:Left;width:50px;");
                    else
                        spinbtn.Attributes("style", "height:40px;width:" + finalWidthValue.ToString());

                    HtmlTag loader = new HtmlTag("span");
                    loader.AddClasses("sf-icon-" + Model.AutoFormat.ToString().ToLower(),"sf-per-image");
                    spinbtn.Add(loader);
                    maindiv.Add(spinbtn);
                }
            }
            else if (Model.RenderMode == RenderMode.IOS || Model.RenderMode == RenderMode.Android || Model.RenderMode == RenderMode.Windows)
            {
                HtmlTag percentTextbox = new HtmlTag("input");
                percentTextbox.Attributes("id",this.ID);
                percentTextbox.Attributes(new Dictionary<string, object> { { "id", this.ID },
                                               { "type", "tel" },{ "name",this.ID },
                                               { "data-role", "sf-m-percent" },{"value",Model.Value.ToString()} });
                percentTextbox.Attributes(htmlAttributes);
                percentTextbox = setAttributes(percentTextbox);
                return percentTextbox;
            }

            // This is also reached when RenderMode matches no branch, in which case the div
            // carries only its id.
            return maindiv;
        }
        /// <summary>
        /// Writes the model's configuration onto the given tag as data- attributes and returns the
        /// same tag.
        /// </summary>
        internal HtmlTag setAttributes(HtmlTag mainDiv)
         {
             mainDiv.Attributes("data-minval",Model.MinValue.ToString());
             mainDiv.Attributes("data-maxval",Model.MaxValue.ToString());
             // The step is rounded to the allowed number of decimals. With IncrementStep 0.125 and
             // Decimal 2, Math.Round gives 0.12 because it rounds the midpoint to even. A Decimal
             // outside 0 to 15 makes Math.Round throw.
             mainDiv.Attributes("data-incrementstep",Math.Round(Model.IncrementStep,Model.Decimal).ToString());
             mainDiv.Attributes("data-showspinbtn",Model.ShowSpinButton.ToString().ToLower());
             mainDiv.Attributes("data-decimals",Model.Decimal.ToString());
             // Only an empty string is replaced by "Value", and a null watermark passes through
             // unchanged.
             mainDiv.Attributes("data-watermarktxt",Model.WaterMarkText == "" ? "Value" : Model.WaterMarkText);
             mainDiv.Attributes("data-position",Model.Position.ToString().ToLower());
             mainDiv.Attributes("data-rendermode",Model.RenderMode.ToString().ToLower());
             mainDiv.Attributes("data-mobstyle",Model.Style.ToString().ToLower());
             mainDiv.Attributes("data-width",Model.Width.ToString());

             if (!string.IsNullOrEmpty(Model.Localize))
                 mainDiv.Attributes("data-localize", Model.Localize);

             // An invalid field in ModelState forces Error to true on the shared model before
             // data-error is written. Nothing here sets it back to false, so an error set through
             // the builder stays.
             if (!htmlHelper.ViewData.ModelState.IsValidField(this.ID))
                 Model.Error = true;

              mainDiv.Attributes("data-error",Model.Error.ToString().ToLower());
              mainDiv.Attributes("data-strictmode",Model.StrictMode.ToString().ToLower());
              mainDiv.Attributes("data-val",Model.Value.ToString());

             // Only handlers that hold a name are emitted. An unset event adds no attribute.
             if (!string.IsNullOrEmpty(Model.ClientSideEvents.ClientSideFocusIn))
                 mainDiv.Attributes("data-focusin",Model.ClientSideEvents.ClientSideFocusIn);
             if (!string.IsNullOrEmpty(Model.ClientSideEvents.ClientSideFocusOut))
                 mainDiv.Attributes("data-focusout",Model.ClientSideEvents.ClientSideFocusOut);
             if (!string.IsNullOrEmpty(Model.ClientSideEvents.ClientSideValueChange))
                 mainDiv.Attributes("data-valchange",Model.ClientSideEvents.ClientSideValueChange);

             // The Android theme is written only in Android mode and is read from the model's
             // Android settings.
             if (Model.RenderMode == RenderMode.Android)
                 mainDiv.Attributes("data-android-theme",Model.Android.Theme.ToString().ToLower());

             return mainDiv;
        }
        #endregion
    }
}
