using Syncfusion.Mobile.Shared.MVC;
using System;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Reflection;
using System.Web.UI.Design;
using System.Web.Script.Serialization;
using System.Drawing;

namespace Syncfusion.Mobile.Gauge.MVC
{
    #region ILinearGaugeScaleBuilder

    /// <summary>
    /// Fluent builder for the scales of a linear gauge. The scalar setters configure the current
    /// scale. The Action-taking members open child builders for ticks, labels, pointers, ranges,
    /// custom labels and indicators.
    /// </summary>
    public interface ILinearGaugeScaleBuilder
    {
        /// <summary>
        /// Sets the Linear Scale's X radius 
        /// </summary>
        /// <param name="radiusX">RadiusX - Linear Scale's X radius </param>
        ILinearGaugeScaleBuilder RadiusX(double radiusX);

        /// <summary>
        /// Sets the bool value to control the visibility of Marker Pointer of Linear Scale
        /// </summary>
        /// <param name="value">ShowMarkerPointer - true | false</param>
        ILinearGaugeScaleBuilder ShowMarkerPointer(bool value);

        /// <summary>
        /// Sets the bool value to control the visibility of BarPointers of Linear Scale
        /// </summary>
        /// <param name="value">ShowBarPointers - true | false</param>
        ILinearGaugeScaleBuilder ShowBarPointers(bool value);

        /// <summary>
        /// Sets the bool value to control the visibility of CustomLabel of Linear Scale
        /// </summary>
        /// <param name="value">ShowCustomLabel - true | false</param>
        ILinearGaugeScaleBuilder ShowCustomLabel(bool value);

        /// <summary>
        /// Sets the bool value to control the visibility of Indicators of Linear Scale
        /// </summary>
        /// <param name="value">ShowIndicators - true | false</param>
        ILinearGaugeScaleBuilder ShowIndicators(bool value);

        /// <summary>
        /// Sets the bool value to control the visibility of Ranges of Linear Scale.
        /// </summary>
        /// <param name="value">ShowRanges - true | false</param>
        ILinearGaugeScaleBuilder ShowRanges(bool value);

        /// <summary>
        /// Sets the bool value to control the visibility of Labels of Linear Scale
        /// </summary>
        /// <param name="value">ShowLabels - true | false</param>
        ILinearGaugeScaleBuilder ShowLabels(bool value);

        /// <summary>
        /// Sets the bool value to control the visibility of Ticks of Linear Scale
        /// </summary>
        /// <param name="value">ShowTicks - true | false</param>
        ILinearGaugeScaleBuilder ShowTicks(bool value);

        /// <summary>
        /// Sets the Linear Scale's Y radius 
        /// </summary>
        /// <param name="radiusY">RadiusY - Linear Scale's Y radius</param>
        ILinearGaugeScaleBuilder RadiusY(double radiusY);

        /// <summary>
        /// Sets the scale bar size of the Linear Scale
        /// </summary>
        /// <param name="scaleBarSize">ScaleBarSize - Linear Scale's bar size</param>
        ILinearGaugeScaleBuilder ScaleBarSize(double scaleBarSize);

        /// <summary>
        /// Sets the shadow offset of the Linear Scale
        /// </summary>
        /// <param name="shadowOffset">ShadowOffset - Linear Scale's shadow offset</param>
        ILinearGaugeScaleBuilder ShadowOffset(double shadowOffset);

        /// <summary>
        /// Sets the ScaleBarLength of the Linear Scale 
        /// </summary>
        /// <param name="scaleBarLength">ScaleBarLength - Linear Scale's bar length</param>
        ILinearGaugeScaleBuilder ScaleBarLength(double scaleBarLength);

        /// <summary>
        /// Sets the ScaleStyle of the Linear Scale
        /// </summary>
        /// <param name="scaleStyle">ScaleStyle - Line | Rectangle | Rounded Rectangle</param>
        ILinearGaugeScaleBuilder ScaleStyle(LinearScaleStyle scaleStyle);

