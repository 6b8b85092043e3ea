using System;
using System.Drawing;

namespace Syncfusion.Mobile.Chart.MVC
{
    /// <summary>
    /// Represents the class of Enumeration.
    /// </summary>
    public enum IntervalType
    {
        /// <summary>
        /// Specifies the interval type as Days.
        /// </summary>
        Days,
        /// <summary>
        /// Specifies the interval type as Hours.
        /// </summary>
        Hours,
        /// <summary>
        /// Specifies the interval type as Seconds.
        /// </summary>
        Seconds,
        /// <summary>
        /// Specifies the interval type as Milliseconds.
        /// </summary>
        Milliseconds,
        /// <summary>
        /// Specifies the interval type as Minutes.
        /// </summary>
        Minutes,
        /// <summary>
        /// Specifies the interval type as Months.
        /// </summary>
        Months,
        /// <summary>
        /// Specifies the interval type as Years.
        /// </summary>
        Years
    }
    /// <summary>
    /// Represents the class of Orientation.
    /// </summary>
    public enum Orientation
    {
        /// <summary>
        /// Specifies the orientation as Horizontal.
        /// </summary>
        Horizontal,
        /// <summary>
        /// Specifies the orientation as Vertical.
        /// </summary>
        Vertical
    }

    /// <summary>
    /// Represents the class of LegendShape.
    /// </summary>
    public enum LegendShape
    {
        /// <summary>
        /// Specifies the shape as Series Type.
        /// </summary>
        SeriesType,
        /// <summary>
        /// Specifies the shape as LeftArrow.
        /// </summary>
        LeftArrow,
        /// <summary>
        /// Specifies the shape as RightArrow.
        /// </summary>
        RightArrow,
        /// <summary>
        /// Specifies the shape as Circle.
        /// </summary>
        Circle,
        /// <summary>
        /// Specifies the shape as Cross.
        /// </summary>
        Cross,
        /// <summary>
        /// Specifies the shape as HorizLine.
        /// </summary>
        HorizLine,
        /// <summary>
        /// Specifies the shape as VertLine.
        /// </summary>
        VertLine,
        /// <summary>
        /// Specifies the shape as Diamond.
        /// </summary>
        Diamond,
        /// <summary>
        /// Specifies the shape as Rectangle.
        /// </summary>
        Rectangle,
        /// <summary>
        /// Specifies the shape as Triangle.
        /// </summary>
        Triangle,
        /// <summary>
        /// Specifies the shape as InvertedTriangle.
        /// </summary>
        InvertedTriangle,
        /// <summary>
        /// Specifies the shape as Hexagon.
        /// </summary>
        Hexagon,
        /// <summary>
        /// Specifies the shape as Pentagon.
        /// </summary>
        Pentagon,
        /// <summary>
        /// Specifies the shape as Star.
        /// </summary>
        Star,
        /// <summary>
        /// Specifies the shape as Ellipse.
        /// </summary>
        Ellipse,
        /// <summary>
        /// Specifies the shape as Wedge.
        /// </summary>
        Wedge,
        /// <summary>
        /// Specifies the shape as Trapezoid.
        /// </summary>
        Trapezoid,
        /// <summary>
        /// Specifies the shape as UpArrow.
        /// </summary>
        UpArrow,
        /// <summary>
        /// Specifies the shape as DownArrow.
        /// </summary>
        DownArrow,
        /// <summary>
        /// Specifies the shape as Image.
        /// </summary>
        Image
    }
    /// <summary>
    /// Represents the class of RangeType.
    /// </summary>
    public enum RangeType
    {
        /// <summary>
        /// Specifies the Range Type as Auto.
        /// </summary>
        Auto,
        /// <summary>
        /// Specifies the Range Type as Set.
        /// </summary>
        Set,
        /// <summary>
        /// Specifies the Range Type as Custom.
        /// </summary>
        Custom
    }

    /// <summary>
    /// Represents the class of Series Type.
    /// </summary>
    public enum SeriesType
    {
        /// <summary>
        /// Specifies the series Type as Line.
        /// </summary>
        Line,
        /// <summary>
        /// Specifies the series Type as Spline.
        /// </summary>
        Spline,
        /// <summary>
        /// Specifies the series Type as Column.
        /// </summary>
        Column,
        /// <summary>
        /// Specifies the series Type as Area.
        /// </summary>
        Area,
        /// <summary>
        /// Specifies the series Type as Pie.
        /// </summary>
        Pie,
        /// <summary>
        /// Specifies the series Type as Hilo.
        /// </summary>
        Hilo,
        /// <summary>
        /// Specifies the series Type as HiloOpenClose.
        /// </summary>
        HiloOpenClose,
        /// <summary>
        /// Specifies the series Type as Candle.
        /// </summary>
        Candle,
        /// <summary>
        /// Specifies the series Type as Bubble.
        /// </summary>
        Bubble
    }
    /// <summary>
    /// Represents the class of DockPosition.
    /// </summary>
    public enum DockPosition
    {
        /// <summary>
        /// Specifies the dock position as Top.
        /// </summary>
        Top,
        /// <summary>
        /// Specifies the dock position as Bottom.
        /// </summary>
        Bottom
    }
    /// <summary>
    /// Represents the class of LineJoin.
    /// </summary>
    public enum LineJoin
    {
        /// <summary>
        /// Specifies the Line join as Round.
        /// </summary>
        Round,
        /// <summary>
        /// Specifies the Line join as Bevel.
        /// </summary>
        Bevel,
        /// <summary>
        /// Specifies the Line join as Miter.
        /// </summary>
        Miter 
    }
    
