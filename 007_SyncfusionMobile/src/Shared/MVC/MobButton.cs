using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Syncfusion.Mobile.Shared.MVC.Html;

namespace Syncfusion.Mobile.Shared.MVC
{
    #region Button Render

    /// <summary>
    /// Provides a button UI, to trigger an action or event in Web Mobile applications. 
    /// </summary>
    /// <remarks>
    /// Button supports Normal mode (renders on Server-side) and the Windows, Android and iOS modes (render on Client-side).
    /// </remarks>
    public class MobButton
    {
        /// <summary>
        /// Gets the HTML attributes for the button.
        /// </summary>
        public IDictionary<string, object> htmlAttributes;
        private HtmlHelper htmlHelper;
        private string ID;
        private HtmlTag div;
        private MobButtonModel buttonModel;
        private string buttonCheck = "button";

        /// <summary>
        ///  Initializes a new instance of the <see cref="MobButton"/> class.
        /// </summary>
        /// <param name="htmlHelper">Gets the htmlhelper for button.</param>
        /// <param name="model">Get the button model available in normal and windows mode.</param>
        /// <param name="id">Gets the button identifier.</param>
        /// <param name="htmlAttributes">Gets the list of html attributes to MVC button.</param>
        public MobButton(HtmlHelper htmlHelper, MobButtonModel model, string id, IDictionary<string, object> htmlAttributes)
        {
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
            this.Model = model;
            this.ID = id;
        }

        /// <summary>
        /// Gets the Model for MobButton control.
        /// </summary>
        public MobButtonModel Model
        {
            get
            {
                if (buttonModel == null)
                    buttonModel = new MobButtonModel();
                return buttonModel;
            }
            set
            {
                if (buttonModel != value)
                    buttonModel = value;
            }
        }

        internal void Render(HtmlTextWriter writer)
        {

            {
                RenderControl().Render(writer);
            }

        }
        internal string Render()
        {
            return RenderControl().ToString();
        }


        /// <summary>
        /// Render the control and return the HtmlTag.
        /// </summary>
        /// <returns>Returns the rendered button control in the HtmlTag format.</returns>
        public HtmlTag RenderControl()
        {
            // Normal mode builds finished markup on the server; every other render mode emits one
            // input carrying data attributes for the client scripts to build the control.
            if (Model.RenderMode == RenderMode.Normal)
            {
                //divTag
                div = new HtmlTag("div").AddClasses(new string[] { "sf-m-btn" }).Attributes("data-role", "sf-m-button");

                //creating span
                HtmlTag spanTag = new HtmlTag("span");
                HtmlTag htmBuilder = spanTag.AddClasses(new string[] { "sf-syncmobbutton", "sf-button" });

                //create span inside outertag
                if (!string.IsNullOrEmpty(Model.ImageUrl))
                {
                    HtmlTag div2 = new HtmlTag("span").AddClass("sf-image").Attributes("style", "background-image:url('" + Model.ImageUrl + "')");
                    htmBuilder.Add(div2);
                }

                // Caller html attributes are applied before type, so a "type" key in
                // htmlAttributes is overwritten by the model's ButtonType.
                HtmlTag inputDiv = new HtmlTag("input").Attributes("data-role", "none").Id(ID).AddClasses(new string[] { "sf-corner-all", "sf-m-" + Model.AutoFormat.ToString().ToLower(), "sf-state-default" }).Attributes<string, object>(htmlAttributes).Attributes("type", Model.ButtonType.ToString().ToLower());

                // This test is always true inside the Normal branch, so the "sf-font" class below
                // is never added here.
                if (Model.RenderMode == RenderMode.Normal)
                {
                    inputDiv.AddClasses(new string[] { "sf-button", "sf-btn" });
                }
                else
                    inputDiv.AddClass("sf-font");

                // The 25px indent keeps the label text from overlapping the image span added
                // before the input.
                if (!string.IsNullOrEmpty(Model.ImageUrl))
                {
                    inputDiv.Attributes("style", "text-indent:25px");
                }

                // Order matters: the default "Button" label is set first so that a non-null Text
                // replaces it; a Reset button with null Text gets no value attribute.
                if (Model.ButtonType == ButtonType.Button)
                    inputDiv.Attributes("value", "Button");
                if (Model.Text != null)
                    inputDiv.Attributes("value", Model.Text);

                htmBuilder.Add(inputDiv);
                div.Add(htmBuilder);
                // These attributes are set after the input is added to the span, which still takes
                // effect because the tag is changed in place.
                inputDiv.Attributes("data-autoformat", Model.AutoFormat.ToString());
                inputDiv.Attributes("data-text", Model.Text);
                inputDiv.Attributes("data-buttoncheck", buttonCheck);
                inputDiv.Attributes("data-mode", "server");
                // This attribute name has no "data-" prefix, unlike the one setAttributes writes
                // on the outer div.
                inputDiv.Attributes("rendermode", this.Model.RenderMode.ToString().ToLower());

                if (!string.IsNullOrEmpty(Model.OnTouchStart))
                    inputDiv.Attributes("sf-btn-ontouchstart", Model.OnTouchStart);
                if (!string.IsNullOrEmpty(Model.OnTouchEnd))
                    inputDiv.Attributes("sf-btn-ontouchend", Model.OnTouchEnd);

                // The outer div gets its own copy of the data attributes so client scripts can
                // read mode and text from the wrapper as well as the input.
                div = setAttributes(div);

                return div;
            }

            else
            {
                HtmlTag inputDiv = new HtmlTag("input").Attributes("data-role", "sf-m-button").Id(ID);

                // Text may be null here; the label attribute is set even so.
                inputDiv.Attributes("data-label", Model.Text);
                if (!string.IsNullOrEmpty(Model.ImageUrl))
                {
                    inputDiv.Attributes("data-imageurl", Model.ImageUrl);
                }
                //Set client attributes
                inputDiv = setClientAttributes(inputDiv);
                // Caller attributes are applied last in client mode, so they can override any data
                // attribute set above, including type.
                inputDiv.Attributes<string, object>(htmlAttributes);

                return inputDiv;
            }
        }

