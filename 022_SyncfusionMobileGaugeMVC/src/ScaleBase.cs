using System.ComponentModel;
using System.Drawing;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// The base class of the scales.
    /// This class holds the common scales properties such as Maximum, Minimum, MajorIntervalValue, MinorIntervalValue etc.
    /// </summary>
    public class ScaleBase : GaugeElement
    {
        private double m_minimum = 0;
        /// <summary>
        /// By default the scale runs from 0 to 100 with major steps of 10 and minor steps of 2.
        /// That gives 100 / 10 = 10 major intervals, each split into 10 / 2 = 5 minor ones.
        /// </summary>
        private double m_maximum = 100;
        private double m_majorIntervalValue = 10;
        private double m_minorIntervalValue = 2;        
        /// <summary>
        /// Location is the System.Drawing Point, so it holds integer coordinates.
        /// </summary>
        private Point m_location = new Point(0, 0);
        private ScaleDirection m_scaleDirection = ScaleDirection.Clockwise;
        /// <summary>
        /// Each scale creates its own collections, so no two scales share sub-gauges, custom labels
        /// or indicators.
        /// </summary>
        private GaugeSubGaugeCollection m_subGauges = new GaugeSubGaugeCollection();
        private GaugeCustomLabelCollection m_customLabels=new GaugeCustomLabelCollection();
        private StateIndicatorCollection m_indicators=new StateIndicatorCollection();
              

        /// <summary>
        /// Gets or sets the Indicators.
        /// Represents a StateIndicatorCollection object.
        /// </summary>
        public StateIndicatorCollection Indicators
        {
            get { return m_indicators; }
            set { m_indicators = value; }
        }

        /// <summary>
        /// Gets or sets the CustomLabel.
        /// Represents a GaugeCustomLabelCollection object.
        /// </summary>
        public GaugeCustomLabelCollection CustomLabel
        {
            get { return m_customLabels; }
            set { m_customLabels = value; }
        }

        /// <summary>
        /// Gets or sets the SubGauge.
        /// Represents a GaugeSubGaugeCollection object.
        /// </summary>
        public GaugeSubGaugeCollection SubGauge
        {
            get { return m_subGauges; }
            set { m_subGauges = value; }
        }

        /// <summary>
        /// Gets or sets the MinimumValue.
        /// Specifies the minimum scale value.
        /// </summary>
        [DefaultValue(0d)]
        public double Minimum
        {
            get { return m_minimum; }
            set { m_minimum = value; }
        }

        /// <summary>
        /// Gets or sets the MaximumValue.
        /// Specifies the maximum scale value.
        /// </summary>
        [DefaultValue(100d)]
        public double Maximum
        {
            get { return m_maximum; }
            // Nothing checks that Maximum is greater than Minimum, or that the intervals are
            // positive.
            set { m_maximum = value; }
        }

        /// <summary>
        /// Gets or sets the Location.
        /// Specifies the position of the scale.
        /// </summary>
        [DefaultValue(typeof(Point), "0,0")]
        public Point Location
        {
            get { return m_location; }
            set { m_location = value; }
        }

        /// <summary>
        /// Gets or sets the MajorIntervalValue.
        /// Specifies the MajorIntervalValue value.
        /// </summary>
        [DefaultValue(10d)]
        public double MajorIntervalValue
        {
            get { return m_majorIntervalValue; }
            set { m_majorIntervalValue = value; }
        }

        /// <summary>
        /// Gets or sets the MinorIntervalValue.
        /// Specifies the MinorIntervalValue value.
        /// </summary>
        [DefaultValue(2d)]
        public double MinorIntervalValue
        {
            get { return m_minorIntervalValue; }
            set { m_minorIntervalValue = value; }
        }

        /// <summary>
        /// Gets or sets the ScaleDirection.
        /// Specifies the direction of circular scale.
        /// </summary>
        [DefaultValue(ScaleDirection.Clockwise)]
        public ScaleDirection ScaleDirection
        {
            get { return m_scaleDirection; }
            set { m_scaleDirection = value; }
        }
    }
}