        /// <summary>
        /// Sets maximum value of the Linear Scale
        /// </summary>
        /// <param name="maximum">Maximum - Max value of the scale</param>
        ILinearGaugeScaleBuilder Maximum(double maximum);

        /// <summary>
        /// Sets the minimum value of the Linear Scale
        /// </summary>
        /// <param name="minimum">Minimum - Min value of the scale</param>
        ILinearGaugeScaleBuilder Minimum(double minimum);

        /// <summary>
        /// Sets the location of the Linear Scale
        /// </summary>
        /// <param name="location">Location - X and Y coordinates for the scale</param>
        ILinearGaugeScaleBuilder Location(Point location);

        /// <summary>
        /// Sets the major interval value of the Linear Scale 
        /// </summary>
        /// <param name="majorIntervalValue">MajorIntervalValue - Linear Scale's major interval</param>
        ILinearGaugeScaleBuilder MajorIntervalValue(double majorIntervalValue);

        /// <summary>
        /// Sets the minor interval value of the Linear Scale
        /// </summary>
        /// <param name="minorIntervalValue">MinorIntervalValue - Linear Scale's minor interval</param>
        ILinearGaugeScaleBuilder MinorIntervalValue(double minorIntervalValue);

        /// <summary>
        /// Sets the scale direction of the Linear Scale 
        /// </summary>
        /// <param name="scaleDirection">ScaleDirection - Linear Scale's direction</param>
        ILinearGaugeScaleBuilder ScaleDirection(ScaleDirection scaleDirection);

        /// <summary>
        /// Gets or sets the fill color of Linear Scale.
        /// </summary>
        /// <value>The fill color. The default value is "empty".</value>
        ILinearGaugeScaleBuilder BackgroundColor(Color color);

        /// <summary>
        /// Gets or sets the border color of Linear Scale.
        /// </summary>
        /// <value>The border color. The default value is "empty".</value>
        ILinearGaugeScaleBuilder BorderColor(Color borderColor);

        /// <summary>
        /// Gets or sets the border width of Linear Scale.
        /// </summary>
        /// <value>The border width. The default value is NaN.</value>
        ILinearGaugeScaleBuilder BorderWidth(double borderWidth);

        /// <summary>
        /// Gets or sets the opacity of Linear Scale.
        /// </summary>
        /// <value>The opacity.<br />
        /// Opacity affects only the fill color of an Scale. The border color remains intact.
        /// Valid values are between 0 and 1.
        /// <br />
        /// 0 means the fill color is completely transparent.<br />
        /// 1 means the fill color is completely opaque.
        /// <br />
        /// The default value is 1.0.
        /// <br />
        ///</value>
        ILinearGaugeScaleBuilder Opacity(double opacity);

        /// <summary>
        /// Configures State Indicators for Linear Scale
        /// </summary>
        /// <param name="indicators">Indicators - Linear Scale's indicators</param>
        ILinearGaugeScaleBuilder Indicators(Action<IRootGaugeStateIndicatorBuilder> indicators);

        /// <summary>
        /// Configures Range for Linear Scale
        /// </summary>
        /// <param name="range">ranges - Linear Scale's range</param>
        ILinearGaugeScaleBuilder Ranges(Action<IRootLinearGaugeRangeBuilder> range);

        /// <summary>
        /// Configures Custom Labels for for Liner Scale
        /// </summary>
        /// <param name="customLabels">Custom Labels - Liner Scale's Custom Labels</param>
        ILinearGaugeScaleBuilder CustomLabels(Action<IRootGaugeCustomLabelBuilder> customLabels);

        /// <summary>
        /// configures Linear Scale's ticks
        /// </summary>
        /// <param name="ticks">Ticks - Linear Scale's ticks</param>
        ILinearGaugeScaleBuilder Ticks(Action<IRootLinearGaugeTickBuilder> ticks);