        /// <summary>
        /// Writes the data attributes that client-side scripts read; only the settings of the
        /// current render mode are emitted.
        /// </summary>
        internal HtmlTag setClientAttributes(HtmlTag inputDiv)
        {
            inputDiv.Attributes("data-inline", Model.Inline.ToString().ToLower());
            inputDiv.Attributes("data-mode", "client");
            inputDiv.Attributes("data-rendermode", this.Model.RenderMode.ToString().ToLower());

            if (Model.RenderMode == RenderMode.Windows)
            {
                inputDiv.Attributes("data-enable", Model.Windows.Enable.ToString().ToLower());
            }

            if (Model.RenderMode == RenderMode.Android)
            {
                // ToString().ToLower() on an enum never yields null, so these checks always pass
                // and the attributes are always written.
                if (Model.Android.AndroidButtonStyle.ToString().ToLower() != null)
                    inputDiv.Attributes("data-android-buttonstyle", Model.Android.AndroidButtonStyle.ToString().ToLower());
                if (Model.Android.Theme.ToString().ToLower() != null)
                    inputDiv.Attributes("data-android-theme", Model.Android.Theme.ToString().ToLower());
            }

            if (Model.RenderMode == RenderMode.IOS)
            {
                if (Model.IOS.ButtonStyle.ToString().ToLower() != null)
                    inputDiv.Attributes("data-ios-buttonstyle", Model.IOS.ButtonStyle.ToString().ToLower());
                if (Model.IOS.ButtonColor.ToString().ToLower() != null)
                    inputDiv.Attributes("data-buttoncolor", Model.IOS.ButtonColor.ToString().ToLower());
            }
            if (Model.ButtonType.ToString().ToLower() != null)
                inputDiv.Attributes("type", Model.ButtonType.ToString().ToLower());

            if (!string.IsNullOrEmpty(Model.OnTouchStart))
                inputDiv.Attributes("data-ontouchstart", Model.OnTouchStart);
            if (!string.IsNullOrEmpty(Model.OnTouchEnd))
                inputDiv.Attributes("data-ontouchend", Model.OnTouchEnd);

            return inputDiv;
        }

