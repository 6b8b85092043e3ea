namespace Syncfusion.Mobile.Chart.MVC
{
    using Syncfusion.Mobile.Chart;
    using System;
    using System.Drawing;
    public class LegendBuilder
    {
        private ChartModel m_Model = null;

        /// <summary>
        /// Use to set the chartmodel.
        /// </summary>
        /// <param name="model">Receives Chartmodel value.</param>
        public LegendBuilder(ChartModel model)
        {
            // Every setter writes to model.Legend, so that object must already exist.
            m_Model = model;
        }

        /// <summary>
        /// Use to set the visibility of legend.
        /// </summary>
        /// <param name="visible">Receives visibility value.</param>
        /// <returns>Returns visibility value.</returns>
        public LegendBuilder Visible(bool visible)
        {
            m_Model.Legend.Visible = visible;
            return this;
        }

        /// <summary>
        /// Use to set the column count.
        /// </summary>
        /// <param name="count">Receives column count value.</param>
        /// <returns>Returns column count value.</returns>
        public LegendBuilder ColumnCount(int count)
        {
            // ColumnCount and RowCount are stored without checks, so zero or negative values go
            // through unchanged.
            m_Model.Legend.ColumnCount = count;
            return this;
        }

        /// <summary>
        /// Use to set the row count.
        /// </summary>
        /// <param name="count">Receives row count value.</param>
        /// <returns>Returns row count value.</returns>
        public LegendBuilder RowCount(int count)
        {
            m_Model.Legend.RowCount = count;
            return this;
        }

        /// <summary>
        /// Use to set Marker Shape of legend.
        /// </summary>
        /// <param name="shape">Receives Marker Shape value.</param>
        /// <returns>Returns shape value.</returns>
        public LegendBuilder Shape(MarkerShape shape)
        {
            m_Model.Legend.Shape = shape;
            return this;
        }

        /// <summary>
        /// Use to set border color.
        /// </summary>
        /// <param name="color">Receives border color value.</param>
        /// <returns>Returns color value.</returns>
        public LegendBuilder BorderColor(Color color)
        {
            m_Model.Legend.BorderColor = color;
            return this;
        }

        /// <summary>
        /// Use to set border width.
        /// </summary>
        /// <param name="width">Receives border width value.</param>
        /// <returns>Returns width value.</returns>
        public LegendBuilder BorderWidth(int width)
        {
            m_Model.Legend.BorderWidth = width;
            return this;
        }

        /// <summary>
        /// Use to set Shape size.
        /// </summary>
        /// <param name="size">Receives shape size value.</param>
        /// <returns>Returns size value.</returns>
        public LegendBuilder ShapeSize(System.Drawing.Size size)
        {
            m_Model.Legend.ShapeSize = size;
            return this;
        }

        /// <summary>
        /// Use to set size of Item.
        /// </summary>
        /// <param name="size">Receives size of Item value.</param>
        /// <returns>Returns size value.</returns>
        public LegendBuilder ItemSize(System.Drawing.Size size)
        {
            m_Model.Legend.ItemSize = size;
            return this;
        }

        /// <summary>
        /// Use to set the Legend Location.
        /// </summary>
        /// <param name="location">Receives Location value.</param>
        /// <returns>Returns location value.</returns>
        public LegendBuilder Location(Location location)
        {
            m_Model.Legend.Location = location;
            return this;
        }

        /// <summary>
        /// Use to set position of Legend.
        /// </summary>
        /// <param name="position">Receives position value.</param>
        /// <returns>Returns position value.</returns>
        public LegendBuilder Position(DockPosition position)
        {
            m_Model.Legend.Position = position;
            return this;
        }

        /// <summary>
        /// Use to set the style for Legend.
        /// </summary>
        /// <param name="style">Recievs style value.</param>
        /// <returns>Returns style value.</returns>
        public LegendBuilder Style(Action<StyleBuilder> style)
        {
            // The legend's own Style object is edited in place.
            StyleBuilder styleBuilder = new StyleBuilder(this.m_Model.Legend.Style);
            style.Invoke(styleBuilder);
            return this;
        }

        /// <summary>
        /// Use to set the text option for Legend.
        /// </summary>
        /// <param name="textoption">Receives textoption value.</param>
        /// <returns>Returns textoption value.</returns>
        public LegendBuilder TextOption(Action<TextOptionBuilder> textoption)
        {
            // The legend's TextOption object is edited in place.
            TextOptionBuilder textOptionBuilder = new TextOptionBuilder(this.m_Model.Legend.TextOption);
            textoption.Invoke(textOptionBuilder);
            return this;
        }
    }
}
