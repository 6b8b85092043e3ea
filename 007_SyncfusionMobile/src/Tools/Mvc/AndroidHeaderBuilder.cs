/*
 * Fluent sub-builder that writes Android-only header settings onto the Android part of a shared
 * MobHeaderModel. Each call changes that model in place and returns the same builder, so calls can
 * be chained.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{
    using System.Web.Mvc;
    using Syncfusion.Mobile.Shared.MVC;

    /// <summary>
    /// AndroidHeaderBuilder.
    /// </summary>
    public class AndroidHeaderBuilder
    {
        private MobHeaderModel headerModel;
        public AndroidHeaderBuilder(MobHeaderModel model)
        {
            this.Model = model;
        }

        private MobHeaderModel Model
        {
            get { return headerModel; }
            set { headerModel = value; }
        }
        
        public virtual AndroidHeaderBuilder ShowNavigation(bool value)
        {
            // Writes through Model.Android, so that object must be non-null. MobHeader reads these
            // values only on the client path, and only when RenderMode is Android.
            Model.Android.ShowNavigation = value;
            return this;
        }

        public virtual AndroidHeaderBuilder Theme(AndroidTheme theme)
        {
            Model.Android.Theme = theme;
            return this;
        }

        public virtual AndroidHeaderBuilder NavigationImageUrl(string url)
        {
            Model.Android.NavigationImageUrl = url;
            return this;
        }
    }
}
