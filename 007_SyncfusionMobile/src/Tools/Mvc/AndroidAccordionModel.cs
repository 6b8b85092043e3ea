/*
 * Carries the Android theme, which MobAccordion writes in lowercase to data-android-theme only
 * when the render mode is Android.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{
    using System.Web;
    using System.Web.Mvc;
    using Syncfusion.Mobile.Shared.MVC;
    
    
    public class AndroidAccordion
    {
        #region Properties

        private AndroidTheme theme;
        public AndroidTheme Theme
        {
            get
            {
                return this.theme;
            }

            set
            {
                this.theme = value;
            }
        }
        #endregion
    }

    public class AndroidAccordionModel : AndroidAccordion
    {
        public AndroidAccordionModel()
        { }
    }
}
