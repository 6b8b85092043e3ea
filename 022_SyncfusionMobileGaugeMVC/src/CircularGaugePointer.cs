using System.ComponentModel;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Represents the elements of circular pointer.
    /// </summary>
    public class CircularGaugePointer : GaugeElement
    {
        /// <summary>
        /// The defaults below match each property's DefaultValue attribute, so changing one without
        /// the other makes designers treat the wrong value as the default.
        /// </summary>
        private double m_distance = 0;
        private bool m_showBackNeedle = false;
        /// <summary>
        /// With the default of 10 against a pointer length of 150, the back needle is one fifteenth
        /// of the pointer length.
        /// </summary>
        private double m_backNeedleLength = 10;
        private double m_pointerLength = 150;
        private ScalePlacement m_pointerPlacement = ScalePlacement.Near;
        private double m_pointerWidth = 7;
        /// <summary>
        /// The value is stored as given; nothing here limits it to the scale's Minimum and Maximum.
        /// </summary>
        private double m_value = 0;
        private PointerNeedleType m_needleType = PointerNeedleType.Needle;
        private NeedleStyle m_needleStyle = NeedleStyle.Triangle;
        /// <summary>
        /// A null gradient means no pointer gradient has been set.
        /// </summary>
        private Brush m_pointerGradient = null;
        private CircularMarkerStyle m_markerStyle = CircularMarkerStyle.Rectangle;

        /// <summary>
        /// Gets or sets the DistanceFromScale.
        /// Specifies the distance from the scale to pointer.
        /// </summary>
        [DefaultValue(0d)]
        public double DistanceFromScale
        {
            get { return m_distance; }
            set { m_distance = value; }
        }

        /// <summary>
        /// Gets or sets the ShowBackNeedle.
        /// Specifies the appearance of the back needle.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowBackNeedle
        {
            get { return m_showBackNeedle; }
            set { m_showBackNeedle = value; }
        }

        /// <summary>
        /// Gets or sets the BackNeedleLength.
        /// Specifies the length of the back needle.
        /// </summary>
        [DefaultValue(10d)]
        public double BackNeedleLength
        {
            get { return m_backNeedleLength; }
            set { m_backNeedleLength = value; }
        }

        /// <summary>
        /// Gets or sets the Length.
        /// Specifies the length of the pointer.
        /// </summary>
        [DefaultValue(150d)]
        public double PointerLength
        {
            get { return m_pointerLength; }
            set { m_pointerLength = value; }
        }

        /// <summary>
        /// Gets or sets the Placement.
        /// Specifies the placement of pointer.
        /// </summary>
        [DefaultValue(ScalePlacement.Near)]
        public ScalePlacement PointerPlacement
        {
            get { return m_pointerPlacement; }
            set { m_pointerPlacement = value; }
        }

        /// <summary>
        /// Gets or sets the Width.
        /// Specifies the width of the pointer.
        /// </summary>
        [DefaultValue(7d)]
        public double PointerWidth
        {
            get { return m_pointerWidth; }
            set { m_pointerWidth = value; }
        }

        /// <summary>
        /// Gets or sets the Value.
        /// Specifies the value of pointer.
        /// </summary>
        [DefaultValue(0d)]
        public double Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        /// <summary>
        /// Gets or sets the PointerStyle.
        /// Specifies the shape of the pointer.
        /// </summary>
        [DefaultValue(PointerNeedleType.Needle)]
        public PointerNeedleType PointerNeedleType
        {
            get { return m_needleType; }
            set { m_needleType = value; }
        }

        /// <summary>
        /// Gets or sets the PointerGradient.
        /// Specifies the gradient of the pointer.
        /// </summary>
        public Brush PointerGradient
        {
            get { return m_pointerGradient; }
            set { this.m_pointerGradient = value; }
        }


        /// <summary>
        /// Gets or sets the NeedleStyle.
        /// Specifies the ending style of the needle.
        /// </summary>
        [DefaultValue(NeedleStyle.Triangle)]
        public NeedleStyle NeedleStyle
        {
            get { return m_needleStyle; }
            set { m_needleStyle = value; }
        }


        /// <summary>
        /// Gets or sets the MarkerStyle.
        /// Specifies the shape of the marker.
        /// </summary>
        [DefaultValue(CircularMarkerStyle.Rectangle)]
        public CircularMarkerStyle MarkerStyle
        {
            get { return m_markerStyle; }
            set { m_markerStyle = value; }
        }
    }
}
