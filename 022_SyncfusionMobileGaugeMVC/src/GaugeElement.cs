using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// The base class of other gauge elements, for example scales, ranges and circular pointers.
    /// This class holds the common properties such as Opacity, BackgroundColor, BorderColor etc.
    /// </summary>
    public class GaugeElement
    {
        
        /// <summary>
        /// Gets or sets the BackgroundColor.
        /// Specifies the background of the element.
        /// </summary>
        [Bindable(true)]
        [DefaultValue(typeof(Color), "White")]
        [Description("Gets or sets the background brush of the element.")]
        [Editor(typeof(Color), typeof(UITypeEditor))]
        [Browsable(true)]
        public virtual System.Drawing.Color BackgroundColor
        {
            // The default here, white, matches the DefaultValue attribute, so designers treat
            // white as unchanged.
            get { return m_cBackgroundColor; }
            set { m_cBackgroundColor = value; }
        }

        /// <summary>
        /// Gets or sets the BorderColor.
        /// Specifies the border of the element.
        /// </summary>
        [DefaultValue(typeof(Color), "#727272")]
        [Description("Gets or sets the border brush of the element.")]
        [Bindable(true)]
        [Editor(typeof(Color), typeof(UITypeEditor))]
        [Browsable(true)]
        public virtual System.Drawing.Color BorderColor
        {
            // The default is parsed from "#727272" by ColorTranslator.FromHtml, which is also the
            // value the DefaultValue attribute names.
            get { 
                return m_cBorderColor;                
            }
            set { 
                m_cBorderColor = value; 
            }
        }

        /// <summary>
        /// Gets or sets the BorderWidth.
        /// Specifies the border width of the element.
        /// </summary>
        [DefaultValue(1.5)]
        [Description("Gets or sets the border width of the element.")]
        [Bindable(true)]
        [Browsable(true)]
        public double BorderWidth
        {
            get { 
                return m_borderWidth; 
            }
            set { 
                m_borderWidth = value;                 
            }
        }

        /// <summary>
        /// Gets or sets the Opacity.
        /// Specifies the opacity of the element.
        /// </summary>
        [DefaultValue(double.NaN)]
        [Bindable(true)]
        [Description("Gets or sets the opacity factor applied to the element.Default opacity is 1.0. Expected values are between 0.0 and 1.0.")]
        [Browsable(true)]
        public double Opacity
        {
            // NaN is the default and means no opacity has been set. A NaN check is needed here,
            // because NaN compares unequal to every value, itself included.
            get { 
                return m_dOpacity;                 
            }
            set { 
                m_dOpacity = value; 
            }
        }

        public GaugeElement()
        {

        }

        #region Fields
        #region Private Fields
        double m_dOpacity = double.NaN;
        /// <summary>
        /// This string has a leading '#', so ColorTranslator.FromHtml parses it
        /// as a hexadecimal RGB colour.
        /// </summary>
        Color m_cBorderColor = ColorTranslator.FromHtml("#727272");
        Color m_cBackgroundColor = Color.White;
        double m_borderWidth = 1.5;
        #endregion
        #endregion
    }
}