        /// <summary>
        /// configures Linear Scale's labels
        /// </summary>
        /// <param name="labels">Labels - Linear Scale's labels</param>
        ILinearGaugeScaleBuilder Labels(Action<IRootLinearGaugeLabelBuilder> labels);

        /// <summary>
        /// configures Linear Scale's bar pointers
        /// </summary>
        /// <param name="barPointers">BarPointers - Linear Scale's bar pointers</param>
        ILinearGaugeScaleBuilder BarPointers(Action<IRootLinearGaugeBarPointerBuilder> barPointers);

        /// <summary>
        /// configures Linear Scale's MarkerPointer.
        /// </summary>
        /// <param name="markerPointers">MarkerPointers - Linear Scale's marker pointers</param>
        ILinearGaugeScaleBuilder MarkerPointers(Action<IRootLinearGaugeMarkerPointerBuilder> markerPointers);

        /// <summary>
        /// Adds this Linear Scale Object
        /// </summary>
        ILinearGaugeScaleBuilder Add();
    }

    #endregion

    #region IRootLinearScaleBuilder

    /// <summary>
    /// Represents Linear Scale Root Interface.
    /// </summary>
    public interface IRootLinearScaleBuilder:ILinearGaugeScaleBuilder
    {
    }

    #endregion

    #region LinearGaugeScaleBuilder

