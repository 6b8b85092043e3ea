using System;
namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary> 
    /// Enum specifies the alignment of the Slider. 
    /// </summary> 
    public enum SliderOrientation
    {
        /// <summary> 
        /// Specifies a horizontal alignment. 
        /// </summary> 
        Horizontal,
        /// <summary> 
        /// Specifies a vertical alignment. 
        /// </summary> 
        Vertical
    }

    /// <summary> 
    /// Specifies the position of the tick. 
    /// </summary> 
    [Flags]
    public enum TickPosition
    {
        /// <summary> 
        /// Specifies a top left position. 
        /// </summary> 
        TopLeft,
        /// <summary> 
        /// Specifies a bottom right position. 
        /// </summary> 
        BottomRight,
        /// <summary> 
        /// Specifies a center position 
        /// </summary> 
        Center
    }

    /// <summary> 
    /// Specifies the type of thumb. 
    /// </summary> 
    public enum ThumbStyle
    {
        /// <summary> 
        /// Specifies a circle thumb. 
        /// </summary> 
        Circle,
        /// <summary> 
        /// Specifies a diamond thumb. 
        /// </summary> 
        Diamond,
        /// <summary> 
        /// Specifies a rectangle thumb. 
        /// </summary> 
        Rectangle,
        /// <summary> 
        /// Specifies a custom thumb. 
        /// </summary> 
        Custom
    }
}
