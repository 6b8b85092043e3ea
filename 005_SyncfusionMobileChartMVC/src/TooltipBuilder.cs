using System;

namespace Syncfusion.Mobile.Chart.MVC
{  
    /// <summary>
    /// Represents the ToolTip class.
    /// </summary>    
	public class ToolTipBuilder
	{
        //Tooltip object
        ToolTip m_tooltip = null;

        /// <summary>
        /// Represents the ToolTipBuilder class.
        /// </summary>    
        public ToolTipBuilder(ToolTip tooltip)
		{
            // Edits the caller's tooltip in place.
            m_tooltip = tooltip;
		}

        /// <summary>
        /// Represents the ToolTipBuilder class.
        /// </summary>    
        public ToolTipBuilder()
        {
            // With no argument the builder owns a new tooltip, and nothing here exposes it to
            // anyone else.
            m_tooltip = new ToolTip();
        }

        /// <summary>
        /// Defines the action for textoptions
        /// </summary>
        /// <param name="textoptions">Pass the Chart TextOptions</param>
        public ToolTipBuilder TextOptions(Action<TextOptionsBuilder> textoptions)
        {
            //Initialise the TextOptions builder
            TextOptionsBuilder texOptionsBuilder = new TextOptionsBuilder(m_tooltip.TextOptions);
            //Invoking the TextOptionsBuilder
            textoptions.Invoke(texOptionsBuilder);
            // Text settings are written into m_tooltip.TextOptions, which must not be null.
            return this;
        }

        /// <summary>
        /// Defines the action for rectangle options
        /// </summary>
        /// <param name="rectoptions">Pass the Chart RectOptions</param>
        public ToolTipBuilder RectOptions(Action<RectOptionsBuilder> rectoptions)
        {
            //Initialise the Rectoptions builder
            RectOptionsBuilder rectOptionsBuilder = new RectOptionsBuilder(m_tooltip.RectOptions);
            //Invoking the RectOptionsBuilder
            rectoptions.Invoke(rectOptionsBuilder);
            // Rectangle settings are written into m_tooltip.RectOptions, which must not be null.
            return this;
        }
    }
}
