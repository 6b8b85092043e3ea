using System;
using System.Linq;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.Script.Serialization;
using System.Drawing;
using System.ComponentModel;

namespace Syncfusion.Mobile.Chart.MVC
{
    /// <summary>
    /// A chart series. Points, Marker, Style and DataSource are created on first read, so their
    /// getters never return null.
    /// </summary>
    public class Series
    {
        private PointCollection m_Points;
        private string m_xAxisName;
        private string m_yAxisName;
        private Style m_style = null;
        /// <summary>
        /// An index of -1 means no point is exploded.
        /// </summary>
        private int m_ExplodedIndex = -1;
        /// <summary>
        /// Default explosion distance, used when ExplodedIndex or ExplodedAll selects points.
        /// </summary>
        private float m_ExplosionOffset = 25.0f;
        private float m_TextOffset = 10.0f;
        private ToolTip m_Tooltip = new ToolTip();
        private bool m_Visible = true;
        private Color m_textcolor = System.Drawing.Color.Black;
        private ChartDataBind m_dataSource = null;
        private StringAlignment m_Labelposition = StringAlignment.Center;
        private bool m_showTicks = false;
        private string m_name = "";
        private SeriesType m_seriestype = SeriesType.Line;
        private string m_pointstooltiptemplateid = string.Empty;
        private bool m_explodedall = false;
        private Font m_font = new Font();
        private Marker marker = null;

        public Series()
        {
        }

        public Series(string name)
        {
            Name = name;
        }
        /// <summary>
        /// Chains to the name constructor, so the name is assigned before the type.
        /// </summary>
        public Series(string name, SeriesType type)
            : this(name)
        {
            Type = type;
        }
        /// <summary>
        /// Determines the color of the point text.
        /// </summary>
        /// <example>
        /// This example demonstrate how set the <see cref="Series.TextColor"/>.
        /// <code>
        /// @Html.Mobile().Chart("chart1", (ChartModel)ViewData["chart1"]).Palette(ChartColorPalettes.Excel)
        ///  .Series(new SeriesCollection(series => { series("Series1").DataSource(ViewBag.dataSource).XName("x").YName("y").Type(SeriesType.Column)
        /// .Label(ChartSeriesLabels.Value).TextColor(System.Drawing.Color.Blueviolet)}
        /// @Html.Mobile().ScriptManager()
        /// </code>
        /// </example>  
        [DefaultValue(typeof(Color), "black")]
        public Color TextColor
        {
            get { return m_textcolor; }
            set { m_textcolor = value; }
        }

        /// <summary>
        /// Use this property to change the tooltip options of point.
        /// </summary>  
        public ToolTip ToolTipOptions
        {
            get { return m_Tooltip; }
            set { m_Tooltip = value; }
        }

        /// <summary>
        /// Getting and setting the name for Data
        /// </summary>
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        /// <summary>
        /// Determines the point label position.
        /// </summary>
        /// <example>
        /// This example demonstrate how set the <see cref="Series.LabelPosition"/>.
        /// <code>
        /// @Html.Mobile().Chart("chart1", (ChartModel)ViewData["chart1"]).Palette(ChartColorPalettes.Excel)
        ///  .Series(new SeriesCollection(series => { series("Series1").DataSource(ViewBag.dataSource).XName("x").YName("y").Type(SeriesType.Column)
        /// .Label(ChartSeriesLabels.Value).LabelPosition(StringAlignment.Center)}
        /// @Html.Mobile().ScriptManager()
        /// </code>
        /// </example> 
        [DefaultValue(StringAlignment.Center)]
        public StringAlignment LabelPosition
        {
            get { return m_Labelposition; }
            set { m_Labelposition = value; }
        }

        /// <summary>
        /// Use this property to set the series type.
        /// </summary>
        [DefaultValue(SeriesType.Line)]
        public SeriesType Type
        {
            get { return m_seriestype; }
            set { m_seriestype = value; }
        }

