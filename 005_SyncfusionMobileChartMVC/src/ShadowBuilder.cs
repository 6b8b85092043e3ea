namespace Syncfusion.Mobile.Chart.MVC
{
    /// <summary>
    /// Represents the ShadowBuilder class.
    /// </summary>    
	public class ShadowBuilder
	{
        /// <summary>
        /// The shadow comes from the caller and is changed in place.
        /// </summary>
        Shadow m_shadow = null;
        /// <summary>
        /// Represents the ShadowBuilder class.
        /// </summary>    
        public ShadowBuilder(Shadow shadow)
		{
            m_shadow = shadow;
		}

        /// <summary>
        /// Set the visible style to Shadow
        /// </summary>
        /// <param name="visible">Pass the Chart Visible value</param>
        public ShadowBuilder Visible(bool visible)
        {
            m_shadow.Visible = visible;
            return this;
        }

        /// <summary>
        /// Set the shadow color to Shadow
        /// </summary>
        /// <param name="color">Pass the Chart color value</param>
        public ShadowBuilder Color(System.Drawing.Color color)
        {
            m_shadow.Color = color;
            return this;
        }

        /// <summary>
        /// Set the shadow offset-x point to Shadow
        /// </summary>
        /// <param name="offsetX">Pass the Chart offset-x value</param>
        public ShadowBuilder OffsetX(double offsetX)
        {
            // The offsets and blur are stored without range checks; negative values pass through
            // unchanged.
            m_shadow.OffsetX = offsetX;
            return this;
        }

        /// <summary>
        /// Set the shadow offset-Y value to Shadow
        /// </summary>
        /// <param name="offsetY">Pass the Chart offset-Y value</param>
        public ShadowBuilder OffsetY(double offsetY)
        {
            m_shadow.OffsetY = offsetY;
            return this;
        }

        /// <summary>
        /// Set the shadow blur to Shadow
        /// </summary>
        /// <param name="blur">Pass the Chart Blur value</param>
        public ShadowBuilder Blur(double blur)
        {
            // Blur is not clamped to a minimum.
            m_shadow.Blur = blur;
            return this;
        }

    }
}
