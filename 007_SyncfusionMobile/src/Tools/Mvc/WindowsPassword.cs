/*
 * Holds the Windows-specific password setting and a fluent builder that edits it.
 * PasswordBuilder.Windows passes the shared MobPasswordModel to WindowsPasswordBuilder, whose
 * ShowPassword call changes model.Windows. MobPassword writes that flag as data-showpassword
 * whatever the render mode.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{

public class WindowsPassword
    {
        private bool _showPassword;

        public WindowsPassword()
        {
            // Defaults to true, so data-showpassword renders as true unless a caller turns it off.
            this.ShowPassword = true;
        }

        public bool ShowPassword
        {
            get { return _showPassword; }
            set { _showPassword = value; }
        }
    }


    public class WindowsPasswordBuilder
    {
        private MobPasswordModel model;
        private System.Web.Mvc.HtmlHelper helper;
        public WindowsPasswordBuilder(MobPasswordModel model, System.Web.Mvc.HtmlHelper helper)
        {
            this.Model = model;
        }
        /// <summary>
        /// Returns the same builder so calls can chain. Model.Windows must not be null.
        /// </summary>
        public virtual WindowsPasswordBuilder ShowPassword(bool value)
        {
            Model.Windows.ShowPassword = value;
            return this;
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
    }
}