        /// <summary>
        /// Determines the custom tooltip template for point.
        /// </summary>
        /// <example>
        /// This example demonstrates how to set the <see cref="Series.PointsTooltipTemplateID"/>.
        /// It is mandatory that the variables within the curly braces must match the information supplied in the ViewBag.dataSource.
        /// For example, the dataSource contains the variables 'x' and 'y' so those are supplied within the curly braces in the PointsTooltipTemplateID.
        /// 
        /// <code>
        /// @Html.Mobile().Chart("chart3", (ChartModel)ViewData["chart3"]).Palette(ChartColorPalettes.Excel)
        /// .Series(new SeriesCollection(series =>{series("Series1").DataSource(ViewBag.dataSource).XName("x").YName("y").Type(SeriesType.Spline)
        /// .PointstooltipTemplateID("<span class='tt_text'>X:{x}<span></span>Y:{y}</span>")}))
        /// @Html.Mobile().ScriptManager()
        /// </code>
        /// </example>
        public string PointsTooltipTemplateID
        {
            get { return m_pointstooltiptemplateid; }
            set { m_pointstooltiptemplateid = value; }
        }

        /// <summary>
        /// Getting and setting the point value for chart
        /// </summary>
        public PointCollection Points
        {
            get
            {
                if (m_Points == null)
                    m_Points = new PointCollection();
                return m_Points;
            }
            set { m_Points = value; }
        }

        /// <summary>
        /// Use this property to change the marker related properties.
        /// </summary>
        public Marker Marker
        {
            get
            {
                if (this.marker == null)
                    this.marker = new Marker();
                return marker;
            }
            set { marker = value; }
        }

        public string xAxisName
        {
            get { return m_xAxisName; }
            set
            {
                m_xAxisName = value;
            }
        }
        public string yAxisName
        {
            get { return m_yAxisName; }
            set
            {
                m_yAxisName = value;
            }
        }
        public Style Style
        {
            get
            {
                if (m_style == null)
                {
                    m_style = new Style();
                }
                return m_style;
            }
            set
            {
                m_style = value;
            }
        }

        public ChartDataBind DataSource
        {
            get
            {
                if (m_dataSource == null)
                    m_dataSource = new ChartDataBind();
                return m_dataSource;
            }
            set { m_dataSource = value; }
        }

        /// <summary>
        /// Use this property to do explode on all points.
        /// </summary>  
        [DefaultValue(false)]
        public bool ExplodedAll
        {
            get { return m_explodedall; }
            set { m_explodedall = value; }
        }

        /// <summary>
        /// Use this property to do explode a specified index of point based on collection.  
        /// </summary>       
        /// <example>
        /// This example demonstrate how to set the <see cref="Series.ExplodedIndex"/>.
        /// <code>
        /// @Html.Mobile().Chart("chart1", (ChartModel)ViewData["chart1"]).Palette(ChartColorPalettes.Excel)
        ///  .Series(new SeriesCollection(series => {series("Series1").DataSource(ViewBag.dataSource).XName("x").YName("y").Type(SeriesType.Pie).
        ///                .Label(ChartSeriesLabels.Value).ExplodedIndex(3) })))
        /// @Html.Mobile().ScriptManager()
        /// </code>
        /// </example> 
        [DefaultValue(-1)]
        public int ExplodedIndex
        {
            get { return m_ExplodedIndex; }
            set { m_ExplodedIndex = value; }
        }

        /// <summary>
        /// Use this property to set the exploded offset value for a slice.
        /// </summary>
        /// <example>
        /// This example demonstrate how to set the <see cref="Series.ExplosionOffset"/>.
        /// <code>
        /// @Html.Mobile().Chart("chart1", (ChartModel)ViewData["chart1"]).Palette(ChartColorPalettes.Excel)
        /// .Series(new SeriesCollection(series => {series("Series1").DataSource(ViewBag.dataSource).XName("x").YName("y").Type(SeriesType.Pie).
        /// .Label(ChartSeriesLabels.Value).ExplodedIndex(4).ExplosionOffset(50) }))
        ///  @Html.Mobile().ScriptManager()
        ///  </code>
        /// </example> 
        [DefaultValue(25.0f)]
        public float ExplosionOffset
        {
            get { return m_ExplosionOffset; }
            set { m_ExplosionOffset = value; }
        }

