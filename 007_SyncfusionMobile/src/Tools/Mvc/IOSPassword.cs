/*
 * Holds the iOS part of a password control's settings, plus the builder that PasswordBuilder.IOS
 * creates around the shared MobPasswordModel. IOSPassword carries no settings and the builder
 * exposes no configuring methods, so the iOS callback cannot change what MobPassword renders.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{
    public class IOSPassword
    {
        public IOSPassword()
        {
        }
    }

    public class IOSPasswordBuilder
    {
        private MobPasswordModel model;
        private System.Web.Mvc.HtmlHelper helper;
          
        public IOSPasswordBuilder(MobPasswordModel model, System.Web.Mvc.HtmlHelper helper)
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
     
    }
}
