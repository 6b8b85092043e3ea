using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Defines the tick element.
    /// </summary>
    public class TickMark
    {
        /// <summary>
        /// A tick's opacity defaults to 0, while a label's defaults to 1 and a GaugeElement's to
        /// NaN, so these three classes do not share one default.
        /// </summary>
        private double m_opacity = 0;
        private double m_angle = 0;
        private TickStyle m_tickStyle = TickStyle.Major;
        private ScalePlacement m_tickPlacement = ScalePlacement.Near;
        private double m_tickHeight = 10;
        private double m_tickWidth = 2;
        /// <summary>
        /// The TickColor property is virtual, so a subclass can replace this stored default.
        /// </summary>
        private Color m_cTickColor = ColorTranslator.FromHtml("#1D1E1E");

        /// <summary>
        /// Gets or sets the Angle.
        /// Specifies the angle of the tick marks.
        /// </summary>
        [DefaultValue(0d)]
        public double Angle
        {
            get { return m_angle; }
            set { m_angle = value; }
        }

        /// <summary>
        /// Gets or sets the TickColor.
        /// Specifies the color of the tick line.
        /// </summary>
        [DefaultValue(typeof(Color), "#1d1e1e")]
        [Bindable(true)]
        [Description("Gets or sets the background brush of the element.")]
        [Editor(typeof(Color), typeof(UITypeEditor))]
        [Browsable(true)]
        public virtual System.Drawing.Color TickColor
        {
            get { return m_cTickColor; }
            set { m_cTickColor = value; }
        }

        /// <summary>
        /// Gets or sets the TickStyle.
        /// Specifies the type of tick shape.
        /// </summary>
        [DefaultValue(TickStyle.Major)]
        public TickStyle TickStyle
        {
            get { return m_tickStyle; }
            set { m_tickStyle = value; }
        }

        /// <summary>
        /// Gets or sets the TickPlacement.
        /// Specifies the placement of the tick shape.
        /// </summary>
        [DefaultValue(ScalePlacement.Near)]
        public ScalePlacement TickPlacement
        {
            get { return m_tickPlacement; }
            set { m_tickPlacement = value; }
        }

        /// <summary>
        /// Gets or sets the Opacity.
        /// Specifies the opacity value of the tick mark.
        /// </summary>
        [DefaultValue(0d)]
        public double Opacity
        {
            get { return m_opacity; }
            set { m_opacity = value; }
        }

        /// <summary>
        /// Gets or sets the TickHeight.
        /// Specifies the height of the tick.
        /// </summary>
        [DefaultValue(10d)]
        public double TickHeight
        {
            get { return m_tickHeight; }
            set { m_tickHeight = value; }
        }

        /// <summary>
        /// Gets or sets the TickWidth.
        /// Specifies the width of the tick.
        /// </summary>
        [DefaultValue(2d)]
        public double TickWidth
        {
            get { return m_tickWidth; }
            set { m_tickWidth = value; }
        }
        
    }
}
