using System;

namespace Syncfusion.Mobile.Chart.MVC
{
    /// <summary>
    /// Represents the StyleBuilder class.
    /// </summary>    
	public class StyleBuilder
	{       //Style
        /// <summary>
        /// The target style comes from the caller, and every setter writes into it directly; a null
        /// style makes each setter throw.
        /// </summary>
        Style m_style = null;

        /// <summary>
        /// Represents the StyleBuilder class.
        /// </summary>    
        public StyleBuilder(Style style)
		{
            m_style = style;
		}

        /// <summary>
        /// Set the LineCap style to Style
        /// </summary>
        /// <param name="cap">Pass the Chart LineCap value</param>
        public StyleBuilder LineCap(LineCap cap)
        {
         
            // Stores the value as given. The enum type is the only limit on it.
            m_style.LineCap = cap;
            return this;
        }


        /// <summary>
        /// Set the LineJoin style to Style
        /// </summary>
        /// <param name="Join">Pass the Chart LineJoin value</param>
        public StyleBuilder LineJoin(LineJoin Join)
        {
        
            m_style.LineJoin = Join;
            return this;
        }

        /// <summary>
        /// Defines the action for Shadow
        /// </summary>
        /// <param name="shadow">Pass the Shadow</param>
        public StyleBuilder Shadow(Action<ShadowBuilder> shadow)
        {
            //Initialise the shadow builder
            ShadowBuilder shadowBuilder = new ShadowBuilder(m_style.Shadow);
            //Invoking the Shadowbuilder
            shadow.Invoke(shadowBuilder);
            // Shadow settings are written into m_style.Shadow, which must not be null.
            return this;
        }

        /// <summary>
        /// Set the opacity style to Style
        /// </summary>
        /// <param name="opacity">Pass the Chart opacity value</param>
        public StyleBuilder Opacity(float opacity)
        {
            
            // Opacity is not clamped, so values outside 0 to 1 pass straight through.
            m_style.Opacity = opacity;
            return this;
        }

        /// <summary>
        /// Defines the action for Border
        /// </summary>
        /// <param name="border">Pass the border</param>
        public StyleBuilder Border(Action<BorderBuilder> border)
        {
            //Initialise the Border builder
            BorderBuilder borderBuilder = new BorderBuilder(m_style.Border);
            //Invoking the Borderbuilder
            border.Invoke(borderBuilder);
            // Border settings are written into m_style.Border, which must not be null.
            return this;
        }

        /// <summary>
        /// Set the interior style to Style
        /// </summary>
        /// <param name="interior">Pass the Chart interior value</param>
        public StyleBuilder Interior(System.Drawing.Color interior)
        {
            m_style.Interior = interior;
            return this;
        }

        /// <summary>
        /// Set the Dasharray value to Style
        /// </summary>
        /// <param name="dasharray">Pass the DashArray string</param>
        public StyleBuilder DashArray(string dasharray)
        {   
            // The dash pattern string is stored without any parsing or checks.
            m_style.DashArray = dasharray;
            return this;
        }
    }
}
