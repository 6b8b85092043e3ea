using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Linq.Expressions;
using System.Web.WebPages;
using Syncfusion.Mobile.Shared.MVC.Html;
using System.Web.Routing;
using System.Collections;
using System.Globalization;

namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Represents the radio button widget
    /// </summary>
    /// <typeparam name="TModel"></typeparam>
    /// <typeparam name="TProperty"></typeparam>
    public class MobRadioButton<TModel, TProperty> { 
        #region private fields
        private IDictionary<string, object> htmlAttributes;
        private HtmlHelper<TModel> htmlHelper;
       
        private string ID;
        private string name;
        private object value;
        private MvcHtmlString input;
        private bool isChecked;
        private MobRadioButtonModel buttonModel;
        private Expression<Func<TModel, TProperty>> expression;
        #endregion
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="MobRadioButton{TModel, TProperty}"/> class.
        /// </summary>
        /// <param name="htmlHelper">The html helper</param>
        /// <param name="exp">Expression to bind a model</param>
        /// <param name="value">Value of the radio button</param>
        /// <param name="htmlAttributes">Html attributes</param>
        /// <param name="Model">Model class instance</param>
        public MobRadioButton(HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TProperty>> exp, object value,
            IDictionary<string, object> htmlAttributes, MobRadioButtonModel Model)
        {

            this.htmlAttributes = htmlAttributes;
            this.htmlHelper = htmlHelper;
            this.Model = Model;
            this.value = value;
            // The expression text is the member path relative to the view's model, such as
            // "Address.City" for m => m.Address.City. It becomes both the field name and the ID
            // suffix.
            this.name = ExpressionHelper.GetExpressionText(exp).ToString();
            // Given the name "Address.City", the wrapper div gets the ID "sfAddress.City". Two
            // radio buttons bound to the same property therefore produce the same ID.
            this.ID = "sf" + name;
            expression = exp;
        }
        #endregion
        #region public properties
        /// <summary>
        /// Gets or sets the Model
        /// </summary>
        public MobRadioButtonModel Model
        {
            get
            {
                // Created on first access, so assigning null and then reading gives a fresh
                // default model rather than null.
                if (buttonModel == null)
                    buttonModel = new MobRadioButtonModel();
                return buttonModel;
            }
            set
            {
                // The setter only replaces the model when a different reference is given;
                // assigning the same instance does nothing.
                if (buttonModel != value)
                    buttonModel = value;
            }
        }
        #endregion
        #region private helpers
        internal void Render(HtmlTextWriter writer)
        {
            this.RenderControl().Render(writer);
        }
        internal string Render()
        {
            return this.RenderControl().ToString();
        }

        /// <summary>
        /// Render the radio button instance
        /// </summary>
        /// <returns>returns html string for the radio button instance</returns>
        public HtmlTag RenderControl()
        {
            // The Model getter never returns null, so this only picks the layout. Normal mode
            // builds the themed markup with a hidden native input. Every other mode emits the
            // plain input with data attributes for client-side rendering.
            if (Model != null && Model.RenderMode == RenderMode.Normal)
            {
                HtmlTag div = new HtmlTag("div").Id(ID);
                // Class names come from the lowercased enum names. For example, a Size of Medium
                // gives "sf-radmedium".
                div = div.AddClasses("sf-radbtn", "sf-m-" + this.Model.AutoFormat.ToString().ToLower(), "sf-rad" + this.Model.Size.ToString().ToLower());
                div.Attributes("data-role", "sf-m-radioButton");
                // Adds the template prefix so the key matches how model state and view data are
                // stored. For example, the prefix "Customer" and the name "Gender" give
                // "Customer.Gender".
                string expressionText = htmlHelper.ViewContext.ViewData.TemplateInfo.GetFullHtmlFieldName(name);

                // The native input stays in the page, hidden, so the form still posts the value.
                // The visible div next to it carries only the styling.
                HtmlTag nativerad = new HtmlTag("div").Style("display", "none");
                HtmlTag visualrad = new HtmlTag("div").AddClass("sf-div");

                HtmlTag icon = new HtmlTag("span").AddClasses("sf-spanicon", "sf-m-" + this.Model.AutoFormat.ToString().ToLower(), "sf-state-default","sf-rad" + this.Model.Size.ToString().ToLower());
                HtmlTag inner = new HtmlTag("span").AddClass("sf-spaninner");

                // The current culture is used here because the comparison below is against the
                // posted string form of this button's value.
                string theValue = Convert.ToString(this.value, CultureInfo.CurrentCulture);
                bool wasChecked = false;
                if (!wasChecked)
                {
                    // Posted model state comes first, so after a failed validation the button the
                    // user picked stays selected.
                    var modelStateValue = GetModelStateValue(htmlHelper, expressionText, typeof(string)) as string;
                    if (modelStateValue != null)
                    {
                        // Ordinal and case-sensitive: "Male" and "male" do not match.
                        this.isChecked = string.Equals(modelStateValue, theValue, StringComparison.Ordinal);
                        wasChecked = true;
                    }
                }
                if (!wasChecked)
                {
                    // This runs only when nothing was posted for the key. The string form of the
                    // bound value is compared with this button's value, ignoring letter case.
                    this.isChecked = string.Equals(Convert.ToString(htmlHelper.ViewData.Eval(expressionText), CultureInfo.CurrentCulture), theValue, StringComparison.OrdinalIgnoreCase);
                }
                if (this.isChecked)
                {
                    inner.AddClasses("sf-state-active");
                }
                else
                    inner.AddClass("sf-state-default");

                icon.Add(inner);
                visualrad.Add(icon);
                // These keys are set on the caller's dictionary and replace any "class" or
                // "data-role" entry already present.
                htmlAttributes["class"] = "sf-input";
                htmlAttributes["data-role"] = "none";
                // The framework helper builds the actual input element, so its name, ID and
                // checked state follow the standard RadioButtonFor rules.
                this.input = this.htmlHelper.RadioButtonFor(expression, value, htmlAttributes);
                nativerad.Html(input.ToString());
                div.Add(nativerad).Add(visualrad);
                // Touch handlers go on the wrapper div, not the input, in this mode.
                div = setAttributes(div);
                return div;
            }
            else
            {
                // Adds the render mode as a class. For example, RenderMode.Android gives
                // "sf-m-android".
                HtmlTag radbtn = new HtmlTag("div").AddClasses("sf-m-" + this.Model.RenderMode.ToString().ToLower(), "sf-m-radbtn");
                // This must run before the input is built, because the data attributes are read
                // from htmlAttributes when the tag is generated.
                setClientAttributes();
                this.input = this.htmlHelper.RadioButtonFor(expression, value, htmlAttributes);
                radbtn.Html(this.input.ToHtmlString());
                return radbtn;
            }
        }
       
        /// <summary>
        /// Returns null when the key is absent or holds no value. The caller then falls back to
        /// view data.
        /// </summary>
        private static object GetModelStateValue(HtmlHelper htmlHelper, string key, Type destinationType)
        {
            ModelState modelState;
            if (htmlHelper.ViewData.ModelState.TryGetValue(key, out modelState))
            {
                if (modelState.Value != null)
                {
                    // Passing a null culture lets the value provider use the culture it was
                    // created with when it converts the stored value.
                    return modelState.Value.ConvertTo(destinationType, null /* culture */);
                }
            }
            return null;
        }
        
        /// <summary>
        /// Set attributes for output render
        /// </summary>
       internal void setClientAttributes()
        {
            // These replace any of these keys the caller already supplied.
            htmlAttributes["data-role"] = "sf-m-radiobutton";
            htmlAttributes["data-rendermode"] = this.Model.RenderMode.ToString().ToLower();
            // The Android theme is written only in Android mode. The iOS render type and image URL
            // are written regardless of mode.
            if (Model.RenderMode == RenderMode.Android)
            {
                htmlAttributes["data-android-theme"] = Model.Android.Theme.ToString().ToLower();
            }
            if (!string.IsNullOrEmpty(Model.IOS.RenderType.ToString().ToLower())) htmlAttributes["data-rendertype"] = Model.IOS.RenderType.ToString().ToLower();
            if (!string.IsNullOrEmpty(Model.IOS.ImageURL)) htmlAttributes["data-imageurl"] = Model.IOS.ImageURL;
            if (!string.IsNullOrEmpty(Model.OnTouchStop)) htmlAttributes["data-touchstop"] = Model.OnTouchStop;
            if (!string.IsNullOrEmpty(Model.OnTouchStart)) htmlAttributes["data-touchstart"] = Model.OnTouchStart;
        }

        /// <summary>
        /// Set attributes for output render
        /// </summary>
        /// <param name="div">base div</param>
        /// <returns>with all the attributes</returns>
        internal HtmlTag setAttributes(HtmlTag div)
        {
            if (!string.IsNullOrEmpty(Model.OnTouchStop)) div.Attributes("data-touchstop", Model.OnTouchStop);
            if (!string.IsNullOrEmpty(Model.OnTouchStart)) div.Attributes("data-touchstart", Model.OnTouchStart);
            return div;
        }
        #endregion
    }
    /// <summary>
    /// Provide configuration settings and widget rendering
    /// </summary>
    public class RadioButtonBuilder
    {
        #region private fields
        private HtmlHelper htmlHelper { get; set; }
        private IDictionary<string, object> htmlAttributes;

        private string name;
        private bool setId;
        private bool isExplicitValue;
        private bool viewData;
        private InputType type;
        private object value;
        private bool isChecked;
        private MobRadioButtonModel buttonModel;
        #endregion
        #region public properties
        public MobRadioButtonModel Model
        {
            get
            {
                if (buttonModel == null)
                    buttonModel = new MobRadioButtonModel();
                return buttonModel;
            }
            set
            {
                if (buttonModel != value)
                    buttonModel = value;
            }
        } 
        #endregion
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="RadioButtonBuilder"/> class.
        /// </summary>
        /// <param name="htmlHelper">The html helper</param>
        /// <param name="name">Name of the radio button instance</param>
        /// <param name="value">Value of the radio button </param>
        /// <param name="isChecked">Property to set</param>
        /// <param name="htmlAttributes">Html attributes</param>
        /// <param name="Model">Model instance</param>
        public RadioButtonBuilder(HtmlHelper htmlHelper,string name, object value, bool isChecked, IDictionary<string, object> htmlAttributes, MobRadioButtonModel Model)
        {
            // The attribute dictionary is kept by reference, so rendering adds keys to the
            // caller's own dictionary.
            this.htmlHelper = htmlHelper;
            this.Model = Model;
            this.name = name;
            this.value = value;
            this.isChecked = isChecked;
            this.htmlAttributes = htmlAttributes;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="RadioButtonBuilder"/> class.
        /// </summary>
        /// <param name="htmlHelper">The html helper</param>
        /// <param name="input">Represents the named radio button</param>
        /// <param name="name">Name of the radio button instance</param>
        /// <param name="htmlAttributes">Html attributes</param>
        public RadioButtonBuilder(HtmlHelper htmlHelper, MvcHtmlString input, string name, IDictionary<string, object> htmlAttributes)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }            
            this.htmlHelper = htmlHelper;            
            this.type = InputType.Radio;
            this.name = name;		
            this.viewData = false;		
            this.setId = true;		
            this.isExplicitValue = true;		
            this.htmlAttributes = htmlAttributes;
        }
        #endregion
        #region Api's
        /// <summary>
        /// Sets the theme
        /// <param name="autoFormat">Refers to the theme</param>
        /// </summary>
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public virtual RadioButtonBuilder AutoFormat(MobSkins autoFormat)
        {
            Model.AutoFormat = autoFormat;
            return this;
        }
        /// <summary>
        /// Sets the render mode
        /// <param name="mode">Refers to the rendermode</param>
        /// </summary>
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public RadioButtonBuilder RenderMode(RenderMode mode)
        {
            Model.RenderMode = mode;
            return this;
        }
 /// <summary>
        /// Sizes the radio button
        /// <param name="size">Refers to the size</param>
        /// </summary>       
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public virtual RadioButtonBuilder Size(ButtonSize size)
        {
            Model.Size = size;
            return this;
        }
        /// <summary>
        /// Provide functionality to handle ontouchstart event
        /// </summary>
        /// <param name="onTouchStart">The ontouchstart event</param>
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public virtual RadioButtonBuilder OnTouchStart(string onTouchStart)
        {
            Model.OnTouchStart = onTouchStart;
            return this;
        }
        /// <summary>
        /// Provide functionality to handle ontouchend event
        /// </summary>
        /// <param name="onTouchStop">The ontouchend event</param>
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public RadioButtonBuilder OnTouchStop(string onTouchStop)
        {
            Model.OnTouchStop = onTouchStop;
            return this;
        }
        /// <summary>
        /// Sets the platform-specific rendering supporting iOS
        /// </summary>
        /// <param name="iosBuilder">IOSRadioButtonBuilder instance</param> 
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public virtual RadioButtonBuilder IOS(Action<IOSRadioButtonBuilder> iosBuilder)
        {
            // The sub-builder holds the same model reference, so everything set inside the lambda
            // goes straight into this builder's model.
            IOSRadioButtonBuilder ios = new IOSRadioButtonBuilder(Model);
            iosBuilder.Invoke(ios);
            return this;
        }

        /// <summary>
        /// Sets the platform-specific rendering supporting Android
        /// </summary>
        /// <param name="androidBuilder">AndroidRadioButtonBuilder instance</param>
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public virtual RadioButtonBuilder Android(Action<AndroidRadioButtonBuilder> androidBuilder)
        {
            // Android settings such as the theme end up on this builder's model through the shared
            // reference.
            AndroidRadioButtonBuilder android = new AndroidRadioButtonBuilder(Model);
            androidBuilder.Invoke(android);
            return this;
        }

        /// <summary>
        /// Sets the platform-specific rendering supporting Windows Phone
        /// </summary>
        /// <param name="windowsBuilder">WindowsRadioButtonBuilder instance</param>
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public virtual RadioButtonBuilder Windows(Action<WindowsRadioButtonBuilder> windowsBuilder)
        {
            // Nothing is configurable on the Windows builder, but the lambda still runs against
            // the shared model.
            WindowsRadioButtonBuilder windows = new WindowsRadioButtonBuilder(Model);
            windowsBuilder.Invoke(windows);
            return this;
        }
        /// <summary>
        /// Render the radio button instance
        /// </summary>
        public void Render()
        {
            MobRadioButton radio = new MobRadioButton(htmlHelper, name, value, isChecked, htmlAttributes, Model);
            // A partial-page response is inserted into a page that may not yet hold the widget's
            // scripts and styles. The references are written right after the markup for that
            // reason. Full page loads leave them out.
            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                // This writes straight into the view's output stream, so the markup appears where
                // Render is called, not where its result is used.
                using (HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    radio.Render(writer);
                    //for stylesheet and script reference in ajax scenario
                    writer.Write(MvcStaticResourceManagerHelper.ScriptManager(htmlHelper.MobSyncfusion()));
                }
            }
            else
            {
                using (HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    radio.Render(writer);
                }
            }
        }
        /// <returns>Overring the ToString method</returns>
        public override string ToString()
        {
            // Writes the markup as a side effect and returns null. When the builder is used with @
            // in a view, only the control appears, with no extra text.
            Render();
            return null;
        } 
        #endregion
    }
    /// <summary>
    /// Provide configuration settings and widget rendering
    /// </summary>
    /// <typeparam name="TModel"></typeparam>
    /// <typeparam name="TProperty"></typeparam>
    public class RadioButtonBuilder<TModel, TProperty>
    {
        #region private fields
        private HtmlHelper<TModel> htmlHelper { get; set; }
        private IDictionary<string, object> htmlAttributes;
        private Expression<Func<TModel, TProperty>> expression;
        private object value;
        private bool isChecked;
        private MobRadioButtonModel buttonModel;
        #endregion
        #region public properties
        public MobRadioButtonModel Model
        {
            get
            {
                if (buttonModel == null)
                    buttonModel = new MobRadioButtonModel();
                return buttonModel;
            }
            set
            {
                if (buttonModel != value)
                    buttonModel = value;
            }
        }
         #endregion
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="RadioButtonBuilder{TModel, TProperty}"/> class.
        /// </summary>
        /// <param name="htmlHelper">The html helper</param>
        /// <param name="exp">Expression to map a property to this radio button</param>
        /// <param name="value">Value of the radio button</param>
        /// <param name="htmlAttributes">Html attributes</param>
        public RadioButtonBuilder(HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TProperty>> exp, object value ,  
            IDictionary<string, object> htmlAttributes)
        {
            // A null value throws here. The extension methods replace null with the expression
            // text before they get this far.
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            this.htmlHelper = htmlHelper;
            this.expression = exp;
            this.value = value;
            this.htmlAttributes = htmlAttributes;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="RadioButtonBuilder{TModel, TProperty}"/> class.
        /// </summary>
        /// <param name="htmlHelper">The html helper</param>
        /// <param name="exp">Expression to bind a model</param>
        /// <param name="value">Value of the radio button</param>
        /// <param name="htmlAttributes">Html attributes</param>
        /// <param name="Model">Model class instnace</param>
        public RadioButtonBuilder(HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TProperty>> exp, object value, IDictionary<string, object> htmlAttributes, MobRadioButtonModel Model)
        {
            // Same null rule as the other constructor. A null Model is allowed because the getter
            // creates a default one.
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            this.htmlHelper = htmlHelper;
            this.Model = Model;
            this.expression = exp;
            this.value = value;
            this.htmlAttributes = htmlAttributes;
        }
        #endregion
        #region api's
        /// <summary>
        /// Sets the theme
        /// <param name="autoFormat">Refers to the theme</param>
        /// </summary>
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public virtual RadioButtonBuilder<TModel, TProperty> AutoFormat(MobSkins autoFormat)
        {
            Model.AutoFormat = autoFormat;
            return this;
        }
        /// <summary>
        /// Sets the render mode
        /// <param name="rendermode">Refers to the rendermode</param>
        /// </summary>
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public virtual RadioButtonBuilder<TModel, TProperty> RenderMode(RenderMode rendermode)
        {
            Model.RenderMode = rendermode;
            return this;
        }
        /// <summary>
        /// Sizes the radio button
        /// <param name="size">Refers to the size</param>
        /// </summary>
        /// <returns>Returns RadioButtonBuilder instance</returns>
       public virtual RadioButtonBuilder<TModel, TProperty> Size(ButtonSize size)
        {
            Model.Size = size;
            return this;
        }
        /// <summary>
        /// Used to specify the action to be performed when a user touches the element
        ///</summary>
       /// <param name="onTouchStart">The ontouchstart event</param>
        /// <returns>Returns RadioButtonBuilder instance</returns>
       public virtual RadioButtonBuilder<TModel, TProperty> OnTouchStart(string onTouchStart)
        {
            Model.OnTouchStart = onTouchStart;
            return this;
        }
        /// <summary>
        /// Used to specify the action to be performed after a user taps on active element or Move his
        /// finger across it, than release it.
        ///</summary>
       /// <param name="onTouchStop">The ontouchend event</param>
        /// <returns>Returns RadioButtonBuilder instance</returns>
       public virtual RadioButtonBuilder<TModel, TProperty> OnTouchStop(string onTouchStop)
        {
            Model.OnTouchStop = onTouchStop;
            return this;
        }
        /// <summary>
        /// Render the radio button instance
        /// </summary>
        public void Render()
        {
            MobRadioButton<TModel, TProperty> radio = new MobRadioButton<TModel, TProperty>(htmlHelper, expression, value, htmlAttributes, Model);
            // Same rule as the non-generic builder: script references are added only to
            // partial-page responses.
            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                using (HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    radio.Render(writer);
                    //for stylesheet and script reference in ajax scenario
                    writer.Write(MvcStaticResourceManagerHelper.ScriptManager(htmlHelper.MobSyncfusion()));
                }
            }
            else
            {
                using (HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    radio.Render(writer);
                }
            }
        }
        /// <returns>Overring the ToString method</returns>
        public override string ToString()
        {
            // Rendering happens here and null is returned, so @ in a view emits only what Render
            // wrote.
            Render();
            return null;
        } 
        #endregion
    }
    /// <summary>
    /// To define platform-specific properties in the radio button
    /// </summary>
    public class IOSRadioButton
    {
        /// <summary>
        /// Gets or sets the RenderType of the RadioButton,
        /// </summary> 
        public IOSRadioButtonType RenderType { get; set; }
        /// <summary>
        /// Gets or sets the URL of the image drawing on the radio button
        /// </summary>
        public string ImageURL { get; set; }
    }
    /// <summary>
    /// Provide configuration settings and rendering for the VisualRadioButton IOS Type
    /// </summary>
    public class IOSRadioButtonBuilder
    {
        public IOSRadioButtonBuilder(MobRadioButtonModel model)
        {
            Model = model;
        }
        #region Private Properties
        private MobRadioButtonModel Model { get; set; }
        private HtmlHelper htmlHelper { get; set; }
        #endregion

        #region Apis
        /// <summary>
        /// Determines the RenderType of the VisualRadioButton which is a property in the IOS field
        /// </summary> 
        /// <param name="type">IOS RenderType</param>
        /// <returns>VisualRadioButtonBuilder instance</returns>        
        public virtual IOSRadioButtonBuilder RenderType(IOSRadioButtonType type)
        {
            Model.IOS.RenderType = type;
            return this;
        }
        /// <summary>
        /// Allows the use of URL to draw a RadioButton on the app
        /// </summary> 
        /// <param name="imageurl">imageUrl path</param>
        /// <returns>VisualRadioButtonBuilder instance</returns>        
        public virtual IOSRadioButtonBuilder ImageUrl(string imageurl)
        {
            Model.IOS.ImageURL = imageurl;
            return this;
        }
        #endregion
    }
    /// <summary>
    /// To define platform-specific properties in the radio button
    /// </summary>
    public class AndroidRadioButton
    {
        /// <summary>
        /// Gets or sets the theme for the RadioButton
        /// </summary> 
        public AndroidTheme Theme { get; set; }
    }

    /// <summary>
    /// Provide configuration settings and rendering for the VisualRadioButton Android Type
    /// </summary>
    public class AndroidRadioButtonBuilder
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AndroidRadioButtonBuilder"/> class.
        /// </summary>
        public AndroidRadioButtonBuilder(MobRadioButtonModel model)
        {
            Model = model;
        }
        #region Private Properties
        private MobRadioButtonModel Model { get; set; }
        private HtmlHelper htmlHelper { get; set; }
        #endregion

        #region Apis
        /// <summary>
        /// Determines the theme of the field created on the form
        /// The theme can be 2 types based on positioning namely Light,dark
        /// </summary> 
        /// <param name="theme">Android Theme</param>
        /// <returns>VisualRadioButtonBuilder instance</returns>        
        public virtual AndroidRadioButtonBuilder Theme(AndroidTheme theme)
        {
            Model.Android.Theme = theme;
            return this;
        } 
        #endregion
    }
    /// <summary>
    /// To define platform-specific properties in the radio button
    /// </summary>
    public class WindowsRadioButton
    {

    }

    /// <summary>
    /// Provide configuration settings and rendering for the VisualRadioButton Window Type
    /// </summary>
    public class WindowsRadioButtonBuilder
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WindowsRadioButtonBuilder"/> class.
        /// </summary>
        public WindowsRadioButtonBuilder(MobRadioButtonModel model)
        {
            Model = model;
        }
        #region Private Properties
        private MobRadioButtonModel Model { get; set; }
        private HtmlHelper htmlHelper { get; set; }
        #endregion
    }
    /// <summary>
    /// Provides extension methods to render markup for radio button
    /// </summary>
    public static class RadioButtonExtensions
    {
         /// <summary>
        ///  provide extension method for radio button with some predefined settings
        /// </summary>
        public static MobRadioButtonModel RadioModel = new MobRadioButtonModel();

        /// <summary>
        /// Provide extension method to set radio button widget
        /// </summary>
        /// <param name="Factory">HtmlHelper instance</param>
        /// <param name="name">Name of the radio button instance</param>
        /// <param name="value">Value of the radio button</param>
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public static RadioButtonBuilder RadioButton(this ComponentFactory Factory, string name, object value)
        {
            // No attributes and unchecked by default, with a model of its own.
            return RadioButton(Factory,name, value, new MobRadioButtonModel());
        }
        /// <summary>
        /// Provide extension method to set radio button widget
        /// </summary>
        /// <param name="htmlHelper">HtmlHelper instance</param>
        /// <param name="name">Name of the radio button instance</param>
        /// <param name="value">Value of the radio button</param>
        /// <param name="htmlAttributes">Any HTML attributes for the tag</param>
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public static RadioButtonBuilder RadioButton(this ComponentFactory Factory, string name, object value, object htmlAttributes)
        {
            // RouteValueDictionary copies the public properties of an anonymous object into keys.
            // For example, new { title = "x" } gives the key "title". A null object gives an empty
            // dictionary.
            return RadioButton(Factory,name, value, new RouteValueDictionary(htmlAttributes), new MobRadioButtonModel());
        }
        /// <summary>
        /// Provide extension method to set radio button widget
        /// </summary>
        /// <param name="htmlHelper">HtmlHelper instance</param>
        /// <param name="name">Name of the radio button instance</param>
        /// <param name="value">Value of the radio button</param>
        /// <param name="htmlAttributes">Any HTML attributes for the tag</param>
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public static RadioButtonBuilder RadioButton(this ComponentFactory Factory, string name, object value, IDictionary<string, object> htmlAttributes)
        {
            return RadioButton(Factory, name, value, htmlAttributes, new MobRadioButtonModel());
        }
        /// <summary>
        /// Provide extension method to set radio button widget
        /// </summary>
        /// <param name="htmlHelper">HtmlHelper instance</param>
        /// <param name="name">Name of the radio button instance</param>
        /// <param name="value">Value of the radio button</param>
        /// <param name="isChecked">Property to set</param>
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public static RadioButtonBuilder RadioButton(this ComponentFactory Factory, string name, object value, bool isChecked)
        {
            return RadioButton(Factory,name, value, isChecked, new MobRadioButtonModel());
        }
        /// <summary>
        /// Provide extension method to set radio button widget
        /// </summary>
        /// <param name="htmlHelper">HtmlHelper instance</param>
        /// <param name="name">Name of the radio button instance</param>
        /// <param name="value">Value of the radio button</param>
        /// <param name="htmlAttributes">Any HTML attributes for the tag</param>
        /// <param name="isChecked">Property to set</param>
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public static RadioButtonBuilder RadioButton(this ComponentFactory Factory, string name, object value, bool isChecked, object htmlAttributes)
        {
            return RadioButton(Factory,name, value, isChecked, new RouteValueDictionary(htmlAttributes), new MobRadioButtonModel());
        }
        /// <summary>
        /// Provide extension method to set radio button widget
        /// </summary>
        /// <param name="htmlHelper">HtmlHelper instance</param>
        /// <param name="name">Name of the radio button instance</param>
        /// <param name="value">Value of the radio button</param>
        /// <param name="htmlAttributes">Any HTML attributes for the tag</param>
        /// <param name="isChecked">Property to set</param>
        /// <param name="Model">MobRadioButtonInstance</param>
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public static RadioButtonBuilder RadioButton(this ComponentFactory Factory, string name, object value, bool isChecked, object htmlAttributes, MobRadioButtonModel Model)
        {
            return RadioButton(Factory, name, value, isChecked, new RouteValueDictionary(htmlAttributes), Model);
        }
        /// <summary>
        /// Provide extension method to set radio button widget
        /// </summary>
        /// <param name="htmlHelper">HtmlHelper instance</param>
        /// <param name="name">Name of the radio button instance</param>
        /// <param name="value">Value of the radio button</param>
        /// <param name="Model">MobRadioButtonInstance</param>
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public static RadioButtonBuilder RadioButton(this ComponentFactory Factory, string name, object value, MobRadioButtonModel Model)
        {
            // Each call gets a fresh empty dictionary, so the keys added during rendering do not
            // collide across calls.
            return RadioButton(Factory,name, value, false, new RouteValueDictionary(), Model);
        }
        /// <summary>
        /// Provide extension method to set radio button widget
        /// </summary>
        /// <param name="htmlHelper">HtmlHelper instance</param>
        /// <param name="name">Name of the radio button instance</param>
        /// <param name="value">Value of the radio button</param>
        /// <param name="htmlAttributes">Any HTML attributes for the tag</param>
        /// <param name="Model">MobRadioButtonInstance</param>
        /// <returns>Returns radioButtonBuilder instance</returns>
        public static RadioButtonBuilder RadioButton(this ComponentFactory Factory, string name, object value, object htmlAttributes, MobRadioButtonModel Model)
        {
            return RadioButton(Factory, name, value, false, new RouteValueDictionary(htmlAttributes), Model);
        }
        /// <summary>
        /// Provide extension method to set radio button widget
        /// </summary>
        /// <param name="htmlHelper">HtmlHelper instance</param>
        /// <param name="name">Name of the radio button instance</param>
        /// <param name="value">Value of the radio button</param>
        /// <param name="htmlAttributes">Any HTML attributes for the tag</param>
        /// <param name="Model">MobRadioButtonInstance</param>
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public static RadioButtonBuilder RadioButton(this ComponentFactory Factory, string name, object value, IDictionary<string, object> htmlAttributes, MobRadioButtonModel Model)
        {
            return RadioButton(Factory, name, value,  false, htmlAttributes, Model);
        }
        /// <summary>
        /// Provide extension method to set radio button widget
        /// </summary>
        /// <param name="htmlHelper">HtmlHelper instance</param>
        /// <param name="name">Name of the radio button instance</param>
        /// <param name="value">Value of the radio button</param>
        /// <param name="isChecked">Property to set</param>
        /// <param name="Model">MobRadioButtonInstance</param>
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public static RadioButtonBuilder RadioButton(this ComponentFactory Factory, string name, object value, bool isChecked, MobRadioButtonModel Model)
        {
            // A fresh dictionary is used per call, for the same reason as above.
            return RadioButton(Factory,name, value, isChecked, new RouteValueDictionary(), Model);
        }
        /// <summary>
        /// Provide extension method to set radio button widget
        /// </summary>
        /// <param name="htmlHelper">HtmlHelper instance</param>
        /// <param name="name">Name of the radio button instance</param>
        /// <param name="value">Value of the radio button</param>
        /// <param name="htmlAttributes">Any HTML attributes for the tag</param>
        /// <param name="isChecked">Property to set</param>
        /// <param name="Model">MobRadioButtonInstance</param>
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public static RadioButtonBuilder RadioButton(this ComponentFactory Factory, string name, object value, bool isChecked, IDictionary<string, object> htmlAttributes, MobRadioButtonModel Model)
        {
            // The builder keeps the given dictionary and model by reference. Neither is copied.
            RadioButtonBuilder radioButtonbuilder = new RadioButtonBuilder(Factory.htmlHelper,name, value, isChecked, htmlAttributes, Model);

            return radioButtonbuilder;
        }
        /// <summary>
        /// Provide extension method to bind a radio button to property of model instance
        /// </summary>
        /// <param name="htmlHelper">HtmlHelper instance</param>
        /// <param name="expression">Expression instance</param>
        /// <param name="value">Value of the radio button</param>
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public static RadioButtonBuilder<TModel, TProperty> RadioButtonFor<TModel, TProperty>(this ComponentFactory<TModel> Factory, Expression<Func<TModel, TProperty>> expression,
         object value)
        {
            // A fresh empty dictionary each time keeps the "class" and "data-role" keys added
            // during rendering from colliding.
            return RadioButtonFor(Factory,expression, value, new RouteValueDictionary());
        }
        /// <summary>
        /// Provide extension method to bind a radio button to property of model instance
        /// </summary>
        /// <param name="htmlHelper">HtmlHelper instance</param>
        /// <param name="expression">Expression instance</param>
        /// <param name="value">Value of the radio button</param>
        /// <param name="htmlAttributes">Any HTML attributes for the tag</param>
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public static RadioButtonBuilder<TModel, TProperty> RadioButtonFor<TModel, TProperty>(this ComponentFactory<TModel> Factory, Expression<Func<TModel, TProperty>> expression,
         object value, object htmlAttributes)
        {
            return RadioButtonFor(Factory,expression, value, new RouteValueDictionary(htmlAttributes));
        }
        /// <summary>
        /// Provide extension method to bind a radio button to property of model instance
        /// </summary>
        /// <param name="htmlHelper">HtmlHelper instance</param>
        /// <param name="expression">Expression instance</param>
        /// <param name="value">Value of the radio button</param>
        /// <param name="htmlAttributes">Any HTML attributes for the tag</param>
        /// <param name="Model">MobRadioButtonInstance</param>
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public static RadioButtonBuilder<TModel, TProperty> RadioButtonFor<TModel, TProperty>(this ComponentFactory<TModel> Factory, Expression<Func<TModel, TProperty>> expression,
         object value, object htmlAttributes, MobRadioButtonModel Model)
        {
           return RadioButtonFor(Factory,expression, value, new RouteValueDictionary(htmlAttributes), Model);
        }
        /// <summary>
        /// Provide extension method to bind a radio button to property of model instance
        /// </summary>
        /// <param name="htmlHelper">HtmlHelper instance</param>
        /// <param name="expression">Expression instance</param>
        /// <param name="value">Value of the radio button</param>
        /// <param name="htmlAttributes">Any HTML attributes for the tag</param>
        /// <param name="Model">MobRadioButtonInstance which has all the predefined settings</param>
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public static RadioButtonBuilder<TModel, TProperty> RadioButtonFor<TModel, TProperty>(this ComponentFactory<TModel> Factory, Expression<Func<TModel, TProperty>> expression,
         object value, IDictionary<string, object> htmlAttributes, MobRadioButtonModel Model)
        {

            // A null value is replaced by the expression text before the constructor's null check.
            // For example, m => m.Gender with a null value gives the value "Gender".
            RadioButtonBuilder<TModel, TProperty> builder = new RadioButtonBuilder<TModel, TProperty>(Factory.StronglyTypedhtmlHelper, expression, value ?? ExpressionHelper.GetExpressionText(expression), htmlAttributes, Model);
            return builder;
        }
        /// <summary>
        /// Provide extension method to bind a radio button to property of model instance
        /// </summary>
        /// <param name="htmlHelper">HtmlHelper instance</param>
        /// <param name="expression">Expression instance</param>
        /// <param name="value">Value of the radio button</param>
        /// <param name="htmlAttributes">Any HTML attributes for the tag</param>
        /// <returns>Returns RadioButtonBuilder instance</returns>
        public static RadioButtonBuilder<TModel, TProperty> RadioButtonFor<TModel, TProperty>(this ComponentFactory<TModel> Factory,
        Expression<Func<TModel, TProperty>> expression, object value, IDictionary<string, object> htmlAttributes)
        {  

            // Same null replacement; this overload leaves the model unset, so the builder's getter
            // creates a default one.
            RadioButtonBuilder<TModel, TProperty> builder = new RadioButtonBuilder<TModel, TProperty>(Factory.StronglyTypedhtmlHelper, expression, value ?? ExpressionHelper.GetExpressionText(expression), htmlAttributes);
            return builder;
        }
    }
