/*
 * Fluent contract for configuring one chart series; every method returns ISeriesBuilder, so a
 * whole series is set up in one chained expression.
 */
using System;
using System.Drawing;

namespace Syncfusion.Mobile.Chart.MVC
{
    public interface ISeriesBuilder
    {
        /// <summary>
        /// Points, marker, style, data source, tooltip and font are configured through callbacks
        /// that receive the matching nested builder, unlike the scalar setters.
        /// </summary>
        ISeriesBuilder Points(Action<IPointsCollectionBuilder> points);
        ISeriesBuilder Marker(Action<MarkerBuilder> symbol);
        ISeriesBuilder xAxisName(string xAxisName);
        ISeriesBuilder yAxisName(string yAxisName);
        ISeriesBuilder LabelPosition(StringAlignment labelposition);
        ISeriesBuilder Style(Action<StyleBuilder> style);
        ISeriesBuilder DataSource(Action<DataBindBuilder> dataSource);
        ISeriesBuilder ExplodeAll(bool ExplodedAll);
        ISeriesBuilder ExplodeIndex(int ExplodedIndex);
        ISeriesBuilder ExplodeOffset(float ExplosionOffset);
        ISeriesBuilder ToolTipOptions(Action<ToolTipBuilder> Tooltipoptions);
        ISeriesBuilder Font(Action<FontBuilder> font);
        ISeriesBuilder TextOffset(float textOffset);
        ISeriesBuilder ShowTicks(bool showTicks);
        ISeriesBuilder Visible(bool visible);
        /// <summary>
        /// Type takes a SeriesType value such as Line, Pie or Candle.
        /// </summary>
        ISeriesBuilder Type(SeriesType type);
        ISeriesBuilder Name(string Name);
        ISeriesBuilder PointsTooltipTemplateID(string pointsTooltipTemplateID);
    }
}
