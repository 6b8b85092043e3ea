using System.Drawing;

namespace Syncfusion.Mobile.Gauge.MVC
{
    #region Root interfaces of the builders in Interfaces.cs

    /// <summary>
    /// Represents Circular Scale Root Interface. It is the type handed to the Scales callback,
    /// which calls Add before any setter.
    /// </summary>
    public interface IRootCircularGaugeScaleBuilder : ICircularGaugeScaleBuilder
    {
        /// <summary>
        /// Adds a new scale to the gauge; the setters that follow apply to it.
        /// </summary>
        ICircularGaugeScaleBuilder Add();
    }

    /// <summary>
    /// Represents Circular Scale Tick Root Interface.
    /// </summary>
    public interface IRootCircularGaugeTickBuilder : ICircularGaugeTickBuilder
    {
        /// <summary>
        /// Adds a new tick group to the scale.
        /// </summary>
        ICircularGaugeTickBuilder Add();
    }

    /// <summary>
    /// Represents Circular Scale Label Root Interface.
    /// </summary>
    public interface IRootCircularGaugeLabelBuilder : ICircularGaugeLabelBuilder
    {
        /// <summary>
        /// Adds a new label group to the scale.
        /// </summary>
        ICircularGaugeLabelBuilder Add();
    }

    /// <summary>
    /// Represents Circular Scale Pointer Root Interface.
    /// </summary>
    public interface IRootCircularGaugePointerBuilder : ICircularGaugePointerBuilder
    {
        /// <summary>
        /// Adds a new pointer to the scale.
        /// </summary>
        ICircularGaugePointerBuilder Add();
    }

    /// <summary>
    /// Represents Circular Scale Range Root Interface.
    /// </summary>
    public interface IRootCircularGaugeRangeBuilder : ICircularGaugeRangeBuilder
    {
        /// <summary>
        /// Adds a new range to the scale.
        /// </summary>
        ICircularGaugeRangeBuilder Add();
    }

    /// <summary>
    /// Represents Custom Label Root Interface.
    /// </summary>
    public interface IRootGaugeCustomLabelBuilder : IGaugeCustomLabelBuilder
    {
        /// <summary>
        /// Adds a new custom label to the scale.
        /// </summary>
        IGaugeCustomLabelBuilder Add();
    }

    /// <summary>
    /// Represents State Indicator Root Interface.
    /// </summary>
    public interface IRootGaugeStateIndicatorBuilder : IGaugeStateIndicatorBuilder
    {
        /// <summary>
        /// Adds a new state indicator to the scale.
        /// </summary>
        IGaugeStateIndicatorBuilder Add();
    }

    /// <summary>
    /// Represents Digital Gauge Item Root Interface.
    /// </summary>
    public interface IRootDigitalGaugeItemBuilder : IDigitalGaugeItemBuilder
    {
        /// <summary>
        /// Adds a new item to the digital gauge.
        /// </summary>
        IDigitalGaugeItemBuilder Add();
    }

    #endregion

    #region ILinearGaugeBarPointerBuilder

    /// <summary>
    /// Fluent builder for the bar pointers of one linear scale, used inside the BarPointers
    /// callback of the scale builder.
    /// </summary>
    public interface ILinearGaugeBarPointerBuilder
    {
        /// <summary>
        /// Sets the gradient of the bar pointer.
        /// </summary>
        ILinearGaugeBarPointerBuilder ScaleBarGradient(Brush gradient);

        /// <summary>
        /// Sets the distance between the bar pointer and the scale.
        /// </summary>
        ILinearGaugeBarPointerBuilder DistanceFromScale(double distance);

        /// <summary>
        /// Sets the width of the bar pointer.
        /// </summary>
        ILinearGaugeBarPointerBuilder PointerWidth(double width);

        /// <summary>
        /// Sets the value of the bar pointer.
        /// </summary>
        ILinearGaugeBarPointerBuilder Value(double value);

        /// <summary>
        /// Sets the background color of the bar pointer.
        /// </summary>
        ILinearGaugeBarPointerBuilder BackgroundColor(Color color);

        /// <summary>
        /// Sets the border color of the bar pointer.
        /// </summary>
        ILinearGaugeBarPointerBuilder BorderColor(Color borderColor);

        /// <summary>
        /// Sets the border width of the bar pointer.
        /// </summary>
        ILinearGaugeBarPointerBuilder BorderWidth(double borderWidth);

        /// <summary>
        /// Sets the opacity of the bar pointer.
        /// </summary>
        ILinearGaugeBarPointerBuilder Opacity(double opacity);

        /// <summary>
        /// Adds this Bar Pointer Object
        /// </summary>
        ILinearGaugeBarPointerBuilder Add();
    }

    /// <summary>
    /// Represents Linear Scale Bar Pointer Root Interface
    /// </summary>
    public interface IRootLinearGaugeBarPointerBuilder : ILinearGaugeBarPointerBuilder
    {
    }

    #endregion

    #region IGaugeStateRangeBuilder

    /// <summary>
    /// Fluent builder for the state ranges of one indicator, used inside the StateRanges callback
    /// of the indicator builder.
    /// </summary>
    public interface IGaugeStateRangeBuilder
    {
        /// <summary>
        /// Sets the start value of the state range.
        /// </summary>
        IGaugeStateRangeBuilder StartValue(double value);

        /// <summary>
        /// Sets the end value of the state range.
        /// </summary>
        IGaugeStateRangeBuilder EndValue(double value);

        /// <summary>
        /// Sets the background color of the state range.
        /// </summary>
        IGaugeStateRangeBuilder BackgroundColor(Color color);

        /// <summary>
        /// Sets the border color of the state range.
        /// </summary>
        IGaugeStateRangeBuilder BorderColor(Color color);

        /// <summary>
        /// Sets the text of the state range.
        /// </summary>
        IGaugeStateRangeBuilder Text(string value);

        /// <summary>
        /// Sets the text color of the state range.
        /// </summary>
        IGaugeStateRangeBuilder TextColor(Color color);

        /// <summary>
        /// Adds this State Range Object
        /// </summary>
        IGaugeStateRangeBuilder Add();
    }

    /// <summary>
    /// Represents State Range Root Interface
    /// </summary>
    public interface IRootGaugeStateRangeBuilder : IGaugeStateRangeBuilder
    {
    }

    #endregion

    #region IGaugeeSubGaugeBuilder

    /// <summary>
    /// Fluent builder for the sub gauges of one circular scale, used inside the SubGauge callback
    /// of the scale builder.
    /// </summary>
    public interface IGaugeeSubGaugeBuilder
    {
        /// <summary>
        /// Sets the id of the gauge placed as sub gauge.
        /// </summary>
        IGaugeeSubGaugeBuilder ControlID(string value);

        /// <summary>
        /// Sets the width of the sub gauge.
        /// </summary>
        IGaugeeSubGaugeBuilder SubGaugeWidth(double value);

        /// <summary>
        /// Sets the height of the sub gauge.
        /// </summary>
        IGaugeeSubGaugeBuilder SubGaugeHeight(double value);

        /// <summary>
        /// Sets the location of the sub gauge.
        /// </summary>
        IGaugeeSubGaugeBuilder Location(Point value);

        /// <summary>
        /// Adds this Sub Gauge Object
        /// </summary>
        IGaugeeSubGaugeBuilder Add();
    }

    /// <summary>
    /// Represents Sub Gauge Root Interface
    /// </summary>
    public interface IRootGaugeSubgaugeBuilder : IGaugeeSubGaugeBuilder
    {
    }

    #endregion
}
