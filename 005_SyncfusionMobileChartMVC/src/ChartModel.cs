using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;




namespace Syncfusion.Mobile.Chart.MVC
{
    /// <summary>
    /// Settings for one chart; most object-valued properties are created on first access so that
    /// RegisterResources can read them without null checks.
    /// </summary>
    public class ChartModel
    {

        // <summary>
        // Properties of Common series Options
        // </summary>
        private CommonSeriesOptions m_seriesopt = new CommonSeriesOptions();

        /// <summary>
        /// Assigning null is allowed; the next read creates a fresh default instance, and the same
        /// holds for the other lazily created properties.
        /// </summary>
        public CommonSeriesOptions CommonSeriesOptions
        {
            get
            {
                if (m_seriesopt == null)

                    m_seriesopt = new CommonSeriesOptions();

                return m_seriesopt;
            }
            set
            {
                m_seriesopt = value;
            }
        }

        // <summary>
        // Properties of Cross Hair
        // </summary>
        private CrossHair m_crosshair = null;

        public CrossHair CrossHair
        {
            get
            {
                if (m_crosshair == null)

                    m_crosshair = new CrossHair();

                return m_crosshair;
            }
            set
            {
                m_crosshair = value;
            }
        }

		// <summary>
		// Properties of Zooming
		// </summary>
		private Zooming m_zooming = null;
		public Zooming Zooming
		{
			get
			{
				if (m_zooming == null)
					m_zooming = new Zooming();
				return m_zooming;
			}
			set
			{
				m_zooming = value;
			}
		}

        /// <summary>
        ///This property gets or sets the collection of Axes in the Chart.
        /// </summary>
        public IDictionary<string, Axis> Axes { get; set; }

        // <summary>
        //  Horizontal Axis .
        // </summary>
        private Axis m_primaryXaxis = null;

        public Axis PrimaryXAxis
        {
            get
            {
                if (m_primaryXaxis == null)

                    m_primaryXaxis = new Axis();

                return m_primaryXaxis;
            }
            set
            {
                m_primaryXaxis = value;
            }
        }
        // <summary>
        //  Vertical Axis .
        // </summary>
        private Axis m_primaryYaxis = null;

        public Axis PrimaryYAxis
        {
            get
            {
                if (m_primaryYaxis == null)

                    m_primaryYaxis = new Axis();

                return m_primaryYaxis;
            }
            set
            {
                m_primaryYaxis = value;
            }
        }

        // <summary>
        //  Show Animation
        // </summary>
        private bool m_animation = true;

        /// <summary>
        /// This property gets or sets whether to enable the animation in the chart.
        /// </summary>
        public bool Animation
        {
            get { return m_animation; }
            set { m_animation = value; }
        }

        // <summary>
        // Title properties of the Axis
        //</summary>
		private Font m_titleFont;

        /// <summary>
        /// This property gets or sets the Title properties of the Axis.
        /// </summary>
        public Font titleFont
        {
            get { return m_titleFont; }
            set { m_titleFont = value; }
        }

        // <summary>
        //Labe's Location of the Axis
        // </summary>        
        private StringAlignment m_LabelPlacement;

        public StringAlignment LabelPlacement
        {
            get { return m_LabelPlacement; }
            set { m_LabelPlacement = value; }
        }

        // <summary>
        // Range Padding of the Axis
        //</summary>
        private int m_RangePadding = 0;

        public int RangePadding
        {
            get { return m_RangePadding; }
            set { m_RangePadding = value; }
        }

        // <summary>
        // Size of Chart
        //</summary>

        private System.Drawing.Size m_Size = System.Drawing.Size.Empty;

        /// <summary>
        /// Defaults to Size.Empty and is always passed to the client, even when it has not been
        /// set.
        /// </summary>
        public Size Size
        {
            get { return m_Size; }
            set { m_Size = value; }
        }

        // <summary>
        // Title of Chart
        //</summary>
        private string m_text = string.Empty;

        public string Text
        {
            get { return m_text; }
            set { m_text = value; }
        }

        // <summary>
        // Font of Chart
        //</summary>
        private ChartFont font = null;

        public ChartFont Font
        {
            get
            {
                if (font == null)

                    font = new ChartFont();

                return font;
            }
            set
            {
                font = value;
            }
        }

        // <summary>
        // Alignment of the Title in Chart
        //</summary>
        private StringAlignment m_TextAlignment = StringAlignment.Center;
        /// <summary>
        /// Center is the default, and RegisterResources omits the alignment when it is Center.
        /// </summary>
        public StringAlignment TextAlignment
        {
            get { return m_TextAlignment; }
            set { m_TextAlignment = value; }
        }

        // <summary>
        // Element Spacing of Chart
        //</summary>
        private double m_ElementSpacing = 10;

        /// <summary>
        /// Always sent to the client; the default is 10.
        /// </summary>
        public double ElementSpacing
        {
            get { return m_ElementSpacing; }
            set { m_ElementSpacing = value; }
        }

        // <summary>
        // URL for Chart Mapping
        //</summary>

        private string m_ActionMapperUrl;

        public string ActionMapperUrl
        {
            get { return m_ActionMapperUrl; }
            set { m_ActionMapperUrl = value; }
        }

        // <summary>
        // Color of the Back Interior in Chart
        //</summary>

        private Color m_BackInterior;

        /// <summary>
        /// Without an assignment this is an empty Color, not white.
        /// </summary>
        public Color BackInterior
        {
            get { return m_BackInterior; }
            set { m_BackInterior = value; }
        }

