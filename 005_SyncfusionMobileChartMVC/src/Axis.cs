using System;
using System.Drawing;
using System.Xml.Serialization;
using System.ComponentModel;


namespace Syncfusion.Mobile.Chart.MVC
{
    /// <summary>
    /// Axis represen the axis of Chart.
    /// </summary>
    public class Axis
    {
        #region private variables
        /// <summary>
        /// Nested settings are created up front, so the getters never return null unless a caller
        /// assigns null.
        /// </summary>
        Font m_font = new Font();
        GridLines majorGridLines = new GridLines();
        GridLines minorGridLines = new GridLines();
        Ticks majorTickLines = new Ticks();
        Ticks minorTickLines = new Ticks();
        Title m_title = new Title();   
        DateTimeRange m_datetimerange = new DateTimeRange();
        /// <summary>
        /// LineType has no setter, so this instance stays the same for the whole life of the axis.
        /// </summary>
        AxisLineInfo m_LineType = new AxisLineInfo();     
        AxisLine m_axisline = new AxisLine();
        Crosshairlabelstyle m_crosshairlabelstyle = new Crosshairlabelstyle();
        string m_labelFormat;
        System.Drawing.Color m_TextColor = System.Drawing.Color.Gray;
        System.Drawing.Color m_ForeColor = System.Drawing.Color.Gray;
        /// <summary>
        /// The field values below must stay in step with the DefaultValue attributes on their
        /// properties: 6, 0, 1, Double, false and 4.
        /// </summary>
        int m_desiredIntervals = 6;
        int m_zoomposition = 0;
        int m_zoomfactor = 1;
        string[] m_labels = new string[] { };
        ChartAxisValueType m_chartaxisvaluetype = ChartAxisValueType.Double;
        string m_rangepadding = string.Empty;
        string m_dateformat = "";
        Range m_range = new Range();
        bool m_hidepartiallabels = false;
        bool m_opposedposition = false;
        bool m_showcrosshairlabel = false;
        string m_axisname = string.Empty;
        RangeType m_rangetype = RangeType.Auto;
        /// <summary>
        /// No initial value is given, so orientation and interval type start at their enum's zero
        /// value.
        /// </summary>
        Orientation m_orientation;
        IntervalType m_intervaltype;
        int m_minorTicksPerInterval = 4;
        #endregion
        /// <summary>
        /// Represents the Axis class. 
        /// </summary>
        public Axis()
        {
        }
        /// <summary>
        /// Get or sets the orientaion of axis.
        /// </summary>
        public Orientation Orientation
        {
            get { return m_orientation; }
            set { m_orientation = value; }
        }

        /// <summary>
        /// Get or sets the ZoomPosition .
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        public int ZoomPosition
        {
            get { return m_zoomposition; }
            set { m_zoomposition = value; }
        }

        /// <summary>
        /// Get or sets the ZoomFactor.
        /// </summary>
        [System.ComponentModel.DefaultValue(1)]
        public int ZoomFactor
        {
            get { return m_zoomfactor; }
            set { m_zoomfactor = value; }
        }

        /// <summary>
        /// Gets or sets the range type.
        /// </summary>
        [System.ComponentModel.DefaultValue(RangeType.Auto)]
        public RangeType RangeType
        {
            get { return m_rangetype; }
            set { m_rangetype = value; }
        }

        /// <summary>
        /// Get or sets the Rangepadding.
        /// </summary>
        public string RangePadding
        {
            get { return m_rangepadding; }
            set { m_rangepadding = value; }
        }

        /// <summary>
        /// Get or sets the Labels.
        /// </summary>
        public string[] Labels
        {
            get { return m_labels; }
            set { m_labels = value; }
        }

        /// <summary>
        /// Get or sets the value to set Label opposedposition.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool OpposedPosition
        {
            get { return m_opposedposition; }
            set { m_opposedposition = value; }
        }

        /// <summary>
        /// Gets or sets the value to Hide Partiallabels.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool HidePartialLabels
        {
            get { return m_hidepartiallabels; }
            set { m_hidepartiallabels = value; }
        }

        /// <summary>
        /// Gets or sets the value to ShowCrosshairLabel.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool ShowCrosshairLabel
        {
            get { return m_showcrosshairlabel; }
            set { m_showcrosshairlabel = value; }
        }

        /// <summary>
        /// Gets or sets the Intervaltype.
        /// </summary>
        public IntervalType IntervalType
        {
            get { return m_intervaltype; }
            set { m_intervaltype = value; }
        }

        /// <summary>
        /// Gets the line type.
        /// </summary>
        public AxisLineInfo LineType
        {
            get { return m_LineType; }
        }

