namespace Syncfusion.Mobile.Chart.MVC
{
    using Syncfusion.Mobile.Chart;
    using System;
    using System.Drawing;
    using System.Web.Routing;

    /// <summary>
    /// GridLinesBuilder class
    /// </summary>
    public class GridLinesBuilder
    {
        GridLines m_gridLine = null;

        /// <summary>
        /// constructor of GridLinesBuilder class
        /// </summary>
        /// <param name="gridLine">receives GridLines</param>
        public GridLinesBuilder(GridLines gridLine)
        {
            // Grid line settings go straight into the GridLines object passed in.
            m_gridLine = gridLine;
        }

        /// <summary>
        /// Use to set the GridLines color
        /// </summary>
        /// <param name="color">Receives the value</param>
        /// <returns>Returns the Colors</returns>
        public GridLinesBuilder Color(Color color)
        {
            m_gridLine.Color = color;
            return this;
        }

        /// <summary>
        /// Use to set the DashArray value 
        /// </summary>
        /// <param name="dasharray">Receives the value</param>
        /// <returns>Returns the DashArray</returns>
        public GridLinesBuilder DashArray(string dasharray)
        {
            m_gridLine.DashArray = dasharray;
            return this;
        }

        /// <summary>
        /// Useto set the LineWidth value
        /// </summary>
        /// <param name="lineWidth">Receives the value</param>
        /// <returns>Returns the LineWidth</returns>
        public GridLinesBuilder LineWidth(double lineWidth)
        {
            m_gridLine.LineWidth = lineWidth;
            return this;
        }

        /// <summary>
        /// Use to Show or hide the value for grid lines
        /// </summary>
        /// <param name="visible">Receives the value</param>
        /// <returns>Returns the GridLines Visibility</returns>
        public GridLinesBuilder Visible(bool visible)
        {
            m_gridLine.Visible = visible;
            return this;
        }

        /// <summary>
        /// Use to set Ticks value
        /// </summary>
        /// <param name="ticks">Receives the value</param>
        /// <returns>Returns the Ticks</returns>
        public GridLinesBuilder Ticks(Action<TicksBuilder> ticks)
        {
            // These are the same Ticks objects that AxisBuilder's tick methods edit.
            TicksBuilder ticksbuilder = new TicksBuilder(this.m_gridLine.Ticks);
            ticks.Invoke(ticksbuilder);
            return this;
        }
    }
}
