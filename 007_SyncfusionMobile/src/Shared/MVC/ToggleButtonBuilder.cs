using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.Routing;

namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Represents the class that contains configuration settings for ToggleButton component
    /// </summary>
    public class ToggleButtonBuilder
    {
        IDictionary<string, object> htmlAttributes;
        string controlId;
        MobToggleButtonModel buttonModel;
        HtmlHelper lm;
        HtmlHelper htmlHelper { get { return lm; } set { lm = value; } }

         
        /// <summary>
        /// Lazily creates a default model on first read, so the fluent setters always have a model
        /// to write into when no model was passed in.
        /// </summary>
        public MobToggleButtonModel Model
        {
            get
            {
                if (buttonModel == null)
                    buttonModel = new MobToggleButtonModel();
                return buttonModel;
            }
            set
            {
                // Assigning the same instance is skipped; assigning null is kept, and the next
                // read then replaces it with a fresh default model.
                if (!object.ReferenceEquals(buttonModel, value))
                    buttonModel = value;
            }
        }


        /// <summary>
        /// A constructor to create a new instance for the ToggleButtonBuilder
        /// </summary>
        /// <param name="Id">Unique ControlId of the ToggleButton</param>
        /// <param name="htmlAttributes">HTML attribute of the TogggleButton</param>
        public ToggleButtonBuilder(HtmlHelper htmlHelper, string Id, MobToggleButtonModel Model, IDictionary<string, object> htmlAttributes)
        {
            this.htmlAttributes = htmlAttributes;
            this.htmlHelper = htmlHelper;
            this.controlId = Id;

            this.Model = Model;
        }


        /// <summary>
        /// This overload leaves the model unset, so the first setter call or Render creates a
        /// default model through the Model getter.
        /// </summary>
        public ToggleButtonBuilder(HtmlHelper htmlHelper, string Id, IDictionary<string, object> htmlAttributes)
        {
            this.htmlAttributes = htmlAttributes;
            this.htmlHelper = htmlHelper;
            this.controlId = Id;
        }

        /// <summary>
        /// Sets the predefined style (in this case, the IOS style) for the ToggleButton
        /// </summary>
        /// <param name="autoFormat"> Specifies the ToggleButton with IOS style </param>
        /// <returns> Setter of AutoFormat property </returns>
        public ToggleButtonBuilder AutoFormat(MobSkins autoFormat)
        {
            this.Model.AutoFormat = autoFormat;
            return this;
        }

        /// <summary>
        /// Sets the On Text for the Toggle Button
        /// </summary>
        /// <param name="onText"></param>
        /// <returns></returns>
        public ToggleButtonBuilder OnText(string onText)
        {
            this.Model.OnText = onText;
            return this;
        }

        /// <summary>
        /// Sets the Off Text for the Toggle Button
        /// </summary>
        /// <param name="offText"></param>
        /// <returns></returns>
        public ToggleButtonBuilder OffText(string offText)
        {
            this.Model.OffText = offText;
            return this;
        }

        /// <summary>
        /// Sets the image for the On-State of the toggle button
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public ToggleButtonBuilder OnStateImageUrl(string url)
        {
            this.Model.OnStateImageUrl = url;
            return this;
        }

        /// <summary>
        /// Sets the image for the Off-State of the Toggle button
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public ToggleButtonBuilder OffStateImageUrl(string url)
        {
            this.Model.OffStateImageUrl = url;
            return this;
        }

        /// <summary>
        /// Sets the Animate property of the Toggle Button
        /// </summary>
        /// <param name="animate"></param>
        /// <returns></returns>
        public ToggleButtonBuilder Animate(Boolean animate)
        {
            this.Model.Animate = animate;
            return this;
        }

        /// <summary>
        /// Sets the RenderMode of the Toggle Button
        /// </summary>
        /// <param name="renderMode"></param>
        /// <returns></returns>
        public ToggleButtonBuilder RenderMode(RenderMode renderMode)
        {
            // Writes the RenderMode property on the model; the model type shown here declares a
            // Mode property instead, so this depends on a RenderMode member outside these files.
            this.Model.RenderMode = renderMode;
            return this;
        }

        /// <summary>
        /// Sets the state of the Toggle Button
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public ToggleButtonBuilder ToggleState(Boolean state)
        {
            // true maps to On and false to Off; the model's own default is On, so calling this
            // with false is the only builder path to Off.
            if (state)
                Model.ToggleState = MobToggleState.On; else Model.ToggleState = MobToggleState.Off;// by default if set to false, off is set.
            return this;
        }

        /// <summary>
        /// Sets the client-side function invoked when a touch starts on the ToggleButton
        /// </summary>
        /// <param name="onTouch">
        /// Name of the Function which is invoked 
        /// when a touch starts
        /// </param>
        /// <returns>
        /// Setter of the OnTouchStart event
        /// </returns>
        public ToggleButtonBuilder OnTouchStart(string onTouch)
        {
            this.Model.OnTouchStart = onTouch;
            return this;
        }

        /// <summary>
        /// Sets the client-side function invoked when a touch ends on the ToggleButton
        /// </summary>
        /// <param name="onTouch">
        /// Name of the Function which is invoked 
        /// when a touch ends
        /// </param>
        /// <returns>
        /// Setter of the OnTouchEnd event
        /// </returns>
        public ToggleButtonBuilder OnTouchEnd(string onTouch)
        {
            this.Model.OnTouchEnd = onTouch;
            return this;
        }


        /// <summary>
        /// Method to render
        /// </summary>
        public void Render()
        {
            // The HTML is written straight to the view's writer rather than returned, so calling
            // Render twice emits the control twice.
            MobToggleButton button = new MobToggleButton(htmlHelper, this.controlId, this.Model, this.htmlAttributes);
            // Only AJAX responses also get the script manager output, because such a partial
            // response is inserted into an already loaded page and needs the client scripts
            // written alongside the control.
            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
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
        public override string ToString()
        {
            Render();

            return null;
        }
    }

    /// <summary>
    /// Represents a class that defines the ToggleButton extension method for Component Factory
    /// </summary>
    public static class ToggleButtonExtensions
    {
        #region ToggleButton Builder Extension Methods

        /// <summary>
        /// Creates a new instance of the ToggleButtonBuilder
        /// </summary>
        /// <param name="controlId">UniqueId of the ToggleButton</param>
        /// <returns>Control builder instance that uses default htmlAttributes</returns>
        public static ToggleButtonBuilder ToggleButton(this ComponentFactory Factory, string controlId)
        {
            // The control id doubles as the ViewData key; when no model is stored under it, the
            // builder starts without a model and creates a default one lazily.
            MobToggleButtonModel model = (MobToggleButtonModel)Factory.htmlHelper.ViewData[controlId];
            // The cast throws InvalidCastException if ViewData holds a different type under this
            // key.
            return model != null ? Factory.ToggleButton(controlId, new RouteValueDictionary(), model) :
                   Factory.ToggleButton(controlId, new RouteValueDictionary());
        }

        /// <summary>
        /// Creates a new instance of the ToggleButtonBuilder
        /// </summary>
        /// <param name="controlId">UniqueId of the ToggleButton</param>
        /// <param name="viewdatakey">key to get the control model from the viewdata</param>
        /// <returns>Control builder instance that uses default htmlAttributes</returns>
        public static ToggleButtonBuilder ToggleButton(this ComponentFactory Factory, string controlId, string viewdatakey)
        {
            // Unlike the single-argument overload, a missing entry passes a null model, which the
            // builder's Model getter replaces with a default on first use.
            MobToggleButtonModel model = (MobToggleButtonModel)Factory.htmlHelper.ViewData[viewdatakey];
            return Factory.ToggleButton(controlId, new RouteValueDictionary(), model);
        }

        /// <summary>
        /// Creates a new instance of the ToggleButtonBuilder
        /// </summary>
        /// <param name="controlId">UniqueId of the ToggleButton</param>
        /// <param name="htmlAttributes">HTML Attributes of the ToggleButton</param>
        /// <returns>Control builder instance that uses user-defined htmlAttributes</returns>
        static ToggleButtonBuilder ToggleButton(this ComponentFactory Factory, string controlId, object htmlAttributes)
        {
            // RouteValueDictionary turns the anonymous object's public properties into attribute
            // name/value pairs.
            return Factory.ToggleButton(controlId, new RouteValueDictionary(htmlAttributes));
        }

        /// <summary>
        /// Creates a new instance of the ToggleButtonBuilder
        /// </summary>
        /// <param name="controlId">UniqueId of the ToggleButton</param>
        /// <param name="htmlAttributes">HTML Attributes of the ToggleButton</param>
        /// <returns>Control builder instance that uses user-defined htmlAttributes</returns>
        static ToggleButtonBuilder ToggleButton(this ComponentFactory Factory, string controlId, IDictionary<string, object> htmlAttributes)
        {

            ToggleButtonBuilder builder = new ToggleButtonBuilder(Factory.htmlHelper, controlId, htmlAttributes);
            return builder;
        }

        /// <summary>
        /// Method to create the Toggle Button using the Model
        /// </summary>
        /// <param name="Factory"></param>
        /// <param name="controlId"></param>
        /// <param name="Model"></param>
        /// <returns></returns>
        static ToggleButtonBuilder ToggleButton(this ComponentFactory Factory, string controlId, MobToggleButtonModel Model)
        {
            return Factory.ToggleButton(controlId, new RouteValueDictionary(), Model);
        }

        /// <summary>
        /// Method to create the Toggle button using the Model
        /// </summary>
        /// <param name="Factory"></param>
        /// <param name="controlId"></param>
        /// <param name="htmlAttributes"></param>
        /// <param name="Model"></param>
        /// <returns></returns>
        static ToggleButtonBuilder ToggleButton(this ComponentFactory Factory, string controlId, object htmlAttributes, MobToggleButtonModel Model)
        {
            return Factory.ToggleButton(controlId, new RouteValueDictionary(htmlAttributes), Model);
        }

        /// <summary>
        /// Method to create the Toggle Button using tthe Model
        /// </summary>
        /// <param name="Factory"></param>
        /// <param name="controlId"></param>
        /// <param name="htmlAttributes"></param>
        /// <param name="Model"></param>
        /// <returns></returns>
        static ToggleButtonBuilder ToggleButton(this ComponentFactory Factory, string controlId, IDictionary<string, object> htmlAttributes, MobToggleButtonModel Model)
        {
            ToggleButtonBuilder builder = new ToggleButtonBuilder(Factory.htmlHelper, controlId, Model, htmlAttributes);
            return builder;
        }
        #endregion
    }
}
