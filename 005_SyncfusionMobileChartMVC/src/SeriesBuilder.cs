using System;
using Syncfusion.Mobile.Chart.MVC;

namespace Syncfusion.Mobile.Chart.MVC
{
    /// <summary>
    /// Represents the Series Builder box.
    /// </summary>
    public class SeriesBuilder : ISeriesBuilder, ISeriesCollectionBuilder
    {
        #region private members
        /// <summary>
        /// Setters write into the model's series list through the current series reference.
        /// </summary>
        ChartModel model;
        /// <summary>
        /// This stays null until Add runs, so every setter and the nested builders need an Add
        /// first.
        /// </summary>
        Series series;
        #endregion
        /// <summary>
        /// Intialise the Series builder
        /// </summary>
        /// <param name="model">Model Object is passed as arguement</param>
        public SeriesBuilder(ChartModel model)
        {
            this.model = model;
        }

        /// <summary>
        /// Set the LabelPosition.
        /// </summary>
        public ISeriesBuilder LabelPosition(System.Drawing.StringAlignment position)
        {
            // Each setter changes only the most recent series; starting another series takes
            // another Add.
            series.LabelPosition = position;
            return this;
        }


        /// <summary>
        /// Set the destination x-axis. 
        /// </summary>
        /// <param name="xAxisName">Pass the x axis name</param>
        public ISeriesBuilder xAxisName(string xAxisName)
        {
            series.xAxisName = xAxisName;
            return this;
        }

        /// <summary>
        /// Set the destination y-axis.
        /// </summary>
        /// <param name="yAxisName">Pass the yAxisName</param>
        public ISeriesBuilder yAxisName(string yAxisName)
        {
            series.yAxisName = yAxisName;
            return this;
        }

        /// <summary>
        /// Set the Text Color.
        /// </summary>
        /// <param name="color">Pass the Text Color</param>
        public ISeriesBuilder TextColor(System.Drawing.Color color)
        {
            series.TextColor = color;
            return this;
        }

        /// <summary>
        /// Check whether the Series is visible or not.
        /// </summary>
        /// <param name="visible">Pass the Visible value</param>
        public ISeriesBuilder Visible(bool visible)
        {
            series.Visible = visible;
            return this;
        }


        /// <summary>
        /// Configuring the ToolTipOption (like TextOption and RectOption).
        /// </summary>
        /// <param name="toolTipOptions">Refers to ToolTip Options</param>
        public ISeriesBuilder ToolTipOptions(Action<ToolTipBuilder> toolTipOptions)
        {
            // The tooltip builder edits series.ToolTipOptions in place. If that property is null,
            // the nested calls fail.
            ToolTipBuilder option = new ToolTipBuilder(series.ToolTipOptions);
            //Invok ethe ToolTip builder
            toolTipOptions.Invoke(option);
            return this;
        }


        /// <summary>
        /// Configuring the Collection of Points and set the action for Points Collection.
        /// </summary>
        /// <param name="Points">Pass the PoiintsCollectionBuilde</param>
        public ISeriesBuilder Points(Action<IPointsCollectionBuilder> points)
        {
            // A new PointBuilder is made on each call, so its current point starts empty; the
            // callback must call Add before any point setter.
            PointBuilder pointsBuilder = new PointBuilder(series);
            points.Invoke(pointsBuilder);
            return this;
        }

        /// <summary>
        /// Configuring the Chart Marker (like Symbol) and set the action for Markers Collection.
        /// </summary>
        /// <param name="marker">Pass the Marker</param> 
        public ISeriesBuilder Marker(Action<MarkerBuilder> symbol)
        {
            // Marker settings go to the series-wide marker, while PointBuilder.Symbol changes a
            // single point's marker.
            MarkerBuilder markerBuilder = new MarkerBuilder(series.Marker);
            // Invoking the symbol
            symbol.Invoke(markerBuilder);
            return this;
        }

        /// <summary>
        /// Configuring the Style (like Border and Interior) and set the action for StyleBuilder.
        /// </summary>
        /// <param name="style">Pass the StyleBuilder</param> 
        public ISeriesBuilder Style(Action<StyleBuilder> style)
        {
            StyleBuilder styleBuilder = new StyleBuilder(series.Style);
            style.Invoke(styleBuilder);
            return this;
        }

