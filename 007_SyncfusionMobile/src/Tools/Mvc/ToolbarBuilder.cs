using Syncfusion.Mobile.Shared.MVC;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// A builder used for generating an instance of toolbar.
    /// </summary>
    public class ToolbarBuilder
    {
        private string Id;
        private HtmlHelper htmlHelper;
        private IDictionary<string, object> htmlAttributes;

        /// <summary>
        /// Creates an instance of toolbar builder.
        /// </summary>
        /// <param name="name">Name of the toolbar.</param>
        /// <param name="htmlAttributes">The toolbar htmlAttributes</param>
        /// <param name="htmlHelper">The HTML helper</param>
        public ToolbarBuilder(string name, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            // The name is used both as the element id and as the ViewData key for a preset model.
            this.Id = name;
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;

            // A MobToolbarModel found in ViewData under the toolbar name is used as the starting
            // point, and the fluent calls after it override its values. Any other value there is
            // ignored.
            var model = htmlHelper.ViewData.Eval(name);
            if (model != null && model is MobToolbarModel)
                this.Model = model as MobToolbarModel;
            else
                this.Model = new MobToolbarModel();
        }

        /// <summary>
        /// Specifies the toolbar height
        /// </summary>
        /// <param name="height">The toolbar height</param>
        /// <returns>The toolbar builder</returns>
        public virtual ToolbarBuilder Height(int height)
        {
            this.Model.Height = height;
            return this;
        }


        /// <summary>
        /// Specifies the toolbar width
        /// </summary>
        /// <param name="width">The toolbar width</param>
        /// <returns>The toolbar builder</returns>
        public virtual ToolbarBuilder Width(int width)
        {
            this.Model.Width = width;
            return this;
        }

        /// <summary>
        /// Specifies the allow multiple rows
        /// </summary>
        /// <param name="allowMultipleRows">To allow multiple rows</param>
        /// <returns>The toolbar builder</returns>
        public virtual ToolbarBuilder AllowMultipleRows(bool allowMultipleRows)
        {
            Model.AllowMultipleRows = allowMultipleRows;
            return this;
        }

        /// <summary>
        /// Specifies the position
        /// </summary>
        /// <param name="position">The position to display</param>
        /// <returns>The toolbar builder</returns>
        public virtual ToolbarBuilder Position(MobToolbarPosition position)
        {
            Model.Position = position;
            return this;
        }

        /// <summary>
        /// Specifies the style
        /// </summary>
        /// <param name="autoFormat">The autoformat Option</param>
        /// <returns>The toolbar builder</returns>
        public virtual ToolbarBuilder AutoFormat(MobSkins autoFormat)
        {
            Model.AutoFormat = autoFormat;
            return this;
        }

        /// <summary>
        /// Specifies the render mode
        /// </summary>
        /// <param name="mode">The tool specific styles</param>
        /// <returns>The toolbar builder</returns>
        public virtual ToolbarBuilder RenderMode(RenderMode mode)
        {
            Model.RenderMode = mode;
            return this;
        }

        /// <summary>
        /// Specifies the custom style
        /// </summary>
        /// <param name="customCss">The custom theme</param>
        /// <returns>The toolbar builder</returns>
        public virtual ToolbarBuilder CustomCss(string customCss)
        {
            Model.CustomCss = customCss;
            return this;
        }

        /// <summary>
        /// Specifies the allow drag
        /// </summary>
        /// <param name="allowDrag">The allow drag</param>
        /// <returns>The toolbar builder</returns>
        public virtual ToolbarBuilder AllowDrag(bool allowDrag)
        {
            Model.AllowDrag = allowDrag;
            return this;
        }

        /// <summary>
        /// Specifies the toolbar items
        /// </summary>
        /// <param name="items">The toolbar items</param>
        /// <returns>The toolbar builder</returns>
        public virtual ToolbarBuilder Items(Action<ToolbarItemAdder> items)
        {
            // Items replaces any existing list, including items added earlier by BindDataSource or
            // ViewData. Calling BindDataSource after Items adds to the list instead.
            Model.Items = new List<ToolbarItem>();
            var builder = new ToolbarItemAdder(Model.Items, htmlHelper);
            items(builder);
            return this;
        }

        /// <summary>
        /// Specifies the position of showing toolbar
        /// </summary>
        /// <param name="showAt">The position</param>
        /// <returns>The toolbar builder</returns>
        public virtual ToolbarBuilder ShowAt(ToolbarPosition showAt)
        {
            Model.ShowAt = showAt;
            return this;
        }

        /// <summary>
        /// Specifies the DataSource to bind with the toolbar.
        /// </summary>
        /// <typeparam name="T">The type of the object in the data source.</typeparam>
        /// <param name="dataSource">The collection of object that represents the datasource of the toolbar.</param>
        /// <returns>The toolbar builder.</returns>
        public virtual ToolbarBuilder BindDataSource<T>(IEnumerable<T> dataSource, Action<ToolbarItem,T> itemDataBound)
        {
            if (Model.Items == null)
                Model.Items = new List<ToolbarItem>();

            foreach (var item in dataSource)
            {                
                var toolbarItem = new ToolbarItem();
                // The item is added before the callback runs, so the callback fills in an entry
                // that is already in the list.
                Model.Items.Add(toolbarItem);
                itemDataBound(toolbarItem, item);
            }
            return this;
        }

        /// <summary>
        /// Specifies the client side events
        /// </summary>
        /// <param name="events">The client side events</param>        
        /// <returns>The Toolbar builder</returns>
        public virtual ToolbarBuilder ClientSideEvents(Action<ToolbarEventsBuilder> events)
        {
            // ClientSideEvents, IOS, Android and Windows each reset their section, so a second
            // call discards settings from the first.
            Model.ClientSideEvents = new ToolbarEvents();
            var builder = new ToolbarEventsBuilder(Model.ClientSideEvents, htmlHelper);
            events(builder);
            return this;
        }

        /// <summary>
        /// Specifies the IOS settings
        /// </summary>
        /// <param name="events">The IOS Settings</param>        
        /// <returns>The Toolbar builder</returns>
        public virtual ToolbarBuilder IOS(Action<ToolbarIOSBuilder> events)
        {
            // ToolbarIOSBuilder writes to Model.IOS, so the section must be created before the
            // builder is used.
            Model.IOS = new IOSToolbar();
            var builder = new ToolbarIOSBuilder(Model);
            events(builder);
            return this;
        }


        /// <summary>
        /// Specifies the Android settings
        /// </summary>
        /// <param name="events">The Android Settings</param>        
        /// <returns>The Toolbar builder</returns>
        public virtual ToolbarBuilder Android(Action<ToolbarAndroidBuilder> events)
        {
            Model.Android = new AndroidToolbar();
            var builder = new ToolbarAndroidBuilder(Model);
            events(builder);
            return this;
        }


        /// <summary>
        /// Specifies the Windows settings
        /// </summary>
        /// <param name="events">The Windows Settings</param>        
        /// <returns>The Toolbar builder</returns>
        public virtual ToolbarBuilder Windows(Action<ToolbarWindowsBuilder> events)
        {
            Model.Windows = new WindowsToolbar();
            var builder = new ToolbarWindowsBuilder(Model, htmlHelper);
            events(builder);
            return this;
        }


        /// <summary>
        /// Renders the toolbar to the associated ViewContext writer.
        /// </summary>
        public void Render()
        {            
            var toolbar = new MobToolbar(Id, Model, htmlAttributes, htmlHelper);
			            // An AJAX response has no page-level script registration, so the script
			            // manager output is written right after the markup.
			            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                // Disposing the writer may also dispose the view's underlying writer, depending on
                // HtmlTextWriter.
                var writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer);
                try
                {
                    toolbar.Render(writer);
                    writer.Write(htmlHelper.MobSyncfusion().ScriptManager());
                }
                finally
                {
                    if (writer != null)
                        writer.Dispose();
                }
            }
            else
            {
                var writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer);
                try
                {
                    toolbar.Render(writer);
                }
                finally
                {
                    if (writer != null)
                        writer.Dispose();
                }
            }


        }

        /// <summary>
        /// Renders the toolbar to the associated ViewContext writer.
        /// </summary>
        /// <returns>sf-toolbar</returns>
        public override string ToString()
        {
            // ToString writes straight to the view writer as a side effect and returns null, so
            // Razor adds nothing more.
            Render();
            return null;
        }


        public MobToolbarModel Model
        {
            get;
            set;
        }
    }
}
