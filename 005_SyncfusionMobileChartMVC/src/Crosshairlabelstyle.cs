namespace Syncfusion.Mobile.Chart.MVC
{
    /// <summary>
    /// Define set of properties that can be used to enable cross hair label.
    /// </summary>
    public class Crosshairlabelstyle
    {
        /// <summary>
        /// Represents the Crosshairlabelstyle class. 
        /// </summary>    
        public Crosshairlabelstyle()
        {
        }

        /// <summary>
        /// Gets or sets the text of rectoptions. 
        /// </summary>
        RectOptions m_rectoptions = new RectOptions();

        /// <summary>
        /// Gets or sets the text of rectoptions. 
        /// </summary>
        public RectOptions RectOptions
        {
            get
            {
                return m_rectoptions;
            }
            set
            {
                m_rectoptions = value;
            }
        }

        /// <summary>
        /// Gets or sets the textOptions. 
        /// </summary>
        TextOptions m_textoptions = new TextOptions();

        /// <summary>
        /// Gets or sets the textOptions. 
        /// </summary>
        public TextOptions TextOptions
        {
            get
            {
                return m_textoptions;
            }
            set
            {
                m_textoptions = value;
            }
        }
    }
}
