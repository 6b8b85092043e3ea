using System.Drawing;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// The base class of the gauge range classes such as CircularGaugeRange.
    /// </summary>
	public class GaugeRangeBase : GaugeElement
    {
        /// <summary>
        /// Gets or sets the DistanceFromScale from scale.
        /// </summary>
        public double DistanceFromScale
        {
            get { return m_distanceFromScale; }
            set { this.m_distanceFromScale = value; }
        }
       
        /// <summary>
        /// Gets or sets the EndValue.
        /// Specifies the end value of the range.
        /// </summary>
        public double EndValue
        {
            get { return m_endValue; }
            set { m_endValue = value; }
        }

        /// <summary>
        /// Gets or sets the StartValue.
        /// Specifies the start value of the range.
        /// </summary>
        public double StartValue
        {
            get { return m_startValue; }
            set { m_startValue = value; }
        }

        /// <summary>
        /// A null gradient means no range gradient has been set.
        /// </summary>
        Brush m_rangeGradient = null;

        /// <summary>
        /// Gets or sets the gradient of the range.
        /// </summary>
        public Brush RangeGradient
        {
            get { return m_rangeGradient; }
            set { this.m_rangeGradient = value; }
        }

        private double m_distanceFromScale = 0;
        /// <summary>
        /// A range covers 0 to 100 by default, which matches the default scale. Nothing checks that
        /// StartValue is less than EndValue.
        /// </summary>
        private double m_endValue = 100;
        private double m_startValue = 0;

    }
}
