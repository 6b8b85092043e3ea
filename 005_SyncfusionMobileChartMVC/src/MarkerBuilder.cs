using System;

namespace Syncfusion.Mobile.Chart.MVC
{
    /// <summary>
    /// Represents the Marker class.
    /// </summary>    
	public class MarkerBuilder
	{
        //marker object
        Marker m_marker = null;

        /// <summary>
        /// Represents the MarkerBuilder class.
        /// </summary>    
        public MarkerBuilder(Marker symbol)
		{
            // The marker comes from the caller and is changed in place; it may be the series
            // marker or one point's marker.
            m_marker = symbol;
		}

        /// <summary>
        /// Gets or sets whether marker is visible or not
        /// </summary>
        /// <param name="visible">Pass the Chart Visible value</param>
        public MarkerBuilder Visible(bool visible)
        {
            m_marker.Visible = visible;
            return this;
        }

        /// <summary>
        /// Gets or sets image url to imagemarkersettings
        /// </summary>
        /// <param name="url">Pass the Chart Url</param>
        public MarkerBuilder ImageUrl(string url)
        {
            
            // The URL string is stored as given and is never checked.
            m_marker.ImageUrl = url;
            return this;
        }

        /// <summary>
        /// Gets or sets shape of the Marker
        /// </summary>
        /// <param name="shape">Pass the Chart shape</param>
        public MarkerBuilder Shape(MarkerShape shape)
        {
            
            m_marker.Shape = shape;
            return this;
        }

        /// <summary>
        /// Gets or sets value to show text or not
        /// </summary>
        /// <param name="showText">Pass the Chart ShowText</param>
        public MarkerBuilder ShowText(bool showText)
        {
            
            m_marker.ShowText = showText;
            return this;
        }

        /// <summary>
        /// Gets or sets text alignment
        /// </summary>
        /// <param name="textAlignment">Pass the Chart TextAlignment</param>
        public MarkerBuilder TextAlignment(System.Drawing.StringAlignment textAlignment)
        {

            m_marker.TextAlignment = textAlignment;
            return this;
        }

        /// <summary>
        /// Gets or sets text position
        /// </summary>
        /// <param name="textPosition">Pass the Chart TextPosition</param>
        public MarkerBuilder TextPosition(TextPosition textPosition)
        {
            m_marker.TextPosition = textPosition;
            return this;
        }

        /// <summary>
        /// Gets or sets size of the Marker
        /// </summary>
        /// <param name="size">Pass the Chart Size</param>
        public MarkerBuilder Size(System.Drawing.Size size)
        {
            
            // Size is a System.Drawing.Size struct, so the whole value is copied into the marker.
            m_marker.Size = size;
            return this;
        }

        /// <summary>
        /// Defines the action for style
        /// </summary>
        /// <param name="style">Pass the Chart style</param>
        public MarkerBuilder Style(Action<StyleBuilder> style)
        {
            //Initialise the style builder
            StyleBuilder styleBuilder = new StyleBuilder(m_marker.Style);
            //Invoking the style builder
            style.Invoke(styleBuilder);
            // Style settings are written into m_marker.Style, which must not be null.
            return this;
        }
    }
}
