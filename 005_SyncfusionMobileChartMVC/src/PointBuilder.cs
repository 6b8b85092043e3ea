using System;
using Syncfusion.Mobile.Chart.MVC;

namespace Syncfusion.Mobile.Chart.MVC
{
    /// <summary>
    /// Represents the PointBuilder class.
    /// </summary>      
    public class PointBuilder : IPointsCollectionBuilder, IPointBuilder
    {
        #region private members
        /// <summary>
        /// Holds the series the builder adds points to; it is set once in the constructor and never
        /// replaced.
        /// </summary>
        Series m_Series { get; set; }
        /// <summary>
        /// Holds the point that the setters change. It stays null until Add runs, so X, YValues,
        /// Symbol and the other point setters must come after an Add.
        /// </summary>
        Point m_Point { get; set; }
        #endregion

        /// <summary>
        /// Gets or sets whether the point is empty.
        /// </summary>
        public bool isEmpty { get; set; }

        /// <summary>
        /// Overloaded constructor.
        /// </summary>  
        /// <param name="series">Pass the Series Object</param>
        public PointBuilder(Series series)
        {
            //initialise the Series
            m_Series = series;

        }

        /// <summary>
        /// Define the Symbol consrtruction action.
        /// </summary>  
        /// <param name="symbol">Pass the marker</param>
        public IPointBuilder Symbol(Action<MarkerBuilder> symbol)
        {
            // m_Point must already be set by Add. Otherwise this line throws before the callback
            // runs.
            MarkerBuilder markerBuilder = new MarkerBuilder(m_Point.GetSymbol());
            //Invoke the Marker
            symbol.Invoke(markerBuilder);
            return this;
        }

        /// <summary>
        /// Define the Style action.
        /// </summary>  
        /// <param name="style">Pass the StyleBuilder object</param>
        public IPointBuilder Style(Action<StyleBuilder> Style)
        {
            // The style is read from the current point, so it is the most recent Add that gets
            // styled.
            StyleBuilder styleBuilder = new StyleBuilder(m_Point.GetStyle());
            //Invoke the StyleBuilder
            Style.Invoke(styleBuilder);

            return this;
        }

        /// <summary>
        /// Set the Add Object for Points.
        /// </summary>  
        /// <param name="x">Pass the x value</param>
        /// <param name="y">Pass the y value</param>  
        public IPointBuilder Add(object x, object y)
        {
            // Each Add moves the current point to the new last element. Setters called after it
            // change that point, not earlier ones.
            m_Series.Points.Add(x, y);
            //Refer the point
            m_Point = m_Series.Points[m_Series.Points.Count - 1];
            return this;
        }

        /// <summary>
        /// Clear the Points
        /// </summary> 
        public IPointsCollectionBuilder Clear()
        {
           // After Clear, m_Point still refers to the removed point, so later setters change an
           // object that is no longer in the series.
           m_Series.Points.Clear();
            return this;
        }
        
        /// <summary>
        /// Get the IPointsCollectionBuilders interface
        /// </summary> 
        public IPointsCollectionBuilder GetEnumerator()
        {
            // Returns the builder itself and not an enumerator, so chained calls continue on the
            // same builder.
            return this;
        }

        /// <summary>
        /// Remove the point based on index
        /// </summary> 
        public IPointsCollectionBuilder RemoveAt(int index)
        {
            // m_Point is left as it is, even when the removed index is the current point.
            m_Series.Points.RemoveAt(index);
            return this;
        }

        /// <summary>
        /// Set the X name
        /// </summary>
        /// <param name="x">Pass the X value</param> 
        public IPointBuilder X(object x)
        {
            m_Point.X = x;
            return this;
        }
        /// <summary>
        /// Set the Bubble Size
        /// </summary>
        /// <param name="size">Pass the Size value</param> 
        public IPointBuilder Size(int size)
        {
            // These setters write straight to the point with no range check; High, Low, Open and
            // Close take only whole numbers.
            m_Point.size = size;
            return this;
        }
        /// <summary>
        /// Set High point
        /// </summary>
        /// <param name="high">Pass the h value</param> 
        public IPointBuilder High(int high)
        {
            m_Point.high = high;
            return this;
        }
        /// <summary>
        /// Set Low point
        /// </summary>
        /// <param name="low">Pass the L value</param> 
        public IPointBuilder Low(int low)
        {
            m_Point.low = low;
            return this;
        }

        /// <summary>
        /// Set Open point
        /// </summary>
        /// <param name="open">Pass the O value</param> 
        public IPointBuilder Open(int open)
        {
            m_Point.open = open;
            return this;
        }

        /// <summary>
        /// Set the Close point
        /// </summary>
        /// <param name="close">Pass the Close value</param> 
        public IPointBuilder Close(int close)
        {
            m_Point.close = close;
            return this;
        }

        /// <summary>
        /// Check the Point is empty or not
        /// </summary>
        /// <param name="isempty">Pass the Boolean value</param> 
        public IPointBuilder IsEmpty(bool isempty)
        {
            // Marks the current point, the one the last Add made.
            isEmpty = isempty;
            m_Point.isEmpty = isempty;
            return this;
        }
        /// <summary>
        /// Set the y point
        /// </summary>
        /// <param name="YValues">Pass the y point value</param>
        public IPointBuilder YValues(object YValues)
        {
            m_Point.Y = YValues;
            return this;
        }

        /// <summary>
        /// Check either given point is visible or not
        /// </summary>
        /// <param name="visible">Pass the boolean value</param>
        public IPointBuilder Visible(bool visible)
        {
            m_Point.Visible = visible;
            return this;
        }

        /// <summary>
        /// Set the Text to the point
        /// </summary>
        /// <param name="text">Pass the text value</param>
        public IPointBuilder Text(string text)
        {
            m_Point.Text = text;
            return this;
        }

        /// <summary>
        /// Set the format for Tooltip
        /// </summary>
        /// <param name="format">Pass the format value</param>
        public IPointBuilder Format(string format)
        {
            m_Point.Format = format;
            return this;
        }
    }
}