        /// <summary>
        /// Gets or sets the minor grid lines.
        /// </summary>
        public GridLines MinorGridLines
        {
            get
            {
                // This branch runs only after a caller sets the property to null; a fresh axis
                // already has its grid lines.
                if (minorGridLines == null)
                {
                    minorGridLines = new GridLines();
                    minorGridLines.Color = System.Drawing.Color.Gray;
                    // Minor lines are rebuilt hidden and thinner, 0.25, with visible ticks of size
                    // 2.
                    minorGridLines.LineWidth = 0.25;
                    minorGridLines.Visible = false;
                    minorGridLines.Ticks.Color = System.Drawing.Color.Gray;
                    minorGridLines.Ticks.LineWidth = 0.25;
                    minorGridLines.Ticks.Visible = true;
                    minorGridLines.Ticks.Size = 2;
                }
                return minorGridLines;

            }
            set { minorGridLines = value; }
        }

        /// <summary>
        /// Gets or sets the MinorTicksPerInterval.
        /// </summary>
        [System.ComponentModel.DefaultValue(4)]
        public int MinorTicksPerInterval
        {
            get { return m_minorTicksPerInterval; }
            set { m_minorTicksPerInterval = value; }
        }

        /// <summary>
        /// Gets or sets the major grid lines.
        /// </summary>
        public GridLines MajorGridLines
        {
            get
            {
                // Like the minor case, this runs only after null is assigned; the rebuilt major
                // lines are visible with width 1.
                if (majorGridLines == null)
                {
                    majorGridLines = new GridLines();
                    majorGridLines.Color = System.Drawing.Color.Gray;
                    majorGridLines.LineWidth = 1;
                    majorGridLines.Visible = true;
                    majorGridLines.Ticks.Color = System.Drawing.Color.Gray;
                    majorGridLines.LineWidth = 1;
                    majorGridLines.Visible = true;
                    majorGridLines.Ticks.Size = 1;
                }
                return majorGridLines;

            }
            set { majorGridLines = value; }
        }

        /// <summary>
        /// Gets the Font String.
        /// </summary>
        internal string FontString
        {
            get
            {
                // Gives an empty string rather than throwing when Font has been set to null.
                if (this.Font != null)
                    return this.Font.ToString();
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets or sets the CrossHairLabelStyle.
        /// </summary>
        public Crosshairlabelstyle CrossHairLabelStyle
        {
            get { return m_crosshairlabelstyle; }
            set { m_crosshairlabelstyle = value; }
        }

        /// <summary>
        /// Gets or sets the Title.
        /// </summary>
        public Title Title
        {
            get { return m_title; }
            set { m_title = value; }
        }

        /// <summary>
        /// Gets or sets the axis line.
        /// </summary>
        public AxisLine AxisLine
        {
            get { return m_axisline; }
            set { m_axisline = value; }
        }

        /// <summary>
        /// Gets or sets the DateTimeRange.
        /// </summary>
        public DateTimeRange DateTimeRange
        {
            get { return m_datetimerange; }
            set { m_datetimerange = value; }
        }

        /// <summary>
        /// Gets or sets the TextColor.
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "Gray")]
        public System.Drawing.Color TextColor
        {
            get { return m_TextColor; }
            set { m_TextColor = value; }
        }
        /// <summary>
        /// Gets or sets the AxisName.
        /// </summary>
        public string AxisName
        {
            get { return m_axisname; }
            set { m_axisname = value; }
        }

        /// <summary>
        /// Gets or sets the ForeColor.
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "Gray")]
        public System.Drawing.Color ForeColor
        {
            get { return m_ForeColor; }
            set { m_ForeColor = value; }
        }

        /// <summary>
        /// Gets or sets the Font.
        /// </summary>
        public Font Font
        {
            get { return m_font; }
            set { m_font = value; }
        }

        /// <summary>
        /// Gets or sets the DesiredIntervals.
        /// </summary>
        [System.ComponentModel.DefaultValue(6)]
        public int DesiredIntervals
        {
            get { return m_desiredIntervals; }
            set { m_desiredIntervals = value; }
        }

        /// <summary>
        /// Gets or sets the numeric range/double-precision floating-point value scale for the project.
        /// </summary>
        public Range Range
        {
            get { return m_range; }
            set { m_range = value; }
        }



        /// <summary>
        /// Gets or sets the value type of the axis.
        /// </summary>
        [System.ComponentModel.DefaultValue(ChartAxisValueType.Double)]
        public ChartAxisValueType ValueType
        {
            get { return m_chartaxisvaluetype; }
            set { m_chartaxisvaluetype = value; }
        }

        /// <summary>
        /// Gets or sets the Label format.
        /// </summary>
        public string LabelFormat
        {
            get { return m_labelFormat; }
            set { m_labelFormat = value; }
        }

        /// <summary>
        /// Gets or sets the date/time format for the chart.
        /// </summary>
        public string DateFormat
        {
            get { return m_dateformat; }
            set { m_dateformat = value; }
        }

    }
}
