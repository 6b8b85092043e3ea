using System;
namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Enum to specify the check box position for Windows Listview
    /// </summary>
    public enum WindowsCheckPosition
    {
        /// <summary>
        /// Specifies the TopRight position.
        /// </summary>
        TopRight,
        /// <summary>
        /// Specifies the TopLeft position.
        /// </summary>
        TopLeft,
        /// <summary>
        /// Specifies the BottomLeft position.
        /// </summary>
        BottomLeft,
        /// <summary>
        /// Specifies the BottomRight position.
        /// </summary>
        BottomRight,
        /// <summary>
        /// Specifies the Center Left position.
        /// </summary>
        CenterLeft,
        /// <summary>
        /// Specifies the CenterR ight.
        /// </summary>
        CenterRight
    }

    /// <summary>
    /// Specifies the theme type for listview 
    /// </summary>
    public enum WindowsTheme
    {
        /// <summary>
        /// Specifies Black theme
        /// </summary>
        Black,
        /// <summary>
        /// Specifies Gray theme
        /// </summary>
        Gray,
        /// <summary>
        /// Specifies White theme
        /// </summary>
        White,
        /// <summary>
        /// Specifies theme type as auto
        /// </summary>
        Auto
    }
}
