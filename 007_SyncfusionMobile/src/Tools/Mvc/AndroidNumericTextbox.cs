#region Using directives
using Syncfusion.Mobile.Shared.MVC;
#endregion
namespace Syncfusion.Mobile.Tools.Mvc {
    /// <summary>
    /// Represents the AndroidNumericTextbox class.
    /// </summary>
    public  class AndroidNumericTextbox
    {
        /// <summary>
        ///  To set theme for  control.
        /// </summary>
        public AndroidTheme Theme { get; set; }

    }
}
