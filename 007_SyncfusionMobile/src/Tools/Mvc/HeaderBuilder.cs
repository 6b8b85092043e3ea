/*
 * Collects header options from a view into a MobHeaderModel and then writes the finished markup to
 * the view's output. The constructor takes a model from ViewData under the control name, or
 * creates a new one. Each fluent method then sets one model property and returns the builder. The
 * IOS, Android, Windows, LeftButton and RightButton methods pass the same model to sub-builders
 * through a callback that runs at once. Render, or ToString when the view emits the builder, hands
 * the model to MobHeader, which builds the HTML tag tree and writes it.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using  Syncfusion.Mobile.Shared.MVC;
    using Syncfusion.Mobile.Shared.MVC.Html;
    using System.Web.UI;
    
    /// <summary>
    /// Used to build header control.
    /// </summary>
    public class HeaderBuilder
    {
        /// <summary>
        /// Positional id used to locate accurate control at post back.
        /// </summary>
        private string Id;

        /// <summary>
        /// Html helper instance.
        /// </summary>
        private HtmlHelper htmlHelper;

        /// <summary>
        /// Attributes used to generate while main div generation.
        /// </summary>
        private IDictionary<string, object> htmlAttributes;

        /// <summary>
        /// Gets or sets the Model.
        /// </summary>
        private MobHeaderModel modelProeprty;

        /// <summary>
        /// Initializes a new instance of the <see cref="HeaderBuilder" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="htmlAttributes">The HTML attributes.</param>
        /// <param name="htmlHelper">The HTML helper.</param>
        public HeaderBuilder(string name, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            // The name is both the ViewData key and the id that the rendered div receives.
            this.Id = name;
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
            // If ViewData holds a MobHeaderModel under this name, that same instance is used, so
            // every builder call changes the object placed in ViewData. Any other value, or none,
            // gives a fresh default model.
            object calendarModel = htmlHelper.ViewData.Eval(name);
            if (calendarModel != null && calendarModel is MobHeaderModel)
            {
                this.Model = calendarModel as MobHeaderModel;
            }
            else
            {
                this.Model = new MobHeaderModel();
            }

            // Template is replaced unconditionally, so any template carried by a model from
            // ViewData is dropped. After construction Template is never null.
            Model.Template = new MvcTemplate();
        }

        /// <summary>
        /// Height and Width become inline pixel styles only when positive and only in Normal mode.
        /// In that mode both are still written as data attributes.
        /// </summary>
        public virtual HeaderBuilder Height(int height)
        {
            Model.Height = height;
            return this;
        }

        public virtual HeaderBuilder Width(int width)
        {
            Model.Width = width;
            return this;
        }

        public virtual HeaderBuilder HideForUnSupportedDevice(bool value)
        {
            Model.HideForUnSupportedDevice = value;
            return this;
        }

        public virtual HeaderBuilder Position(MobPosition pos)
        {
            Model.Position = pos;
            return this;
        }

        /// <summary>
        /// RenderMode chooses the output shape in MobHeader: Normal builds server markup, and every
        /// other value builds the client container.
        /// </summary>
        public virtual HeaderBuilder RenderMode(RenderMode mode)
        {
            Model.RenderMode = mode;
            return this;
        }

        public virtual HeaderBuilder Title(string title)
        {
            Model.Title = title;
            return this;
        }

        public virtual HeaderBuilder CustomCss(string customCss)
        {
            Model.CustomCss = customCss;
            return this;
        }

        public virtual HeaderBuilder TargetId(string targetId)
        {
            Model.TargetId = targetId;
            return this;
        }

        /// <summary>
        /// The shared left button is created only when missing, so repeated calls keep editing the
        /// same object. The callback runs before this method returns.
        /// </summary>
        public virtual HeaderBuilder LeftButton(Action<LeftButtonBuilder> items)
        {
            if (Model.LeftButton == null)
                Model.LeftButton = new LeftButton();

            LeftButtonBuilder leftButtonBuilder = new LeftButtonBuilder(Model.LeftButton, this.htmlHelper);
            items(leftButtonBuilder);
            return this;
        }

        public virtual HeaderBuilder RightButton(Action<RightButtonBuilder> items)
        {
            if (Model.RightButton == null)
                Model.RightButton = new RightButton();

            RightButtonBuilder rightButntonBuilder = new RightButtonBuilder(Model.RightButton, this.htmlHelper);
            items(rightButntonBuilder);
            return this;
        }

        /// <summary>
        /// Unlike the Windows and Android sub-builders, the iOS one also receives the HTML helper,
        /// which it passes on to the button builders it creates.
        /// </summary>
        public virtual HeaderBuilder IOS(Action<IOSHeaderBuilder> iosBuilder)
        {
            IOSHeaderBuilder headerModel = new IOSHeaderBuilder(Model, this.htmlHelper);
            iosBuilder(headerModel);
            return this;
        }

        public virtual HeaderBuilder Windows(Action<WindowsHeaderBuilder> winBuilder)
        {
            WindowsHeaderBuilder headerModel = new WindowsHeaderBuilder(Model);
            winBuilder(headerModel);
            return this;
        }

        public virtual HeaderBuilder Android(Action<AndroidHeaderBuilder> androidBuilder)
        {
            AndroidHeaderBuilder headerModel = new AndroidHeaderBuilder(Model);
            androidBuilder(headerModel);
            return this;
        }

        public virtual HeaderBuilder AutoFormat(MobSkins autoFormat)
        {
            Model.AutoFormat = autoFormat;
            return this;
        }

        public virtual HeaderBuilder Template(Action template)
        {
            Model.Template.WebFormContentTemplate = template;
            return this;
        }

        /// <summary>
        /// In non-Normal modes, a set RazorViewDataTemplate makes MobHeader run the template
        /// builder into its template div and switch the title off on the model.
        /// </summary>
        public virtual HeaderBuilder Template(Func<object, object> template)
        {
            Model.Template.RazorViewDataTemplate = template;
            return this;
        }

        public virtual HeaderBuilder ShowAt(MobCooridnates showAt)
        {
            Model.ShowAt = showAt;
            return this;
        }

        /// <summary>
        /// In client modes a data template forces this back to false during rendering.
        /// </summary>
        public virtual HeaderBuilder ShowTitle(bool showTitle)
        {
            Model.ShowTitle = showTitle;
            return this;
        }

        public virtual HeaderBuilder ClientSideOnCreate(string onCreate)
        {
            Model.ClientSideOnCreate = onCreate;
            return this;
        }

        /// <summary>
        /// Each call builds a new MobHeader from the current id, model, attributes and helper, so
        /// every setting must be made before this call.
        /// </summary>
        public void Render()
        {
            MobHeader mobHeader = new MobHeader(this.Id, this.Model, htmlAttributes, htmlHelper);
            // For AJAX requests, the output of ScriptManager is written after the header markup,
            // so a partial response carries its scripts with it. Full page requests get only the
            // markup.
            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer);
                using (writer)
                {
                    mobHeader.Render(writer);
                    writer.Write(MvcStaticResourceManagerHelper.ScriptManager(htmlHelper.MobSyncfusion()));
                }
            }
            else
            {
                HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer);
                using (writer)
                {
                    mobHeader.Render(writer);
                }
            }
        }

        /// <summary>
        /// Writes the header to the view writer as a side effect and returns null, so emitting the
        /// builder in a view adds nothing beyond that markup. Calling it twice renders the header
        /// twice.
        /// </summary>
        public override string ToString()
        {
            this.Render();
            return null;
        }

        /// <summary>
        /// Gets or sets Model.
        /// </summary>
        public MobHeaderModel Model
        {
            get { return modelProeprty; }
            set { modelProeprty = value; }
        }
    }
}
