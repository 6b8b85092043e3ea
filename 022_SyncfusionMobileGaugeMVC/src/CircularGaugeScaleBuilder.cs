using System;
using System.Drawing;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Class CircularGaugeScaleBuilder is used to handle the functionalities of the CircularGaugeScale methods through MVC extension
    /// </summary>
    public class CircularGaugeScaleBuilder : ICircularGaugeScaleBuilder, IRootCircularGaugeScaleBuilder
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CircularGaugeScaleBuilder"/> class
        /// </summary>
        /// <param name="model"></param>
        public CircularGaugeScaleBuilder(CircularGaugeModel model)
        {
            // Constructed from the gauge, this builder has no current scale until Add is called;
            // GaugeModel is needed only by Add.
            GaugeModel = model;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CircularGaugeScaleBuilder"/> class
        /// </summary>
        /// <param name="model"></param>
        public CircularGaugeScaleBuilder(CircularGaugeScale model)
        {
            // Constructed from an existing scale, setters work on it at once, but GaugeModel stays
            // null, so calling Add from a builder made this way would fail.
            Model = model;
        }
        #endregion

        #region Private Fields

        private CircularGaugeModel m_GaugeModel;
        private CircularGaugeScale m_Model;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the circular gauge model
        /// </summary>
        public CircularGaugeModel GaugeModel
        {
            get
            {
                return m_GaugeModel;
            }
            set
            {
                m_GaugeModel = value;
            }
        }


        /// <summary>
        /// Gets or sets the circular gauge scale model
        /// </summary>
        public CircularGaugeScale Model
        {
            get
            {
                return m_Model;
            }
            set
            {
                m_Model = value;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets or sets ScaleBarSize
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder ScaleBarSize(double size)
        {
            // Setters apply to the scale most recently created by Add; a new Add leaves the
            // earlier scale in the gauge as configured.
            Model.ScaleBarSize = size;
            return this;
        }

        /// <summary>
        /// Gets or sets ShowPointers
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder ShowPointers(bool value)
        {
            Model.ShowPointers = value;
            return this;
        }

        /// <summary>
        /// Gets or sets ShowScaleBar
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder ShowScaleBar(bool value)
        {
            Model.ShowScaleBar = value;
            return this;
        }


        /// <summary>
        /// Gets or sets ShowCustomLabel
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder ShowCustomLabel(bool value)
        {
            Model.ShowCustomLabel = value;
            return this;
        }

        /// <summary>
        /// Gets or sets ShowIndicators
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder ShowIndicators(bool value)
        {
            Model.ShowIndicators = value;
            return this;
        }

        /// <summary>
        /// Gets or sets ShowRanges
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder ShowRanges(bool value)
        {
            Model.ShowRanges = value;
            return this;
        }

        /// <summary>
        /// Gets or sets  ShowLabels
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder ShowLabels(bool value)
        {
            Model.ShowLabels = value;
            return this;
        }

        /// <summary>
        /// Gets or sets ShowTicks
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder ShowTicks(bool value)
        {
            Model.ShowTicks = value;
            return this;
        }

        /// <summary>
        /// Gets or sets ScaleDirection
        /// </summary>
        /// <param name="direction"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder ScaleDirection(ScaleDirection direction)
        {
            Model.ScaleDirection = direction;
            return this;
        }

        /// <summary>
        /// Gets or sets Maximum
        /// </summary>
        /// <param name="maximum"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder Maximum(double maximum)
        {
            // Minimum and maximum are stored independently and in any order; no check keeps
            // Minimum below Maximum.
            Model.Maximum = maximum;
            return this;
        }

        /// <summary>
        /// Gets or sets Minimum
        /// </summary>
        /// <param name="minimum"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder Minimum(double minimum)
        {
            Model.Minimum = minimum;
            return this;
        }

        /// <summary>
        /// Gets or sets Location
        /// </summary>
        /// <param name="location"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder Location(Point location)
        {
            Model.Location = location;
            return this;
        }

        /// <summary>
        /// Gets or sets the major interval value
        /// </summary>
        /// <param name="majorIntervalValue"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder MajorIntervalValue(double majorIntervalValue)
        {
            // Intervals are stored as given; zero or negative values are not rejected here.
            Model.MajorIntervalValue = majorIntervalValue;
            return this;
        }

        /// <summary>
        /// Gets or sets the minor interval value
        /// </summary>
        /// <param name="minorIntervalValue"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder MinorIntervalValue(double minorIntervalValue)
        {
            Model.MinorIntervalValue = minorIntervalValue;
            return this;
        }

        /// <summary>
        /// Gets or sets the value that indicates whether label angle must be adjusted
        /// </summary>
        /// <param name="isAutoAngle"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder LabelAutoAngle(bool isAutoAngle)
        {
            Model.LabelAutoAngle = isAutoAngle;
            return this;
        }

        /// <summary>
        /// Gets or sets PointerCapRadius
        /// </summary>
        /// <param name="radius"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder PointerCapRadius(double radius)
        {
            Model.PointerCapRadius = radius;
            return this;
        }

        /// <summary>
        /// Gets or sets SweepAngle
        /// </summary>
        /// <param name="angle"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder SweepAngle(double angle)
        {
            Model.SweepAngle = angle;
            return this;
        }


        /// <summary>
        /// Gets or sets ScaleRadius
        /// </summary>
        /// <param name="radius"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder ScaleRadius(double radius)
        {
            Model.ScaleRadius = radius;
            return this;
        }

        /// <summary>
        /// Gets or sets the StartAngle value
        /// </summary>
        /// <param name="angle"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder StartAngle(double angle)
        {
            Model.StartAngle = angle;
            return this;
        }

        /// <summary>
        /// Gets or sets ShadowOffset
        /// </summary>
        /// <param name="offset"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder ShadowOffset(double offset)
        {
            Model.ShadowOffset = offset;
            return this;
        }

        /// <summary>
        /// Gets or sets CapBorderColor
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder CapBorderColor(Color color)
        {
            Model.CapBorderColor = color;
            return this;
        }

        /// <summary>
        /// Gets or sets PointerCapBorderWidth
        /// </summary>
        /// <param name="width"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder PointerCapBorderWidth(double width)
        {
            Model.PointerCapBorderWidth = width;
            return this;
        }

        /// <summary>
        /// Gets or sets CapBackgroundColor
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder CapBackgroundColor(Color color)
        {
            Model.CapBackgroundColor = color;
            return this;
        }

        /// <summary>
        /// Gets or sets BackgroundColor
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder BackgroundColor(Color color)
        {
            Model.BackgroundColor = color;
            return this;
        }

        /// <summary>
        /// Gets or sets BorderColor
        /// </summary>
        /// <param name="borderColor"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder BorderColor(Color borderColor)
        {
            Model.BorderColor = borderColor;
            return this;
        }

        /// <summary>
        /// Gets or sets BorderWidth
        /// </summary>
        /// <param name="borderWidth"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder BorderWidth(double borderWidth)
        {
            Model.BorderWidth = borderWidth;
            return this;
        }

        /// <summary>
        /// Gets or sets Opacity
        /// </summary>
        /// <param name="opacity"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder Opacity(double opacity)
        {
            Model.Opacity = opacity;
            return this;
        }

        /// <summary>
        /// Gets or sets the ticks
        /// </summary>
        /// <param name="ticks"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder Ticks(Action<IRootCircularGaugeTickBuilder> ticks)
        {
            // Clearing first means each Ticks call replaces the whole tick list, including ticks
            // from a model taken from ViewData.
            Model.Ticks.Clear();
            var builder = new CircularGaugeTickBuilder(Model);
            ticks(builder);
            return this;
        }

        /// <summary>
        /// Gets or sets the labels
        /// </summary>
        /// <param name="labels"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder Labels(Action<IRootCircularGaugeLabelBuilder> labels)
        {
            // Labels are not cleared, unlike ticks, pointers and ranges, so repeated Labels calls
            // or a pre-populated model accumulate labels.
            var builder = new CircularGaugeLabelBuilder(Model);
            labels(builder);
            return this;
        }

        /// <summary>
        /// Gets or sets the pointers
        /// </summary>
        /// <param name="pointers"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder Pointers(Action<IRootCircularGaugePointerBuilder> pointers)
        {
            // Each Pointers call replaces the entire pointer list for this scale.
            Model.Pointers.Clear();
            var builder = new CircularGaugePointerBuilder(Model);
            pointers(builder);
            return this;
        }

        /// <summary>
        /// Gets or sets the ranges
        /// </summary>
        /// <param name="ranges"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder Ranges(Action<IRootCircularGaugeRangeBuilder> ranges)
        {
            // Each Ranges call replaces the entire range list for this scale.
            Model.Ranges.Clear();
            var builder = new CircularGaugeRangeBuilder(Model);
            ranges(builder);
            return this;
        }

        /// <summary>
        /// Gets or sets the customlabel
        /// </summary>
        /// <param name="customLabel"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder CustomLabel(Action<IRootGaugeCustomLabelBuilder> customLabel)
        {
            // Custom labels, sub-gauges and indicators are handed to their builders without
            // clearing, so whatever the scale already holds is kept.
            var builder = new GaugeCustomLabelBuilder(Model);
            customLabel(builder);
            return this;
        }


        /// <summary>
        /// Gets or sets the subgauge
        /// </summary>
        /// <param name="subGauges"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder SubGauge(Action<IRootGaugeSubgaugeBuilder> subGauges)
        {
            var builder = new CircularGaugeSubGaugeBuilder(Model);
            subGauges(builder);
            return this;
        }

        /// <summary>
        /// Gets or sets the indicator
        /// </summary>
        /// <param name="indicators"></param>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder Indicators(Action<IRootGaugeStateIndicatorBuilder> indicators)
        {
            var builder = new GaugeStateIndicatorBuilder(Model);
            indicators(builder);
            return this;
        }

        /// <summary>
        /// Add the model to Gauge.Scales
        /// </summary>
        /// <returns></returns>
        public ICircularGaugeScaleBuilder Add()
        {
            // The new scale becomes the target for every following setter and child builder until
            // the next Add.
            CircularGaugeScale model = new CircularGaugeScale();
            Model = model;
            GaugeModel.Scales.Add(Model);
            return this;
        }

        #endregion
    }
}
