using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Dynamic;
using System.Web.Mvc.Html;

namespace Syncfusion.Mobile.Tools.Mvc
{
     /// <summary>
    /// Represents builder for percent textbox component
    /// </summary>
    public class PercentTextboxBuilder
    {
        #region Fields

        private string Id;
        private HtmlHelper htmlHelper;

        private System.Collections.Generic.IDictionary<string, object> htmlAttributes;
        private MobPercentTextboxModel _model;
        #endregion

        #region properties

        public MobPercentTextboxModel Model
        {
            get { return _model; }
            set { _model = value; }
        }

        #endregion
        #region Constructor

        /// <summary>
        /// Constructs a new instance of the PercentTextboxBuilder class
        /// </summary>
        /// <param name="name">The Name of the component</param>
        /// <param name="htmlAttributes">The HTML attributes of the component</param>
        /// <param name="htmlHelper">The Htmlhelper of the view</param>
        public PercentTextboxBuilder(string name, System.Collections.Generic.IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            Id = name;
            this.htmlHelper = htmlHelper;

            this.htmlAttributes = htmlAttributes;
            // A MobPercentTextboxModel stored in view data under the same name is reused, so the
            // setters below change that stored instance itself.
            object obj = htmlHelper.ViewData.Eval(name);
            if (obj != null && obj is MobPercentTextboxModel)
                Model = obj as MobPercentTextboxModel;
            else
                Model = new MobPercentTextboxModel();
            // The template is replaced on every construction, including when the model came from
            // view data.
            Model.Template = new MvcTemplate();
        }

        #endregion

              #region Methods

        /// <summary>
        /// Sets icon css
        /// </summary>
        /// <param name="skin">Skin type</param>
        public virtual PercentTextboxBuilder AutoFormat(MobSkins skin)
        {
            Model.AutoFormat = skin;
            return this;
        }

        /// <summary>
        /// Sets RenderMode
        /// </summary>
        /// <param name="rendermode">RenderMode Type</param>
        public virtual PercentTextboxBuilder RenderMode(RenderMode rendermode)
        {
            Model.RenderMode = rendermode;
            return this;
        }

         /// <summary>
        /// Sets Position of Spinbuttons
        /// </summary>
        /// <param name="position">SpinnerPosition</param>
        public virtual PercentTextboxBuilder Position(SpinnerPosition position)
        {
            Model.Position = position;
            return this;
        }

         /// <summary>
        /// sets Custom Css designing components
        /// </summary>
        /// <param name="customCss">Custom Css</param>
        public virtual PercentTextboxBuilder CustomCss(string customCss)
        {
            Model.CustomCss = customCss;
               return this;
        }
        
        /// <summary>
        /// Sets the style of the component
        /// </summary>
        /// <param name="style">Mobile style</param>
         public virtual PercentTextboxBuilder Style(MobStyle style)
        {
            Model.Style = style;
            return this;
        }

        /// <summary>
        /// Sets value to check datatype
        /// </summary>
        /// <param name="mode">bool mode</param>
        public virtual PercentTextboxBuilder StrictMode(bool mode)
        {
            Model.StrictMode = mode;
            return this;
        }

        /// <summary>
        /// Sets css to the component
        /// </summary>
        /// <param name="cssClass">String </param>
        /// <returns>Percent Textbox</returns>
        public virtual PercentTextboxBuilder CssClass(string cssClass)
        {
            Model.CssClass = cssClass;
            return this;
        }

