using System.ComponentModel;
using System.Drawing;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Represents the text elements of scale.
    /// </summary>
    public class GaugeLabel
    {
        private double m_angle = 0;
        private TickStyle m_labelStyle = TickStyle.Major;
        private ScalePlacement m_labelPlacement = ScalePlacement.Far;
        private double m_opacity = 1;
        private bool m_includeFirstValue = true;

        private Color m_cTextColor = ColorTranslator.FromHtml("#222222");
        /// <summary>
        /// Font here resolves to a type from the namespaces in use. Because it is built with a
        /// parameterless constructor, it cannot be System.Drawing.Font, which has no such
        /// constructor.
        /// </summary>
        private Font m_font = new Font();


        /// <summary>
        /// Gets or sets the Angle.
        /// Specifies the angle of the label.
        /// </summary>
        [DefaultValue(0d)]
        public double Angle
        {
            get { return m_angle; }
            set { m_angle = value; }
        }

        /// <summary>
        /// Gets or sets the TextFont.
        /// Specifies the font of the text.
        /// </summary>
        public Font Font
        {
            get { return m_font; }
            set { m_font = value; }
        }

        /// <summary>
        /// Gets or sets the TextColor.
        /// Specifies the text color.
        /// </summary>
        [DefaultValue(typeof(Color), "#222222")]
        public virtual System.Drawing.Color LabelColor
        {
            get { return m_cTextColor; }
            set { m_cTextColor = value; }
        }

        /// <summary>
        /// Gets or sets the Opacity.
        /// Specifies the opacity of the text.
        /// </summary>
        [DefaultValue(1d)]
        public double Opacity
        {
            get { return m_opacity; }
            set { m_opacity = value; }
        }

        /// <summary>
        /// Gets or sets the TickStyle.
        /// Specifies the type of the tick.
        /// </summary>
        [DefaultValue(TickStyle.Major)]
        public TickStyle LabelStyle
        {
            get { return m_labelStyle; }
            set { m_labelStyle = value; }
        }

        /// <summary>
        /// Gets or sets the Placement.
        /// Specifies position of the label.
        /// </summary>
        [DefaultValue(ScalePlacement.Far)]
        public ScalePlacement LabelPlacement
        {
            get { return m_labelPlacement; }
            set { m_labelPlacement = value; }
        }

        [Browsable(true)]
        [Bindable(true)]
        [DefaultValue(true)]
        [Description(" Gets or sets a value indicating whether to include first tick value.")]        
        public bool IncludeFirstValue
        {
            get { return m_includeFirstValue; }
            set { 
                m_includeFirstValue = value; 
            }
        }

    }

        /// <summary>
    /// Represents the text elements of circular scale.
    /// </summary>
    public class CircularGaugeLabel : GaugeLabel
    {

        /// <summary>
        /// Label distance from the scale defaults to zero.
        /// </summary>
        private double m_distanceFromScale = 0;
        /// <summary>
        /// Gets or sets the DistanceFromScale.
        /// Specifies the distance of the label from the tick.
        /// </summary>
        [DefaultValue(0d)]
        public double DistanceFromScale
        {
            get { return m_distanceFromScale; }
            set { m_distanceFromScale = value; }
        }

        /// <summary>
        /// This field and the property below hide the base IncludeFirstValue. Which of the two is
        /// read depends on the static type of the reference, so setting one through a GaugeLabel
        /// reference does not change the other.
        /// </summary>
        private bool m_includeFirstValue = true;
        /// <summary>
        /// Gets or sets a value indicating whether to include first value.
        /// </summary>
        [DefaultValue(true)]
        public new bool IncludeFirstValue
        {
            get { return m_includeFirstValue; }
            set
            {
                m_includeFirstValue = value ;
            }
        }
    }

}
