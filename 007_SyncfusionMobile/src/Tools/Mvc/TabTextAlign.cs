using System;
namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Enum to specify the Tab Text Align
    /// </summary>
    public enum TabTextAlign
    {
        /// <summary>
        /// The left tab text align
        /// </summary>
        Left,
        /// <summary>
        /// The top tab text align
        /// </summary>
		Top,
        /// <summary>
        /// The right tab text align
        /// </summary>
		Right,
        /// <summary>
        /// The bottom tab text align
        /// </summary>
		Bottom
    }
}
