using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web;
using System.Linq.Expressions;
using System.Web.Routing;
using System.Web.UI;
using Syncfusion.Mobile.Shared.MVC;
namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Represents factory to generate password in syncfusion controls
    /// </summary>
    /// <typeparam name="TModel">Model value type</typeparam>
    public class PasswordBuilder<TModel>
    {
        private string Id;
        private HtmlHelper<TModel> htmlHelper;
        private Expression<Func<TModel, string>> expression;
        private IDictionary<string, object> htmlAttributes;
        /// <summary>
        ///  Sets the model for password extension
        /// </summary>
        /// <param name="htmlHelper">represents htmlhelper</param>
        /// <param name="name">Name of the password extension</param>
        /// <param name="exp">Expression of the password extension</param>
        /// <param name="htmlAttributes">dictionary which contains html attributes</param>
        public PasswordBuilder(HtmlHelper<TModel> htmlHelper, string name, Expression<Func<TModel, string>> exp, IDictionary<string, object> htmlAttributes)
        {
            Id = name;
            this.htmlHelper = htmlHelper;
            // A null attribute set becomes an empty dictionary, so MobPassword always receives a
            // dictionary.
            this.htmlAttributes = htmlAttributes ?? new Dictionary<string, object>();
            this.expression = exp;
            object Setmodel = htmlHelper.ViewData.Eval(name);
            // A model stored in ViewData under the control's name is reused only when it is a
            // MobPasswordModel; a missing entry or one of another type gives a fresh default
            // model, so the builder calls below always have a model to write into.
            if (Setmodel != null && Setmodel is MobPasswordModel) { Model = Setmodel as MobPasswordModel; }
            else Model = new MobPasswordModel();
        }
        /// <summary>
        /// Specifies the render mode to the specified value
        /// </summary>
        /// <param name="mode">Parameter for RenderMode</param>
        /// <returns>Return password extension class</returns>
        public virtual PasswordBuilder<TModel> RenderMode(RenderMode mode)
        {
            // Each setter returns this, so calls can be chained before Render or ToString.
            Model.RenderMode = mode;
            return this;
        }
        /// <summary>
        /// Specifies the iOS properties to the specified value
        /// </summary>
        /// <param name="iosBuilder">Parameter for iOS properties</param>
        /// <returns>Return password extension class</returns>
        public virtual PasswordBuilder<TModel> IOS(Action<IOSPasswordBuilder> iosBuilder)
        {
            // The platform builder gets this same Model instance, so its settings build up on the
            // model. A later call that sets the same property overrides the earlier value.
            var apperance = new IOSPasswordBuilder(Model, htmlHelper);
            iosBuilder.Invoke(apperance);


            return this;
        }
        /// <summary>
        /// Specifies the android properties to the specified value
        /// </summary>
        /// <param name="androidBuilder">Parameter for android properties</param>
        /// <returns>Return password extension class</returns>
        public virtual PasswordBuilder<TModel> Android(Action<AndroidPasswordBuilder> androidBuilder)
        {
            var apperance = new AndroidPasswordBuilder(Model);
            androidBuilder.Invoke(apperance);

            return this;
        }
        /// <summary>
        /// Specifies the Windows properties to the specified value
        /// </summary>
        /// <param name="windowsBuilder">Parameter for Windows properties</param>
        /// <returns>Return password extension class</returns>
        public virtual PasswordBuilder<TModel> Windows(Action<WindowsPasswordBuilder> windowsBuilder)
        {
            var appearance = new WindowsPasswordBuilder(Model, htmlHelper);
            windowsBuilder.Invoke(appearance);
            return this;
        }
        /// <summary>
        /// Specifies the AutoFormat properties to the specified value
        /// </summary>
        /// <param name="autoFormat">Parameter for AutoFormat properties</param>
        /// <returns>return password extension class</returns>
        public virtual PasswordBuilder<TModel> AutoFormat(MobSkins autoFormat)
        {
            // The skin is stored on the model and takes effect only when Render runs.
            Model.AutoFormat = autoFormat;
            return this;
        }
        /// <summary>
        ///  used to render the password extension to the password control
        /// </summary>
        public void Render()
        {
            MobPassword<TModel> mobPassword = new MobPassword<TModel>(this.expression, Id, this.Model, this.htmlAttributes, this.htmlHelper);
            // On an Ajax request the script manager output is written straight after the markup,
            // so the control's script arrives in the same response. A full page request writes
            // only the markup.
            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                var writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer);
                try
                {
                    mobPassword.Render(writer);
                    writer.Write(htmlHelper.MobSyncfusion<TModel>().ScriptManager());
                }
                finally
                {
                    // Disposal sits in finally, so the wrapping writer is disposed even when
                    // Render or the script manager throws.
                    if (writer != null)
                        ((IDisposable)writer).Dispose();
                }
            }
            else
            {
                var writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer);
                try
                {
                    mobPassword.Render(writer);
                }

                finally
                {
                    if (writer != null)
                        ((IDisposable)writer).Dispose();
                }
            }
        }
        /// <summary>
        /// used to override Render running the password extension
        /// </summary>
        /// <returns>null</returns>
        public override string ToString()
        {
            // Rendering writes directly into the view's writer as a side effect. Null is returned,
            // so using the builder inside a view expression emits nothing beyond what Render
            // already wrote.
            this.Render();
            return null;
        }
        /// <summary>
        /// Gets or sets the password model
        /// </summary>
        public MobPasswordModel Model { get; set; }
    }
}
