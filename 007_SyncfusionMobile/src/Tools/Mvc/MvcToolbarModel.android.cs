#region NameSpace
using System;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;
#endregion

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Android-specific settings held by MobToolbarModel.Android.
    /// </summary>
    public class AndroidToolbar
    {
        private AndroidToolbarMode toolbarMode;
        private AndroidTheme theme;
        private string iconUrl;
        private bool showOverflow;
        private string title;
        private MvcTemplate template;

        /// <summary>
        /// The template is created up front so the builder can assign delegates to it without a
        /// null check.
        /// </summary>
        public AndroidToolbar()
        {
            Template = new MvcTemplate();
        }

        /// <summary>
        /// Gets or sets the mode of the Android toolbar.
        /// </summary>
        public AndroidToolbarMode ToolbarMode
        {
            get { return this.toolbarMode; }
            set { this.toolbarMode = value; }
        }

        /// <summary>
        /// Gets or sets the theme of the Android toolbar.
        /// </summary>
        public AndroidTheme Theme
        {
            get { return this.theme; }
            set { this.theme = value; }
        }

        /// <summary>
        /// Gets or sets the url of the icon shown in the Android toolbar.
        /// </summary>
        public string IconUrl
        {
            get { return this.iconUrl; }
            set { this.iconUrl = value; }
        }

        /// <summary>
        /// Gets or sets whether to show the overflow items or not.
        /// </summary>
        public bool ShowOverflow
        {
            get { return this.showOverflow; }
            set { this.showOverflow = value; }
        }

        /// <summary>
        /// Gets or sets the title of the Android toolbar.
        /// </summary>
        public string Title
        {
            get { return this.title; }
            set { this.title = value; }
        }

        /// <summary>
        /// Gets or sets the view switcher template.
        /// </summary>
        public MvcTemplate Template
        {
            get { return this.template; }
            set { this.template = value; }
        }
    }

    /// <summary>
    /// Provides properties to configure Android Toolbar.
    /// </summary>
    public class ToolbarAndroidBuilder
    {
        internal MobToolbarModel Model { get; set; }

        public ToolbarAndroidBuilder(MobToolbarModel model)
        {
            Model = model;
        }

        /// <summary>
        /// Specifies the mode of the Android toolbar.
        /// </summary>
        /// <param name="mode">Specifies the mode.</param>
        /// <returns></returns>
        public virtual ToolbarAndroidBuilder ToolbarMode(AndroidToolbarMode mode)
        {
            Model.Android.ToolbarMode = mode;
            return this;
        }

        /// <summary>
        /// Specifies the theme of the Android toolbar.
        /// </summary>
        /// <param name="theme">Specifies the theme.</param>
        /// <returns></returns>
        public virtual ToolbarAndroidBuilder Theme(AndroidTheme theme)
        {
            Model.Android.Theme = theme;
            return this;
        }

        /// <summary>
        /// Specifies whether to show the overflow items or not.
        /// </summary>
        /// <param name="show">Enable or disable the overflow items.</param>
        /// <returns></returns>
        public virtual ToolbarAndroidBuilder ShowOverflow(bool show)
        {
            Model.Android.ShowOverflow = show;
            return this;
        }

        /// <summary>
        /// Specifies the title of the Android toolbar.
        /// </summary>
        /// <param name="title">Specifies the title.</param>
        /// <returns></returns>
        public virtual ToolbarAndroidBuilder Title(string title)
        {
            Model.Android.Title = title;
            return this;
        }

        /// <summary>
        /// Specifies the url of the icon shown in the Android toolbar.
        /// </summary>
        /// <param name="url">Specifies the url.</param>
        /// <returns></returns>
        public virtual ToolbarAndroidBuilder IconUrl(string url)
        {
            Model.Android.IconUrl = url;
            return this;
        }

        /// <summary>
        /// Specifies the view switcher template.
        /// </summary>
        /// <param name="template">Specifies the template.</param>
        /// <returns></returns>
        public virtual ToolbarAndroidBuilder ViewSwitcherTemplate(Action template)
        {
            // Sets only the Web Forms content delegate; a Razor delegate set by the other overload
            // stays in place, so both can be set at once.
            Model.Android.Template.WebFormContentTemplate = template;
            return this;
        }

        /// <summary>
        /// Razor overload: the delegate takes the model object and returns the markup to render.
        /// </summary>
        public virtual ToolbarAndroidBuilder ViewSwitcherTemplate(Func<object, object> template)
        {
            Model.Android.Template.RazorViewDataTemplate = template;
            return this;
        }
    }
}
