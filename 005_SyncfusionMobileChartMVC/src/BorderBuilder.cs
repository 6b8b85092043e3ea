namespace Syncfusion.Mobile.Chart.MVC
{
    /// <summary>
    /// Represents the BorderBuilder class.
    /// </summary>    
	public class BorderBuilder
	{
        /// <summary>
        /// The border comes from the caller and is changed in place.
        /// </summary>
        Border m_border = null;
        /// <summary>
        /// Represents the BorderBuilder class.
        /// </summary>    
        public BorderBuilder(Border border)
		{
            m_border = border;
		}

        /// <summary>
        /// Sets the Border width
        /// </summary>
        /// <param name="width">Pass the width</param>
        public BorderBuilder Width(int width)
        {
            // Width is stored as given, and zero or negative values are not rejected.
            m_border.Width = width;
            return this;
        }

        /// <summary>
        /// Sets the Border color
        /// </summary>
        /// <param name="color">Pass the color</param>
        public BorderBuilder Color(System.Drawing.Color color)
        {
            m_border.Color = color;
            return this;
        }
    }
}
