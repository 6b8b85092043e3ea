using System.Drawing;
using System.Linq;
using System.Web.Mvc;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Fluent API to set the properties of circular guage scale.
    /// </summary>
    public interface ICircularGaugeScaleBuilder
    {
        /// <summary>
        /// This method is used to set the direction of the the circular gauge scale.
        /// </summary>
        /// <param name="direction"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder ScaleDirection(ScaleDirection direction);

        /// <summary>
        /// This method is used to set the scale bar size of the circular gauge scale.
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder ScaleBarSize(double size);

        /// <summary>
        /// This method is used to set auto angle of the labels to the circular gauge
        /// scale.
        /// </summary>
        /// <param name="isAutoAngle"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder LabelAutoAngle(bool isAutoAngle);

        /// <summary>
        /// This method is used to set pointer cap radius.
        /// </summary>
        /// <param name="radius"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder PointerCapRadius(double radius);

        /// <summary>
        /// This method is used to set the sweep angle of the circular gauge scale.
        /// </summary>
        /// <param name="angle"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder SweepAngle(double angle);

        /// <summary>
        /// This method is used to set the scale radius of the circular gauge scale.
        /// </summary>
        /// <param name="radius"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder ScaleRadius(double radius);

        /// <summary>
        /// This method is used to set circular gauge scale's start angle.
        /// </summary>
        /// <param name="angle"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder StartAngle(double angle);

        /// <summary>
        /// This method is used to set shadowOffset for the indicator in
        /// the circular gauge scale.
        /// </summary>
        /// <param name="offset"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder ShadowOffset(double offset);

        /// <summary>
        /// This method is used to set pointer cap border color for
        /// the circular gauge scale.
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder CapBorderColor(Color color);

        /// <summary>
        /// This method is used to set pointer cap border width for
        /// the circular gauge scale.
        /// </summary>
        /// <param name="width"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder PointerCapBorderWidth(double width);

        /// <summary>
        /// This method is used to set pointer cap background color for
        /// the circular gauge scale.
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder CapBackgroundColor(Color color);

        /// <summary>
        /// This method is used to set background color for the 
        /// circular gauge scale.
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder BackgroundColor(Color color);

        /// <summary>
        /// This method is used to set border color for the 
        /// circular gauge scale.
        /// </summary>
        /// <param name="borderColor"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder BorderColor(Color borderColor);

        /// <summary>
        /// This method is used to set border width for the 
        /// circular gauge scale.
        /// </summary>
        /// <param name="borderWidth"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder BorderWidth(double borderWidth);

        /// <summary>
        /// This method is used to set the maximum value
        /// of the circular gauge scale.
        /// </summary>
        /// <param name="maximum"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder Maximum(double maximum);

        /// <summary>
        /// This method is used to set the minimum value 
        /// of the circular gauge scale.
        /// </summary>
        /// <param name="minimum"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder Minimum(double minimum);

        /// <summary>
        /// This method is used to set location of the circular
        /// gauge scale.
        /// </summary>
        /// <param name="location"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder Location(Point location);

        /// <summary>
        /// This method is used to set major interval of the circular
        /// gauge scale.
        /// </summary>
        /// <param name="majorIntervalValue"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder MajorIntervalValue(double majorIntervalValue);

        /// <summary>
        /// This method is used to set minor interval value of the circular
        /// gauge scale.
        /// </summary>
        /// <param name="minorIntervalValue"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder MinorIntervalValue(double minorIntervalValue);

        /// <summary>
        /// This method is used to set opacity of the circular gauge scale.
        /// </summary>
        /// <param name="opacity"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder Opacity(double opacity);

        /// <summary>
        /// This method is used to set whether the circular gauge scale's
        /// ranges should be visible or not.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder ShowRanges(bool value);
        /// <summary>
        /// This method is used to set whether the circular gauge scale's
        /// indicators should be visible or not.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder ShowIndicators(bool value);

        /// <summary>
        /// This method is used to set whether the circular gauge scale's
        /// labels should be visible or not.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder ShowLabels(bool value);

        /// <summary>
        /// This method is used to set whether the circular gauge scale's
        /// ticks should be visible or not.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder ShowTicks(bool value);

        /// <summary>
        /// This method is used to set whether the circular gauge scale's
        /// pointers should be visible or not.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder ShowPointers(bool value);

        /// <summary>
        /// This method is used to set whether the circular gauge scale's
        /// scale bar should be visible or not.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        ICircularGaugeScaleBuilder ShowScaleBar(bool value);
        /// <summary>
        /// Each nested builder method takes a callback that receives a root builder for that part
        /// of the scale. Calls chain, because every method returns the same scale builder.
        /// </summary>
        ICircularGaugeScaleBuilder Ticks(System.Action<IRootCircularGaugeTickBuilder> ticks);
        /// <summary>
        /// Labels are configured through the callback passed here, which receives a root label
        /// builder.
        /// </summary>
        ICircularGaugeScaleBuilder Labels(System.Action<IRootCircularGaugeLabelBuilder> labels);
        /// <summary>
        /// Pointers are configured through the callback passed here, which receives a root pointer
        /// builder.
        /// </summary>
        ICircularGaugeScaleBuilder Pointers(System.Action<IRootCircularGaugePointerBuilder> pointers);
        /// <summary>
        /// Ranges are configured through the callback passed here, which receives a root range
        /// builder.
        /// </summary>
        ICircularGaugeScaleBuilder Ranges(System.Action<IRootCircularGaugeRangeBuilder> ranges);
        /// <summary>
        /// Custom labels are configured through the callback passed here, which receives a root
        /// custom label builder.
        /// </summary>
        ICircularGaugeScaleBuilder CustomLabel(System.Action<IRootGaugeCustomLabelBuilder> customLabels);
        /// <summary>
        /// Sub-gauges are configured through the callback passed here, which receives a root
        /// sub-gauge builder.
        /// </summary>
        ICircularGaugeScaleBuilder SubGauge(System.Action<IRootGaugeSubgaugeBuilder> SubGauges);
        /// <summary>
        /// State indicators are configured through the callback passed here, which receives a root
        /// state indicator builder.
        /// </summary>
        ICircularGaugeScaleBuilder Indicators(System.Action<IRootGaugeStateIndicatorBuilder> indicators);
    }

    /// <summary>
    /// Fluent API to set the properties of circular gauge tick.
    /// </summary>
    public interface ICircularGaugeTickBuilder
    {

        /// <summary>
        /// This method is used to set the distance of the tick from the scale
        /// of the circular gauge.
        /// </summary>
        /// <param name="distance"></param>
        /// <returns></returns>
        ICircularGaugeTickBuilder DistanceFromScale(double distance);

        /// <summary>
        /// This method is used to set the angle of the tick in the circular gauge scale.
        /// </summary>
        /// <param name="angle"></param>
        /// <returns></returns>
        ICircularGaugeTickBuilder Angle(double angle);

        /// <summary>
        /// This method is used to set the color of the tick in the circular gauge scale.
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        ICircularGaugeTickBuilder TickColor(Color color);

        /// <summary>
        /// This method is used to set style such a rectangle, line etc;
        /// of the tick of the circular gauge scale.
        /// </summary>
        /// <param name="style"></param>
        /// <returns></returns>
        ICircularGaugeTickBuilder TickStyle(TickStyle style);

        /// <summary>
        /// This method is used to set the placement of the tick(inside or
        /// outside) of the circular gauge scale.
        /// </summary>
        /// <param name="placement"></param>
        /// <returns></returns>
        ICircularGaugeTickBuilder TickPlacement(ScalePlacement placement);

        /// <summary>
        /// This method is used to set the height of the tick of the 
        /// circular gauge scale.
        /// </summary>
        /// <param name="height"></param>
        /// <returns></returns>
        ICircularGaugeTickBuilder TickHeight(double height);

        /// <summary>
        /// This method is used to set the width of the tick of the 
        /// circular gauge scale.
        /// </summary>
        /// <param name="width"></param>
        /// <returns></returns>
        ICircularGaugeTickBuilder TickWidth(double width);
 
        /// <summary>
        /// This method is used to set the tick opacity.
        /// </summary>
        /// <param name="Opacity"></param>
        /// <returns></returns>
        ICircularGaugeTickBuilder Opacity(double Opacity);
    }

    /// <summary>
    /// Fluent API to set the properties of circular gauge label.
    /// </summary>
    public interface ICircularGaugeLabelBuilder
    {
        /// <summary>
        /// This method is used to set distance of the label from the scale 
        /// of the circular gauge.
        /// </summary>
        /// <param name="distance"></param>
        /// <returns></returns>
        ICircularGaugeLabelBuilder DistanceFromScale(double distance);

        /// <summary>
        /// This method is used to set the angle of the label in the circular gauge scale.
        /// </summary>
        /// <param name="angle"></param>
        /// <returns></returns>
        ICircularGaugeLabelBuilder Angle(double angle);

        /// <summary>
        /// This method is used to set the font of the label in the circular gauge scale.
        /// </summary>
        /// <param name="font"></param>
        /// <returns></returns>
        ICircularGaugeLabelBuilder Font(Font font);

        /// <summary>
        /// This method is used to set color of the label in the circular gauge.
        /// </summary>
        /// <param name="textColor"></param>
        /// <returns></returns>
        ICircularGaugeLabelBuilder LabelColor(Color textColor);

        /// <summary>
        /// This method is used to set the label opacity.
        /// </summary>
        /// <param name="opacity"></param>
        /// <returns></returns>
        ICircularGaugeLabelBuilder Opacity(double opacity);

        /// <summary>
        /// This method is used to set the style of the label.
        /// </summary>
        /// <param name="style"></param>
        /// <returns></returns>
        ICircularGaugeLabelBuilder LabelStyle(TickStyle style);

        /// <summary>
        /// This method is used to set whether the first value of the label should
        /// be included in rendering.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        ICircularGaugeLabelBuilder IncludeFirstValue(bool value);

        /// <summary>
        /// This method is used to set the label placements.
        /// </summary>
        /// <param name="placement"></param>
        /// <returns></returns>
        ICircularGaugeLabelBuilder LabelPlacement(ScalePlacement placement);
    }

    /// <summary>
    /// Fluent API to set the properties of circular gauge pointer.
    /// </summary>
    public interface ICircularGaugePointerBuilder
    {
        /// <summary>
        /// This method is used to set distance of the pointer from the scale 
        /// of the circular gauge.
        /// </summary>
        /// <param name="distance"></param>
        /// <returns></returns>
        ICircularGaugePointerBuilder DistanceFromScale(double distance);

        /// <summary>
        /// This method is used to display the pointer's backneedle.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        ICircularGaugePointerBuilder ShowBackNeedle(bool value);

        /// <summary>
        /// This method is used to set the pointer's backneedle length.
        /// </summary>
        /// <param name="length"></param>
        /// <returns></returns>
        ICircularGaugePointerBuilder BackNeedleLength(double length);

        /// <summary>
        /// This method is used to set the length of the pointer.
        /// </summary>
        /// <param name="length"></param>
        /// <returns></returns>
        ICircularGaugePointerBuilder PointerLength(double length);

        /// <summary>
        /// This method is used to set the placement of the pointers.
        /// </summary>
        /// <param name="placement"></param>
        /// <returns></returns>
        ICircularGaugePointerBuilder PointerPlacement(ScalePlacement placement);

        /// <summary>
        /// This method is used to set the width of the pointer.
        /// </summary>
        /// <param name="width"></param>
        /// <returns></returns>
        ICircularGaugePointerBuilder PointerWidth(double width);

        /// <summary>
        /// This method is used to set the value of the pointer.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        ICircularGaugePointerBuilder Value(double value);

        /// <summary>
        /// This method is used to set the pointer's needle type.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        ICircularGaugePointerBuilder PointerNeedleType(PointerNeedleType type);

        /// <summary>
        /// This method is used to set the pointer's gradient.
        /// </summary>
        /// <param name="gradient"></param>
        /// <returns></returns>
        ICircularGaugePointerBuilder PointerGradient(Brush gradient);

        /// <summary>
        /// This method is used to set the pointer's needle style.
        /// </summary>
        /// <param name="style"></param>
        /// <returns></returns>
        ICircularGaugePointerBuilder NeedleStyle(NeedleStyle style);

        /// <summary>
        /// This method is used to set the pointer's marker style.
        /// </summary>
        /// <param name="style"></param>
        /// <returns></returns>
        ICircularGaugePointerBuilder MarkerStyle(CircularMarkerStyle style);

        /// <summary>
        /// This method is used to set the background color of the pointers.
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        ICircularGaugePointerBuilder BackgroundColor(Color color);

        /// <summary>
        /// This method is used to set the border color of the pointers.
        /// </summary>
        /// <param name="borderColor"></param>
        /// <returns></returns>
        ICircularGaugePointerBuilder BorderColor(Color borderColor);

        /// <summary>
        /// This method is used to set the border width of the pointers.
        /// </summary>
        /// <param name="borderWidth"></param>
        /// <returns></returns>
        ICircularGaugePointerBuilder BorderWidth(double borderWidth);

        /// <summary>
        /// This method is used to set the pointer opacity.
        /// </summary>
        /// <param name="opacity"></param>
        /// <returns></returns>
        ICircularGaugePointerBuilder Opacity(double opacity);
    }

    /// <summary>
    /// Fluent API to set the properties of circular gauge range.
    /// </summary>
    public interface ICircularGaugeRangeBuilder
    {
        /// <summary>
        /// This method is used to set the start value of the range.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        ICircularGaugeRangeBuilder StartValue(double value);

        /// <summary>
        /// This method is used to set the end value of the range.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        ICircularGaugeRangeBuilder EndValue(double value);

        /// <summary>
        /// This method is used to set the range size.
        /// </summary>
        /// <param name="width"></param>
        /// <returns></returns>
        ICircularGaugeRangeBuilder Size(double width);

        /// <summary>
        /// This method is used to set the range gradient.
        /// </summary>
        /// <param name="gradient"></param>
        /// <returns></returns>
        ICircularGaugeRangeBuilder RangeGradient(Brush gradient);

        /// <summary>
        /// This method is used to set the range distance from the scale.
        /// </summary>
        /// <param name="distance"></param>
        /// <returns></returns>
        ICircularGaugeRangeBuilder DistanceFromScale(double distance);

        /// <summary>
        /// This method is used to set the background color of the ranges.
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        ICircularGaugeRangeBuilder BackgroundColor(Color color);

        /// <summary>
        /// This method is used to set the border color of the ranges.
        /// </summary>
        /// <param name="borderColor"></param>
        /// <returns></returns>
        ICircularGaugeRangeBuilder BorderColor(Color borderColor);

        /// <summary>
        /// This method is used to set the border width of the ranges.
        /// </summary>
        /// <param name="borderWidth"></param>
        /// <returns></returns>
        ICircularGaugeRangeBuilder BorderWidth(double borderWidth);

        /// <summary>
        /// This method is used to set the range opacity.
        /// </summary>
        /// <param name="opacity"></param>
        /// <returns></returns>
        ICircularGaugeRangeBuilder Opacity(double opacity);
    }

    /// <summary>
    /// Fluent API to set the properties of custom label.
    /// </summary>
    public interface IGaugeCustomLabelBuilder
    {
        /// <summary>
        /// This method is used to set font for the custom label.
        /// </summary>
        /// <param name="font"></param>
        /// <returns></returns>
        IGaugeCustomLabelBuilder Font(Font font);

        /// <summary>
        /// This method is used to set label color of the custom
        /// label.
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        IGaugeCustomLabelBuilder LabelColor(Color color);

        /// <summary>
        /// This method is used to set the opacity of the custom label.
        /// </summary>
        /// <param name="opacity"></param>
        /// <returns></returns>
        IGaugeCustomLabelBuilder Opacity(double opacity);

        /// <summary>
        /// This method is used to set the text of the custom label.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        IGaugeCustomLabelBuilder LabelValue(string value);

        /// <summary>
        /// This method is used to set the text angle of the custom label.
        /// </summary>
        /// <param name="angle"></param>
        /// <returns></returns>
        IGaugeCustomLabelBuilder TextAngle(double angle);

        /// <summary>
        /// This method is used to set the location of the gauge.
        /// </summary>
        /// <param name="location"></param>
        /// <returns></returns>
        IGaugeCustomLabelBuilder Location(Point location);
    }

    /// <summary>
    /// Fluent API to set the properties of state indicator.
    /// </summary>
    public interface IGaugeStateIndicatorBuilder
    {
        /// <summary>
        /// This method is used to set the font for the indicator.
        /// </summary>
        /// <param name="font"></param>
        /// <returns></returns>
        IGaugeStateIndicatorBuilder Font(Font font);

        /// <summary>
        /// This method is used to set the indicator height.
        /// </summary>
        /// <param name="height"></param>
        /// <returns></returns>
        IGaugeStateIndicatorBuilder IndicatorHeight(double height);

        /// <summary>
        /// This method is used to set the indicator width.
        /// </summary>
        /// <param name="width"></param>
        /// <returns></returns>
        IGaugeStateIndicatorBuilder IndicatorWidth(double width);

        /// <summary>
        /// This method is used to set the indicator's style.
        /// </summary>
        /// <param name="style"></param>
        /// <returns></returns>
        IGaugeStateIndicatorBuilder IndicatorStyle(IndicatorStyle style);

        /// <summary>
        /// This method is used to set the indicator's location.
        /// </summary>
        /// <param name="location"></param>
        /// <returns></returns>
        IGaugeStateIndicatorBuilder Location(Point location);

        /// <summary>
        /// This method is used to set the indicator text's location.
        /// </summary>
        /// <param name="location"></param>
        /// <returns></returns>
        IGaugeStateIndicatorBuilder TextLocation(Point location);

        /// <summary>
        /// This method is used to set the indicator's text.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        IGaugeStateIndicatorBuilder Value(double value);
        /// <summary>
        /// State ranges are configured through the callback passed here, which receives a root
        /// state range builder. The call returns the same indicator builder, so chaining continues.
        /// </summary>
        IGaugeStateIndicatorBuilder StateRanges(System.Action<IRootGaugeStateRangeBuilder> stateRanges);


        /// <summary>
        /// This method is used to set the background color of the indicator.
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        IGaugeStateIndicatorBuilder BackgroundColor(Color color);

        /// <summary>
        /// This method is used to set the border color of the indicator.
        /// </summary>
        /// <param name="borderColor"></param>
        /// <returns></returns>
        IGaugeStateIndicatorBuilder BorderColor(Color borderColor);

        /// <summary>
        /// This method is used to set the border width of the indicator.
        /// </summary>
        /// <param name="borderWidth"></param>
        /// <returns></returns>
        IGaugeStateIndicatorBuilder BorderWidth(double borderWidth);

        /// <summary>
        /// This method is used to set the indicator opacity.
        /// </summary>
        /// <param name="opacity"></param>
        /// <returns></returns>
        IGaugeStateIndicatorBuilder Opacity(double opacity);
    }

    /// <summary>
    /// Fluent API to set the properties of digital gauge item.
    /// </summary>
    public interface IDigitalGaugeItemBuilder
    {
        /// <summary>
        /// This method is used to set the text alignment of
        /// the digital gauge item.
        /// </summary>
        /// <param name="textAlign"></param>
        /// <returns></returns>
        IDigitalGaugeItemBuilder TextAlign(TextAlignment textAlign);

        /// <summary>
        /// This method is used to set the segment color for the 
        /// digital gauge item.
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        IDigitalGaugeItemBuilder SegmentColor(Color color);

        /// <summary>
        /// This method is used to set the text color of the 
        /// digital gauge item.
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        IDigitalGaugeItemBuilder TextColor(Color color);

        /// <summary>
        /// This method is used to set the segment gradient of 
        /// the digital gauge item.
        /// </summary>
        /// <param name="gradient"></param>
        /// <returns></returns>
        IDigitalGaugeItemBuilder SegmentGradient(Brush gradient);

        /// <summary>
        /// This method is used to set the font for the digital gauge item.
        /// </summary>
        /// <param name="font"></param>
        /// <returns></returns>
        IDigitalGaugeItemBuilder Font(Font font);

        /// <summary>
        /// This method is used to set the location of the digital gauge item.
        /// </summary>
        /// <param name="location"></param>
        /// <returns></returns>
        IDigitalGaugeItemBuilder Location(Point location);

        /// <summary>
        /// This method is used to set the number of characters to be 
        /// rendered in the digital gauge item.
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        IDigitalGaugeItemBuilder CharacterCount(int count);

        /// <summary>
        /// This method is used to set the segment length of the digital gauge item.
        /// </summary>
        /// <param name="length"></param>
        /// <returns></returns>
        IDigitalGaugeItemBuilder SegmentLength(double length);

        /// <summary>
        /// This method is used to set the shadow offset at x-axis for the digital gauge item.
        /// </summary>
        /// <param name="offsetX"></param>
        /// <returns></returns>
        IDigitalGaugeItemBuilder ShadowOffsetX(double offsetX);

        /// <summary>
        /// This method is used to set the shadow color for the 
        /// digital gauge item.
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        IDigitalGaugeItemBuilder ShadowColor(Color color);

        /// <summary>
        /// This method is used to set the shadow offset at y-axis for the digital gauge item.
        /// </summary>
        /// <param name="offsetY"></param>
        /// <returns></returns>
        IDigitalGaugeItemBuilder ShadowOffsetY(double offsetY);

        /// <summary>
        /// This method is used to set the shadow blur of digital gauge item.
        /// </summary>
        /// <param name="blur"></param>
        /// <returns></returns>
        IDigitalGaugeItemBuilder ShadowBlur(double blur);

        /// <summary>
        /// This method is used to set spacing between the characters of the
        /// digital gauge item.
        /// </summary>
        /// <param name="spacing"></param>
        /// <returns></returns>
        IDigitalGaugeItemBuilder CharacterSpacing(double spacing);

        /// <summary>
        /// This method is used to enable the custom font styles of the digital gauge item.
        /// </summary>
        /// <param name="enableCustomFont"></param>
        /// <returns></returns>
        IDigitalGaugeItemBuilder EnableCustomFont(bool enableCustomFont);

        /// <summary>
        /// This method is used to set the character type of the digital gauge item.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        IDigitalGaugeItemBuilder CharacterType(CharacterType type);

        /// <summary>
        /// This method is used to set the segment spacing of the digital gauge item.
        /// </summary>
        /// <param name="spacing"></param>
        /// <returns></returns>
        IDigitalGaugeItemBuilder SegmentSpacing(double spacing);

        /// <summary>
        /// This method is used to set the segment width of the digital gauge item.
        /// </summary>
        /// <param name="width"></param>
        /// <returns></returns>
        IDigitalGaugeItemBuilder SegmentWidth(double width);

        /// <summary>
        /// This method is used to set the segment opacity of the digital gauge item.
        /// </summary>
        /// <param name="opacity"></param>
        /// <returns></returns>
        IDigitalGaugeItemBuilder SegmentOpacity(double opacity);

        /// <summary>
        /// This method is used to set the character opacity of the digital gauge item.
        /// </summary>
        /// <param name="opacity"></param>
        /// <returns></returns>
        IDigitalGaugeItemBuilder CharacterOpacity(double opacity);

        /// <summary>
        /// This method is used to set the value of the digital gauge item.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        IDigitalGaugeItemBuilder Value(string value);
    }
}
