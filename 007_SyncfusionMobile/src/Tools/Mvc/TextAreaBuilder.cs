using System;
using System.Web.Mvc;
using System.Collections.Generic;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.UI;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// TextAreaBuilder class for TextArea Rendering.
    /// </summary>
    public class TextAreaBuilder
    {
        #region Fields

        string Id;

        string Value;

        HtmlHelper HtmlHelper;

        #endregion

        #region Fields (CommonFields)
        int TextAreaRows;

        int TextAreaColumns;

        IDictionary<string, object> htmlAttributes;
        ModelMetadata metaData;
        #endregion


        #region Constructor

        /// <summary>
        /// TextAreaBuilder
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <param name="htmlAttributes"></param>
        public TextAreaBuilder(MobTextAreaModel model, ModelMetadata metadata, string name, string value, int rows, int cols, IDictionary<string, object> htmlattributes, HtmlHelper htmlHelper)
        {

            Id = name;
            Value = value;
            this.htmlAttributes = htmlattributes;
            TextAreaRows = rows;
            TextAreaColumns = cols;
            metaData = metadata;
            this.Model = model;
            this.HtmlHelper = htmlHelper;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Defines how to Render the TextArea control, Either it will rendered in Normal mode, Android mode
        /// </summary>
        /// <param name="mode">Render mode value</param>
        /// <returns>TextAreaBuilder</returns>
        public virtual TextAreaBuilder RenderMode(RenderMode mode)
        {
            this.Model.RenderMode = mode;
            return this;
        }


        /// <summary>
        /// Defines the Renderring of the Textarea control as Android mode
        /// </summary>
        /// <param name="androidBuilder"></param>
        /// <returns></returns>
        public virtual TextAreaBuilder Android(Action<AndroidTextAreaBuilder> androidBuilder)
        {
            var androidTextbuilder = new AndroidTextAreaBuilder(Model);
            androidBuilder(androidTextbuilder);
            return this;
        }


        /// <summary>
        /// Render TextArea control
        /// </summary>
        public void Render()
        {
            MobTextArea textAreaRender = new MobTextArea(
                Model, metaData, Id, Value, TextAreaRows, TextAreaColumns, htmlAttributes, HtmlHelper);
            // A fresh MobTextArea is made per call, but it reuses the same attribute dictionary.
            // Calling Render twice therefore adds the same keys twice and throws.
            if (this.HtmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                using (var writer = new HtmlTextWriter(HtmlHelper.ViewContext.Writer))
                {
                    textAreaRender.Render(writer);
                    writer.Write(MvcStaticResourceManagerHelper.ScriptManager(this.HtmlHelper.MobSyncfusion()));
                }
            }
            else
            {
                using (var writer = new HtmlTextWriter(HtmlHelper.ViewContext.Writer))
                {
                    textAreaRender.Render(writer);
                }
            }
        }

        /// <summary>
        /// Render TextArea control
        /// </summary>
        public override string ToString()
        {
            Render();
            return null;
        }
        #endregion
        #region Properties
        /// <summary>
        /// TextArea Control Model
        /// </summary>
        public MobTextAreaModel Model { get; set; }


        #endregion
    }
}
