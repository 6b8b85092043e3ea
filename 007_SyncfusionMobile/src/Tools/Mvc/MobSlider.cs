/*
 * Builds the HTML string for a slider control from a MobSliderModel. The constructor stores the
 * id, model, extra HTML attributes and helper, and calls the model's Validate. RenderControl then
 * reads the model and returns the markup. In normal render mode, the wrapper div holds a display
 * div and a text input. The display div contains optional arrow buttons and a drag track with an
 * optional thumb. setAttributes then copies model settings onto the wrapper as data- attributes.
 * In client mode, only the bare wrapper is emitted, carrying the smaller attribute set from
 * setClientAttributes. Both modes end by stamping the render mode on the wrapper.
 */
using Syncfusion.Mobile.Shared.MVC.Html;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.Mvc;
using System.Linq.Expressions;
using System;
using System.Collections.Generic;
using System.Web.Routing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Renders one slider per instance; SliderBuilder and the extension methods create it and call
    /// RenderControl once.
    /// </summary>
    public class MobSlider
    {
        #region Fields

        #region Private Fields

        private string iD;

        private MobSliderModel model;
        #endregion

        #region Protected Fields

        /// <summary>
        /// Helper passed in by the caller and kept for use by the rendering code.
        /// </summary>
        protected HtmlHelper htmlHelper;

        /// <summary>
        /// Caller-supplied attributes; RenderControl applies them to the wrapper div before its own
        /// id and data-role.
        /// </summary>
        protected IDictionary<string, object> htmlAttributes;
        #endregion

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="Syncfusion.Mobile.Tools.Mvc.MobSlider"/> class.
        /// </summary>
        /// <param name="name">Represents the Id property of MobSlider control.</param>
        /// <param name="model">Represents the model of MobSlider control.</param>
        /// <param name="htmlAttributes">Represents the htmlAttributes of MobSlider control.</param>
        /// <param name="htmlHelper">Represents the HtmlHelper class.</param>

        public MobSlider(string name, MobSliderModel model, IDictionary<string, object> htmlAttributes,HtmlHelper htmlHelper)
        {
            ID = name;
            Model = model;
            // Validation happens only here, at construction, so changes made to Model afterwards,
            // including the ShowThumb change in RenderControl, are not validated again.
            Model.Validate();
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the Id of MobSlider control.
        /// </summary>        
        public string ID
        {
            get { return this.iD; }
            set { this.iD = value; }
        }

        /// <summary>
        /// Gets or sets the model of MobSlider control.
        /// </summary>        
        public MobSliderModel Model
        {
            get { return this.model; }
            set { this.model = value; }
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Returns the string of slider control.
        /// </summary>        
        protected internal string RenderControl()
        {
            // A range slider always gets a thumb. The model object itself is changed, so the
            // caller's instance sees ShowThumb become true. Because of this, setAttributes never
            // writes data-showthumb for a range slider.
            if (Model.Range)
                Model.ShowThumb = true;
            // Ids are derived from ID, so a name of "price" gives "price_Wrapper",
            // "price_SliderValue", "price_SelectedRegion" and, for the input, "price".
            HtmlTag wrapperDiv = new HtmlTag("div").Attributes(htmlAttributes).Id(this.ID + "_Wrapper").Attributes("data-role", "sf-m-slider");
            if (Model.RenderMode == RenderMode.Normal)
            {
                // Children are added in visual order: left button (if button mode), track, right
                // button (if button mode).
                HtmlTag sliderValue = new HtmlTag("div", (innerDiv) =>
                {
                    if (Model.EnableButtonMode)
                        innerDiv.Add("div", (innerSpan) =>
                        {
                            // The icon class reuses the lowercased AutoFormat name, the same
                            // suffix used for the sf-m- theme classes and data-theme.
                            innerSpan.Add("span").AddClasses("sf-btn-arrow-left", "sf-btn-inner", "sf-icon-" + Model.AutoFormat.ToString().ToLower());
                            innerSpan.AddClasses("sf-slider-btn", "sf-state-default", "sf-btn-corner-all");
                        });
                    innerDiv.Add("div", (innerElement) =>
                    {
                        // With ShowThumb false, the track still renders but has no draggable
                        // anchor element.
                        if (Model.ShowThumb)
                            innerElement.Add("a").AddClasses("sf-slider-draghandle", "sf-slider-" + Model.Thumb.ToString().ToLower(),
                                "sf-btn-corner-all", "sf-shadow", "sf-state-default");
                        // The selected-region div is always emitted, whether or not a thumb is
                        // shown.
                        innerElement.Add("div").AddClasses("sf-slider-select", "sf-state-active", "sf-corner-all").Id(this.ID + "_SelectedRegion");
                        innerElement.AddClasses("sf-corner-all", "sf-slider-handle", "sf-state-default");
                    });
                    if (Model.EnableButtonMode)
                        innerDiv.Add("div", (innerSpan) =>
                        {
                            innerSpan.Add("span").AddClasses("sf-btn-arrow-right", "sf-btn-inner", "sf-icon-" + this.Model.AutoFormat.ToString().ToLower());
                            innerSpan.AddClasses("sf-slider-btn", "sf-state-default", "sf-btn-corner-all");
                        });
                })
                .Id(this.ID + "_SliderValue")
                .AddClasses("sf-m-slider", "sf-m-slider-" + this.Model.Orientation.ToString().ToLower(), "sf-m-sliderdisp", "sf-m-" + this.Model.AutoFormat.ToString().ToLower());
                // CustomCss is appended to the display div only, not to the wrapper or the input.
                if (!string.IsNullOrEmpty(Model.CustomCss))
                    sliderValue.AddClass(Model.CustomCss);
                wrapperDiv.Add(sliderValue).AddClass("sf-m-wrapper");
                wrapperDiv.Add("input", (textBox) =>
                {
                    // The input's initial value comes from Values for a range slider and from
                    // Value otherwise.
                    if (Model.Range)
                        textBox.Attributes("value", Model.Values.ToString());
                    else
                        textBox.Attributes("value", Model.Value.ToString());
                    // The input's id and name are both ID, so a posted form submits the slider
                    // value under that name. For SliderFor, that is the expression text. The width
                    // comes from Unit.ToString, so Unit.Pixel(120) becomes "120px".
                    textBox.Id(this.ID).Attributes("name", this.ID).Attributes("type", "text")
                    .Style("width", Model.TextBoxWidth.ToString())
                    .AddClasses("sf-m-slidevalue", "sf-corner-all", "sf-shadow-inset", "sf-m-" + this.Model.AutoFormat.ToString().ToLower(), "sf-state-default", "sf-widget");
                    // Hiding uses visibility rather than display or removal, so the input keeps
                    // its layout space and is still submitted with the form.
                    if (!Model.ShowTextBox)
                        textBox.Style("visibility", " hidden");
                });
                // Attributes are added after the children are built. Both calls add to the same
                // wrapperDiv that is returned.
                wrapperDiv = setAttributes(wrapperDiv);
            }
            else
            {
                // Client mode emits no child elements; only the wrapper and its data- attributes
                // are written.
                wrapperDiv = setClientAttributes(wrapperDiv);
            }
            // Written in both modes, lowercased, after the mode-specific attributes.
            wrapperDiv.Attributes("data-rendermode", Model.RenderMode.ToString().ToLower());
            return wrapperDiv.ToString();
        }
        #endregion

        #region Internal Methods
        ///<summary>
        /// This Method adds data attributes for RenderMode client.
        ///</summary>
        /// <param name="wrapperDiv">Represents HtmlTag with the name "Div".</param> 
        internal HtmlTag setClientAttributes(HtmlTag wrapperDiv)
        {
            if (!string.IsNullOrEmpty(Model.Maximum.ToString()))
                wrapperDiv.Attributes("data-max", Model.Maximum.ToString());
            if (!string.IsNullOrEmpty(Model.Minimum.ToString()))
                wrapperDiv.Attributes("data-min", Model.Minimum.ToString());
            if (!string.IsNullOrEmpty(Model.Value.ToString()))
                wrapperDiv.Attributes("data-value", Model.Value.ToString());
            // Range values go out as JSON only when Values is set. A single-value slider without
            // Values gets no data-rangevalues.
            if (Model.Values != null)
                wrapperDiv.Attributes("data-rangevalues", Model.Values.SerializeToJSON());
            if (!string.IsNullOrEmpty(Model.Step.ToString()))
                wrapperDiv.Attributes("data-step", Model.Step.ToString());
            // Booleans are lowercased, so true is written as "true" instead of .NET's "True".
            if (!string.IsNullOrEmpty(Model.Range.ToString().ToLower()))
                wrapperDiv.Attributes("data-range", Model.Range.ToString().ToLower());
            // data-disabled is written only for a disabled slider, and its value is Enable itself,
            // so it reads "false".
            if (!Model.Enable)
                wrapperDiv.Attributes("data-disabled", Model.Enable.ToString().ToLower());
            // Handler names are written as given, with no lowercasing, and only when non-empty.
            if (!string.IsNullOrEmpty(Model.ClientSideOnChange))
                wrapperDiv.Attributes("data-onchange", Model.ClientSideOnChange);
            if (!string.IsNullOrEmpty(Model.ClientSideOnSlide))
                wrapperDiv.Attributes("data-onslide", Model.ClientSideOnSlide);
            if (!string.IsNullOrEmpty(Model.ClientSideOnStart))
                wrapperDiv.Attributes("data-onstart", Model.ClientSideOnStart);
            if (!string.IsNullOrEmpty(Model.ClientSideOnStop))
                wrapperDiv.Attributes("data-onstop", Model.ClientSideOnStop);
            if (!string.IsNullOrEmpty(Model.ClientSideOnLoad))
                wrapperDiv.Attributes("data-onload", Model.ClientSideOnLoad);
            // Client mode omits theme, thumb, tick, label, tooltip, animation, button-mode and
            // size settings, which only setAttributes writes.
            if (!string.IsNullOrEmpty(Model.Orientation.ToString()))
                wrapperDiv.Attributes("data-orientation", Model.Orientation.ToString().ToLower());
            return wrapperDiv;
        }
        ///<summary>
        /// This Method adds data attributes for RenderMode normal.
        ///</summary>
        /// <param name="wrapperDiv">Represents HtmlTag with the name "Div".</param> 
        internal HtmlTag setAttributes(HtmlTag wrapperDiv)
        {
            // Normal mode writes a superset of the client-mode attributes.
            if (!string.IsNullOrEmpty(Model.Orientation.ToString()))
                wrapperDiv.Attributes("data-orientation", Model.Orientation.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.Maximum.ToString()))
                wrapperDiv.Attributes("data-max", Model.Maximum.ToString());
            if (!string.IsNullOrEmpty(Model.Minimum.ToString()))
                wrapperDiv.Attributes("data-min", Model.Minimum.ToString());
            if (!string.IsNullOrEmpty(Model.Value.ToString()))
                wrapperDiv.Attributes("data-value", Model.Value.ToString());
            if (Model.Values != null)
                wrapperDiv.Attributes("data-rangevalues", Model.Values.SerializeToJSON());
            if (!string.IsNullOrEmpty(Model.Step.ToString()))
                wrapperDiv.Attributes("data-step", Model.Step.ToString());
            // Unlike the other booleans, Animate is not lowercased, so it appears as "True" or
            // "False".
            if (!string.IsNullOrEmpty(Model.Animate.ToString()))
                wrapperDiv.Attributes("data-animate", Model.Animate.ToString());
            if (!string.IsNullOrEmpty(Model.Range.ToString().ToLower()))
                wrapperDiv.Attributes("data-range", Model.Range.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.EnableButtonMode.ToString().ToLower()))
                wrapperDiv.Attributes("data-enablebuttonmode", Model.EnableButtonMode.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.EnableTickMark.ToString().ToLower()))
                wrapperDiv.Attributes("data-enabletickmark", Model.EnableTickMark.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.TickFrequency.ToString()))
                wrapperDiv.Attributes("data-tickfrequency", Model.TickFrequency.ToString());
            // The theme attribute repeats the lowercased AutoFormat used in the element classes
            // above.
            if (!string.IsNullOrEmpty(Model.AutoFormat.ToString()))
                wrapperDiv.Attributes("data-theme", Model.AutoFormat.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.SliderTickPosition.ToString()))
                wrapperDiv.Attributes("data-slidertickposition", Model.SliderTickPosition.ToString().ToLower());
            // A custom thumb class is emitted only when the thumb style is Custom and a class was
            // supplied; otherwise it is dropped silently.
            if (Model.CustomThumbClass != null && this.Model.Thumb == ThumbStyle.Custom)
                wrapperDiv.Attributes("data-customthumbclass", this.Model.CustomThumbClass);
            // Circle is left out, so data-thumbstyle appears only for the other styles.
            if (Model.Thumb != ThumbStyle.Circle)
                wrapperDiv.Attributes("data-thumbstyle", Model.Thumb.ToString().ToLower());
            // ShowThumb and ShowToolTip are written only when false, while ShowLabel is written
            // only when true.
            if (!Model.ShowThumb)
                wrapperDiv.Attributes("data-showthumb", Model.ShowThumb.ToString().ToLower());
            if (!Model.ShowToolTip)
                wrapperDiv.Attributes("data-showtooltip", Model.ShowToolTip.ToString().ToLower());
            // LabelsCollection is set by SliderBuilder.CustomLabel, which replaces any earlier
            // list with a new one before filling it.
            if (Model.LabelsCollection != null)
                wrapperDiv.Attributes("data-labelcollection", Model.LabelsCollection.SerializeToJSON());
            if (Model.ShowLabel)
                wrapperDiv.Attributes("data-showlabel", Model.ShowLabel.ToString().ToLower());
            if (!Model.Enable)
                wrapperDiv.Attributes("data-disabled", Model.Enable.ToString().ToLower());
            // Height and Width are written through Unit.ToString, in the same form as the text box
            // width.
            if (!string.IsNullOrEmpty(Model.Height.ToString()))
                wrapperDiv.Attributes("data-height", Model.Height.ToString());
            if (!string.IsNullOrEmpty(Model.Width.ToString()))
                wrapperDiv.Attributes("data-width", Model.Width.ToString());
            if (!string.IsNullOrEmpty(Model.ClientSideOnChange))
                wrapperDiv.Attributes("data-onchange", Model.ClientSideOnChange);
            if (!string.IsNullOrEmpty(Model.ClientSideOnSlide))
                wrapperDiv.Attributes("data-onslide", Model.ClientSideOnSlide);
            if (!string.IsNullOrEmpty(Model.ClientSideOnStart))
                wrapperDiv.Attributes("data-onstart", Model.ClientSideOnStart);
            if (!string.IsNullOrEmpty(Model.ClientSideOnStop))
                wrapperDiv.Attributes("data-onstop", Model.ClientSideOnStop);
            if (!string.IsNullOrEmpty(Model.ClientSideOnLoad))
                wrapperDiv.Attributes("data-onload", Model.ClientSideOnLoad);
            return wrapperDiv;
        }
        #endregion
    }
}
