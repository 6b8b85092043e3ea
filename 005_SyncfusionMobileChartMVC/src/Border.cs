using System.ComponentModel;
using System.Drawing;

namespace Syncfusion.Mobile.Chart.MVC
{
    /// <summary>
    ///  Represents the border for the holder, e.g. series or legend.
    /// </summary>
    public class Border
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Border"/> class.
        /// </summary>
        public Border()
        {
        }
        /// <summary>
        /// Width 1 and Gray match the DefaultValue attributes below; change both together or
        /// serializers will write the default as a change.
        /// </summary>
        private double m_width = 1;
        private Color m_color = Color.Gray;
        /// <summary>
        /// Gets or sets the width the border.
        /// </summary>
        /// <value>The width of the border.</value>
        [DefaultValue(1)]
        public double Width
        {
            get
            {
                return m_width;
            }
            set
            {
                // Any double is accepted, including 0 or negative, with no validation here.
                m_width = value;
            }
        }
        /// <summary>
        /// Gets or sets the color of the border.
        /// </summary>
        /// <value>The color of the border.</value>
        [DefaultValue(typeof(System.Drawing.Color), "gray")]
        public Color Color
        {
            get
            {
                return m_color;
            }
            set
            {
                m_color = value;
            }
        }
    }
}