        /// <summary>
        /// Use this property to set the font options of the series like font color,size and family.
        /// </summary>
        /// <example>
        /// This example demonstrate how to set the <see cref="Series.Font"/>.
        /// 
        /// <code>
        /// @Html.Mobile().Chart("chart1", (ChartModel)ViewData["chart1"]).Palette(ChartColorPalettes.Excel)
        /// .Series(new SeriesCollection(series => {series("Series1").DataSource(ViewBag.dataSource).XName("x").YName("y").Type(SeriesType.Column)
        /// .Label(ChartSeriesLabels.Value).Font(f=>f.FontFamily("SegoeUi").Size(14))
        ///  @Html.Mobile().ScriptManager()
        ///  </code>
        /// </example>
        public Font Font
        {
            get { return m_font; }
            set { m_font = value; }
        }

        /// <summary>
        /// Use this property to set the text offset value of the chart.
        /// </summary>
        /// <example>
        /// This example demonstrate how to set the <see cref="Series.TextOffset"/>.
        /// 
        /// <code>
        /// @Html.Mobile().Chart("chart1", (ChartModel)ViewData["chart1"]).Palette(ChartColorPalettes.Excel)
        /// .Series(new SeriesCollection(series => {series("Series1").DataSource(ViewBag.dataSource).XName("x").YName("y").Type(SeriesType.Pie)
        /// .Label(ChartSeriesLabels.Value).TextOffset(30})))
        /// @Html.Mobile().ScriptManager()
        /// </code>
        /// </example> 
        [DefaultValue(10.0f)]
        public float TextOffset
        {
            get { return m_TextOffset; }
            set { m_TextOffset = value; }
        }

        /// <summary>
        /// Use this property to show or hide the tick lines of the chart.
        /// </summary>
        /// <example>
        /// This example demonstrate how to set <see cref="Series.ShowTicks"/>.
        /// 
        /// <code>
        /// @Html.Mobile().Chart("chart1", (ChartModel)ViewData["chart1"]).Palette(ChartColorPalettes.Excel)
        ///  .Series(new SeriesCollection(series => {series("Series1").DataSource(ViewBag.dataSource).XName("x").YName("y").Type(SeriesType.Pie)
        /// .Label(ChartSeriesLabels.Value).ExplodedIndex(3).ShowTicks(true)})))
        /// @Html.Mobile().ScriptManager()
        ///  </code>
        /// </example> 
        [DefaultValue(false)]
        public bool ShowTicks
        {
            get { return m_showTicks; }
            set { m_showTicks = value; }
        }

