#region Namespace

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Syncfusion.Mobile.Shared.MVC;

#endregion

namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// ProgressBar builder class.
    /// </summary>
    public class ProgressBarBuilder
    {
        #region Private Members

        private string controlId;
        private IDictionary<string, object> htmlAttributes;
        private MobProgressBarPropertiesModel Model;
        private HtmlHelper htmlHelper;

        #endregion

        #region  Public Members
        /// <summary>
        /// Initializes a new instance of ProgressBar builder.
        /// </summary>
        /// <param name="name">Holds the name of the control.</param>
        /// <param name="progressModel">Holds the instance of the model.</param>
        /// <param name="htmlAttributes">Holds the html attributes values.</param>
        /// <param name="htmlHelper">Holds the html helper instance.</param>
        public ProgressBarBuilder(string name, MobProgressBarPropertiesModel progressModel, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            // Fluent builder: each setter changes the shared model and returns this, so calls can
            // be chained before Render.
            this.controlId = name;   
            this.htmlAttributes = htmlAttributes;
            this.htmlHelper = htmlHelper;
            this.Model = progressModel;

            // ViewData under the control name takes priority. Otherwise the progressModel argument
            // is kept, and a fresh model is used only when it is null.
            object obj = htmlHelper.ViewData.Eval(name);
            if (obj != null && obj is MobProgressBarPropertiesModel)
                this.Model = obj as MobProgressBarPropertiesModel;
            else if (this.Model == null)
                this.Model = new MobProgressBarPropertiesModel();
        }

        public ProgressBarBuilder(string controlId, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            this.controlId = controlId;
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;

            // Lets a controller supply a preconfigured model through ViewData under the same name
            // as the control.
            object obj = htmlHelper.ViewData.Eval(controlId);
            if (obj != null && obj is MobProgressBarPropertiesModel)
                this.Model = obj as MobProgressBarPropertiesModel;
            else
                this.Model = new MobProgressBarPropertiesModel();
        }

        /// <summary>
        /// Sets the Maximum value of the ProgressBar.
        /// </summary>
        /// <param name="maximum">Maximum value of the ProgressBar.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder Maximum(int maximum)
        {
            Model.Maximum = maximum;
            return this;
        }

        /// <summary>
        /// Sets the Minimum value of the ProgressBar.
        /// </summary>
        /// <param name="minimum">Minimum value of the ProgressBar.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder Minimum(int minimum)
        {
            Model.Minimum = minimum;
            return this;
        }

        /// <summary>
        /// Sets the orientation of the ProgressBar.
        /// </summary>
        /// <param name="orientation">Orientation of the ProgressBar.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder Orientation(MobProgressBarOrientation orientation)
        {
            Model.Orientation = orientation;
            return this;
        }

        /// <summary>
        /// Sets the initial value of the ProgressBar.
        /// </summary>
        /// <param name="value">Initial value of the ProgressBar.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder Value(int value)
        {
            Model.Value = value;
            return this;
        }

        /// <summary>
        /// Sets the StepValue of the ProgressBar.
        /// </summary>
        /// <param name="stepValue">StepValue of the ProgressBar.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder StepValue(int stepValue)
        {
            Model.StepValue = stepValue;
            return this;
        }

        /// <summary>
        /// Sets the Disabled boolean value to disable the functionality of the ProgressBar.
        /// </summary>
        /// <param name="disabled">Boolean value to disable the functionality of the ProgressBar.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder Disabled(bool disabled)
        {
            Model.Disabled = disabled;
            return this;
        }

        /// <summary>
        /// Sets the AllowCustomText boolean value to allow text to display in the ProgressBar.
        /// </summary>
        /// <param name="allowCustomText">Boolean value to allow text to display in the ProgressBar.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder AllowCustomText(bool allowCustomText)
        {
            Model.AllowCustomText = allowCustomText;
            return this;
        }

        /// <summary>
        /// Sets the Width value for the ProgressBar.
        /// </summary>
        /// <param name="width">Width value for the ProgressBar</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder Width(int width)
        {
            Model.Width = width;
            return this;
        }

        /// <summary>
        /// Sets the Height value for the ProgressBar.
        /// </summary>
        /// <param name="height">Height value for the ProgressBar.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder Height(int height)
        {
            Model.Height = height;
            return this;
        }

        /// <summary>
        /// Sets the BorderColor value for the ProgressBar.
        /// </summary>
        /// <param name="borderColor">BorderColor value for the ProgressBar.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder BorderColor(string borderColor)
        {
            Model.BorderColor = borderColor;
            return this;
        }

        /// <summary>
        /// Sets the TextFontSize value for the ProgressBar.
        /// </summary>
        /// <param name="progressBarTextFontSize">TextFontSize value for the ProgressBar.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder ProgressBarTextFontSize(int progressBarTextFontSize)
        {
            Model.ProgressBarTextFontSize = progressBarTextFontSize;
            return this;
        }

        /// <summary>
        /// Sets the ProgressBarColor value for the ProgressBar.
        /// </summary>
        /// <param name="progressBarColor">ProgressBarColor value for the ProgressBar.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder ProgressBarColor(Brush progressBarColor)
        {
            Model.ProgressBarColor = progressBarColor;
            return this;
        }
        /// <summary>
        /// Sets the BackgroundColor value for the ProgressBar.
        /// </summary>
        /// <param name="backgroundColor">BackgroundColor value for the ProgressBar.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder BackgroundColor(Brush backgroundColor)
        {
            Model.BackgroundColor = backgroundColor;
            return this;
        }

        /// <summary>
        /// Sets the AutoFormat value for the ProgressBar.
        /// </summary>
        /// <param name="autoFormat">AutoFormat value for the ProgressBar.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder AutoFormat(MobSkins autoFormat)
        {
            Model.AutoFormat = autoFormat;
            return this;
        }

        /// <summary>
        /// Sets the ProgressBarBorderColor value for the ProgressBar.
        /// </summary>
        /// <param name="progressBarBorderColor">ProgressBarBorerColor value for the ProgressBar.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder ProgressBarBorderColor(string progressBarBorderColor)
        {
            Model.ProgressBarBorderColor = progressBarBorderColor;
            return this;
        }

        /// <summary>
        /// Sets the ProgressBarTextColor value for the ProgressBar.
        /// </summary>
        /// <param name="progressBarTextColor">ProgressBarTextColor value for the ProgressBar</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder ProgressBarTextColor(string progressBarTextColor)
        {
            Model.ProgressBarTextColor = progressBarTextColor;
            return this;
        }

        /// <summary>
        /// Sets the ProgressBarFontFamily value for the ProgressBar.
        /// </summary>
        /// <param name="progressBarFontFamily">ProgressBarFontFamily value for the ProgressBar.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder ProgressBarFontFamily(string progressBarFontFamily)
        {
            Model.ProgressBarFontFamily = progressBarFontFamily;
            return this;
        }       

        /// <summary>
        /// Sets the OnCreate clientSide event handler.
        /// </summary>
        /// <param name="onCreateHandler">OnCreate clientSide event handler.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder ClientSideOnCreate(string onCreateHandler)
        {
            Model.ClientSideOnCreate = onCreateHandler;
            return this;
        }

        /// <summary>
        /// Sets the OnChange clientSide event handler.
        /// </summary>
        /// <param name="onChangeHandler">OnChange clientSide event handler.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder ClientSideOnChange(string onChangeHandler)
        {
            Model.ClientSideOnChange = onChangeHandler;
            return this;
        }

        /// <summary>
        /// Sets the OnComplete clientSide event handler.
        /// </summary>
        /// <param name="onCompleteHandler">OnComplete clientSide event handler.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder ClientSideOnComplete(string onCompleteHandler)
        {
            Model.ClientSideOnComplete = onCompleteHandler;
            return this;
        }

        /// <summary>
        /// Sets the OnCustomText clientSide event handler.
        /// </summary>
        /// <param name="onCustomTextHandler">OnCustomText clientSide event handler.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder ClientSideOnCustomTextRendering(string onCustomTextHandler)
        {
            Model.ClientSideOnCustomTextRendering = onCustomTextHandler;
            return this;
        }

        /// <summary>
        /// Sets the custom text position div id.
        /// </summary>
        /// <param name="textPositionId">Sets the custom text position div id.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder TextPositionId(string textPositionId)
        {
            Model.TextPositionId = textPositionId;
            return this;
        }

        /// <summary>
        /// Sets the custom text position in progress bar.
        /// </summary>
        /// <param name="textPosition">Sets the custom text position in progress bar.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder TextPosition(string textPosition)
        {
            Model.TextPosition = textPosition;
            return this;
        }

        /// <summary>
        /// Sets the text style of the progressbar.
        /// </summary>
        /// <param name="textStyle">Sets the text style of the progressbar.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder TextStyle(string textStyle)
        {
            Model.TextStyle = textStyle;
            return this;
        }

        /// <summary>
        /// Sets the rendering mode of the progressbar.
        /// </summary>
        /// <param name="mode">Sets the rendering mode of the progressbar.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarBuilder RenderMode(RenderMode mode)
        {
            Model.RenderMode = mode;
            return this;
        }

        /// <summary>
        /// Sets the properties for android rendering.
        /// </summary>
        /// <param name="androidBuilder">Constructor of android builder class</param>
        /// <returns>Returns current Progressbar builder.</returns>
        public virtual ProgressBarBuilder Android(Action<AndroidProgressBuilder> androidBuilder)
        {
            // The Android builder writes into this same model, so its settings show up at render
            // time.
            AndroidProgressBuilder builder = new AndroidProgressBuilder(Model);
            androidBuilder(builder);
            return this;
        }

        /// <summary>
        /// To render the ProgressBar.
        /// </summary>
        public void Render()
        {
            MobProgressBar progressBar = new MobProgressBar(controlId, Model, htmlAttributes, htmlHelper);
            string control = string.Empty;

            // An Ajax response has no full page load to pull in resources, so the script manager
            // output is appended after the markup.
            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                control = progressBar.RenderControl() + MvcStaticResourceManagerHelper.ScriptManager(htmlHelper.MobSyncfusion());
            }
            else
            {
                control = progressBar.RenderControl();
            }
            htmlHelper.WriteTo(control);
        }

        #endregion
    }
    /// <summary>
    /// Android progressbar builder
    /// </summary>
    public class AndroidProgressBuilder
    {
        #region Private

        /// <summary>
        /// Holds the instance of the model
        /// </summary>
        MobProgressBarPropertiesModel model;
        #endregion

        #region Public
        /// <summary>
        /// Initializes an instance of android progressbar builder.
        /// </summary>
        public AndroidProgressBuilder(MobProgressBarPropertiesModel model)
        {
            // The model is shared with the parent builder rather than copied.
            this.Model = model;
        }
        /// <summary>
        /// Gets the instance of model.
        /// </summary>
        private MobProgressBarPropertiesModel Model
        {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        /// Sets the theme for ProgressBar.
        /// </summary>
        /// <param name="theme">Theme to be applied for android rendering.</param>
        public virtual AndroidProgressBuilder Theme(AndroidTheme theme)
        {
            // Assumes the model already has a non-null Android object.
            Model.Android.Theme = theme;
            return this;
        }

        #endregion 

       }
}
