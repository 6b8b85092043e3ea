namespace Syncfusion.Mobile.Chart.MVC
{
    using Syncfusion.Mobile.Chart;
    using System.Drawing;
    using System.Web.Routing;

    /// <summary>
    /// Represents AxisLineBuilder class.
    /// </summary>
    public class AxisLineBuilder
    {
        /// <summary>
        /// This initial instance is always replaced by the constructor argument.
        /// </summary>
        AxisLine m_Axisline = new AxisLine();
        /// <summary>
        /// Receives Axisline value.
        /// </summary>
        /// <param name="axisline">Receives Axisline Value.</param>
        public AxisLineBuilder(AxisLine axisline)
        {
            m_Axisline = axisline;
        }

        /// <summary>
        /// Use to set the axis line color value.
        /// </summary>
        /// <param name="color">Receives the axis line color value.</param>
        /// <returns>Returns axiscolor value.</returns>
        public AxisLineBuilder Color(Color color)
        {
            m_Axisline.Color = color;
            return this;
        }

        /// <summary>
        /// Use to set the axis line dasharray value.
        /// </summary>
        /// <param name="dasharray">Receives the dasharray value.</param>
        /// <returns>Returns dasharray value.</returns>
        public AxisLineBuilder DashArray(string dasharray)
        {
            // The dash array goes through as an unparsed string.
            m_Axisline.DashArray = dasharray;
            return this;
        }

        /// <summary>
        /// Use to set the Line width value.
        /// </summary>
        /// <param name="linewidth">Receives the line width value.</param>
        /// <returns>Returns linewidth value.</returns>
        public AxisLineBuilder LineWidth(double linewidth)
        {
            m_Axisline.LineWidth = linewidth;
            return this;
        }
        
        /// <summary>
        /// Use to set the Axis Line visible option.
        /// </summary>
        /// <param name="visible">Receives the visible value.</param>
        /// <returns>Returns visible value.</returns>
        public AxisLineBuilder Visible(bool visible)
        {
            m_Axisline.Visible = visible;
            return this;
        }
    }
}
