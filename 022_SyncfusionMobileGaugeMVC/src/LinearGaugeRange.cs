namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Represents a range of a linear gauge.
    /// </summary>
    public class LinearGaugeRange : GaugeRangeBase
    {
        /// <summary>
        /// Declaring the local variable of double type.
        /// </summary>
        private double m_endWidth = 10;

        /// <summary>
        /// Declaring the local variable of double type.
        /// </summary>
        private double m_startWidth = 10;

        /// <summary>
        /// Declaring the local variable of <see cref="ScalePlacement" /> type.
        /// </summary>
        private ScalePlacement m_rangePosition = ScalePlacement.Near;

        /// <summary>
        /// Start and end widths both default to 10, matching the attributes; a range with equal
        /// widths has the same thickness at both ends.
        /// </summary>
        [System.ComponentModel.DefaultValue(10.0d)]

        /// <summary>
        /// Gets or sets the End width.
        /// </summary>
        /// <value>The end width.</value>
        public double EndWidth
        {
            get
            {
                return this.m_endWidth;
            }

            set
            {
                this.m_endWidth = value;
            }
        }

        /// <summary>
        /// Near is the default placement, matching the field initialiser.
        /// </summary>
        [System.ComponentModel.DefaultValue(ScalePlacement.Near)]

        /// <summary>
        /// Gets or sets the range position.
        /// </summary>
        public ScalePlacement RangePosition
        {
            get
            {
                return this.m_rangePosition;
            }

            set
            {
                this.m_rangePosition = value;
            }
        }

        [System.ComponentModel.DefaultValue(10.0d)]

        /// <summary>
        /// Gets or sets the Start width.
        /// </summary>
        /// <value>The start width.</value>
        public double StartWidth
        {
            get
            {
                return this.m_startWidth;
            }

            set
            {
                this.m_startWidth = value;
            }
        }
    }
}
