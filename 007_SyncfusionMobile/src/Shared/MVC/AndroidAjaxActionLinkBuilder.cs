using Syncfusion.Mobile.Shared.MVC;
namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Fluent setter for the Android theme and button style on the shared link model.
    /// </summary>
    public class AndroidAjaxActionLinkBuilder
    {
        private MobAjaxActionLinkModel model;

        public AndroidAjaxActionLinkBuilder(MobAjaxActionLinkModel model)
        {
            Model = model;
        }

        /// <summary>
        /// This method is used to set the Model for Android.
        /// </summary>
        private MobAjaxActionLinkModel Model
        {
            get
            {
                return model;
            }
            set
            {
                model = value;
            }
        }

        /// <summary>
        /// This method is used to specify the Theme of the MobAnchor.
        /// </summary>
        /// <param name="theme">The parameter accepts the Theme as Light or Dark.</param>
        public virtual AndroidAjaxActionLinkBuilder Theme(AndroidTheme theme)
        {
            // In Android mode this is written out as data-android-theme.
            this.Model.Android.Theme = theme;
            return this;
        }

        /// <summary>
        /// This method is used to specify the Button Style of the MobAnchor.
        /// </summary>
        /// <param name="style">The parameter accepts the Button Style as Normal, ToolBar, Circle, Square.</param>
        public virtual AndroidAjaxActionLinkBuilder ButtonStyle(AndroidButtonStyle style)
        {
            this.Model.Android.AndroidButtonStyle = style;
            return this;
        }
    }
}