        /// <summary>
        /// Sets the amount to increment or decrement the specified value
        /// </summary>
        /// <param name="incrementStep">float value of increment step</param>
        /// <returns>Percent Textbox</returns>
        public virtual PercentTextboxBuilder IncrementStep(float incrementStep)
        {
            Model.IncrementStep = incrementStep;
            return this;
        }
        /// <summary>
        /// Sets the maxvalue of the percent textbox 	
        /// </summary>
        /// <param name="maxValue">double maxvalue</param>
        /// <returns>Percent Textbox</returns>
        public virtual PercentTextboxBuilder MaxValue(double maxValue)
        {
            Model.MaxValue = maxValue;
            return this;
        }
        /// <summary>
        /// Sets the mincvalue of the percent textbox 	
        /// </summary>
        /// <param name="minValue">double minvalue</param>
        /// <returns>Percent Textbox</returns>
        public virtual PercentTextboxBuilder MinValue(double minValue)
        {
            Model.MinValue = minValue;
            return this;
        }
        /// <summary>
        /// Sets the number of allowable number of decimal digits
        /// </summary>
        /// <param name="decimalDigit">integer format of decimal value</param>
        /// <returns>Percent Textbox</returns>
        public virtual PercentTextboxBuilder Decimal(int decimalDigit)
        {
            Model.Decimal = decimalDigit;
            return this;
        }
        /// <summary>
        /// Indicates whether to display the spin button 	
        /// </summary>
        /// <param name="spinButton">bool </param>
        /// <returns>Percent Textbox</returns>
        public virtual PercentTextboxBuilder ShowSpinButton(bool spinButton)
        {
            Model.ShowSpinButton = spinButton;
            return this;
        }
        /// <summary>
        /// Sets the value 
        /// </summary> 	
        /// <param name="value">double value</param>
        /// <returns>Percent Textbox</returns>
        public virtual PercentTextboxBuilder Value(double? value)
        {
            Model.Value = value;
            return this;
        }
        /// <summary>
        /// Sets the WaterMark text to the component
        /// </summary>
        /// <param name="waterMarkText">string</param>
        /// <returns>Percent Textbox</returns>
        public virtual PercentTextboxBuilder WaterMarkText(string waterMarkText)
        {
            Model.WaterMarkText = waterMarkText;
            return this;
        }
        /// <summary>
        /// Sets the width of the component 	
        /// </summary>
        /// <param name="width">width value</param>
        /// <returns>Percent Textbox</returns>
        public virtual PercentTextboxBuilder Width(Unit width)
        {
            Model.Width = width;
            return this;
        }
        /// <summary>
        /// Sets error while focus out
        /// </summary>
        /// <param name="error">bool error to set</param>
        public virtual PercentTextboxBuilder Error(bool error)
        {
            Model.Error = error;
            return this;
        }        
        /// <summary>
        /// Sets Client Side events for Percent Textbox
        /// </summary>
        /// <param name="events"> Action </param>
        /// <returns>Percent Textbox</returns>
        public virtual PercentTextboxBuilder ClientSideEvents(Action<PercentTextboxEventsBuilder> events)
        {
            // Each call replaces all earlier client events, so every handler must be set within
            // one call.
            Model.ClientSideEvents = new PercentTextboxEvents();
            PercentTextboxEventsBuilder builder = new PercentTextboxEventsBuilder(Model.ClientSideEvents, htmlHelper);
            events(builder);
            return this;
        }
        /// <summary>
        /// Sets the culture for localization
        /// </summary>
        /// <param name="localize">specific culture</param>
        /// <returns>Percent Textbox</returns>
        public virtual PercentTextboxBuilder Localize(string localize)
        {
            Model.Localize = localize;
            return this;
        }

        /// <summary>
        /// Sets the javascript file path for localization
        /// </summary>
        /// <param name="localizepath">javascript file path for the particular culture</param>
        public virtual PercentTextboxBuilder LocalizationPath(string localizepath)
        {
            Model.LocalizationPath = localizepath;
            return this;
        }

        /// <summary>
        /// Sets the android theme of the percent textbox component using Action
        /// </summary>
        /// <param name="androidBuilder">Action to set the theme of android mode</param>
        public virtual PercentTextboxBuilder Android(Action<AndroidPercentBuilder> androidBuilder)
        {
            // The Android builder writes into Model.Android, which must already exist because it
            // is not created here.
            AndroidPercentBuilder builder = new AndroidPercentBuilder(Model, htmlHelper);
            androidBuilder(builder);
            return this;
        }

        /// <summary>
        /// Renders the component to the page
        /// </summary>
        public void Render()
        {
            MobPercentTextbox obj = new MobPercentTextbox(Id, Model, htmlAttributes, htmlHelper);
            
            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                // Disposing the HtmlTextWriter also disposes the view writer that it wraps.
                using (var html = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    obj.Render(html);
                    html.Write(MvcStaticResourceManagerHelper.ScriptManager(htmlHelper.MobSyncfusion()));
                }
            }
            else
            {
                using (var html = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                    obj.Render(html);
            }
        }

        /// <summary>
        /// Renders the component to the page
        /// </summary>
        /// <returns>returns null</returns>
        public override string ToString()
        {
            Render();
            return null;
        }
        #endregion

        /// <summary>
        /// Represents a fluent builder for Android percent Textbox
        /// </summary>
        public class AndroidPercentBuilder
        {
            #region Fields

            private MobPercentTextboxModel _model;
            private HtmlHelper _htmlHelper;
            #endregion

            #region Constructor

            /// <summary>
            /// Constructs a new instance of <see cref="AndroidPercentBuilder"/>
            /// </summary>
            public AndroidPercentBuilder(MobPercentTextboxModel model, HtmlHelper helper)
            {
                Model = model;
            }

            #endregion

            #region Properties

            private MobPercentTextboxModel Model
            {
                get { return _model; }
                set { _model = value; }
            }
            private HtmlHelper htmlHelper
            {
                get { return _htmlHelper; }
                set { _htmlHelper = value; }
            }

            #endregion

            #region methods

            /// <summary>
            /// Sets the theme of the percent Textbox Android component
            /// </summary>
            /// <param name="theme">Android theme</param>
            /// <returns>Android percent textbox</returns>
            public virtual AndroidPercentBuilder Theme(AndroidTheme theme)
            {
                Model.Android.Theme = theme;
                return this;
            }


            #endregion
        }
    }
}
