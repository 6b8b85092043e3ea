using System.ComponentModel;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Defines the range element for circular gauge.
    /// </summary>
    public class CircularGaugeRange : GaugeRangeBase
    {
        /// <summary>
        /// Gets or sets the Size.
        /// Specifies the size of the range.
        /// </summary>
        [DefaultValue(0d)]
        public double Size
        {
            get { return m_size; }
            set { m_size = value; }
        }

        /// <summary>
        /// The range size defaults to zero.
        /// </summary>
        private double m_size = 0;
    }
}
