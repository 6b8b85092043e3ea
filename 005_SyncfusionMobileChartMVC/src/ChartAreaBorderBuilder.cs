namespace Syncfusion.Mobile.Chart.MVC
{
    using System.Drawing;
    using Syncfusion.Mobile.Chart;

    /// <summary>
    /// Initializes ChartAreaBorderBuilder class.
    /// </summary>
    public class ChartAreaBorderBuilder
    {
        private ChartModel m_model = null;
        /// <summary>
        /// Constructor of ChartAreaBorderBuilder class.
        /// </summary>
        /// <param name="model">Receives ChartModel</param>
        public ChartAreaBorderBuilder(ChartModel model)
        {
            m_model = model;
        }

        /// <summary>
        /// Sets the visible option.
        /// </summary>
        /// <param name="visible">Receives visible option.</param>
        /// <returns></returns>
        public ChartAreaBorderBuilder Visible(bool visible)
        {
            // These setters write into model.ChartAreaBorder, so that object must already exist.
            m_model.ChartAreaBorder.Visible = visible;
            return this;
        }

        /// <summary>
        /// Sets the width of chart area border
        /// </summary>
        /// <param name="width">Receive width value.</param>
        /// <returns></returns>
        public ChartAreaBorderBuilder Width(double width)
        {
            m_model.ChartAreaBorder.Width = width;
            return this;
        }
        
        /// <summary>
        /// Sets the color of chart area border.
        /// </summary>
        /// <param name="color">Receives color value.</param>
        /// <returns></returns>
        public ChartAreaBorderBuilder Color(Color color)
        {
            m_model.ChartAreaBorder.Color = color;
            return this;
        }
    }
}
