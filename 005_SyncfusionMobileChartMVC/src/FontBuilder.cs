using Syncfusion.Mobile.Chart.MVC;

namespace Syncfusion.Mobile.Chart.MVC
{
    /// <summary>
    /// Represents the FontBuilder class.
    /// </summary>    
	public class FontBuilder
	{
        //Font object
        Font m_font;
        /// <summary>
        /// Represents the FontBuilder class.
        /// </summary>    
        public FontBuilder(Font style)
		{
            // The font comes from the caller and is changed in place; a null font makes every
            // setter throw.
            m_font = style;
		}

        /// <summary>
        /// Set the size style to Font
        /// </summary>
        /// <param name="size">Pass the Chart Size</param>
        public FontBuilder Size(object size)
        {
            
            // Size is taken as object, so both a number and a text value can be stored.
            m_font.FontSize = size;
            return this;
        }

        /// <summary>
        /// Set the color style to Font
        /// </summary>
        /// <param name="color">Pass the Chart Color</param>
        public FontBuilder Color(System.Drawing.Color color)
        {   
            m_font.Color = color;
            return this;
        }

        /// <summary>
        /// Set the style to Font
        /// </summary>
        /// <param name="style">Pass the Chart Style value</param>
        public FontBuilder Style(ChartFontStyle style)
        {
            
            m_font.FontStyle = style;
            return this;
        }

        /// <summary>
        /// Set the family style to Font
        /// </summary>
        /// <param name="family">Pass the Chart FontFamily</param>
        public FontBuilder FontFamily(string family)
        {
            m_font.FontFamily = family;
            return this;
        }

        /// <summary>
        /// Set the weight style to Font
        /// </summary>
        /// <param name="fontweight">Pass the Chart FontWeight</param>
        public FontBuilder  FontWeight(string fontweight)
        {   
            // Weight is kept as a string here, while TextOptionsBuilder keeps weight as an int.
            m_font.FontWeight = fontweight;
            return this;
        }

        /// <summary>
        /// Set the opacity to Font
        /// </summary>
        /// <param name="opacity">Pass the Chart FontOpacity</param>
        public FontBuilder Opacity(double opacity)
        {
            
            // Opacity is not clamped to any range.
            m_font.Opacity = opacity;
            return this;
        }

    }

}
