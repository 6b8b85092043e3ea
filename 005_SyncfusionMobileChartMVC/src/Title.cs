namespace Syncfusion.Mobile.Chart.MVC
{
    /// <summary>
    /// Represent the navigation title at the chart
    /// </summary>
    public class Title
    {

        /// <summary>
        /// Unlike Axis, Title creates no font of its own, so Font stays null until it is set.
        /// </summary>
        Font m_Font = null;
        /// <summary>
        /// Represents the Title class. 
        /// </summary>    
        public Title()
        {

        }

        /// <summary>
        /// The text starts empty, never null, unless a caller assigns null.
        /// </summary>
        string m_text = "";

        /// <summary>
        /// Gets or sets the text of the navigation title
        /// </summary>
        public string Text
        {
            get
            {
                return m_text;
            }
            set
            {
                m_text = value;
            }
        }

        /// <summary>
        /// Gets or sets the font settings for title
        /// </summary>
        public Font Font
        {
            get
            {
                return m_Font;
            }
            set
            {
                m_Font = value;
            }
        }
    }
}
