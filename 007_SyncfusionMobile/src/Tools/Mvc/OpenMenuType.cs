using System;
namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Enum to specify the gesture that opens a menu
    /// </summary>
    public enum OpenMenuType
    {
        /// <summary>
        /// Opens the menu on tap.
        /// </summary>
        OnTap,
        /// <summary>
        /// Opens the menu on tap and hold.
        /// </summary>
        OnTapHold
    }
}
