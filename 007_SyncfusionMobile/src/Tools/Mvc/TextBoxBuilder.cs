using Syncfusion.Mobile.Shared.MVC;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Linq.Expressions;
using System.Web.UI;


namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// TextBoxBuilder class for TextBox Rendering.
    /// </summary>
    public class TextBoxBuilder
    {
        #region Fields

        string Id;

        HtmlHelper htmlHelper;
        object value;
        IDictionary<string, object> htmlAttributes;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MobTextBox"/> class.
        /// </summary>
        /// <param name="name">Name of the Control</param>
        /// <param name="model">TextBox Model Class</param>
        /// <param name="htmlAttributes">Custom HtmlAttrributes</param>
        /// <param name="helper">HTML Helper class</param>
        public TextBoxBuilder(string name,object value, IDictionary<string, object> htmlAttributes,
            HtmlHelper htmlHelper)
        {
            this.Id = name;
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
            this.value = value;

            // If ViewData holds a MobTextBoxModel under this name, that instance is used. Builder
            // calls then change it, and the change is visible to anyone else using that ViewData
            // entry.
            var data = htmlHelper.ViewData.Eval(name);

            if (data != null && data is MobTextBoxModel)
                Model = data as MobTextBoxModel;
            else
                Model = new MobTextBoxModel();
        }

        #endregion

        #region Methods
        /// <summary>
        /// Defines how to Render the Textbox control, Either it will rendered in Normal mode, IOS mode, Android mode and Windows mode
        /// </summary>
        /// <param name="mode">Render mode value</param>
        /// <returns>TextBoxBuilder</returns>
        public virtual TextBoxBuilder RenderMode(RenderMode mode)
        {
            this.Model.RenderMode = mode;
            return this;
        }


        public virtual TextBoxBuilder Type(Shared.MVC.TextBoxType type)
        {
            this.Model.Type = type;
            return this;
        }


        /// <summary>
        /// Defines the Renderring of the Textbox control as IOS mode
        /// </summary>
        /// <param name="iosBuilder"></param>
        /// <returns></returns>
        public virtual TextBoxBuilder IOS(Action<IOSTextBoxBuilder> iosBuilder)
        {
            // The helper is passed in but not stored, so only the model is shared.
            var iosTextBuilder = new IOSTextBoxBuilder(Model, this.htmlHelper);
            iosBuilder(iosTextBuilder);
            return this;
        }

        /// <summary>
        /// Defines the Renderring of the Textbox control as Android mode
        /// </summary>
        /// <param name="androidBuilder"></param>
        /// <returns></returns>
        public virtual TextBoxBuilder Android(Action<AndroidTextBoxBuilder> androidBuilder)
        {
            var androidTextbuilder = new AndroidTextBoxBuilder(Model);
            androidBuilder(androidTextbuilder);
            return this;
        }

        /// <param name="windowsBuilder"></param>
        /// <returns></returns>
        public virtual TextBoxBuilder Windows(Action<WindowsTextBoxBuilder> windowsBuilder)
        {
            var windowsTextBuilder = new WindowsTextBoxBuilder(Model, this.htmlHelper);
            windowsBuilder(windowsTextBuilder);
            return this;
        }

        /// <summary>
        /// To Set the Textbox AutoFormat skin.
        /// </summary>
        /// <param name="autoFormat"> Specifies if the skin should match the runtime OS or not.</param>
        /// <returns>TextBoxBuilder</returns>
        public virtual TextBoxBuilder AutoFormat(Shared.MVC.MobSkins autoFormat)
        {
            this.Model.AutoFormat = autoFormat;
            return this;
        }

        /// <summary>
        /// Render the textbox control.
        /// </summary>
        public void Render()
        {

            MobTextBox textBoxRender = new MobTextBox(Id,value, Model, htmlAttributes, htmlHelper);
            if (this.htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                using (var writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    textBoxRender.Render(writer);
                    writer.Write(MvcStaticResourceManagerHelper.ScriptManager(this.htmlHelper.MobSyncfusion()));
                }
            }
            else
            {
                using (var writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    textBoxRender.Render(writer);
                }
            }
        }

        /// <summary>
        /// Render TextBox control
        /// </summary>
        public override string ToString()
        {
            Render();
            return null;
        }
        #endregion
        #region Properties
        /// <summary>
        /// TextBox Control Model
        /// </summary>
        public MobTextBoxModel Model { get; set; }


        #endregion
    }

    /// <summary>
    /// TextBoxBuilder class for TextBox Rendering.
    /// </summary>
    public class TextBoxBuilder<TModel>
    {
        #region Fields

        string Id;

        HtmlHelper<TModel> htmlHelper;
        Expression<Func<TModel,string>> expression;
        IDictionary<string, object> htmlAttributes;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MobTextBox"/> class.
        /// </summary>
        /// <param name="name">Name of the Control</param>
        /// <param name="model">TextBox Model Class</param>
        /// <param name="htmlAttributes">Custom HtmlAttrributes</param>
        /// <param name="helper">HTML Helper class</param>
        public TextBoxBuilder(HtmlHelper<TModel> htmlHelper,string name,
            Expression<Func<TModel,string>> exp,IDictionary<string, object> htmlAttributes)
        {
            this.Id = name;
            this.htmlHelper = htmlHelper;
            // A null dictionary is replaced with an empty one, because rendering always adds keys
            // to it.
            this.htmlAttributes = htmlAttributes == null ? new Dictionary<string, object>() : htmlAttributes;

            this.expression = exp;

           var data = htmlHelper.ViewData.Eval(name);

           if (data != null && data is MobTextBoxModel)
               Model = data as MobTextBoxModel;
           else
               Model = new MobTextBoxModel();
        }

        #endregion

        #region Methods
        /// <param name="type"></param>
        /// <returns></returns>
        public virtual TextBoxBuilder<TModel> Type(Shared.MVC.TextBoxType type)
        {
            this.Model.Type = type;
            return this;
        }

        /// <summary>
        /// Defines how to Render the Textbox control, Either it will rendered in Normal mode, IOS mode, Android mode and Windows mode
        /// </summary>
        /// <param name="mode">Render mode value</param>
        /// <returns>TextBoxBuilder<TModel></returns>
        public virtual TextBoxBuilder<TModel> RenderMode(RenderMode mode)
        {
            this.Model.RenderMode = mode;
            return this;
        }


        /// <param name="Text"></param>
        /// <returns></returns>
        public virtual TextBoxBuilder<TModel> Text(string Text)
        {
            this.Model.Text = Text;
            return this;
        }
        /// <summary>
        /// Defines the Renderring of the Textbox control as IOS mode
        /// </summary>
        /// <param name="iosBuilder"></param>
        /// <returns></returns>
        public virtual TextBoxBuilder<TModel> IOS(Action<IOSTextBoxBuilder> iosBuilder)
        {
            var iosTextBuilder = new IOSTextBoxBuilder(Model, this.htmlHelper);
            iosBuilder(iosTextBuilder);
            return this;
        }

        /// <summary>
        /// Defines the Renderring of the Textbox control as Android mode
        /// </summary>
        /// <param name="androidBuilder"></param>
        /// <returns></returns>
        public virtual TextBoxBuilder<TModel> Android(Action<AndroidTextBoxBuilder> androidBuilder)
        {
            var androidTextbuilder = new AndroidTextBoxBuilder(Model);
            androidBuilder(androidTextbuilder);
            return this;
        }

        /// <param name="windowsBuilder"></param>
        /// <returns></returns>
        public virtual TextBoxBuilder<TModel> Windows(Action<WindowsTextBoxBuilder> windowsBuilder)
        {
            var windowsTextBuilder = new WindowsTextBoxBuilder(Model, this.htmlHelper);
            windowsBuilder(windowsTextBuilder);
            return this;
        }

        /// <summary>
        /// To Set the Textbox AutoFormat skin.
        /// </summary>
        /// <param name="autoFormat"> Specifies if the skin should match the runtime OS or not.</param>
        /// <returns>TextBoxBuilder</returns>
        public virtual TextBoxBuilder<TModel> AutoFormat(Shared.MVC.MobSkins autoFormat)
        {
            this.Model.AutoFormat = autoFormat;
            return this;
        }

        /// <summary>
        /// Render the textbox control.
        /// </summary>
        public void Render()
        {

            MobTextBox <TModel>textBoxRender = new Syncfusion.Mobile.Tools.Mvc.MobTextBox<TModel>(expression,Id, Model, htmlAttributes, htmlHelper);
            if (this.htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                using (var writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    textBoxRender.Render(writer);
                    writer.Write(MvcStaticResourceManagerHelper.ScriptManager(this.htmlHelper.MobSyncfusion()));
                }
            }
            else
            {
                using (var writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    textBoxRender.Render(writer);
                }
            }
        }

        /// <summary>
        /// Render TextBox control
        /// </summary>
        public override string ToString()
        {
            Render();
            return null;
        }

        #region Properties
        /// <summary>
        /// TextBox Control Model
        /// </summary>
        public MobTextBoxModel Model { get; set; }


        #endregion

        #endregion


    }
}