#region model
    /// <summary>
    /// Provide model class for radio button widget
    /// </summary>
    public class MobRadioButtonModel : BaseModel
    {

#region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="MobRadioButtonModel"/> class.
        /// </summary>
        public MobRadioButtonModel()
            : base("RadioButton")
        {
            // The platform objects are always created, so setClientAttributes can read IOS and
            // Android without null checks unless they are later set to null.
            IOS = new IOSRadioButton();
            Android = new AndroidRadioButton();
            Windows = new WindowsRadioButton();
            // Medium is the default size, giving the class "sf-radmedium" until Size is changed.
            Size = ButtonSize.Medium;
        } 
#endregion
#region properties        
        /// <summary>
        /// Gets or sets the Size of the RadioButton
        /// </summary>
        public ButtonSize Size { get; set; }
        /// <summary>
        /// Gets or sets the IOS type property of the RadioButton
        /// </summary> 
        public IOSRadioButton IOS{ get; set; }
        /// <summary>
        /// Gets or sets the Android type property of the RadioButton
        /// </summary> 
        public AndroidRadioButton Android { get; set; }
        /// <summary>
        /// Gets or sets the Windows type property of the RadioButton
        /// </summary> 
        public WindowsRadioButton Windows { get; set; }
        /// <summary>
        /// Gets or sets the touch start event.
        /// When the finger touches any screen element, if that element has an event
        /// handler associated with this event, this event will be fired
        /// </summary>
        public string OnTouchStart { get; set; }
        /// <summary>
        /// Gets or sets the touchend event.
        /// When the finger drags from an element or release any screen element,
        /// the dragend event will be fired
        /// </summary>
        public string OnTouchStop { get; set; }
        
        #endregion 
    }
#endregion
} 
