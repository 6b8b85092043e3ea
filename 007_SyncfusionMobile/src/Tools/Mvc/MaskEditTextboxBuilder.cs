using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Collections;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// A fluent configuration for the masked textbox. Nothing is rendered until Render or ToString
    /// is called.
    /// </summary>
    public class MaskEditTextboxBuilder
    {
        private string Id;
        private HtmlHelper htmlHelper;
        private IDictionary<string, object> htmlAttributes;
        public MobMaskEditTextboxModel Model { get; set; }

        public MaskEditTextboxBuilder(string name, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            Id = name;
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
            // Reuses a model stored in ViewData under the same name, so builder calls modify that
            // shared instance.
            var model = htmlHelper.ViewData.Eval(name);
            if (model != null && model is MobMaskEditTextboxModel)
                Model = model as MobMaskEditTextboxModel;
            else
                Model = new MobMaskEditTextboxModel();
        }

        /// <summary>
        /// Makes the appearance of the editor similar to MobSkins
        /// </summary>
        /// <param name="skin">A MobSkins to define the automatic formatting</param>
        public virtual MaskEditTextboxBuilder AutoFormat(MobSkins skin)
        {
            Model.AutoFormat = skin;
            return this;
        }

        /// <summary>
        /// Adds mask format to the MaskEdit
        /// </summary>
        /// <param name="maskFormat">The format as  a string, which sets the Mask</param>
        public virtual MaskEditTextboxBuilder Mask(string maskFormat)
        {
            Model.Mask = maskFormat;
            return this;
        }
        /// <summary>
        /// Adds a custom css class to the outer element of the MaskEdit.
        /// </summary>
        /// <param name="customCss">The custom css class name</param>
        public virtual MaskEditTextboxBuilder CustomCss(string customCss)
        {
            Model.CustomCss = customCss;
            return this;
        }
        /// <summary>
        /// Sets your own custom javascript events to the client side handler for Focus In event.
        /// </summary>
        /// <param name="focusInHandler">The clientside event to register the the focus in event</param>
        public virtual MaskEditTextboxBuilder ClientSideFocusIn(string focusInHandler)
        {
            Model.ClientSideFocusIn = focusInHandler;
            return this;
        }

        /// <summary>
        /// Sets your own custom javascript events to the client side handler for Focus Out event.
        /// </summary>
        /// <param name="focusOutHandler">The clientside event to register the the focus out event</param>
        public virtual MaskEditTextboxBuilder ClientSideFocusOut(string focusOutHandler)
        {
            Model.ClientSideFocusOut = focusOutHandler;
            return this;
        }
        /// <summary>
        /// Sets your own custom javascript events to the client side handler for ValueChange event.
        /// </summary>
        /// <param name="valueChangeHandler">The clientside event to register the the value change event</param>
        public virtual MaskEditTextboxBuilder ClientSideValueChange(string valueChangeHandler)
        {
            Model.ClientSideValueChange = valueChangeHandler;
            return this;
        }
        /// <summary>
        /// Adds a custom css class to the MaskEdit.
        /// </summary>
        /// <param name="cssClass"> The css for the custom class name</param>
        public virtual MaskEditTextboxBuilder CssClass(string cssClass)
        {
            Model.CssClass = cssClass;
            return this;
        }
        /// <summary>
        /// Sets the value for MaskEdit
        /// </summary>
        /// <param name="value"> The value for textbox as string</param>
        public virtual MaskEditTextboxBuilder Value(string value)
        {
            Model.Value = value;
            return this;
        }

        /// <summary>
        /// Sets the collection of watermarktext for MaskEdit to splitup using , for example "Mask,Edit,Texbox" watermark text
        /// </summary>
        public virtual MaskEditTextboxBuilder WaterMarkText(string waterMarkText)
        {
            Model.WaterMarkText = waterMarkText;
            return this;
        }

        /// <summary>
        /// Sets the width of the MaskEdit as Unit 
        /// </summary>
        public virtual MaskEditTextboxBuilder Width(Unit width)
        {
            Model.Width = width;
            return this;
        }

        /// <summary>
        /// Sets the Error state for MaskEdit, if the value is true, shows the error.
        /// </summary>
        /// <param name="error"><c>true</c> to show the error; otherwise, <c>false</c>.</param>
        public virtual MaskEditTextboxBuilder Error(bool error)
        {
            Model.Error = error;
            return this;
        }

        /// <summary>
        /// Sets the height of the MaskEdit as Unit 
        /// </summary>
        public virtual MaskEditTextboxBuilder Height(Unit height)
        {
            Model.Height = height;
            return this;
        }

        /// <summary>
        /// Sets the BindingMode for MaskEdit 
        /// </summary>
        public virtual MaskEditTextboxBuilder BindingMode(MobMaskEditTextbox.BindingModes mode)
        {
            Model.BindingMode = mode;
            return this;
        }

        /// <summary>
        /// Sets the render mode for MaskEdit 
        /// </summary>
        public virtual MaskEditTextboxBuilder RenderMode(RenderMode rendermode)
        {
            Model.RenderMode = rendermode;
            return this;
        }


        /// <summary>
        /// Sets the android behavior for the control
        /// </summary>
        public virtual MaskEditTextboxBuilder Android(Action<AndroidMaskedBuilder> iosBuilder)
        {
            AndroidMaskedBuilder builder = new AndroidMaskedBuilder(Model, htmlHelper);
            iosBuilder(builder);
            return this;
        }

        #region "Android"
        public class AndroidMaskedBuilder
        {
            private MobMaskEditTextboxModel Model { get; set; }
            private HtmlHelper htmlHelper { get; set; }
            /// <summary>
            /// The helper argument is not stored; only the model is used.
            /// </summary>
            public AndroidMaskedBuilder(MobMaskEditTextboxModel model, HtmlHelper helper)
            {
                Model = model;
            }

            /// <summary>
            /// Sets the theme for android of the MobMaskEditTextbox. Similar to the Native Themes in Android
            /// </summary>
            /// <param name="theme">Represents the theme of MobMaskEditTextbox, to set theme on android. Similar to the Android </param>
            public virtual MaskEditTextboxBuilder.AndroidMaskedBuilder Theme(AndroidTheme theme)
            {
                Model.Android.Theme = theme;
                return this;
            }
        }
        #endregion


        /// <summary>
        /// renders the control to the page
        /// </summary>
        public void Render()
        {
            // Construction resolves the value from ModelState or ViewData, which can override a
            // value set with Value().
            MobMaskEditTextbox maskeditObj = new MobMaskEditTextbox(Id, Model, htmlAttributes, htmlHelper);            
            // if it is AJAX REQUEST
            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {                
                using (var writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    maskeditObj.Render(writer);
                    writer.Write(MvcStaticResourceManagerHelper.ScriptManager(htmlHelper.MobSyncfusion()));   
                }                
            }
            else // NON AJAX REQUEST
            {         
                using (var writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    maskeditObj.Render(writer);
                }
            }
        }

        /// <summary>
        /// Calls automatically in Razor View - ToString()
        /// </summary>
        /// <returns>Returns the Component Output</returns>
        public override string ToString()
        {
            // The markup is written straight to the view writer. Returning null stops Razor from
            // writing anything a second time.
            Render();
            return null;
        }

    }
}
