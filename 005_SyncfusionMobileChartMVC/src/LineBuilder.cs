namespace Syncfusion.Mobile.Chart.MVC
{
    using Syncfusion.Mobile.Chart;
    using System.Drawing;

    public class LineBuilder
    {
        private Line m_line;

        /// <summary>
        /// Creates a new line value.
        /// </summary>
        public LineBuilder()
        {
            // Each builder owns a separate Line that is not linked to any model.
            m_line = new Line();
        }

        /// <summary>
        /// Edits the given line value.
        /// </summary>
        public LineBuilder(Line line)
        {
            m_line = line;
        }

        /// <summary>
        /// Use to set the width value.
        /// </summary>
        /// <param name="width">Receives width value.</param>
        /// <returns>Returns width value.</returns>
        public LineBuilder Width(int width)
        {
            m_line.Width = width;
            return this;
        }

        /// <summary>
        /// Use to set the Color value.
        /// </summary>
        /// <param name="col">Receives color value.</param>
        /// <returns>Returns Color value.</returns>
        public LineBuilder Color(Color col)
        {
            m_line.Color = col;
            return this;
        }
    }
}
