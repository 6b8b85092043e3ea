using System;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Enum used to specify the position of the footer
    /// </summary>
    public enum Position
    {
        /// <summary>
        /// The top footer position
        /// </summary>
        Top = 1,
        /// <summary>
        /// The bottom footer position
        /// </summary>
        Bottom
    }
}
