using System;
using System.ComponentModel;
using System.Drawing;

namespace Syncfusion.Mobile.Chart.MVC
{
     /// <summary>
    /// Represents the marker for data point.
    /// </summary>
    public class Marker
    {
        private bool m_showText = false;
        private TextPosition m_textPosition = TextPosition.Bottom;
        private StringAlignment m_textAlignment = StringAlignment.Center;
        /// <summary>
        /// A 10 by 10 size is the default, but Size carries no DefaultValue attribute, so it is
        /// always treated as set.
        /// </summary>
        private Size m_size = new Size(10, 10);
        private bool m_visible = true;
        private String m_imageurl = string.Empty;
        private MarkerShape m_markershape = MarkerShape.Circle;
        /// <summary>
        /// Left null until Style is first read, so markers that never touch Style do not allocate
        /// one.
        /// </summary>
        private Style m_style = null;
        /// <summary>
        /// Initializes a new instance of the <see cref="Marker"/> class.
        /// </summary>
        public Marker() {
        }
       
        /// <summary>
        /// Gets or sets a value indicating whether markers visible.
        /// </summary>
        /// <value>
        /// Default value is <b>true</b>.
        /// </value>
        [DefaultValue(true)]
        public bool Visible
        {
            get
            {
                return m_visible;
            }
            set
            {
                m_visible = value;
            }
        }
        /// <summary>
        /// Gets or sets the position of the marker text.
        /// </summary>
        /// <value>
        /// Default value is <b>TextPosition.Bottom</b>.
        /// </value>
        [DefaultValue(TextPosition.Bottom)]
        public TextPosition TextPosition
        {
            get
            {
                return m_textPosition;
            }
            set
            {
                m_textPosition = value;
            }
        }

        /// <summary>
        /// Starts as an empty string; nothing here ties it to MarkerShape.Image.
        /// </summary>
        public String ImageUrl
        {
            get
            {
                return m_imageurl;
            }
            set
            {
                m_imageurl = value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating Marker name.
        /// </summary>
        /// <value>
        /// Default value is <b>MarkerShape.Circle</b>.
        /// </value>
        /// <remarks>
        /// When opening the chart many markers are drawn on a scene. The shape property 
        /// tells what should be drawn.
        /// </remarks>   
        [DefaultValue(MarkerShape.Circle)]
        public MarkerShape Shape
        {
            get
            {
                return m_markershape;
            }
            set
            {
                m_markershape = value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating the size of the marker.
        /// </summary>
        public Size Size
        {
            get { return m_size; }
            set { m_size = value; }
        }

        public Style Style
        {
            get
            {
                // Lazily creates a Style on first read, so the getter never returns null even
                // after the setter is given null.
                if(m_style == null) m_style = new Style();
                return m_style;
            }
            set
            {
                // Null is accepted; the next read then replaces it with a new Style.
                m_style = value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether to text show.
        /// </summary>
        /// <value>
        /// Default value is <b>false.</b>
        /// </value>
        [DefaultValue(false)]
        public bool ShowText
        {
            get { return m_showText; }
            set { m_showText = value; }
        }

        /// <summary>
        /// Gets or sets the alignment of the marker text.
        /// </summary>
        /// <value>
        /// Default value is <b>StringAlignment.Center</b>.
        /// </value>
        [DefaultValue(StringAlignment.Center)]
        public StringAlignment TextAlignment
        {
            get
            {
                return m_textAlignment;
            }
            set
            {
                m_textAlignment = value;
            }
        }
    

    }
}
