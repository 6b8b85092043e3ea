using System;
namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Enum to specify the Tab Position
    /// </summary>
    public enum TabPosition
    {
        /// <summary>
        /// The auto position
        /// </summary>
        Auto = 1,
        /// <summary>
        /// The fixed position
        /// </summary>
        Fixed
    }
}
