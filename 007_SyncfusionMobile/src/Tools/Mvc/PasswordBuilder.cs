/*
 * Offers a fluent, chainable way to configure and render one password control from a view. The
 * constructor picks the model: a MobPasswordModel found in view data under the control name is
 * reused, otherwise a fresh one is made. RenderMode, AutoFormat and the IOS, Android and Windows
 * callbacks all edit that one model, and each platform builder receives it directly. Render then
 * hands the model to MobPassword and writes the markup to the view's writer.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.Mvc;
    using Syncfusion.Mobile.Shared.MVC;
    using System.Collections.Generic;

    public class PasswordBuilder
    {
        #region Fileds
        string Id;
        HtmlHelper htmlHelper;
        IDictionary<string, object> htmlAttributes;
        private MobPasswordModel model;
        #endregion

        #region Constructor

        public PasswordBuilder(string name, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            Id = name;
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
            // ViewData.Eval resolves the name against view data and the view model. Anything that
            // is not a MobPasswordModel, including null, falls back to a new model with default
            // settings.
            object value = this.htmlHelper.ViewData.Eval(name);
            if (value != null && value is MobPasswordModel)
                Model = value as MobPasswordModel;
            else
                Model = new MobPasswordModel();
        }

        #endregion

        #region Functions
        public virtual PasswordBuilder RenderMode(RenderMode mode)
        {
            Model.RenderMode = mode;
            return this;
        }
        public virtual PasswordBuilder IOS(Action<IOSPasswordBuilder> iosBuilder)
        {
            // The callback runs immediately against the shared model, so its edits are in place
            // before this method returns.
            var builder = new IOSPasswordBuilder(this.Model, this.htmlHelper);
            iosBuilder.Invoke(builder);
            return this;
        }

        public virtual PasswordBuilder Android(Action<AndroidPasswordBuilder> androidBuilder)
        {
            var builder = new AndroidPasswordBuilder(this.Model);
            androidBuilder.Invoke(builder);
            return this;
        }


        public virtual PasswordBuilder Windows(Action<WindowsPasswordBuilder> windowsBuilder)
        {
            var builder = new WindowsPasswordBuilder(this.Model, this.htmlHelper);
            windowsBuilder.Invoke(builder);
            return this;
        }



        public virtual PasswordBuilder AutoFormat(MobSkins autoFormat)
        {           
            Model.AutoFormat = autoFormat;
            return this;
        }

        public void Render()
        {
            MobPassword text = new MobPassword(Id, this.Model, this.htmlAttributes, this.htmlHelper);
            // Only Ajax requests, which IsAjaxRequest detects from the X-Requested-With header,
            // get the script manager output written after the control markup.
            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                using (HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    text.Render(writer);

                    writer.Write(MvcStaticResourceManagerHelper.ScriptManager(this.htmlHelper.MobSyncfusion()));
                }
            }
            else
            {
                using (HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    text.Render(writer);
                }
            }
        }
        #endregion


        #region ToString Method
        /// <summary>
        /// TOString method
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Rendering happens as a side effect, straight to the view writer. Returning null
            // means the caller's string output adds nothing, so the markup is not written twice.
            this.Render();
            return null;
        }
        #endregion


        #region Properties
        public MobPasswordModel Model
        {
            get { return model; }
            set { model = value; }
        }
        #endregion
    }
}
