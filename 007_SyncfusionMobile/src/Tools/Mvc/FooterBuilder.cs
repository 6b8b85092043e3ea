using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Defines a builder for configuring <see cref="MobFooter"/> instances.
    /// </summary>
    public class FooterBuilder
    {
        /// <summary>
        /// Id given to the footer; also the ViewData key the constructor looks up for a ready
        /// model.
        /// </summary>
        string Id;

        HtmlHelper htmlHelper;

        IDictionary<string, object> htmlAttributes;
        
        MobFooterModel footerModel;

        /// <summary>
        /// Initializes new instance of <see cref="FooterBuilder"/>
        /// </summary>
        /// <param name="name">id of the footer instance</param>
        /// <param name="htmlAttributes">html attributes for the component</param>
        /// <param name="htmlHelper">service the IHtmlHelper</param>
        public FooterBuilder(string name, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            // This is the constructor for FooterBuilder
            Id = name;
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;

            // ViewData.Eval looks the name up in ViewData and the view model, so a MobFooterModel
            // stored under the footer's id is reused as the starting model.
            var Object = htmlHelper.ViewData.Eval(name);

            // Any other value found under the name, or none at all, is ignored and a fresh model
            // with default values is used.
            if (Object != null && Object is MobFooterModel)
                Model = Object as MobFooterModel;
            else
                Model = new MobFooterModel();

            //Call back for template function
            Model.Template = new MvcTemplate();
           
            
        }

        /// <summary>
        /// Specifies the height of the Footer.
        /// </summary>
        /// <param name="height">Specifies the height of the Footer.</param>
        /// <returns>FooterBuilder</returns>
        public virtual FooterBuilder Height(int height)
        {
            
            Model.Height = height;
            return this;
        }


        /// <summary>
        /// Specifies the width of the Footer.
        /// </summary>
        /// <param name="width">Specifies the width of the Footer.</param>
        /// <returns>FooterBuilder</returns>
        public virtual FooterBuilder Width(int width)
        {
            //Set the width value of the footer
            Model.Width = width;
            return this;
        }

        /// <summary>
        /// Specifies the render mode of the Footer.
        /// </summary>
        /// <param name="mode">Specifies the render mode of the Footer.</param>
        /// <returns>FooterBuilder</returns>
        public virtual FooterBuilder RenderMode(RenderMode mode)
        {
            //Set the render mode for the footer
            Model.RenderMode = mode;
            return this;
        }

        /// <summary>
        /// Indicates whether to hide the footer control for other rending modes.
        /// </summary>
        /// <param name="value">Indicates whether to hide the footer control for other rending modes.</param>
        /// <returns>FooterBuilder</returns>
        public virtual FooterBuilder HideForUnSupportedDevice(bool value)
        {
            
            Model.HideForUnSupportedDevice = value;
            return this;
        }

        /// <summary>
        /// Specifies the position of the Footer bar. This property helps to render footer either as normal, top or bottom default value is normal.
        /// </summary>
        /// <param name="pos">Specifies the position of the Footer bar. This property helps to render footer either as normal, top or bottom default value is normal.</param>
        /// <returns>FooterBuilder</returns>
        public virtual FooterBuilder Position(MobPosition pos)
        {
            
            Model.Position = pos;
            return this;
        }

        /// <summary>
        /// Specifies the title of the Footer.
        /// </summary>
        /// <param name="title">Specifies the title of the Footer.</param>
        /// <returns>FooterBuilder</returns>
        public virtual FooterBuilder Title(string title)
        {
            
            Model.Title = title;
            return this;
        }

        /// <summary>
        /// Specifies the name of the user-defined custom CSS styles for footer.
        /// </summary>
        /// <param name="customCss">Specifies the name of the user-defined custom CSS styles for footer.</param>
        /// <returns>FooterBuilder</returns>
        public virtual FooterBuilder CustomCss(string customCss)
        {
            
            Model.CustomCss = customCss;
            return this;
        }

        /// <summary>
        /// Specifies the id of the target iframe. This property helps to control the left and right button clicks on footer(refer<see cref="FooterButton.ClientSideOnClick"/> and <see cref="FooterButton.NavigateUrl"/>).
        /// So that you can manipulate the right and left button click in a separate Iframe other than the current page
        /// </summary>
        /// <param name="targetId">Id of the target iframe</param>
        /// <returns>FooterBuilder</returns>
        public virtual FooterBuilder TargetId(string targetId)
        {
            Model.TargetId = targetId;
            return this;
        }

       
        /// <summary>
        /// Configures the IOS footer platform.. 
        /// </summary>
        /// <example>
        /// @( Html.Mobile().Footer("Footers")<br></br>
        /// .IOS(objMobIos => objMobIos)<br></br>
        /// .Render()<br></br>
        /// )<br></br>
        /// </example>
        /// <param name="iosBuilder">Accepts the parameter as <see cref="IOSFooterBuilder"/></param>
        /// <returns> Container builder</returns>

        public  virtual FooterBuilder IOS(Action<IOSFooterBuilder> iosBuilder)
        {
            // The iOS builder writes into the same model instance, so its settings show up when
            // this builder renders.
            IOSFooterBuilder builder = new IOSFooterBuilder(Model, htmlHelper);
            iosBuilder(builder);
            return this;
        }

        /// <summary>
        /// Configures the Android footer platform
        /// </summary> 
        /// <example>
        /// @( Html.Mobile().Footer("Footers")<br></br>
        /// .Android(objMobAndroid => objMobAndroid)<br></br>
        /// .Render()<br></br>
        /// )<br></br> 
        /// </example>
        /// <param name="andBuilder">Accepts the parameter as <see cref="AndroidFooterBuilder"/></param>
        /// <returns> Container builder</returns>
        public virtual FooterBuilder Android(Action<AndroidFooterBuilder> andBuilder)
        {
            // Android settings go into Model.Android of the shared model.
            AndroidFooterBuilder builder = new AndroidFooterBuilder(Model);
            andBuilder(builder);
            return this;
        }

       /// <summary>
        /// Configures the Windows footer platform
       /// </summary>
       /// <example>
       /// @( Html.Mobile().Footer("Footers")<br></br>
       /// .Windows(objMobWin => objMobWin)<br></br>
       /// .Render()<br></br> 
       /// )<br></br> 
       /// </example>
       /// <param name="winBuilder">Accepts the parameter as <see cref="WindowsFooterBuilder"/></param>
       /// <returns>Container builder</returns>
        public virtual FooterBuilder Windows(Action<WindowsFooterBuilder> winBuilder)
        {

            // Windows settings go into Model.Windows of the shared model.
            WindowsFooterBuilder builder = new WindowsFooterBuilder(Model);
            winBuilder(builder);
            return this;
        }

        /// <summary>
        /// Specifies the an pre defined skin for the footer Component.<see cref="MobSkins"/>
        /// </summary>
        /// <param name="autoFormat">Specifies the an pre defined skin for the footer Component. <see cref="MobSkins"/></param>
        /// <returns>Returns the footer builder</returns>
        public virtual FooterBuilder AutoFormat(MobSkins autoFormat)
        {
            Model.AutoFormat = autoFormat;
            return this;
        }

        /// <summary>
        /// Specify the Template property for title content for razor view engine of footer
        /// </summary>
        /// <returns>FooterBuilder</returns>
        public virtual FooterBuilder Template(Func<object, object> template)
        {
            // The Razor and Web Forms templates are separate properties of the MvcTemplate the
            // constructor created, so setting one leaves the other as it was.
            Model.Template.RazorViewDataTemplate = template;
            return this;
        }

        /// <summary>
        /// Specify the Template property for title content of footer
        /// </summary>
        /// <returns>FooterBuilder</returns>
        public virtual FooterBuilder Template(Action template)
        {
            // Web Forms content template, kept apart from the Razor one.
            Model.Template.WebFormContentTemplate = template;
            return this;
        }



        /// <summary>
        /// Specified the where the footer should be shown when initiating it programmatically.
        /// </summary>
        /// <param name="showAt">Specifies position.</param>
        /// <returns>FooterBuilder</returns>
        public virtual FooterBuilder ShowAt(MobCooridnates showAt)
        {
            Model.ShowAt = showAt;
            return this;
        }

        /// <summary>
        /// Specifies whether to show or hide the title of the footer
        /// </summary>
        /// <param name="showTitle">Specifies whether to show the title.</param>
        /// <returns>FooterBuilder</returns>
        public virtual FooterBuilder ShowTitle(bool showTitle)
        {
            Model.ShowTitle = showTitle;

            return this;
        }

        /// <summary>
        /// Triggers before footer element is created.
        /// </summary>
        /// <param name="onCreate"> Specifies the name of oncreate handler.</param>
        /// <returns>FooterBuilder</returns>
  
        public virtual FooterBuilder ClientSideOnCreate(string onCreate)
        {
            Model.ClientSideOnCreate = onCreate;
            return this;
        }
        /// <summary>
        /// This method is used to create the Footer Instance based on the render mode
        /// </summary>
        public void Render()
        {
            // The model is read only here, so every builder call must come before Render; later
            // changes have no effect on the output.
            MobFooter footer = new MobFooter(Id, Model,htmlAttributes,htmlHelper);

            // Ajax responses also write the script manager output after the markup, so a footer
            // loaded into an existing page gets its client-side setup.
            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer);
                try
                {
                    footer.Render(writer);
                    writer.Write(MvcStaticResourceManagerHelper.ScriptManager(htmlHelper.MobSyncfusion()));
                }
                finally
                {
                    if (writer != null)
                        ((IDisposable)writer).Dispose();
                }
            }
            else
            {
                // Full page requests write only the footer markup.
                HtmlTextWriter writer1 = new HtmlTextWriter(htmlHelper.ViewContext.Writer);
                try
                {
                    footer.Render(writer1);
                }
                finally
                {
                    if (writer1 != null)
                        ((IDisposable)writer1).Dispose();
                }
            }

        }

        /// <summary>
        /// Returns the string of this instance.
        /// </summary>
        /// <returns>returns the instance</returns>
        public override string ToString()
        {
            // Rendering writes straight to the view writer; returning null means Razor's @( ) adds
            // nothing more, so the markup appears once.
            this.Render();
            return null;
        }

        #region Properties

        ///<exclude/>
        public MobFooterModel Model
        {
            get { return footerModel; }
            set { footerModel = value; }
        }

        #endregion

 
    }
}
