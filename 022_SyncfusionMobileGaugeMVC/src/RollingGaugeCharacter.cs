namespace Syncfusion.Mobile.Gauge.MVC
{
    using System.Drawing;
    using System.Web.UI;

    /// <summary>
    /// Represents a character of a rolling gauge.
    /// </summary>
    public class RollingGaugeCharacter
    {
        /// <summary>
        /// Declaring the local variable of Backgroundcolor type.
        /// </summary>
        private System.Drawing.Color m_backgroundColor;

        /// <summary>
        /// Declaring the local variable of Bordercolor type.
        /// </summary>
        private System.Drawing.Color m_borderColor;

        /// <summary>
        /// Gets or sets the BackgroundColor for the number in a segment.
        /// </summary>
        /// <value>
        /// The color of the background.
        /// </value>
        public System.Drawing.Color BackgroundColor
        {
            get
            {
                return this.m_backgroundColor;
            }

            set
            {
                this.m_backgroundColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the bordercolor for the number in a segment.
        /// </summary>
        /// <value>
        /// The color of the border.
        /// </value>
        public System.Drawing.Color BorderColor
        {
            get
            {
                return this.m_borderColor;
            }

            set
            {
                this.m_borderColor = value;
            }
        }

        /// <summary>
        /// Declaring the local variable of Integer type.
        /// </summary>
        private int m_characterIndex;

        /// <summary>
        /// Gets or sets the CharacterIndex
        /// </summary>

        public int CharacterIndex { get => this.m_characterIndex; set => this.m_characterIndex = value; }
    }
}