        /// <summary>
        /// Marks the outer div of a Normal-mode button with server-side state for the client
        /// scripts.
        /// </summary>
        internal HtmlTag setAttributes(HtmlTag tag)
        {
            tag.Attributes("data-autoformat", Model.AutoFormat.ToString());
            tag.Attributes("data-mode", "server");
            tag.Attributes("data-text", Model.Text);
            tag.Attributes("data-buttoncheck", buttonCheck);
            tag.Attributes("data-rendermode", this.Model.RenderMode.ToString().ToLower());

            if (Model.RenderMode == RenderMode.Windows)
            {
                // The key carries a trailing space, so it differs from the "data-enable" key
                // written in client mode.
                tag.Attributes("data-enable ", Model.Windows.Enable.ToString().ToLower());
            }

            if (!string.IsNullOrEmpty(Model.OnTouchStart))
                tag.Attributes("data-ontouchstart", Model.OnTouchStart);
            if (!string.IsNullOrEmpty(Model.OnTouchEnd))
                tag.Attributes("data-ontouchend", Model.OnTouchEnd);
            return tag;
        }
    }
    #endregion

    #region ButtonBuilder and Fluent API
    /// <summary>
    /// Provides fluent API support for MobButton control.
    /// </summary>
    public class ButtonBuilder
    {
        /// <summary>
        /// Gets the HTML attributes for Button control.
        /// </summary>
        public IDictionary<string, object> htmlAttributes;
        private string controlId;
        private MobButtonModel buttonModel;
        /// <summary>
        /// Gets the Model for ButtonModel control.
        /// </summary>
        public MobButtonModel Model
        {
            get
            {
                if (buttonModel == null)
                    buttonModel = new MobButtonModel();
                return buttonModel;
            }
            set
            {
                if (buttonModel != value)
                    buttonModel = value;
            }
        }

        /// <summary>
        ///  Initializes a new instance of the <see cref="ButtonBuilder"/> class.
        /// </summary>
        /// <param name="htmlHelper">Gets the htmlhelper for Normal/Windows.</param>
        /// <param name="Id">Gets the identifier for button.</param>
        /// <param name="htmlAttributes">Gets the list of HTML attributes for button.</param>
        /// <param name="Model">Gets the button model to use in normal/windows mode</param>
        public ButtonBuilder(HtmlHelper htmlHelper, String Id, IDictionary<string, object> htmlAttributes, MobButtonModel Model)
        {
            // The cast is a no-op on an IDictionary argument; a null dictionary stays null.
            this.htmlAttributes = htmlAttributes as IDictionary<string, object>;
            this.htmlHelper = htmlHelper;
            this.controlId = Id;
            // Passing null leaves the Model getter free to create a default model on first use.
            this.Model = Model;
        }

        /// <summary>
        ///  Initializes a new instance of the <see cref="ButtonBuilder"/> class.
        /// </summary>
        /// <param name="htmlHelper">Gets the htmlhelper for Normal/Windows.</param>
        /// <param name="Id">Gets the identifier for button.</param>
        /// <param name="htmlAttributes">Gets the list of HTML attributes for button.</param>
        public ButtonBuilder(HtmlHelper htmlHelper, String Id, IDictionary<string, object> htmlAttributes)
        {
            this.htmlAttributes = htmlAttributes as IDictionary<string, object>;
            this.htmlHelper = htmlHelper;
            this.controlId = Id;
        }

        /// <summary>
        /// Set only by the constructors; Render depends on its ViewContext.
        /// </summary>
        HtmlHelper htmlHelper { get; set; }

        /// <summary>
        /// Specifies MobSkins style for button control. 
        /// </summary>
        /// <param name="autoFormat">The MobSkins style for the button.</param>
        /// <returns>Returns ButtonBuilder</returns>      
        public virtual ButtonBuilder AutoFormat(MobSkins autoFormat)
        {
            Model.AutoFormat = autoFormat;
            return this;
        }

        /// <summary>
        /// Specifies the button type.
        /// </summary>
        /// <param name="buttonType">Specifies the button type whether it is reset or button.</param>
        /// <returns>Returns ButtonBuilder</returns>    
        public virtual ButtonBuilder ButtonType(ButtonType buttonType)
        {
            Model.ButtonType = buttonType;
            return this;
        }

