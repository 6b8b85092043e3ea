#region Using directives
using System;
using Syncfusion.Mobile.Shared.MVC;
using System.Collections;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using System.Web.UI.WebControls;
#endregion
namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Represents the class used for Numeric textbox Builder methods.
    /// </summary>
    public class NumericTextboxBuilder
    {
        /// <summary>
        /// Gets or sets id
        /// </summary>
        private String Id;

        /// <summary>
        /// Gets or sets the html helper.
        /// </summary>
        private HtmlHelper htmlHelper { get; set; }

        /// <summary>
        /// Gets or sets the htmlAttributes
        /// </summary>
        private IDictionary<string, object> htmlAttributes { get; set; }

        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        public MobNumericTextboxModel Model { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="NumericTextboxBuilder"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="htmlAttributes">The HTML attributes.</param>
        /// <param name="htmlHelper">The HTML helper.</param>
        public NumericTextboxBuilder(string name, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            // The name is stored as given and only checked when Render builds the control.
            this.Id = name;
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
            // A model already stored in ViewData under the control's name is reused, so builder
            // calls change that shared instance.
            object value = htmlHelper.ViewData.Eval(name);
            if (value != null && value is MobNumericTextboxModel)
                Model = value as MobNumericTextboxModel;
            else
                Model = new MobNumericTextboxModel();
            // Every builder call replaces the template, including on a model taken from ViewData.
            Model.Template = new MvcTemplate();
        }

        /// <summary>
        /// Numeric Textbox with AutoFormat for specified Skin
        /// </summary>
        /// <param name="skin">skin name</param>
        /// <returns>NumericBuilder</returns>
        public virtual NumericTextboxBuilder AutoFormat(MobSkins skin)
        {
            Model.AutoFormat = skin;
            return this;
        }

        /// <summary>
        /// Sets the position of the spin buttons
        /// </summary>
        /// <param name="position">position: Horizontal and Vertical</param>
        /// <returns></returns>
        public virtual NumericTextboxBuilder Position(SpinnerPosition position)
        {
            Model.Position = position;
            return this;
        }

        /// <summary>
        /// To override the default style.
        /// </summary>
        /// <param name="customCss">Custom css</param>
        public virtual NumericTextboxBuilder CustomCss(string customCss)
        {
            Model.CustomCss = customCss;
            return this;
        }

        /// <summary>
        /// Styles for the Skins
        /// </summary>
        /// <param name="style">MobStyle</param>
        /// <returns></returns>
        public virtual NumericTextboxBuilder Style(MobStyle style)
        {
            Model.Style = style;
            return this;
        }

        /// <summary>
        /// StrictMode to the control
        /// </summary>
        /// <param name="mode">true or false</param>
        /// <returns></returns>
        public virtual NumericTextboxBuilder StrictMode(bool mode)
        {
            Model.StrictMode = mode;
            return this;
        }

        /// <summary>
        /// Client Focus InEvent to the control
        /// </summary>
        /// <param name="focusInHandler">Client function</param>
        /// <returns></returns>
        public virtual NumericTextboxBuilder ClientSideFocusIn(string focusInHandler)
        {
            Model.ClientSideFocusIn = focusInHandler;
            return this;
        }

        /// <summary>
        /// Client Focus OutEvent to the control
        /// </summary>
        /// <param name="focusOutHandler">Client function</param>
        /// <returns></returns>
        public virtual NumericTextboxBuilder ClientSideFocusOut(string focusOutHandler)
        {
            Model.ClientSideFocusOut = focusOutHandler;
            return this;
        }

        /// <summary>
        /// Client ValueChangeevents to the control
        /// </summary>
        /// <param name="valueChangeHandler">Client function</param>
        /// <returns></returns>
        public virtual NumericTextboxBuilder ClientSideValueChange(string valueChangeHandler)
        {
            Model.ClientSideValueChange = valueChangeHandler;
            return this;
        }

        /// <summary>
        /// CSS class to the NumericTextbox widget
        /// </summary>
        ///<param name="cssClass">CSS class</param>
        ///<returns></returns>
        public virtual NumericTextboxBuilder CssClass(string cssClass)
        {
            Model.CssClass = cssClass;
            return this;
        }

        /// <summary>
        /// StepValue for each spinButtonClick
        /// </summary>
        /// <param name="incrementStep">number</param>
        /// <returns></returns>
        public virtual NumericTextboxBuilder IncrementStep(float incrementStep)
        {
            // The float step is widened to double, so a value such as 0.1f arrives as
            // 0.100000001490116 before the decimal rounding applied at render time.
            Model.IncrementStep = incrementStep;
            return this;
        }

        /// <summary>
        /// MaxValue for value for NumericTextbox widget
        /// </summary>
        /// <param name="maxValue">Number</param>
        /// <returns></returns>
        public virtual NumericTextboxBuilder MaxValue(double maxValue)
        {
            Model.MaxValue = maxValue;
            return this;
        }

        /// <summary>
        /// MinValue for value for NumericTextbox widget
        /// </summary>
        ///<param name="minValue">Number</param>
        /// <returns></returns>
        public virtual NumericTextboxBuilder MinValue(double minValue)
        {
            Model.MinValue = minValue;
            return this;
        }

        /// <summary>
        /// DecimalValue to NumericTextbox widget
        /// </summary>
        ///<param name="decimalDigit">Number</param>
        /// <returns></returns>
        public virtual NumericTextboxBuilder Decimal(int decimalDigit)
        {
            Model.Decimal = decimalDigit;
            return this;
        }

        /// <summary>
        /// To show the spinbuttons 
        /// </summary>
        /// <param name="spinButton">true or false</param>
        /// <returns></returns>
        public virtual NumericTextboxBuilder ShowSpinButton(bool spinButton)
        {
            Model.ShowSpinButton = spinButton;
            return this;
        }

        /// <summary>
        /// To specify the initial value. 
        /// </summary>
        /// <param name="value">Double Value</param>
        /// <returns></returns>
        public virtual NumericTextboxBuilder Value(double? value)
        {
            Model.Value = value;
            return this;
        }

        /// <summary>
        /// Gives the localize string instead of default values
        /// </summary>
        /// <param name="localize">localize string</param>
        /// <returns></returns>
        public virtual NumericTextboxBuilder Localize(string localize)
        {
            Model.Localize = localize;
            return this;
        }

        /// <summary>
        /// Localization path for all languages
        /// </summary>
        /// <param name="localizepath">Directory path</param>
        /// <returns></returns>
        public virtual NumericTextboxBuilder LocalizationPath(string localizepath)
        {
            Model.LocalizationPath = localizepath;
            return this;
        }

        /// <summary>
        /// Gives the default text which appears when no text is provided
        /// </summary>
        /// <param name="waterMarkText">Text</param>
        /// <returns></returns>
        public virtual NumericTextboxBuilder WaterMarkText(string waterMarkText)
        {
            Model.WaterMarkText = waterMarkText;
            return this;
        }

        /// <summary>
        /// To set the width to the Textbox, width values should be in pixel only
        /// </summary>
        /// <param name="width">Number</param>
        /// <returns></returns>
        public virtual NumericTextboxBuilder Width(Unit width)
        {
            Model.Width = width;
            return this;
        }

        /// <summary>
        /// To change the color of text box to indicate error while validation
        /// </summary>
        /// <param name="error">true or false</param>
        /// <returns></returns>
        public virtual NumericTextboxBuilder Error(bool error)
        {
            Model.Error = error;
            return this;
        }

        /// <summary>
        /// ClientSideEvents of NumericTextbox.Write the event handler in a function
        /// </summary>
        /// <param name="events">Action<NumericTextboxEventsBuilder></param>
        /// <returns></returns>
        public virtual NumericTextboxBuilder ClientSideEvents(Action<NumericTextboxEventsBuilder> events)
        {
            // Each call starts with a new events object, so handlers from an earlier
            // ClientSideEvents call are dropped.
            Model.ClientSideEvents = new NumericTextboxEvents();
            var numericTextboxEvents = new NumericTextboxEventsBuilder(Model.ClientSideEvents, htmlHelper);
            events(numericTextboxEvents);
            return this;
        }

        /// <summary>
        /// To change the render mode to Normal, Android and iOS
        /// </summary>
        /// <param name="rendermode">RenderMode</param>
        /// <returns></returns>
        public virtual NumericTextboxBuilder RenderMode(RenderMode rendermode)
        {
            Model.RenderMode = rendermode;
            return this;
        }

        /// <summary>
        /// To set the Android specific settings of the NumericTextbox
        /// </summary>
        /// <param name="iosBuilder">Action<AndroidNumericBuilder></param>
        /// <returns></returns>
        public virtual NumericTextboxBuilder Android(Action<AndroidNumericBuilder> iosBuilder)
        {
            // The Android builder writes straight into the shared model, and its Theme setter
            // needs Model.Android to be non-null.
            var android = new AndroidNumericBuilder(Model, htmlHelper);
            iosBuilder(android);
            return this;
        }

        /// <summary>
        /// Renders this instance.
        /// </summary>
        public void Render()
        {
            var ejNumerictxt = new MobNumericTextbox(Id, Model, htmlAttributes, htmlHelper);

            HtmlTextWriter writer;
            // Ajax responses also get the script manager output, because a partial page does not
            // load the control scripts on its own.
            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer);
                try
                {
                    ejNumerictxt.Render(writer);
                    writer.Write((object)MvcStaticResourceManagerHelper.ScriptManager(htmlHelper.MobSyncfusion()));
                }
                finally
                {
                    // Disposing the HtmlTextWriter also disposes the view writer it wraps.
                    if (writer != null) ((IDisposable)writer).Dispose();
                }
            }
            else
            {
                writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer);
                try
                {
                    ejNumerictxt.Render(writer);
                }
                finally
                {
                    if (writer != null) ((IDisposable)writer).Dispose();
                }

            }

        }

        /// <summary>
        /// Returns the HTML tag of numerictextbox container.
        /// </summary>
        public override string ToString()
        {
            // Render writes directly to the view output, so ToString returns null. This lets the
            // builder be used inside a Razor expression without printing its text twice.
            Render();
            return null;
        }
        /// <summary>
        /// Represents the AndroidNumericBuilder class
        /// </summary>
        public class AndroidNumericBuilder
        {
            /// <summary>
            /// Gets or sets the model
            /// </summary>
            private MobNumericTextboxModel Model { get; set; }

            /// <summary>
            /// Gets or sets the HtmlHelper
            /// </summary>
            private HtmlHelper htmlHelper { get; set; }

            /// <summary>
            /// Initializes a new instance of the <see cref="AndroidNumericBuilder"/> class.
            /// </summary>
            /// <param name="model">The MobNumericTextboxModel.</param>
            /// <param name="helper">The HTML helper.</param>
            public AndroidNumericBuilder(MobNumericTextboxModel model, HtmlHelper helper)
            {
                // The helper argument is not stored; only the model is kept for Theme.
                this.Model = model;
            }

            /// <summary>
            /// To set the theme
            /// </summary>
            /// <param name="theme">theme</param>
            /// <returns></returns>
            public virtual NumericTextboxBuilder.AndroidNumericBuilder Theme(AndroidTheme theme)
            {
                Model.Android.Theme = theme;
                return this;
            }
        }

    }
}
