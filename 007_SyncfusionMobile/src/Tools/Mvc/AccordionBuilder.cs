/*
 * Collects accordion settings through chained calls and then writes the accordion markup into the
 * current view. The constructor picks a MobAccordionModel, either one found in ViewData under the
 * widget name or a new one. Every fluent method writes into that model and returns the same
 * builder, so calls can be chained. Items, Android and Windows pass the model, or its item list,
 * to helper builders through callbacks. Render, or ToString which calls it, hands the finished
 * model to MobAccordion for the HTML and adds script manager output on Ajax requests.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{
    using System;
    using System.Collections.Generic;

    using System.Web.Mvc;
    using System.Web;

    using Syncfusion.Mobile.Shared.MVC;
    using Syncfusion.Mobile.Shared.MVC.Html;
    using System.Web.UI;
    using System.Web.Routing;

    /// <summary>
    /// Declaration for accordion builder fields, methods in the accordion class
    /// </summary>
    public class AccordionBuilder
    {
        #region Fields

        private HtmlHelper helper;
        private IDictionary<string, object> attributes;

        private string id;
        #endregion

        #region Constructors and Destructors

        public AccordionBuilder(string name, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            this.Id = name;
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
            // The widget name doubles as the ViewData key. When ViewData holds a MobAccordionModel
            // under that name, the builder edits that same instance, so its settings stay unless a
            // fluent call overwrites them. Any other value, or none, starts an empty model.
            object value = htmlHelper.ViewData.Eval(name);
            if (value != null && (value) is MobAccordionModel)
                this.Model = value as MobAccordionModel;
            else
                this.Model = new MobAccordionModel();
            
        }
        #endregion

        #region Properties
        private HtmlHelper htmlHelper
        {
            get { return helper; }
            set { helper = value; }
        }
        private IDictionary<string, object> htmlAttributes
        {
            get { return attributes; }
            set { attributes = value; }
        }
        private string Id
        {
            get { return id; }
            set { id = value; }
        }

        private MobAccordionModel model;
        public MobAccordionModel Model
        {
            get { return model;}
            set { model = value;}
        }
        #endregion

        #region Methods

        /// <summary>
        /// method to Set Accordion mode to Collapsible
        /// </summary>
        public virtual AccordionBuilder Collapsible(bool collapsible)
        {
            Model.Collapsible = collapsible;
            return this;
        }

        /// <summary>
        /// method to Set Accordion Width according to Width of Content
        /// </summary>
        public virtual AccordionBuilder FillSpace(bool fillSpace)
        {
            Model.FillSpace = fillSpace;
            return this;
        }

        public virtual AccordionBuilder Navigation(bool navigation)
        {
            Model.Navigation = navigation;
            return this;
        }
        public virtual AccordionBuilder NavigationFilter(string NavigationFilter)
        {
            Model.NavigationFilter = NavigationFilter;
            return this;
        }
        public virtual AccordionBuilder AutoHeight(bool autoHeight)
        {
            Model.AutoHeight = autoHeight;
            return this;
        }
        /// <summary>
        /// Position of the item rendered open: MobAccordion compares it with each item's index, so
        /// 0 opens the first item.
        /// </summary>
        public virtual AccordionBuilder Active(int active)
        {
            Model.Active = active;
            return this;
        }
        /// <summary>
        /// Positions of disabled items, emitted as JSON in data-disabled only in Normal render
        /// mode.
        /// </summary>
        public virtual AccordionBuilder Disabled(int[] disabled)
        {
            Model.Disabled = disabled;
            return this;
        }
        public virtual AccordionBuilder IconStyles(AccordionIconTypes iconStyles)
        {
            Model.IconStyles = iconStyles;
            return this;
        }
        /// <summary>
        /// Handler names become data-on* attributes only when non-empty. Load and select are
        /// emitted in every render mode; enable and disable are emitted only in Normal mode.
        /// </summary>
        public virtual AccordionBuilder OnAccordionLoad(string onLoadHandler)
        {
            Model.OnAccordionLoad = onLoadHandler;
            return this;
        }
        public virtual AccordionBuilder OnAccordionSelect(string onSelectHandler)
        {
            Model.OnAccordionSelect = onSelectHandler;
            return this;
        }
        public virtual AccordionBuilder OnAccordionEnable(string onEnableHandler)
        {
            Model.OnAccordionEnable = onEnableHandler;
            return this;
        }
        public virtual AccordionBuilder OnAccordionDisable(string onDisableHandler)
        {
            Model.OnAccordionDisable = onDisableHandler;
            return this;
        }
        public virtual AccordionBuilder AutoFormat(MobSkins autoFormat)
        {
            Model.AutoFormat = autoFormat;
            return this;
        }
        /// <summary>
        /// A non-empty CustomCss replaces the four built-in skin classes in Normal mode instead of
        /// adding to them.
        /// </summary>
        public virtual AccordionBuilder CustomCss(string customCss)
        {
            Model.CustomCss = customCss;
            return this;
        }
        public virtual AccordionBuilder HeaderIcon(string headerIcon)
        {
            Model.HeaderIcon = headerIcon;
            return this;
        }
        public virtual AccordionBuilder SelectedHeaderIcon(string headerIcon)
        {
            Model.SelectedHeaderIcon = headerIcon;
            return this;
        }
        public virtual AccordionBuilder Items(Action<AccordionItemAdder> items)
        {
            // Each call starts a fresh list, so items from an earlier Items call, or from a model
            // taken from ViewData, are dropped.
            Model.ItemsCollection = new List<AccordionItem>();
            // The adder appends straight into the model's list, so the order in which the callback
            // adds items sets their indexes and their order on the page.
            AccordionItemAdder accordion = new AccordionItemAdder(Model.ItemsCollection,htmlHelper);
            items(accordion);
            return this;
        }
        public virtual AccordionBuilder RenderMode(RenderMode mode)
        {
            Model.RenderMode = mode;
            return this;
        }
        public virtual AccordionBuilder Android(Action<AndroidAccordionBuilder> androidBuilder)
        {
            // The sub-builder gets this same model, so its Theme call writes to Model.Android;
            // that value is emitted only when RenderMode is Android.
            AndroidAccordionBuilder androidAccordion = new AndroidAccordionBuilder(Model);
            androidBuilder(androidAccordion);
            return this;
        }
        public virtual AccordionBuilder Windows(Action<WindowsAccordionBuilder> windowBuilder)
        {
            WindowsAccordionBuilder windowsAccordion = new WindowsAccordionBuilder(Model);
            windowBuilder(windowsAccordion);
            return this;
        }
        /// <summary>
        /// Constructs the tag for the Accordion.
        /// </summary>
        public void Render()
        {

            // The model is read at this point, so every fluent call must come before Render.
            MobAccordion mobAccordion = new MobAccordion(Id, Model, htmlAttributes,htmlHelper);
            // On Ajax requests the script manager output is written right after the accordion
            // markup; a normal request gets only the markup.
            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                // The writer wraps the view's own output writer, so the markup goes straight into
                // the response where the helper is used instead of being returned.
                HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer);
                try
                {
                    mobAccordion.Render(writer);
                    writer.Write(MvcStaticResourceManagerHelper.ScriptManager(htmlHelper.MobSyncfusion()));
                }
                finally
                {
                    if (writer != null)
                        writer.Dispose();
                }
            }
            else
            {
                HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer);
                try
                {
                    mobAccordion.Render(writer);
                }
                finally
                {
                    if (writer != null)
                        writer.Dispose();
                }
            }
        }


        /// <summary>
        /// Constructs the HTML String for the Accordion.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Rendering happens as a side effect and null is returned, so outputting the builder
            // in a view adds no text after the markup already written.
            this.Render();
            return null;
        }



        #endregion

    }
}
