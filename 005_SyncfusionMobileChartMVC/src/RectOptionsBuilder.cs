using System.Drawing;

namespace Syncfusion.Mobile.Chart.MVC
{
     /// <summary>
    /// Represents the RectOptionsBuilder class.
    /// </summary>    
	public class RectOptionsBuilder
	{
        RectOptions m_rectOptions = null;
        /// <summary>
        /// Represents the RectOptionsBuilder class.
        /// </summary>    
        public RectOptionsBuilder(RectOptions tooltip)
		{
            // Edits the caller's rectangle options in place.
            m_rectOptions = tooltip;
		}

        /// <summary>
        /// Represents the RectOptionsBuilder class.
        /// </summary>    
        public RectOptionsBuilder()
        {
            // The parameterless form builds options that nothing outside this builder can reach.
            m_rectOptions = new RectOptions();
        }

        /// <summary>
        /// Set the border color to RectOptions
        /// </summary>
        /// <param name="borderColor">Pass the Chart BorderColor value</param>
        public RectOptionsBuilder BorderColor(System.Drawing.Color borderColor)
        {
            m_rectOptions.BorderColor = borderColor;
            return this;
        }

        /// <summary>
        /// Set the border width to RectOptions
        /// </summary>
        /// <param name="width">Pass the Chart BorderWidth value</param>
        public RectOptionsBuilder BorderWidth(int width)
        {
            m_rectOptions.BorderWidth = width;
            return this;
        }

        /// <summary>
        /// Set the fill to RectOptions
        /// </summary>
        /// <param name="fill">Pass the Chart FillColor value</param>
        public RectOptionsBuilder FillColor(System.Drawing.Color fill)
        {   
            m_rectOptions.FillColor= fill;
            return this;
        }

        /// <summary>
        /// Set the rX to RectOptions
        /// </summary>
        /// <param name="rX">Pass the Chart RX value</param>
        public RectOptionsBuilder rX(int rX)
        {
           
            // rX and rY are stored without range checks.
            m_rectOptions.rX = rX;
            return this;
        }

        /// <summary>
        /// Set the ry to RectOptions
        /// </summary>
        /// <param name="ry">Pass the Chart Ry value</param>
        public RectOptionsBuilder rY(int ry)
        {
            m_rectOptions.rY = ry;
            return this;
        }

    }
}
