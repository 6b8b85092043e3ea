using System;
namespace  Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// The Enum used to specify the Style of Head Button
    /// </summary>
    public enum HeaderButtonStyle
    {
        /// <summary>
        /// The back button style
        /// </summary>
        Back,
        /// <summary>
        /// The forward button style
        /// </summary>
        Forward,
        /// <summary>
        /// The normal button style
        /// </summary>
        Normal
    }

    /// <summary>
    /// The Enum used to specify how to scroll the ListView Items
    /// </summary>
    public enum ScrollType
    {
        /// <summary>
        /// Specifies the vertical and horizontal scrolling.
        /// </summary>
        Both,
        /// <summary>
        /// Specifies the vertical scrolling.
        /// </summary>
        Vertical,
        /// <summary>
        /// Specifies the horizontal scrolling.
        /// </summary>
        Horizontal
    }

    /// <summary>
    /// The Enum used to specify the Style of the Item
    /// </summary>
    public enum ItemType
    {
        /// <summary>
        /// Specifies the default.
        /// </summary>
        Default,
        /// <summary>
        /// Specifies the divider.
        /// </summary>
        Divider
    }
}