    /// <summary>
    /// Represents the class of MarkerShape.
    /// </summary>
    public enum MarkerShape
    {
        /// <summary>
        /// Specifies the Marker Shape as None.
        /// </summary>
        None,
        /// <summary>
        /// Specifies the Marker Shape as LeftArrow.
        /// </summary>
        LeftArrow,
        /// <summary>
        /// Specifies the Marker Shape as RightArrow.
        /// </summary>
        RightArrow,
        /// <summary>
        /// Specifies the Marker Shape as Circle.
        /// </summary>   
        Circle,
        /// <summary>
        /// Specifies the Marker Shape as Cross.
        /// </summary>
        Cross,
        /// <summary>
        /// Specifies the Marker Shape as HorizLine.
        /// </summary>   
        HorizLine,
        /// <summary>
        /// Specifies the Marker Shape as VertLine.
        /// </summary>
        VertLine,
        /// <summary>
        /// Specifies the Marker Shape as Diamond.
        /// </summary>
        Diamond,
        /// <summary>
        /// Specifies the Marker Shape as Rectangle.
        /// </summary>   
        Rectangle,
        /// <summary>
        /// Specifies the Marker Shape as Triangle.
        /// </summary>
        Triangle,
        /// <summary>
        /// Specifies the Marker Shape as InvertedTriangle.
        /// </summary>  
        InvertedTriangle,
        /// <summary>
        /// Specifies the Marker Shape as Hexagon.
        /// </summary>
        Hexagon,
        /// <summary>
        /// Specifies the Marker Shape as Pentagon.
        /// </summary>  
        Pentagon,
        /// <summary>
        /// Specifies the Marker Shape as Star.
        /// </summary>
        Star,
        /// <summary>
        /// Specifies the Marker Shape as Ellipse.
        /// </summary>      
        Ellipse,
        /// <summary>
        /// Specifies the Marker Shape as Wedge.
        /// </summary>
        Wedge,
        /// <summary>
        /// Specifies the Marker Shape as Trapezoid.
        /// </summary>      
        Trapezoid,
        /// <summary>
        /// Specifies the Marker Shape as UpArrow.
        /// </summary>
        UpArrow,
        /// <summary>
        /// Specifies the Marker Shape as DownArrow.
        /// </summary>      
        DownArrow,
        /// <summary>
        /// Specifies the Marker Shape as Image.
        /// </summary>
        Image,
        /// <summary>
        /// Specifies the Marker Shape as Square.
        /// </summary>
        Square
    }

    /// <summary>
    /// Represents the class of LineCap.
    /// </summary>
    public enum LineCap
    {
        /// <summary>
        /// Specifies the Line cap as Butt.
        /// </summary>
        Butt,
        /// <summary>
        /// Specifies the Line cap as Round.
        /// </summary>
        Round,
        /// <summary>
        /// Specifies the Line cap as Square.
        /// </summary>
        Square
    }

    /// <summary>
    /// Represents the class of ChartFontStyle.
    /// </summary>
    public enum ChartFontStyle
    {
        /// <summary>
        /// Specifies the Font style as Normal
        /// </summary>
        Normal,
        /// <summary>
        /// Specifies the Font style as Bold
        /// </summary>
        Bold,
        /// <summary>
        /// Specifies the Font style as Italic
        /// </summary>
        Italic
    }

    /// <summary>
    /// Represents the class of TextPosition.
    /// </summary>
    public enum TextPosition
    {
        /// <summary>
        /// Specifies the position as Top.
        /// </summary>
        Top,
        /// <summary>
        /// Specifies the position as Center.
        /// </summary>
        Center,
        /// <summary>
        /// Specifies the position as Bottom.
        /// </summary>
        Bottom
    }
    /// <summary>
    /// Represents the class of ZoomType.
    /// </summary>
    public enum ZoomType
    {
        /// <summary>
        /// Specifies the zoom Type as x.
        /// </summary>
        x,
        /// <summary>
        /// Specifies the zoom Type as y.
        /// </summary>
        y
    
    }
}
