using System;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Defines the builder to build the SPlitPane control.
    /// </summary>
    public class SplitPaneBuilder
    {
        private SplitPaneModel model;
        private System.Web.Mvc.HtmlHelper helper;
        private System.Collections.Generic.IDictionary<string, object> attributes;
        private string id;
        
        /// <summary>
        /// Constructor which instantiate properties of splitpane builder.
        /// </summary>
        /// <param name="name">ID of the splitpane control.</param>
        /// <param name="htmlAttributes">Dictionary of properties which are used to render.</param> 
        /// <param name="htmlHelper">Instance of HtmlHelper class.</param>

        public SplitPaneBuilder(string name, System.Collections.Generic.IDictionary<string, object> htmlAttributes, System.Web.Mvc.HtmlHelper htmlHelper)
        {
            this.Id = name;
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
            // If view data holds a SplitPaneModel under the control's name, the builder modifies
            // that instance in place. Otherwise it starts from a new model with default settings.
            object viewData = htmlHelper.ViewData.Eval(name);
            if (viewData != null && viewData is SplitPaneModel)
                Model = viewData as SplitPaneModel;
            else
                Model = new SplitPaneModel();
        }

        /// <summary>
        /// Model of the current splitpane control.
        /// </summary>
        private SplitPaneModel Model
        {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        /// Instance of HtmlHelper class.
        /// </summary>
        private System.Web.Mvc.HtmlHelper htmlHelper
        {
            get { return helper; }
            set { helper = value; }
        }

        /// <summary>
        /// Properties of current splitpane.
        /// </summary>
        private System.Collections.Generic.IDictionary<string, object> htmlAttributes
        {
            get { return attributes; }
            set { attributes = value; }
        }

        /// <summary>
        /// ID of the splitpane control.
        /// </summary>
        private string Id
        {
            get { return id; }
            set { id = value; }
        }
        
        /// <summary>
        /// Render the consolidated object as an HTML control.
        /// </summary>
        public void Render()
        {
            // Markup is written straight into the view's output writer instead of being returned
            // as a string.
            SplitPane splitPane = new SplitPane(Id, Model, htmlAttributes, htmlHelper);
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(htmlHelper.ViewContext.Writer))
            {
                splitPane.Render(writer);
            }
        }

        /// <summary>
        /// Collection of properties of SplitPane will be shown when the current render mode is IOS
        /// </summary>
        /// <param name="properties">Collection of properties of SplitPane for IOS</param>
        /// <returns>Builder will be returned after successful setting</returns>
        public virtual SplitPaneBuilder IOS(Action<SplitPaneIOSBuilder> properties)
        {
            // The sub-builder wraps this same Model, and the settings are applied at once. Calling
            // IOS twice applies both sets of settings to one model, and the later values win.
            SplitPaneIOSBuilder splitPaneIOSBuilder = new SplitPaneIOSBuilder(Model);
            properties(splitPaneIOSBuilder);
            return this;
        }

        /// <summary>
        ///  Allows you to control the SplitPane's left/right headers, rendering mode when the current rendering mode is Windows
        /// </summary>
        /// <param name="properties">Collection of properties of SplitPane for Windows</param>
        /// <returns>Builder will be returned after successful setting</returns>
        public virtual SplitPaneBuilder Windows(Action<SplitPaneWindowsBuilder> properties)
        {
            SplitPaneWindowsBuilder splitPaneWindowsBuilder = new SplitPaneWindowsBuilder(Model);
            properties(splitPaneWindowsBuilder);
            return this;
        }
        
        /// <summary>
        /// Allows you to control the appearance of widget when the current rendering mode is Android.
        /// </summary>
        /// <param name="properties">Collection of properties of SplitPane for Android</param>
        /// <returns>Builder will be returned after successful setting</returns>
        public virtual SplitPaneBuilder Android(Action<SplitPaneAndroidBuilder> properties)
        {
            // Unlike the IOS and Windows builders, the Android builder also receives the
            // HtmlHelper.
            SplitPaneAndroidBuilder splitPaneAndroidBuilder = new SplitPaneAndroidBuilder(Model, htmlHelper);
            properties(splitPaneAndroidBuilder);
            return this;
        }
        /// <summary>
        /// Initializes the template for LeftPane of MobSplitPane using Webform viewengine
        /// </summary>
        /// <param name="template">Template for LeftPane of MobSplitPane</param>
        /// <returns>Builder will be returned after successful setting</returns>
        public virtual SplitPaneBuilder LeftPane(Action template)
        {
            // The WebForm and Razor templates are stored in separate properties. Calling LeftPane
            // again replaces only the previous template of the same kind.
            Model.LeftPaneContent.WebFormContentTemplate = template;
            return this;
        }
        
        /// <summary>
        /// Initializes the template for LeftPane of MobSplitPane using Razor viewengine
        /// </summary>
        /// <param name="template">Template for LeftPane of MobSplitPane</param>
        /// <returns>Builder will be returned after successful setting</returns>
        public virtual SplitPaneBuilder LeftPane(Func<object, object> template)
        {
            Model.LeftPaneContent.RazorViewDataTemplate=template;
            return this;
        }
        /// <summary>
        /// Initializes the template for RightPane of MobSplitPane using Webform viewengine
        /// </summary>
        /// <param name="template">Template for RightPane of MobSplitPane</param>
        /// <returns>Builder will be returned after successful setting</returns>
        public virtual SplitPaneBuilder RightPane(Action template)
        {
            Model.RightPaneContent.WebFormContentTemplate = template;
            return this;
        }

        /// <summary>
        /// Initializes the template for RightPane of MobSplitPane using Razor viewengine
        /// </summary>
        /// <param name="template">Template for RightPane of MobSplitPane</param>
        /// <returns>Builder will be returned after successful setting</returns>
        public virtual SplitPaneBuilder RightPane(Func<object, object> template)
        {
            Model.RightPaneContent.RazorViewDataTemplate = template;
            return this;
        }

        /// <summary>
        /// Representing which mode that a widget should render in user-defined option.
        /// </summary>
        public virtual SplitPaneBuilder RenderMode(RenderMode mode)
        {
            // The render mode selects which of the IOS, Windows or Android settings SplitPane
            // emits. Settings made for other modes stay in the model but are ignored at render
            // time.
            Model.RenderMode = mode;
            return this;
        }

        /// <summary>
        /// Convert to string
        /// </summary>
        /// <returns>Null will be returned</returns>
        public override string ToString()
        {
            // The markup is written to the view as a side effect, and the method returns null, so
            // an output expression adds nothing further. Each call renders the control again.
            Render();
            return null;
        }
    }
}
