/*
 * Holds the Android theme for a password control and a builder that sets it.
 * PasswordBuilder.Android hands the shared MobPasswordModel to AndroidPasswordBuilder. The
 * builder's Theme call writes into model.Android, which MobPassword emits as data-android-theme,
 * but only in Android render mode.
 */
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    public class AndroidPassword
    {
        /// <summary>
        /// Left at the enum's default value until Theme is set.
        /// </summary>
        private AndroidTheme _theme;
        public AndroidPassword()
        {

        }

        public AndroidTheme Theme
        {
            get { return _theme; }
            set { _theme = value; }
        }

    }
    public class AndroidPasswordBuilder
    {
        private MobPasswordModel model;
        private System.Web.Mvc.HtmlHelper helper;
        public AndroidPasswordBuilder(MobPasswordModel model)
        {
            this.Model = model;
        }
        #region Internal Properties
        /// <summary>
        /// Gets or sets the Mobile model
        /// </summary>
        private MobPasswordModel Model
        {
            get { return model; }
            set { model = value; }
        }
        /// <summary>
        /// Gets or sets the HTML helper
        /// </summary>
        private System.Web.Mvc.HtmlHelper htmlHelper
        {
            get { return helper; }
            set { helper = value; }
        }
        #endregion
        /// <summary>
        /// Returns the same builder so calls can chain. Model.Android must not be null, which the
        /// MobPasswordModel constructor provides.
        /// </summary>
        public virtual AndroidPasswordBuilder Theme(AndroidTheme theme)
        {
            Model.Android.Theme = theme;
            return this;
        }
    }
}
