using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Represents a scale in circular gauge.
    /// This class holds the scale properties such as SweepAngle, ScaleRadius, StartAngle, Pointers etc.
    /// </summary>
    public class CircularGaugeScale : ScaleBase
    {
        private double m_scaleBarSize = 6;
        private bool m_labelAutoAngle = false;
        private bool m_showTicks = true;
        private bool m_showLabels = true;
        private bool m_showRanges = false;
        private bool m_showIndicators = false;
        private bool m_showCustomLabel = false;
        private bool m_showScaleBar = false;
        private bool m_showPointers = true;
        private double m_pointerCapRadius = 7;
        /// <summary>
        /// With the defaults, the scale starts at 115 degrees and sweeps 310 degrees, so it ends at
        /// 115 + 310 = 425, which is 65 degrees once taken modulo 360. That leaves a 50 degree gap.
        /// </summary>
        private double m_sweepAngle = 310;
        /// <summary>
        /// The default scale radius of 170 is independent of the gauge Radius, which starts at
        /// zero.
        /// </summary>
        private double m_scaleRadius = 170;
        private double m_startAngle = 115;
        private double m_shadowOffset = 0;
        /// <summary>
        /// The cap border and the cap background both default to the same colour, so the border
        /// cannot be told apart from the fill until one of them changes.
        /// </summary>
        private Color m_pointerCapBorder = ColorTranslator.FromHtml("#424242");
        private double m_pointerCapBorderWidth = 3;
        private Color m_pointerCapBackground = ColorTranslator.FromHtml("#424242");

        /// <summary>
        /// Each scale owns its own ticks, labels, pointers and ranges collections, and each one
        /// starts empty.
        /// </summary>
        private CircularTicksCollection m_ticks = new CircularTicksCollection();
        private CircularLabelsCollection m_labels = new CircularLabelsCollection();
        private PointersCollection m_pointers = new PointersCollection();
        private CircularRangesCollection m_ranges = new CircularRangesCollection();
        /// <summary>
        /// Gets or sets the ShowTicks.
        /// Specifies whether the ticks to be visible.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowTicks
        {
            get { return m_showTicks; }
            set { m_showTicks = value; }
        }
        /// <summary>
        /// Gets or sets the ShowLabels.
        /// Specifies whether the labels to be visible.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowLabels
        {
            get { return m_showLabels; }
            set { m_showLabels = value; }
        }
        /// <summary>
        /// Gets or sets the ShowRanges.
        /// Specifies whether the ranges to be visible.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowRanges
        {
            get { return m_showRanges; }
            set { m_showRanges = value; }
        }
        /// <summary>
        /// Gets or sets the ShowIndicators.
        /// Specifies whether the indicators to be visible.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowIndicators
        {
            get { return m_showIndicators; }
            set { m_showIndicators = value; }
        }
        /// <summary>
        /// Gets or sets the ShowCustomLabel.
        /// Specifies whether the customLabels to be visible.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowCustomLabel
        {
            get { return m_showCustomLabel; }
            set { m_showCustomLabel = value; }
        }
        /// <summary>
        /// Gets or sets the ShowScaleBar.
        /// Specifies whether the scaleBar to be visible.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowScaleBar
        {
            get { return m_showScaleBar; }
            set { m_showScaleBar = value; }
        }
        /// <summary>
        /// Gets or sets the ShowPointers.
        /// Specifies whether the pointers to be visible.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowPointers
        {
            get { return m_showPointers; }
            set { m_showPointers = value; }
        }

        /// <summary>
        /// Gets or sets the ScaleBarSize.
        /// Specifies the size of the scale bar.
        /// </summary>
        [DefaultValue(6d)]
        public double ScaleBarSize
        {
            get { return m_scaleBarSize; }
            set { m_scaleBarSize = value; }
        }

        /// <summary>
        /// Gets or sets the LabelAutoAngle.
        /// Specifies whether the angle of labels are determined automatically.
        /// </summary>
        [DefaultValue(false)]
        public bool LabelAutoAngle
        {
            get { return m_labelAutoAngle; }
            set { m_labelAutoAngle = value; }
        }

        /// <summary>
        /// Gets or sets the PointerCapRadius.
        /// Specifies the pointer cap radius.
        /// </summary>
        [DefaultValue(7d)]
        public double PointerCapRadius
        {
            get { return m_pointerCapRadius; }
            set { m_pointerCapRadius = value; }
        }

        /// <summary>
        /// Gets or sets the SweepAngle.
        /// Specifies the sweep angle of the gauge.
        /// </summary>
        [DefaultValue(310d)]
        public double SweepAngle
        {
            get { return m_sweepAngle; }
            set { m_sweepAngle = value; }
        }

        /// <summary>
        /// Gets or sets the Radius.
        /// Specifies the radius of the gauge.
        /// </summary>
        [DefaultValue(170d)]
        public double ScaleRadius
        {
            get { return m_scaleRadius; }
            set { m_scaleRadius = value; }
        }

        /// <summary>
        /// Gets or sets the StartAngle.
        /// Specifies the start angle of the gauge.
        /// </summary>
        [DefaultValue(115d)]
        public double StartAngle
        {
            get { return m_startAngle; }
            set { m_startAngle = value; }
        }

        /// <summary>
        /// Gets or sets the ShadowOffset.
        /// Specifies the offset of the shadow.
        /// </summary>
        [DefaultValue(0d)]
        public double ShadowOffset
        {
            get { return m_shadowOffset; }
            set { m_shadowOffset = value; }
        }

        /// <summary>
        /// Gets or sets the CapBorderColor.
        /// Specifies the border color of the pointer cap.
        /// </summary>
        [DefaultValue(typeof(Color), "#424242")]
        public Color CapBorderColor
        {
            // The property name CapBorderColor differs from its field name, m_pointerCapBorder.
            get { return m_pointerCapBorder; }
            set { m_pointerCapBorder = value; }
        }

        /// <summary>
        /// Gets or sets the PointerCapBorderWidth.
        /// Specifies the border width of the pointer cap.
        /// </summary>
        [DefaultValue(3d)]
        public double PointerCapBorderWidth
        {
            get { return m_pointerCapBorderWidth; }
            set { m_pointerCapBorderWidth = value; }
        }

        /// <summary>
        /// Gets or sets the CapBackgroundColor.
        /// Specifies the background color of the pointer cap.
        /// </summary>
        [DefaultValue(typeof(Color), "#424242")]
        public Color CapBackgroundColor
        {
            get { return m_pointerCapBackground; }
            set { m_pointerCapBackground = value; }
        }

        /// <summary>
        /// Gets or sets the Pointers.
        /// Represents a PointersCollection object.
        /// </summary>
        public PointersCollection Pointers
        {
            get { return m_pointers; }
            set { m_pointers = value; }
        }
        /// <summary>
        /// Gets or sets the Ranges.
        /// Represents a CircularRangesCollection object.
        /// </summary>
        public CircularRangesCollection Ranges
        {
            get { return m_ranges; }
            set { m_ranges = value; }
        }
        /// <summary>
        /// Gets or sets the Ticks.
        /// Represents a CircularTicksCollection object.
        /// </summary>
        public CircularTicksCollection Ticks
        {
            get { return m_ticks; }
            set { m_ticks = value; }
        }
        /// <summary>
        /// Gets or sets the Labels.
        /// Represents a CircularLabelsCollection object.
        /// </summary>
        public CircularLabelsCollection Labels
        {
            get { return m_labels; }
            set { m_labels = value; }
        }
    }
}
