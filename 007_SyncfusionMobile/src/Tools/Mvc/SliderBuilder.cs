using System;
using System.Collections.Generic;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Fluent builder that gathers slider settings into one model and renders it through Render or
    /// ToString.
    /// </summary>
    public class SliderBuilder
    {
        #region Private Fields

        #region Properties
        private MobSliderModel Model
        {
            get;
            set;
        }
        #endregion

        #region Fields
        private HtmlHelper htmlHelper;
        private IDictionary<string, object> htmlAttributes;

        #endregion

        #region Fields

        private string Id;
        #endregion

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="Syncfusion.Mobile.Tools.Mvc.SliderBuilder"/> class.
        /// </summary>
        /// <param name="name">Represents the Id property of MobSlider control.</param>
        /// <param name="htmlAttributes">Represents the htmlAttributes of MobSlider control.</param>
        /// <param name="htmlHelper">Represents the HtmlHelper Class.</param>
        public SliderBuilder(string name, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            // The same name is used both as the control id and as the ViewData key that seeds the
            // model.
            Id = name;
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
            // A MobSliderModel found in ViewData under the name is used as the starting point and
            // is then changed by the builder calls. Any other value, or none, starts from
            // defaults.
            object data = htmlHelper.ViewData.Eval(name);
            if (data != null && data is MobSliderModel)
                Model = data as MobSliderModel;
            else
                Model = new MobSliderModel();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Method used to fix the maximum value of the slider.
        /// </summary>
        /// <param name="maximum">Represents the value of maximum property.</param>
        public virtual SliderBuilder Maximum(int maximum)
        {
            this.Model.Maximum = maximum;
            return this;
        }

        /// <summary>
        /// Method used to specify the render mode.
        /// </summary>
        /// <param name="mode">Represents the value of RenderMode Property(Normal Mode / Client Mode).</param>
        public virtual SliderBuilder RenderMode(RenderMode mode)
        {
            this.Model.RenderMode = mode;
            return this;
        }

        /// <summary>
        /// Method used to redner/hide the text box.
        /// </summary>
        /// <param name="value">Represents the value of showTextBox property.</param>
        public virtual SliderBuilder ShowTextBox(bool value)
        {
            this.Model.ShowTextBox = value;
            return this;
        }

        /// <summary>
        /// Method used to specify the width of textbox.
        /// </summary>
        /// <param name="width">Represents the value of textBoxWidth property.</param>
        public virtual SliderBuilder TextBoxWidth(Unit width)
        {
            this.Model.TextBoxWidth = width;
            return this;
        }

        /// <summary>
        /// Method used to fix the minimum value of the slider.
        /// </summary>
        /// <param name="minimum">Represents the value of minimum property.</param>
        public virtual SliderBuilder Minimum(int minimum)
        {
            this.Model.Minimum = minimum;
            return this;
        }

        /// <summary>
        /// Method used to specify the theme for the slider.
        /// </summary>
        /// <param name="autoFormat">Represents the value of AutoFormat property.(All Skins are new MobSkins);</param>
        public virtual SliderBuilder AutoFormat(MobSkins autoFormat)
        {
            this.Model.AutoFormat = autoFormat;
            return this;
        }

        /// <summary>
        /// Method used to enable or disable the button on the slider.
        /// </summary>
        /// <param name="enableButtonMode">Represents the value of enableButtonMode property.</param>    
        public virtual SliderBuilder EnableButtonMode(bool enableButtonMode)
        {
            this.Model.EnableButtonMode = enableButtonMode;
            return this;
        }

        /// <summary>
        /// Method used to specify the orientation of the slider.
        /// </summary>
        /// <param name="orientation">Represents the value of Orientation property.(for e.g., horizontal / Vertical);</param>
        public virtual SliderBuilder Orientation(SliderOrientation orientation)
        {
            this.Model.Orientation = orientation;
            return this;
        }

        /// <summary>
        /// Method used to add string value at the tick.
        /// </summary>
        /// <param name="label">Represents the Tick label.</param>
        public virtual SliderBuilder CustomLabel(Action<TickLabelAdder> label)
        {
            // Each call replaces any labels added before it with a fresh list; labels are not
            // merged across calls.
            Model.LabelsCollection = new List<TickLabel>();
            TickLabelAdder adder = new TickLabelAdder(Model.LabelsCollection);
            // The callback fills the list through the adder. Labels are stored in the order Add is
            // called.
            label(adder);
            return this;
        }



        /// <summary>
        /// Method used to set the height of slider control.
        /// </summary>
        /// <param name="height">Represents the height of slider control.</param>    
        public virtual SliderBuilder Height(Unit height)
        {
            Model.Height = height;
            return this;
        }



        /// <summary>
        /// Method used to show/hide the thumb.
        /// </summary>
        /// <param name="showThumb">Represents whether to show/hide thumb of the slider control (true/false).</param>
        public virtual SliderBuilder ShowThumb(bool showThumb)
        {
            Model.ShowThumb = showThumb;
            return this;
        }

        /// <summary>
        /// Method used to show/hide the labels.
        /// </summary>
        /// <param name="showLabel">Represents whether to show/hide labels  of the slider (true/false).</param>
        public virtual SliderBuilder ShowLabel(bool showLabel)
        {
            Model.ShowLabel = showLabel;
            return this;
        }

        /// <summary>
        /// Method used to get/set whether to enable/disable the slider control.
        /// </summary>
        /// <param name="enable">Represents whether to enable/disable slider control.(true/false);</param>
        public virtual SliderBuilder Enable(bool enable)
        {
            Model.Enable = enable;
            return this;
        }

        /// <summary>
        /// Method used to set the width of slider control.
        /// </summary>
        public virtual SliderBuilder Width(Unit width)
        {
            Model.Width = width;
            return this;
        }

        /// <summary>
        /// Method used to set the position of tick in slider(automatic system generates tick).
        /// </summary>
        /// <param name="tickPosition"> Represents the SliderTickPosition property of slider control</param>
        public virtual SliderBuilder SliderTickPosition(TickPosition tickPosition)
        {
            Model.SliderTickPosition = tickPosition;
            return this;
        }

        /// <summary>
        /// Method used to set custom style for slider in slider control.
        /// </summary>
        /// <param name="customCSS">Represents the CustomCss class for slider control.</param> 
        public virtual SliderBuilder CustomCSS(string customCSS)
        {
            Model.CustomCss = customCSS;
            return this;
        }
        /// <summary>
        /// Method used to set a range value for the slider.
        /// </summary>
        /// <param name="range">Represents the Range property of slider control(true/False).</param>
        public virtual SliderBuilder Range(bool range)
        {
            // Setting Range forces the thumbs to be shown at render time, even if ShowThumb(false)
            // was called.
            Model.Range = range;
            return this;
        }

        /// <summary>
        /// Method used to render tooltip on dragging on slider as well as for labels.
        /// </summary>
        /// <param name="showToolTip">Represents the showToolTip property of slider for rendering tooltip in slider (true/false).</param>
        public virtual SliderBuilder ShowToolTip(bool showToolTip)
        {
            Model.ShowToolTip = showToolTip;
            return this;
        }
        /// <summary>
        /// Method used to enable or disable tick marks on the slider.
        /// </summary>
        /// <param name="enableTickMark">Represents the EnableTickMark property of the slider.(true/false).</param>
        public virtual SliderBuilder EnableTickMark(bool enableTickMark)
        {
            Model.EnableTickMark = enableTickMark;
            return this;
        }

        /// <summary>
        /// Method used to set the frequency of ticks.
        /// </summary>
        /// <param name="tickFrequency">Represents the tickfrequency property of slider control(Used to fix number of ticks inside the range.).</param>
        public virtual SliderBuilder TickFrequency(int tickFrequency)
        {
            Model.TickFrequency = tickFrequency;
            return this;
        }

        /// <summary>
        /// Method used to specify custom class to slider thumb (CustomThumbStyle has to be Custom).
        /// </summary>
        /// <param name="thumbCustomClass">Represents CustomThumbClass.</param>
        public virtual SliderBuilder ThumbCustomClass(string thumbCustomClass)
        {
            // This value only takes effect when ThumbStyle is Custom.
            Model.CustomThumbClass = thumbCustomClass;
            return this;
        }

        /// <summary>
        /// Method used to wheter to animate thumb drag.
        /// </summary>
        /// <param name="animate">Represents the Animate property of slider control(Whether to animate thumb drag)(true/false).</param>
        public virtual SliderBuilder Animate(bool animate)
        {
            Model.Animate = animate;
            return this;
        }

        /// <summary>
        /// Method used to set the thumb style at runtime.
        /// </summary>
        /// <param name="style">Represents the Thumb Style.Circle,Capsule,Diamond,Square.</param>
        public virtual SliderBuilder ThumbStyle(ThumbStyle style)
        {
            Model.Thumb = style;
            return this;
        }

        /// <summary>
        /// Method used to set how much the slider value should be increased in the ascending order or decreased in the descending order at runtime.
        /// </summary>
        /// <param name="step">Represents the Step property of slider control.</param>
        public virtual SliderBuilder Step(int step)
        {
            Model.Step = step;
            return this;
        }

        /// <summary>
        /// Method used to set the range value.
        /// </summary>
        /// <param name="values">Represents Values property for displaying range of the slider.</param>
        public virtual SliderBuilder Values(int[] values)
        {
            Model.Values = values;
            return this;
        }

        /// <summary>
        /// Method used to set the current value.
        /// </summary>
        /// <param name="value">Represents the Value of the slider control.</param>
        public virtual SliderBuilder Value(int value)
        {
            Model.Value = value;
            return this;
        }

        /// <summary>
        /// Method used to trigger this event when the slider’s handle is started to drag.
        /// </summary>
        /// <param name="onStartHandler">JavaScript function to be executed when the slider’s handle is dragged (onstart)</param>
        public virtual SliderBuilder ClientSideOnStart(string onStartHandler)
        {
            Model.ClientSideOnStart = onStartHandler;
            return this;
        }

        /// <summary>
        /// Method used to trigger this event when the slider’s handle is being dragged.
        /// </summary>
        /// <param name="onSlideHandler">JavaScript function to be executed when the slider’s handle is  being dragged (onslide)</param>
        public virtual SliderBuilder ClientSideOnSlide(string onSlideHandler)
        {
            Model.ClientSideOnSlide = onSlideHandler;
            return this;
        }

        /// <summary>
        /// Method used to trigger this event when the value of the slider is changed either by dragging their handles or by using the buttons on the slider.
        /// </summary>
        /// <param name="onChangeHandler">JavaScript function to be executed when the value on the slider is changed either by dragging  the buttons on the slider.(onchange)</param>
        public virtual SliderBuilder ClientSideOnChange(string onChangeHandler)
        {
            Model.ClientSideOnChange = onChangeHandler;
            return this;
        }

        /// <summary>
        /// Method used to trigger this event when the slider’s handle is stopped to drag.
        /// </summary>
        /// <param name="onStopHandler">JavaScript function to be executed when the slider’s handle is stopped to drag (onstop)</param>
        public virtual SliderBuilder ClientSideOnStop(string onStopHandler)
        {
            Model.ClientSideOnStop = onStopHandler;
            return this;
        }

        /// <summary>
        /// Method used to trigger this event when the slider is to be loaded.
        /// </summary>
        /// <param name="onLoadHandler">JavaScript function to be executed when the slider’s is loaded (onload)</param>
        public virtual SliderBuilder ClientSideOnLoad(string onLoadHandler)
        {
            Model.ClientSideOnLoad = onLoadHandler;
            return this;
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Method used to render the MobSlider.
        /// </summary>
        public void Render()
        {
            // Validate runs here, inside the MobSlider constructor, so a model that fails
            // validation stops rendering before anything is written.
            MobSlider control = new MobSlider(this.Id, this.Model, this.htmlAttributes, this.htmlHelper);
            string result = string.Empty;
            // Ajax responses also append the script manager output, because a partial update does
            // not load the page's scripts again.
            if ((this.htmlHelper.ViewContext.HttpContext.Request).IsAjaxRequest())
                result = control.RenderControl() + MvcStaticResourceManagerHelper.ScriptManager(htmlHelper.MobSyncfusion());
            else
                result = control.RenderControl();
            // The markup is written straight to the view's output instead of being returned.
            StringHelper.WriteTo(this.htmlHelper, result);
        }

        /// <summary>
        /// Returning null keeps Razor from writing the markup a second time: Render has already
        /// written it, and null prints as nothing.
        /// </summary>
        public override string ToString()
        {
            Render();
            return null;
        }
        #endregion     
    }
}
