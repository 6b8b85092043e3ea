namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Where ticks, labels, pointers and ranges sit against the scale bar.
    /// </summary>
    public enum ScalePlacement
    {
        Near,
        Far,
        Center
    }

    /// <summary>
    /// The tick group a tick or label belongs to.
    /// </summary>
    public enum TickStyle
    {
        Major
    }

    /// <summary>
    /// The direction in which a scale's values grow.
    /// </summary>
    public enum ScaleDirection
    {
        Clockwise
    }

    /// <summary>
    /// The shape of a linear scale bar and of its bar pointers.
    /// </summary>
    public enum LinearScaleStyle
    {
        Rectangle
    }

    /// <summary>
    /// The alignment of a digital gauge item's text.
    /// </summary>
    public enum TextAlignment
    {
        Left
    }

    /// <summary>
    /// The kind of a circular gauge pointer.
    /// </summary>
    public enum PointerNeedleType
    {
        Needle
    }

    /// <summary>
    /// The shape of a needle pointer.
    /// </summary>
    public enum NeedleStyle
    {
        Triangle
    }

    /// <summary>
    /// The shape of a linear gauge marker pointer.
    /// </summary>
    public enum LinearMarkerStyle
    {
        Diamond
    }

    /// <summary>
    /// The shape of a state indicator.
    /// </summary>
    public enum IndicatorStyle
    {
        Circle
    }
}