        /// <summary>
        /// Specifies the builder to configure the IOS settings.
        /// </summary>
        /// <param name="iosBuilder"><see cref="IOSButtonBuilder"/></param>
        /// <returns>Returns ButtonBuilder</returns>
        public virtual ButtonBuilder IOS(Action<IOSButtonBuilder> iosBuilder)
        {
            IOSButtonBuilder builder = new IOSButtonBuilder(Model);
            iosBuilder(builder);
            return this;
        }

        /// <summary>
        /// Specifies the builder class to configure the button with Android styles.
        /// </summary>
        /// <param name="androidBuilder"><see cref="AndroidButtonBuilder"/></param>
        /// <returns>Returns ButtonBuilder</returns>
        public virtual ButtonBuilder Android(Action<AndroidButtonBuilder> androidBuilder)
        {
            AndroidButtonBuilder builder = new AndroidButtonBuilder(Model);
            androidBuilder(builder);
            return this;
        }

        /// <summary>
        /// Specifies the builder class to configure the button with Windows styles.
        /// </summary>
        /// <param name="windowsBuilder"><see cref="WindowsButtonBuilder"/></param>
        /// <returns>Returns ButtonBuilder</returns>
        public virtual ButtonBuilder Windows(Action<WindowsButtonBuilder> windowsBuilder)
        {
            WindowsButtonBuilder builder = new WindowsButtonBuilder(Model);
            windowsBuilder(builder);
            return this;
        }

        /// <summary>
        /// Sets the button to be as inline element or block element
        /// </summary>
        /// <param name="inline">Set boolean value for rendering button</param>
        /// <returns>Returns ButtonBuilder</returns>
        public virtual ButtonBuilder Inline(Boolean inline)
        {
            Model.Inline = inline;
            return this;
        }

        /// <summary>
        /// Specifies the text for MobButton control.
        /// </summary>
        /// <param name="text">Gets the text for MobButton control.</param>
        /// <returns>Returns ButtonBuilder</returns>
        public virtual ButtonBuilder Text(String text)
        {
            Model.Text = text;
            return this;
        }

        /// <summary>
        /// Specifies the render mode for button whether it is normal, windows/android/ios
        /// </summary>
        /// <param name="mode">The Render mode used to renders the button as normal or windows/android/ios</param>
        /// <returns>Returns ButtonBuilder</returns>
        public virtual ButtonBuilder RenderMode(Mobile.Shared.MVC.RenderMode mode)
        {
            Model.RenderMode = mode;
            return this;
        }

        /// <summary>
        /// Specified the image URL for button whether it is normal, windows/android/ios
        /// </summary>
        /// <param name="url">The URL for background image to display.</param>
        /// <returns>Returns ButtonBuilder</returns>
        public virtual ButtonBuilder ImageUrl(string url)
        {
            Model.ImageUrl = url;
            return this;
        }

        /// <summary>
        /// Sets the script for button when button gets ON
        /// </summary>
        /// <param name="onTouchStart">The script to be called when button gets ON</param>
        /// <returns>Returns ButtonBuilder</returns>
        public virtual ButtonBuilder OnTouchStart(string onTouchStart)
        {
            Model.OnTouchStart = onTouchStart;
            return this;
        }

        /// <summary>
        /// Sets the script for button when button gets OFF
        /// </summary>
        /// <param name="onTouchEnd">The script to be called when button gets OFF</param>
        /// <returns>Returns ButtonBuilder</returns>
        public virtual ButtonBuilder OnTouchEnd(string onTouchEnd)
        {
            Model.OnTouchEnd = onTouchEnd;
            return this;
        }

        /// <summary>
        /// Renders the MobButton control to the view.
        /// </summary>
        public void Render()
        {
            MobButton button = new MobButton(htmlHelper, Model, controlId, htmlAttributes);
            // Ajax responses are not followed by the page's usual script output, so the script
            // manager output is written right after the button markup.
            if (this.htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                using (HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    button.Render(writer);
                    writer.Write(MvcStaticResourceManagerHelper.ScriptManager(htmlHelper.MobSyncfusion()));
                }
            }
            else
            {
                using (HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    button.Render(writer);
                }
            }
        }
        /// <summary>
        /// Writes the button control into the view.
        /// </summary>
        /// <returns>Returns null; the markup is written directly to the view.</returns>
        public override string ToString()
        {
            // Rendering writes straight to the view writer; returning null keeps Razor from
            // writing anything more.
            Render();
            return null;
        }
        #endregion
    }
}
