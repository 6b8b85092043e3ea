namespace Syncfusion.Mobile.Gauge.MVC
{
    using System.ComponentModel;
    using System.Drawing.Design;

    /// <summary>
    /// Represents a tick of a linear gauge.
    /// </summary>
    public class LinearGaugeTick : TickMark
    {
        /// <summary>
        /// Declaring the local variable of double type.
        /// </summary>
        private double m_xDistance = 0;

        /// <summary>
        /// Declaring the local variable of double type.
        /// </summary>
        private double m_yDistance = 0;

        /// <summary>
        /// Both tick offsets default to 0 and their DefaultValue attributes must stay equal to the
        /// field initialisers.
        /// </summary>
        [System.ComponentModel.DefaultValue(0.0d)]

        /// <summary>
        /// Gets or sets the x distance from scale.
        /// </summary>
        /// <value>The distance in X direction which the tick travels towards the ouside scale.</value>
        public double XDistanceFromScale
        {
            get
            {
                return this.m_xDistance;
            }

            set
            {
                this.m_xDistance = value;
            }
        }

        [System.ComponentModel.DefaultValue(0.0d)]

        /// <summary>
        /// Gets or sets the y distance from scale.
        /// </summary>
        /// <value>The distance in Y direction which the tick travels towards the ouside scale.</value>
        public double YDistanceFromScale
        {
            get
            {
                return this.m_yDistance;
            }

            set
            {
                this.m_yDistance = value;
            }
        }
    }
}
