using System.Drawing;
using System.ComponentModel;


namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Represents a label which is used to show additional information inside the gauge.      
    /// </summary>
    public class GaugeCustomLabel
    {
        #region Private Variables

        /// <summary>
        /// Each label starts with its own Font instance, so labels never share a font object unless
        /// one is assigned.
        /// </summary>
        private Font m_bFont = new Font();
        private Color m_labelColor;
        private double m_angle;
        private string m_value;
        private double m_textAngle;
        private Point m_location;
        #endregion


        /// <summary>
        /// Gets or sets the font of the label.
        /// </summary>
        public Font Font
        {
            get
            {
                return m_bFont;
            }
            set
            {
                m_bFont = value;

            }
        }
        /// <summary>
        /// Gets or sets the font color of the gauge label.
        /// </summary>
        [Description("Gets or sets the OuterFrameColor.")]
        [Browsable(true)]
        [Editor(typeof(Color), typeof(System.Drawing.Design.UITypeEditor))]
        [Bindable(true)]
        public Color LabelColor
        {
            get { return m_labelColor; }
            set { m_labelColor = value; }
        }

        /// <summary>
        /// Gets or sets the opacity of the gauge label.
        /// </summary>
        public double Opacity
        {
            get { return m_angle; }
            set { m_angle = value; }
        }

        /// <summary>
        /// Gets or sets the displayed text of the gauge label.
        /// </summary>
        public string LabelValue
        {
            get { return m_value; }
            set { m_value = value; }
        }

        /// <summary>
        /// Gets or sets the text angle of the gauge label.
        /// </summary>
        public double TextAngle
        {
            get { return m_textAngle; }
            set { m_textAngle = value; }
        }

        /// <summary>
        /// Gets or sets the location of the gauge label.
        /// </summary>
        public Point Location
        {
            get { return m_location; }
            set { m_location = value; }
        }
    }
}