        /// <summary>
        /// Bind the Data Source for Chart by set the action for DataBindBuilder.
        /// </summary>
        /// <param name="BindTo">Pass the DataBindBuilder</param>
        public ISeriesBuilder DataSource(Action<DataBindBuilder> BindTo)
        {
            // The data-binding builder receives the whole series and works on it directly.
            DataBindBuilder datasourceBuilder = new DataBindBuilder(series);
            BindTo.Invoke(datasourceBuilder);
            return this;
        }


        /// <summary>
        /// Set the ExplodedAll.
        /// </summary>
        /// <param name="ExplodedAll">Pass the ExplodedAll value</param>
        public ISeriesBuilder ExplodeAll(bool ExplodedAll)
        {
            
            // The explode settings are stored as given; nothing here checks them against the other
            // settings or the point count.
            series.ExplodedAll = ExplodedAll;
            return this;
        }

        /// <summary>
        /// Set the ExplodedIndex.
        /// </summary>
        /// <param name="ExplodedIndex">Pass the ExplodedIndex value</param>
        public ISeriesBuilder ExplodeIndex(int ExplodedIndex)
        {
            
            // The index is not checked against the number of points.
            series.ExplodedIndex = ExplodedIndex;
            return this;
        }

        /// <summary>
        /// Set the ExplosionOffset.
        /// </summary>
        /// <param name="ExplosionOffset">Pass the ExplosionOffset value</param>
        public ISeriesBuilder ExplodeOffset(float ExplosionOffset)
        {
            
            series.ExplosionOffset = ExplosionOffset;
            return this;
        }

        /// <summary>
        /// Set the Font for Label.
        /// </summary>
        /// <param name="font">Refers to font</param>
        public ISeriesBuilder Font(Action<FontBuilder> font)
        {
            FontBuilder fontBuilder = new FontBuilder(series.Font);
            font.Invoke(fontBuilder);
            return this;
        }

        /// <summary>
        /// Set the TextOffset.
        /// </summary>
        /// <param name="TextOffset">Pass the TextOffset value</param>
        public ISeriesBuilder TextOffset(float textOffset)
        {
          
            series.TextOffset = textOffset;
            return this;
        }

        /// <summary>
        /// Set the ShowTicks.
        /// </summary>
        /// <param name="ShowTicks">Pass the ShowTick Value</param>
        public ISeriesBuilder ShowTicks(bool showTicks)
        {
            
            series.ShowTicks = showTicks;
            return this;
        }

        /// <summary>
        /// Set the type
        /// </summary>
        /// <param name="type">Pass the Chart Type</param>
        public ISeriesBuilder Type(SeriesType type)
        {
            // Type can be changed at any point in the chain, and the last value set is the one
            // kept.
            series.Type = type;
            return this;
        }

        /// <summary>
        /// Set the Points tool tip template ID.
        /// </summary>
        /// <param name="PointsTooltipTemplateID">Pass the PointsTooltipTemplateID Value</param>
        public ISeriesBuilder PointsTooltipTemplateID(string PointsTooltipTemplateID)
        {
            series.PointsTooltipTemplateID = PointsTooltipTemplateID;
            return this;
        }

        /// <summary>
        /// Set the series name.
        /// </summary>
        /// <param name="name">Pass the Name Value</param>
        public ISeriesBuilder Name(string name)
        {
            series.Name = name;
            return this;
        }

        /// <summary>
        /// To add the series into ChartPoints
        /// </summary>
        public ISeriesBuilder Add()
        {
            // Appends a new series and makes it the target of the setters that follow.
            series = new Series();
            this.model.Series.Add(series);
            return this;
        }

        /// <summary>
        /// To add the series into ChartPoints
        /// </summary>
        /// <param name="series">Pass the series</param>
        public ISeriesBuilder Add(Series Series)
        {
            // Series that are passed in are stored by reference, so later setters change the
            // caller's instance.
            this.model.Series.Add(Series);
            series = Series;
            return this;
        }
    }
}
