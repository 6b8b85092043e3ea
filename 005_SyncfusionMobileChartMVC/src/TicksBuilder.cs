namespace Syncfusion.Mobile.Chart.MVC
{
    using Syncfusion.Mobile.Chart;
    using System.Drawing;

    /// <summary>
    /// Used to set the tick value in axis of the Chart.
    /// </summary>
    public class TicksBuilder
    {
        Ticks m_Tick = null;

        /// <summary>
        /// Use to pass the ticks value
        /// </summary>
        /// <param name="tick">Receives the value</param>
        public TicksBuilder(Ticks tick)
        {
            // The tick object passed in is edited directly.
            m_Tick = tick;
        }

        /// <summary>
        /// Used to set the tick visibility
        /// </summary>
        /// <param name="visible">Receives the value</param>
        /// <returns>Returns the Tick visibility</returns>
        public TicksBuilder Visible(bool visible)
        {
            m_Tick.Visible = visible;
            return this;
        }

        /// <summary>
        /// Used to set the tick linewidth value
        /// </summary>
        /// <param name="lineWidth">Reveives the value</param>
        /// <returns>Returns the LineWidth of Tick</returns>
        public TicksBuilder LineWidth(double lineWidth)
        {
            m_Tick.LineWidth = lineWidth;
            return this;
        }

        /// <summary>
        /// Used to set the tick Size value
        /// </summary>
        /// <param name="Size">Receives the value</param>
        /// <returns>Returns the Ticks Size</returns>
        public TicksBuilder Size(int Size)
        {
            // Size is an int, while LineWidth is a double.
            m_Tick.Size = Size;
            return this;
        }
        
        /// <summary>
        /// Used to set the tick Color value 
        /// </summary>
        /// <param name="color">Receives the value</param>
        /// <returns>Returns GridLine Color of Tick</returns>
        public TicksBuilder Color(Color color)
        {
            m_Tick.Color = color;
            return this;
        }
    }
}
