using System;
using System.ComponentModel;
using System.Drawing;

namespace Syncfusion.Mobile.Chart.MVC
{
    ///<summary>
    /// Represents the Font.
    ///</summary>
    public class Font 
    {
        /// <summary>
        /// Size is an object so either a CSS string such as "11px" or a number can be stored;
        /// nothing here converts or checks it.
        /// </summary>
        private object m_size = "11px";
        private String m_fontfamily = "Segoe UI";
        private String m_fontweight = "regular";
        private ChartFontStyle m_fontStyle = ChartFontStyle.Normal;
        /// <summary>
        /// Each default must stay equal to its DefaultValue attribute, or serializers will see a
        /// fresh Font as modified.
        /// </summary>
        private System.Drawing.Color m_color = Color.Gray;
        private double m_opacity = 1;
        
        ///<summary>
        /// Gets or sets the color of the axis label text.
        ///</summary>
        ///<value>
        /// Default value is <b>Color.Gray.</b>
        ///</value>
        [DefaultValue(typeof(System.Drawing.Color), "gray")]
        public Color Color
        {
            get {
                return m_color;
            }
            set {
                m_color = value;
            }
        }
        ///<summary>
        /// Gets or sets the size of the axis label font.
        ///</summary>
        ///<value>
        /// Default value is <b>11px.</b>
        ///</value>
        [DefaultValue("11px")]
        public object FontSize
        {
            get
            {
                return m_size;
            }
            set {
                // Null is accepted and replaces the "11px" default.
                m_size = value;
            }
        }

        /// <summary>
        /// Gets or sets the font style of the legend text.
        /// </summary>
        /// <value>
        /// Default value is <b>FontStyle.Normal</b>.
        /// </value>
        [DefaultValue(ChartFontStyle.Normal)]
        public ChartFontStyle FontStyle
        {
            get { return m_fontStyle; }
            set { m_fontStyle = value; }
        }
        /// <summary>
        /// Gets or sets the font family of the legend text.
        /// </summary>
        /// <value>
        ///Default value is <b>Segoe UI</b>.
        /// </value>
        [DefaultValue("Segoe UI")]
        public String FontFamily
        {
            get { return m_fontfamily; }
            set { m_fontfamily = value; }
        }
        ///<summary>
        /// Gets or sets the opacity of the legend text.
        ///</summary>
        ///<value>
        /// Default value is <b>1</b>.
        ///</value>
        [DefaultValue(1)]
        public double Opacity
        {
            get { return m_opacity; }
            // Opacity is stored as given; nothing here keeps it within 0 to 1.
            set { m_opacity = value; }
        }
        /// <summary>
        /// Gets or sets the font weight of the legend text.
        /// </summary>
        /// <value>
        /// Default value is <b>regular</b>.
        /// </value>
        [DefaultValue("regular")]
        public String FontWeight
        {
            get { return m_fontweight; }
            set { m_fontweight = value; }
        }
    }
}
