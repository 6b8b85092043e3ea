namespace Syncfusion.Mobile.Tools.Mvc
{
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Syncfusion.Mobile.Shared.MVC;

    /// <summary>
    /// The android date picker.
    /// </summary>
    public class AndroidDatePicker
    {
        /// <summary>
        /// Dark is the theme used until the Android builder sets another one.
        /// </summary>
        public AndroidDatePicker()
        {
            Theme = AndroidTheme.Dark;
        }

        /// <summary>
        /// Gets or sets Theme.
        /// </summary> 
        /// <value>The android theme.</value> 
        public AndroidTheme Theme { get; set; }
    }
}