        // <summary >
        // Url of the Background Image for Chart
        //</summary>
        private string m_BackGroundImageUrl;

        public string BackGroundImageUrl
        {
            get { return m_BackGroundImageUrl; }
            set { m_BackGroundImageUrl = value; }
        }

        // <summary >
        // To Show ToolTip for Chart
        //</summary>
        private bool m_ShowToolTip;

        public bool ShowToolTip
        {
            get { return m_ShowToolTip; }
            set { m_ShowToolTip = value; }
        }

        // <summary >
        // Calculation of Region for Chart
        //</summary>
        private bool m_CalcRegion;

        public bool CalcRegion
        {
            get { return m_CalcRegion; }
            set { m_CalcRegion = value; }
        }

        // <summary >
        // Color of the Text in the Chart
        //</summary>
        private Color m_TextColor = Color.Gray;

        /// <summary>
        /// Converted with ColorTranslator.ToHtml and always sent, so the gray default appears in
        /// the output.
        /// </summary>
        public Color TextColor
        {
            get { return m_TextColor; }
            set { m_TextColor = value; }
        }

        // <summary>
        //  ChartArea Border
        // </summary>
        private ChartAreaBorder m_ChartAreaBorder = null;

        /// <summary>
        /// This property gets or sets the chart area border, which defines the size of the chart area rectangular edges.
        /// </summary>
        public ChartAreaBorder ChartAreaBorder
        {
            get
            {
                if (m_ChartAreaBorder == null)
                {
                    m_ChartAreaBorder = new ChartAreaBorder();

                }
                return m_ChartAreaBorder;
            }
            set
            {
                m_ChartAreaBorder = value;
            }
        }

        // <summary>
        // This Property is for client-side events
        //</summary>
        private ClientSideEvents m_ClientSideEvents = null;

        /// <summary>
        /// It has various properties used to handle the client side events for chart.
        /// </summary>
        public ClientSideEvents ClientSideEvents
        {
            get
            {
                if (m_ClientSideEvents == null)
                    m_ClientSideEvents = new ClientSideEvents();
                return m_ClientSideEvents;
            }
            set
            {
                m_ClientSideEvents = value;
            }
        }

        

        // <Summary>
        // Properties of Legend
        //</Summary>
        private Legend m_legend = null;

        public Legend Legend
        {
            get
            {
                if (m_legend == null)

                    m_legend = new Legend();

                return m_legend;
            }
            set
            {
                m_legend = value;
            }
        }

        private System.Drawing.StringAlignment m_LegendAlignment = System.Drawing.StringAlignment.Center;
        public System.Drawing.StringAlignment LegendAlignment
        {
            get { return m_LegendAlignment; }
            set { m_LegendAlignment = value; }
        }

        // <Summary>
        // To Set Needresize for Chart
        //</Summary> 
        private bool m_needresize = false;

        /// <summary>
        /// This Property is used Update the Chart While Resizing
        /// (Both Horizontal and Vertical axis)
        /// </summary>

        public bool NeedResize
        {
            get { return m_needresize; }
            set { m_needresize = value; }
        }

        // <summary>
        // to access Values for Stripline
        //</summary>
        private List<StripLine> m_StripLines = null;
        /// <summary>
        /// Lists are created on first read, so callers can Add to them directly.
        /// </summary>
        public List<StripLine> StripLine
        {
            get
            {
                if (m_StripLines == null)
                    m_StripLines = new List<StripLine>();
                return m_StripLines;
            }
            set
            {
                m_StripLines = value;
            }
        }

        private List<RowDefinition> m_RowDefinition = null;

        /// <summary>
        /// This property gets or sets the row definition list, which defines the size of the rows.
        /// </summary>
        public List<RowDefinition> RowDefinition
        {
            get
            {
                if (m_RowDefinition == null)
                    m_RowDefinition = new List<RowDefinition>();
                return m_RowDefinition;
            }
            set
            {
                m_RowDefinition = value;
            }
        }

        private List<Series> m_Series = null;
        /// <summary>
        ///This property gets or sets the collection of Series in the Chart.
        /// </summary>
        public List<Series> Series
        {
            // RegisterResources adds random series here when the list is empty, which changes the
            // model.
            get
            {
                if (m_Series == null)
                    m_Series = new List<Series>();
                return m_Series;
            }
            set
            {
                m_Series = value;
            }
        }

        // <summary>
        // Margin from Top, Left, Right and Bottom.
        //</summary>

        private Syncfusion.Mobile.Chart.MVC.MarginInfo m_margin;

        /// <summary>
        /// This property gets or sets the margin for left,right, top and bottom.
        /// </summary>
        public Syncfusion.Mobile.Chart.MVC.MarginInfo Margin
        {
            // No lazy default: this stays null until assigned, and a null margin is left out of
            // the client options.
            get { return m_margin; }
            set { m_margin = value; }
        }
        /// <summary>
        /// Going through the getters creates both primary axes, then gives each its orientation and
        /// name.
        /// </summary>
        public ChartModel()
        {
            PrimaryYAxis.Orientation = Orientation.Vertical;
            PrimaryXAxis.Orientation = Orientation.Horizontal;
            PrimaryXAxis.AxisName = "PrimaryXAxis"; 
            PrimaryYAxis.AxisName = "PrimaryYAxis" ; 
        }
    }
}
