using System.ComponentModel;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Defines the tick element for circular gauge.
    /// </summary>
    public class CircularGaugeTick : TickMark
    {

        /// <summary>
        /// Tick distance from the scale defaults to zero.
        /// </summary>
        private double m_distanceFromScale = 0;
        /// <summary>
        /// Gets or sets the DistanceFromScale.
        /// Specifies the distance of the tick mark from the scale.
        /// </summary>
        [DefaultValue(0d)]
        public double DistanceFromScale
        {
            get { return m_distanceFromScale; }
            set { m_distanceFromScale = value; }
        }
    }
}