    /// <summary>
    /// Builder for scales. Model is the current scale, and GaugeModel owns the Scales list that Add
    /// appends to.
    /// </summary>
    public class LinearGaugeScaleBuilder :
      IRootLinearScaleBuilder
    {
        /// <summary>
        /// Stores Linear Gauge Model
        /// </summary>
        private LinearGaugeModel gaugemodel;

        /// <summary>
        /// Stores Linear Scale Model
        /// </summary>
        private LinearGaugeScale model;

        /// <summary>
        /// Initializes a new instance of the <see cref="LinearGaugeScaleBuilder"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public LinearGaugeScaleBuilder(LinearGaugeModel model)
        {
            // This constructor leaves Model null until Add runs. Setters or child configurators
            // called before Add therefore throw.
            this.GaugeModel = model;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinearGaugeScaleBuilder"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public LinearGaugeScaleBuilder(LinearGaugeScale model)
        {
            // This constructor edits an existing scale directly. GaugeModel stays null, so calling
            // Add on a builder made this way throws.
            this.Model = model;
        }

        /// <summary>
        /// Gets or sets the gauge model for liner gauge scales .
        /// </summary>
        /// <value>
        /// The gauge model for liner gauge scales  .
        /// </value>
        public LinearGaugeModel GaugeModel
        {
            get { return gaugemodel; }
            set { gaugemodel = value; }
        }

        /// <summary>
        /// Gets or sets the scale model for liner gauge scale.
        /// </summary>
        /// <value>
        /// The scale model for liner gauge scale.
        /// </value>
        public LinearGaugeScale Model
        {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        /// Sets Linear Scale's X radius
        /// </summary>
        /// <param name="radiusX">RadiusX - Linear Scale's X radius </param>
        public ILinearGaugeScaleBuilder RadiusX(double radiusX)
        {
            // This and the scalar setters below write to the current scale only. Calling one twice
            // keeps the last value.
            Model.RadiusX = radiusX;
            return this;
        }

        /// <summary>
        /// Sets bool value to control the visibility of Marker Pointer of Linear Scale
        /// </summary>
        /// <param name="value">ShowMarkerPointer - true | false</param>
        public ILinearGaugeScaleBuilder ShowMarkerPointer(bool value)
        {
            Model.ShowMarkerPointer = value;
            return this;
        }

        /// <summary>
        /// Sets the bool value to  control the visibility of BarPointers of Linear Scale
        /// </summary>
        /// <param name="value">ShowBarPointers - true | false</param>
        public ILinearGaugeScaleBuilder ShowBarPointers(bool value)
        {
            Model.ShowBarPointers = value;
            return this;
        }

        /// <summary>
        /// Sets the bool value to control the visibility of CustomLabel of Linear Scale.
        /// </summary>
        /// <param name="value">ShowCustomLabel - true | false</param>
        public ILinearGaugeScaleBuilder ShowCustomLabel(bool value)
        {
            Model.ShowCustomLabel= value;
            return this;
        }

        /// <summary>
        /// Sets bool value to control the visibility of Indicators of Linear Scale.
        /// </summary>
        /// <param name="value">ShowIndicators - true | false</param>
        public ILinearGaugeScaleBuilder ShowIndicators(bool value)
        {
            Model.ShowIndicators = value;
            return this;
        }

        /// <summary>
        /// Sets the bool value to control the visibility of Ranges of Linear Scale.
        /// </summary>
        /// <param name="value">ShowRanges - true | false</param>
        public ILinearGaugeScaleBuilder ShowRanges(bool value)
        {
            Model.ShowRanges = value;
            return this;
        }

        /// <summary>
        /// Sets the bool value to control the visibility of Labels of Linear Scale.
        /// </summary>
        /// <param name="value">ShowLabels - true | false</param>
        public ILinearGaugeScaleBuilder ShowLabels(bool value)
        {
            Model.ShowLabels = value;
            return this;
        }

        /// <summary>
        /// Sets the bool value to control the visibility of Ticks of Linear Scale.
        /// </summary>
        /// <param name="value">ShowTicks - true | false</param>
        public ILinearGaugeScaleBuilder ShowTicks(bool value)
        {
            Model.ShowTicks = value;
            return this;
        }
        
        /// <summary>
        /// Sets the Linear Scale's Y radius 
        /// </summary>
        /// <param name="radiusY">RadiusY - Linear Scale's Y radius</param>
        public ILinearGaugeScaleBuilder RadiusY(double radiusY)
        {
            Model.RadiusY = radiusY;
            return this;
        }

        /// <summary>
        /// Sets the scale bar size of the Linear Scale
        /// </summary>
        /// <param name="scaleBarSize">ScaleBarSize - Linear Scale's bar size</param>
        public ILinearGaugeScaleBuilder ScaleBarSize(double scaleBarSize)
        {
            Model.ScaleBarSize = scaleBarSize;
            return this;
        }

        /// <summary>
        /// Sets the shadow offset of the Linear Scale
        /// </summary>
        /// <param name="shadowOffset">ShadowOffset - Linear Scale's shadow offset</param>
        public ILinearGaugeScaleBuilder ShadowOffset(double shadowOffset)
        {
            Model.ShadowOffset = shadowOffset;
            return this;
        }

        /// <summary>
        /// Sets the ScaleBarLength of the Linear Scale.
        /// </summary>
        /// <param name="scaleBarLength">ScaleBarLength - Linear Scale's bar length</param>
        public ILinearGaugeScaleBuilder ScaleBarLength(double scaleBarLength)
        {
            Model.ScaleBarLength = scaleBarLength;
            return this;
        }

        /// <summary>
        /// Sets the ScaleStyle of the Linear Scale
        /// </summary>
        /// <param name="scaleStyle">ScaleStyle - Line | Rectangle | Rounded Rectangle</param>
        public ILinearGaugeScaleBuilder ScaleStyle(LinearScaleStyle scaleStyle)
        {
            Model.ScaleStyle = scaleStyle;
            return this;
        }

        /// <summary>
        /// Gets or sets the maximum value of the Linear Scale
        /// </summary>
        /// <param name="maximum">Maximum - Max value of the scale</param>
        public ILinearGaugeScaleBuilder Maximum(double maximum)
        {
            // Maximum and Minimum are stored without checking their order or their relation to the
            // interval values.
            Model.Maximum = maximum;
            return this;
        }

        /// <summary>
        /// Gets or sets the minimum value of the Linear Scale
        /// </summary>
        /// <param name="minimum">Minimum - Min value of the scale</param>
        public ILinearGaugeScaleBuilder Minimum(double minimum)
        {
            Model.Minimum = minimum;
            return this;
        }

        /// <summary>
        /// Sets the location of the Linear Scale
        /// </summary>
        /// <param name="location">Location - X and Y coordinates for the scale</param>
        public ILinearGaugeScaleBuilder Location(Point location)
        {
            Model.Location = location;
            return this;
        }

        /// <summary>
        /// Sets the major interval value of the Linear Scale
        /// </summary>
        /// <param name="majorIntervalValue">MajorIntervalValue - Linear Scale's major interval</param>
        public ILinearGaugeScaleBuilder MajorIntervalValue(double majorIntervalValue)
        {
            Model.MajorIntervalValue = majorIntervalValue;
            return this;
        }

        /// <summary>
        /// Sets the minor interval of the Linear Scale
        /// </summary>
        /// <param name="minorIntervalValue">MinorIntervalValue - Linear Scale's minor interval</param>
        public ILinearGaugeScaleBuilder MinorIntervalValue(double minorIntervalValue)
        {
            Model.MinorIntervalValue = minorIntervalValue;
            return this;
        }

        /// <summary>
        /// Sets the scale direction of the Linear Scale
        /// </summary>
        /// <param name="scaleDirection">ScaleDirection - Linear Scale's direction</param>
        public ILinearGaugeScaleBuilder ScaleDirection(ScaleDirection scaleDirection)
        {
            Model.ScaleDirection = scaleDirection;
            return this;
        }

        /// <summary>
        /// Gets or sets the fill color of the Linear Scale.
        /// </summary>
        /// <value>The fill color. The default value is "empty".</value>
        public ILinearGaugeScaleBuilder BackgroundColor(Color color)
        {
            Model.BackgroundColor = color;
            return this;
        }

        /// <summary>
        /// Gets or sets the border color of the Linear Scale.
        /// </summary>
        /// <value>The border color. The default value is "empty".</value>
        public ILinearGaugeScaleBuilder BorderColor(Color borderColor)
        {
            Model.BorderColor = borderColor;
            return this;
        }

        /// <summary>
        /// Gets or sets the border width of the Linear Scale.
        /// </summary>
        /// <value>The border width. The default value is NaN.</value>
        public ILinearGaugeScaleBuilder BorderWidth(double borderWidth)
        {
            Model.BorderWidth = borderWidth;
            return this;
        }

        /// <summary>
        /// Gets or sets the opacity of the Linear Scale.
        /// </summary>
        /// <value>The opacity.<br />
        /// Opacity affects only the fill color of an scale. The border color remains intact.
        /// Valid values are between 0 and 1.
        /// <br />
        /// 0 means the fill color is completely transparent.<br />
        /// 1 means the fill color is completely opaque.
        /// <br />
        /// The default value is 1.0.
        /// <br />
        ///</value>
        public ILinearGaugeScaleBuilder Opacity(double opacity)
        {
            Model.Opacity = opacity;
            return this;
        }

        /// <summary>
        /// configures the Ticks for linear Scale
        /// </summary>
        /// <param name="ticks">Ticks - Linear Scale's ticks</param>
        public ILinearGaugeScaleBuilder Ticks(Action<IRootLinearGaugeTickBuilder> ticks)
        {
           
            // Any ticks already on this scale are cleared first. Calling Ticks twice keeps only
            // the ticks added in the last callback.
            Model.Ticks.Clear();
            // The child builder targets this scale, so ticks added in the callback land in
            // Model.Ticks. The callback must call Add before any tick setter.
            LinearGaugeTickBuilder tickBuilder = new LinearGaugeTickBuilder(Model);
            ticks.Invoke(tickBuilder);
            return this;
        }

        /// <summary>
        /// configures the Labels for linear Scale
        /// </summary>
        /// <param name="labels">Labels - Linear Scale's labels</param>
        public ILinearGaugeScaleBuilder Labels(Action<IRootLinearGaugeLabelBuilder> labels)
        {
            
                // Same replace semantics as Ticks: earlier labels on this scale are removed before
                // the callback adds new ones.
                Model.Labels.Clear();
            LinearGaugeLabelBuilder labelBuilder = new LinearGaugeLabelBuilder(Model);
            labels.Invoke(labelBuilder);
            return this;
        }

        /// <summary>
        /// configures the BarPointers for linear Scale
        /// </summary>
        /// <param name="barPointers">BarPointers - Linear Scale's bar pointers</param>
        public ILinearGaugeScaleBuilder BarPointers(Action<IRootLinearGaugeBarPointerBuilder> barPointers)
        {
           
            // Earlier bar pointers are cleared, so each BarPointers call fully replaces the
            // scale's bar pointer list.
            Model.BarPointers.Clear();
             LinearGaugeBarPointerBuilder pointerBuilder = new LinearGaugeBarPointerBuilder(Model);
            barPointers.Invoke(pointerBuilder);
            return this;
        }

        /// <summary>
        /// configures the Marker Pointer for linear Scale.
        /// </summary>
        /// <param name="markerPointers">MarkerPointers</param>
        public ILinearGaugeScaleBuilder MarkerPointers(Action<IRootLinearGaugeMarkerPointerBuilder> markerPointers)
        {
            
            // Earlier marker pointers are cleared. Only those added in this callback remain.
            Model.MarkerPointers.Clear();
            LinearGaugeMarkerPointerBuilder markerBuilder = new LinearGaugeMarkerPointerBuilder(Model);
            markerPointers.Invoke(markerBuilder);
            return this;
        }

        /// <summary>
        /// configures the Linear Scale's Ranges.
        /// </summary>
        /// <param name="range">  Linear Scale's ranges</param>
        public ILinearGaugeScaleBuilder Ranges(Action<IRootLinearGaugeRangeBuilder> range)
        {
            // Earlier ranges are cleared before the callback adds new ones, so repeated calls do
            // not build up ranges.
            Model.Ranges.Clear();
            LinearGaugeRangeBuilder rangeBuilder = new LinearGaugeRangeBuilder(Model);
            range.Invoke(rangeBuilder);
            return this;
        }

        /// <summary>
        /// configures the Custom Label for Liner Scale
        /// </summary>
        /// <param name="customLabels">Custom Labels - Custom Labels</param>
        public ILinearGaugeScaleBuilder CustomLabels(Action<IRootGaugeCustomLabelBuilder> customLabels)
        {
            // The custom labels list is cleared before the callback repopulates it.
            Model.CustomLabel.Clear();
            GaugeCustomLabelBuilder customBuilder = new GaugeCustomLabelBuilder(Model);
            customLabels.Invoke(customBuilder);
            return this;
        }

        /// <summary>
        /// configures the Linear Scale's Indicators.
        /// </summary>
        /// <param name="indicators">Indicators -  Linear Scale's indicators</param>
        public ILinearGaugeScaleBuilder Indicators(Action<IRootGaugeStateIndicatorBuilder> indicators)
        {
           // Unlike the other configurators, this one does not clear anything first. Calling
           // Indicators more than once adds to the indicators already configured.
           GaugeStateIndicatorBuilder indicatorBuilder = new GaugeStateIndicatorBuilder(Model);
            indicators.Invoke(indicatorBuilder);
            return this;
        }

        /// <summary>
        /// Add this linear Scale to Linear Gauge
        /// </summary>
        public ILinearGaugeScaleBuilder Add()
        {
            // A new scale replaces the builder's target. Setters and configurators called after
            // this point affect only the new scale.
            LinearGaugeScale gauge = new LinearGaugeScale();
            Model = gauge;
            // The scale is appended to the gauge before it is configured. Its contents are filled
            // in through the same reference afterwards.
            GaugeModel.Scales.Add(Model);
            return this;
        }
    }

    #endregion
}
