using System.Drawing;


namespace Syncfusion.Mobile.Chart.MVC
{
     /// <summary>
    /// Represents the TextOptionsBuilder class.
    /// </summary>    
	public class TextOptionsBuilder
	{
        TextOptions m_textOptions = null;
        /// <summary>
        /// Represents the TextOptionsBuilder class.
        /// </summary>    
        public TextOptionsBuilder(TextOptions tooltip)
		{
            // Edits the caller's text options in place.
            m_textOptions = tooltip;
		}

        /// <summary>
        /// Represents the TextOptionsBuilder class.
        /// </summary>    
        public TextOptionsBuilder()
        {
            // The parameterless form builds options that nothing outside this builder can reach.
            m_textOptions = new TextOptions();
        }

        /// <summary>
        /// Set the text color to Text Options
        /// </summary>
        /// <param name="color">Pass the Chart color value</param>
        public TextOptionsBuilder Color(System.Drawing.Color color)
        {
            m_textOptions.Color = color;
            return this;
        }

        /// <summary>
        /// Set the font size to Text Options
        /// </summary>
        /// <param name="fontSize">Pass the Chart FontSize value</param>
        public TextOptionsBuilder FontSize(int fontSize)
        {
            m_textOptions.FontSize = fontSize;
            return this;
        }

        /// <summary>
        /// Set the font style to Text Options
        /// </summary>
        /// <param name="fontStyle">Pass the Chart FontStyle value</param>
        public TextOptionsBuilder FontStyle(ChartFontStyle fontStyle)
        {
            m_textOptions.FontStyle = fontStyle;
            return this;
        }

        /// <summary>
        /// Set the font weight to Text Options
        /// </summary>
        /// <param name="fontWeight">Pass the Chart FontWeight value</param>
        public TextOptionsBuilder FontWeight(int fontWeight)
        {
            // Weight is an int here, while FontBuilder takes a string.
            m_textOptions.FontWeight = fontWeight;
            return this;
        }
    }
}