        /// <summary>
        /// Provides option to render or not the <see cref="Series"/> to display.
        /// </summary>
        /// <example>
        /// This example demonstrate how to set the <see cref="Series.Visible"/>.
        /// <code>
        /// @Html.Mobile().Chart("chart1", (ChartModel)ViewData["chart1"]).Palette(ChartColorPalettes.Excel)
        ///  .Series(new SeriesCollection(series => {series("Series1").DataSource(ViewBag.dataSource).XName("x").YName("y").Type(SeriesType.Pie).Visible(true).Label(ChartSeriesLabels.Value).ExplodedIndex(3);}))
        /// @Html.Mobile().ScriptManager()
        /// </code>
        /// </example> 
        [DefaultValue(true)]
        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; }
        }
    }
    /// <summary>
    /// Font description for labels. Only the parameterless constructor sets all three parts; the
    /// other constructors leave the unset parts at their field defaults, which hold the same
    /// values.
    /// </summary>
    public class ChartFont
    {
        private string m_size = "11px";
        private string m_fontFamily = "Arial";
        private ChartFontStyle m_fontStyle = ChartFontStyle.Normal;

        public ChartFont()
        {
            FontFamily = "Arial";
            Size = "11px";
            FontStyle = ChartFontStyle.Normal;
        }

        public ChartFont(string fontFamily)
        {
            this.FontFamily = fontFamily;
        }

        public ChartFont(ChartFontStyle fontStyle)
        {
            this.FontStyle = fontStyle;
        }

        public ChartFont(string fontFamily, string size)
        {
            this.FontFamily = fontFamily;
            this.Size = size;
        }

        public ChartFont(string fontFamily, ChartFontStyle fontStyle)
        {
            this.FontFamily = fontFamily;
            this.FontStyle = fontStyle;
        }

        public ChartFont(string fontFamily, string size, ChartFontStyle fontStyle)
        {
            this.FontFamily = fontFamily;
            this.Size = size;
            this.FontStyle = fontStyle;
        }

        /// <summary>
        /// Use this property to set size of the chart axis labels.
        /// </summary>
        [DefaultValue("11px")]
        public string Size
        {
            get { return m_size; }
            set { m_size = value; }
        }

        /// <summary>
        /// Use this property to set the font family of the label text.
        /// </summary>
        [DefaultValue("Arial")]
        public string FontFamily
        {
            get { return m_fontFamily; }
            set { m_fontFamily = value; }
        }

        /// <summary>
        /// Use this property to set the font style of the label text.
        /// </summary>
        [DefaultValue(ChartFontStyle.Normal)]
        public ChartFontStyle FontStyle
        {
            get { return m_fontStyle; }
            set { m_fontStyle = value; }
        }

        /// <summary>
        /// Combines the parts into a CSS-like font shorthand, for example style Normal, size 11px
        /// and family Arial give "Normal 11px Arial".
        /// </summary>
        public override string ToString()
        {
            return FontStyle + " " + Size + " " + FontFamily;
        }
    }
    /// <summary>
    /// Gradient stops. The single-color constructor wraps the color in an array with one element.
    /// </summary>
    public class GradientInfo
    {
        /// <summary>
        /// Getting the colors from color collection
        /// </summary>
        public ColorInfo[] ColorInfo = null;
        public GradientInfo(ColorInfo[] colorInfo)
        {
            this.ColorInfo = colorInfo;
        }
        public GradientInfo(ColorInfo colorInfo)
        {
            this.ColorInfo = new ColorInfo[] { colorInfo };
        }
    }
    public class Style
    {
        private LineCap m_linecap = MVC.LineCap.Butt;
        private LineJoin m_linejoin = MVC.LineJoin.Round;
        private string m_dasharray = "";
        private Shadow shadow = null;
        private float m_opacity = 1;
        private Border border = null;

        /// <summary>
        /// Despite the field name, this holds a single Color, which the Interior property exposes.
        /// </summary>
        private Color m_GradientInfo = System.Drawing.Color.Gray;
        [DefaultValue(LineCap.Butt)]
        public LineCap LineCap
        {
            get { return m_linecap; }
            set { m_linecap = value; }
        }
        [DefaultValue(LineJoin.Round)]
        public LineJoin LineJoin
        {
            get { return m_linejoin; }
            set { m_linejoin = value; }
        }
        public string DashArray
        {
            get { return m_dasharray; }
            set { m_dasharray = value; }
        }
        public Shadow Shadow
        {
            get
            {
                if (shadow == null)
                    shadow = new Shadow();
                return shadow;
            }
            set { shadow = value; }
        }
        [DefaultValue(1)]
        public float Opacity
        {
            // Out-of-range values are kept in storage but read back clamped to 0..1; for example
            // 1.5 reads as 1 and -0.2 reads as 0.
            get
            {
                return Math.Max(Math.Min(m_opacity, 1), 0);
            }
            set { m_opacity = value; }
        }
        public Border Border
        {
            get
            {
                if (border == null)
                {
                    border = new Border();
                }
                return border;
            }
            set
            {
                border = value;
            }
        }

        [DefaultValue(typeof(Color), "Gray")]
        public Color Interior
        {
            get { return m_GradientInfo; }
            set { m_GradientInfo = value; }
        }
    }

}
