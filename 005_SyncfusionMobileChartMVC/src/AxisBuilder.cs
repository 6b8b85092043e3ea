namespace Syncfusion.Mobile.Chart.MVC
{
    using Syncfusion.Mobile.Chart;
    using System;
    using System.Web.Routing;
    using System.Drawing;

    /// <summary>
    /// AxisBuilder class 
    /// </summary>
    public class AxisBuilder
    {
        ChartModel m_Model = null;
        /// <summary>
        /// This default Axis is used only by the ChartModel constructor, which never attaches it to
        /// the model, so edits made through that path do not reach the chart.
        /// </summary>
        Axis m_Axis = new Axis();
        public AxisBuilder(ChartModel model)
        {
            // This constructor sets m_Axis to nothing from the model; ChartBuilder uses the Axis
            // overload instead.
            m_Model = model;
        }

        /// <summary>
        /// Constructor for Axis Builder
        /// </summary>
        /// <param name="axis">Receives Axis value</param>
        public AxisBuilder(Axis axis)
        {
            // Edits go straight into the axis object given, so it must already belong to the model
            // to take effect.
            m_Axis = axis;
        }

        /// <summary>
        /// While Render control set the value based on this option
        /// </summary>
        /// <param name="orientation">Receives the value</param>
        /// <returns>Returns orientation</returns>
        public AxisBuilder Orientation(Orientation orientation)
        {
            m_Axis.Orientation = orientation;
            return this; 
        }

        /// <summary>
        /// Used to set the zooming position of axis value
        /// </summary>
        /// <param name="zoomposition">Receives the value</param>
        /// <returns>Returns the ZoomingPosition</returns>
        public AxisBuilder ZoomPosition(int zoomposition)
        {
            m_Axis.ZoomPosition = zoomposition;
            return this;
        }

        /// <summary>
        /// Used to set the Zooming Factor of axis value
        /// </summary>
        /// <param name="zoomfactor">Receives the value</param>
        /// <returns>Returns the ZoomFactor</returns>
        public AxisBuilder ZoomFactor(int zoomfactor)
        {
            m_Axis.ZoomFactor = zoomfactor;
            return this; ;
        }

        /// <summary>
        /// To set the crosshair label visibility based on this option
        /// </summary>
        /// <param name="showCrosshairLabel">Receives the value</param>
        /// <returns>Returns the ShowCrosshairLabel option</returns>
        public AxisBuilder ShowCrosshairLabel(bool showCrosshairLabel)
        {
            m_Axis.ShowCrosshairLabel = showCrosshairLabel;
            return this;
        }

        /// <summary>
        /// Sets the labelFormat value
        /// </summary>
        /// <param name="labelformat">Receives the value</param>
        /// <returns>Returns the LabelFormat</returns>
        public AxisBuilder LabelFormat(string labelformat)
        {
            m_Axis.LabelFormat = labelformat;
            return this;
        }

        /// <summary>
        /// Used to set the GridLine options in the axis. 
        /// </summary>
        /// <param name="gridLine">Receives the value</param>
        /// <returns>Returns the GridLine</returns>
        public AxisBuilder MinorGridLines(Action<GridLinesBuilder> gridLine)
        {
            // The nested builder edits the axis's own MinorGridLines object in place; nothing is
            // copied back afterwards.
            GridLinesBuilder  gridLinebuilder = new GridLinesBuilder(m_Axis.MinorGridLines);
            gridLine.Invoke(gridLinebuilder);
            return this;
        }

        /// <summary>
        /// Used To specifies the Range property of axis
        /// </summary>
        /// <param name="range">Receives the value</param>
        /// <returns>Returns the Range</returns>
        public AxisBuilder Range(Action<RangeBuilder> range)
        {
            // Range values are written into the axis's existing Range object, so the axis must
            // create it before this call.
            RangeBuilder rangebuilder = new RangeBuilder(m_Axis.Range);
            range.Invoke(rangebuilder);
            return this;
        }

        /// <summary>
        /// Sets the MinorTicksPerInterval value
        /// </summary>
        /// <param name="minorTicksPerInterval">Receives the value</param>
        /// <returns>Returns the MinorTicksPerInterval</returns>
        public AxisBuilder MinorTicksPerInterval(int minorTicksPerInterval)
        {
            m_Axis.MinorTicksPerInterval = minorTicksPerInterval;  
            return this;
        }

        /// <summary>
        /// Sets the MajorGridLine  value
        /// </summary>
        /// <param name="gridLine">Receives the value</param>
        /// <returns>Returns the MajorGridLine</returns>
        public AxisBuilder MajorGridLines(Action<GridLinesBuilder> gridLine)
        {
            GridLinesBuilder  gridLinebuilder = new GridLinesBuilder(m_Axis.MajorGridLines);
            gridLine.Invoke(gridLinebuilder);
            return this;
        }

        /// <summary>
        /// Set the major tick lines value using the TickBuilder
        /// </summary>
        /// <param name="majorticklines">Receives the value</param>
        /// <returns>Returns the MajorTickLines</returns>
        public AxisBuilder MajorTickLines(Action<TicksBuilder> majorticklines)
        {
            // Major tick settings are stored under the major grid line object, so tick and grid
            // settings share that object.
            TicksBuilder ticksbuilder = new TicksBuilder(m_Axis.MajorGridLines.Ticks);
            majorticklines.Invoke(ticksbuilder);
            return this;
        }

        /// <summary>
        /// Set the minor tick lines value using the TickBuilder
        /// </summary>
        /// <param name="minorticklines">Receives the value</param>
        /// <returns>Returns the MinorTickLines</returns>
        public AxisBuilder MinorTickLines(Action<TicksBuilder> minorticklines)
        {
            // Minor ticks live under MinorGridLines.Ticks, in the same way as the major ticks
            // above.
            TicksBuilder ticksbuilder = new TicksBuilder(m_Axis.MinorGridLines.Ticks);
            minorticklines.Invoke(ticksbuilder);
            return this;
        }

        /// <summary>
        /// Used to set the axis linetype and its color value using the AxisLineInfoBuilder
        /// </summary>
        /// <param name="lineType">Receives the value</param>
        /// <returns>Returns the LineType</returns>
        public AxisBuilder LineType(Action<AxisLineInfoBuilder> lineType)
        {
            // The whole axis is passed because the line-type builder writes to m_Axis.LineType
            // itself.
            AxisLineInfoBuilder axislineinfo = new AxisLineInfoBuilder(m_Axis);
            lineType.Invoke(axislineinfo);
            return this;
        }

        /// <summary>
        /// Used to set the axis title value in the chart using the TitleBuilder.
        /// </summary>
        /// <param name="title">Receives the value</param>
        /// <returns>Returns the Title</returns>
        public AxisBuilder Title(Action<TitleBuilder> title)
        {
            TitleBuilder titlebuilder = new TitleBuilder(m_Axis.Title);
            title.Invoke(titlebuilder);
            return this;
        }

        /// <summary>
        /// Used to set the axis line in the chart using the AxisLineBuilder.
        /// </summary>
        /// <param name="axisline">Receives the value</param>
        /// <returns> Returns the AxisLine. </returns>
        public AxisBuilder AxisLine(Action<AxisLineBuilder> axisline)
        {
            AxisLineBuilder axislinebuilder = new AxisLineBuilder(m_Axis.AxisLine);
            axisline.Invoke(axislinebuilder);
            return this;
        }

        /// <summary>
        /// Used to set the date time range value in the chart using the DateTimeRangeBuilder.
        /// </summary>
        /// <param name="datetime">Receives the value</param>
        /// <returns>Returns the DatetimeRange</returns>
        public AxisBuilder DateTimeRange(Action<DateTimeRangeBuilder> datetime)
        {
            DateTimeRangeBuilder datetimebuilder = new DateTimeRangeBuilder(m_Axis.DateTimeRange);
            datetime.Invoke(datetimebuilder);
            return this;
        }

        /// <summary>
        /// Sets the labelStyle TextColor.
        /// </summary>
        /// <param name="color">Defines labelstyle color</param>
        /// <returns></returns>
        public AxisBuilder TextColor(Color color)
        {
            m_Axis.TextColor = color;
            return this;
        }

        /// <summary>
        /// Sets AxisName value
        /// </summary>
        /// <param name="axisname">Receives axisname</param>
        /// <returns></returns>
        public AxisBuilder AxisName(string axisname)
        {
            m_Axis.AxisName = axisname;
            return this;
        }

        /// <summary>
        /// Sets RangePadding value
        /// </summary>
        /// <param name="rangePadding">Receives RangePadding value</param>
        /// <returns></returns>
        public AxisBuilder RangePadding(string rangePadding)
        {
            // Range padding is kept here as text, while ChartBuilder.RangePadding takes an int for
            // the chart-wide value.
            m_Axis.RangePadding = rangePadding;
            return this;
        }
        
        /// <summary>
        /// Sets Opposed Position value
        /// </summary>
        /// <param name="opposedPosition">Receives the OpposedPosition</param>
        /// <returns></returns>
        public AxisBuilder OpposedPosition(bool opposedPosition)
        {
            m_Axis.OpposedPosition = opposedPosition;
            return this;
        }

        /// <summary>
        /// Sets Font
        /// </summary>
        /// <param name="font">Defines FontBuilder</param>
        /// <returns></returns>
        public AxisBuilder Font(Action<FontBuilder> font)
        {
            FontBuilder fontbuilder = new FontBuilder(m_Axis.Font);
            font.Invoke(fontbuilder);
            return this;
        }

        /// <summary>
        /// Sets HidePartialLabels Value
        /// </summary>
        /// <param name="hidePartialLabels">Receives HidePartialLabels</param>
        /// <returns></returns>
        public AxisBuilder HidePartialLabels(bool hidePartialLabels)
        {
            m_Axis.HidePartialLabels = hidePartialLabels;
            return this;
        }

        /// <summary>
        /// use to set the crosshairlabel option in the axis
        /// </summary>
        /// <param name="crosshairlabelstyle">receives the value</param>
        /// <returns>returns the CrosshairLabelStyle</returns>
        public AxisBuilder CrossHairLabelStyle(Action<CrossHairLabelStyleBuilder> crosshairlabelstyle)
        {
            CrossHairLabelStyleBuilder crosshairlabelbuilder = new CrossHairLabelStyleBuilder(m_Axis.CrossHairLabelStyle);
            crosshairlabelstyle.Invoke(crosshairlabelbuilder);
            return this;
        }

        /// <summary>
        /// Used to set the ForeColor.
        /// </summary>
        /// <param name="color">Receives the value</param>
        /// <returns>Returns the ForeColor</returns>
        public AxisBuilder ForeColor(Color color)
        {
            m_Axis.ForeColor = color;
            return this;
        }

        /// <summary>
        /// Sets the IntervalType value
        /// </summary>
        /// <param name="interval">Receives the value</param>
        /// <returns>Returns IntervalType</returns>
        public AxisBuilder IntervalType(MVC.IntervalType interval)
        {
            m_Axis.IntervalType = interval;
            return this;
        }

        /// <summary>
        /// Sets the DesiredIntervals value
        /// </summary>
        /// <param name="desiredIntervals">Receives the value</param>
        /// <returns>Returns DesiredIntervals</returns>
        public AxisBuilder DesiredIntervals(int desiredIntervals)
        {
            m_Axis.DesiredIntervals = desiredIntervals;
            return this;
        }
        
        /// <summary>
        /// Sets the ValueType value
        /// </summary>
        /// <param name="valueType">Receives the value</param>
        /// <returns>Returns ValueType</returns>
        public AxisBuilder ValueType(ChartAxisValueType valueType)
        {
            m_Axis.ValueType = valueType;
            return this;
        }

        /// <summary>
        /// Sets the DateFormat value
        /// </summary>
        /// <param name="dateFormat">Receives the value</param>
        /// <returns>Returns DateFormat</returns>
        public AxisBuilder DateFormat(string dateFormat)
        {
            m_Axis.DateFormat = dateFormat;
            return this;
        }

        /// <summary>
        /// Sets the Labels value
        /// </summary>
        /// <param name="labels">Receives the value</param>
        /// <returns>Returns Labels</returns>
        public AxisBuilder Labels(string[] labels)
        {
            // The caller's array is stored by reference, so changing it later changes the labels.
            m_Axis.Labels = labels;
            return this;
        }
    }
}
