using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.Script.Serialization;
using System.Drawing;
using System.ComponentModel;

namespace Syncfusion.Mobile.Chart.MVC
{
    /// <summary>
    /// Border drawn around the chart area; by default it is a visible gray line one unit wide.
    /// </summary>
    public class ChartAreaBorder
    {
        private Color m_color = Color.Gray;
        private bool m_visible = true;
        private double m_Width = 1;
        [DefaultValue(typeof(Color), "Gray")]
        public Color Color
        {
            get { return m_color; }
            set { m_color = value; }
        }

        [DefaultValue(true)]
        public bool Visible
        {
            get { return m_visible; }
            set { m_visible = value; }
        }

        [DefaultValue(1)]
        public double Width
        {
            get { return m_Width; }
            set { m_Width = value; }
        }
    }

    /// <summary>
    /// Grid line settings for an axis; each instance owns its own Ticks object, created with the
    /// grid lines.
    /// </summary>
    public class GridLines
    {
        private double m_lineWidth = 1;
        private Ticks ticks = new Ticks();
        private bool m_visible = true;
        /// <summary>
        /// An empty dash array means no dash pattern has been set.
        /// </summary>
        private string m_dasharray = string.Empty;
        private Color m_color = Color.Gray;

        public GridLines()
        {

        }

        /// <summary>
        /// Use this property to define the color of grid line
        /// </summary>    
        [DefaultValue(typeof(Color), "Gray")]
        public Color Color
        {
            get { return m_color; }
            set { m_color = value; }
        }
        /// <summary>
        /// Use this property to change dash array of grid lines.
        /// </summary>
        public string DashArray
        {
            get { return m_dasharray; }
            set { m_dasharray = value; }
        }

        /// <summary>
        /// Use this property to change the Line width of grid lines.
        /// </summary>
        [DefaultValue(1)]
        public double LineWidth
        {
            get { return m_lineWidth; }
            set { m_lineWidth = value; }
        }

        /// <summary>
        /// Use this property to show or hide the grid line of chart axis.
        /// </summary>
        [DefaultValue(true)]
        public bool Visible
        {
            get { return m_visible; }
            set { m_visible = value; }
        }
        /// <summary>
        /// Provides Ticks properties.
        /// </summary>
        public Ticks Ticks
        {
            get { return ticks; }
            set { ticks = value; }
        }
    }
    /// <summary>
    /// Tick marks are hidden by default, so a size of 5 only has an effect once Visible is set to
    /// true.
    /// </summary>
    public class Ticks
    {
        public Ticks()
        {

        }
        private double m_lineWidth = 1;
        private int m_size = 5;
        private bool m_visible = false;
        private Color m_color = Color.Gray;

        /// <summary>
        /// Use this property to enable ticks on the chart axis
        /// </summary>
        [DefaultValue(false)]
        public bool Visible
        {
            get { return m_visible; }
            set { m_visible = value; }
        }

        /// <summary>
        /// Use this property to change the Line width of ticks.
        /// </summary>
        [DefaultValue(1)]
        public double LineWidth
        {
            get { return m_lineWidth; }
            set { m_lineWidth = value; }
        }

        /// <summary>
        /// use this property to set ticks size of the chart axis.
        /// </summary>
        [DefaultValue(5)]
        public int Size
        {
            get { return m_size; }
            set { m_size = value; }
        }

        /// <summary>
        /// Determines the color of the ticks to be displayed on the chart axis.
        /// </summary>  
        [DefaultValue(typeof(Color), "Gray")]
        public Color Color
        {
            get { return m_color; }
            set { m_color = value; }
        }
    }
    /// <summary>
    /// Legend settings. Style and TextOption are created on first read, so callers can set nested
    /// values without null checks.
    /// </summary>
    public class Legend
    {
        private Size m_size = new Size(20, 20);
        private Size m_shapesize = new Size(20, 20);
        private Style m_style = null;
        private TextOption textoption = null;

        private bool m_Visible = true;
        private Color m_TextColor = Color.Gray;
        private Color m_BorderColor = Color.Gray;
        /// <summary>
        /// Zero row and column counts are defaults and impose no explicit layout.
        /// </summary>
        private int m_rowcount = 0;
        private Location m_location = new Location();

        /// <summary>
        /// The field name is spelled this way in the code; Position reads and writes it.
        /// </summary>
        private DockPosition m_poisiton = DockPosition.Bottom;
        private int m_columncount = 0;
        private int m_BorderWidth = 1;
        private MarkerShape m_shape = MarkerShape.Circle;

        public Legend()
        {

        }

        /// <summary>
        /// Determines the border color of legend.
        /// </summary> 
        /// <example>
        /// This example demonstrate how set the <see cref="Legend.BorderColor"/>.
        /// <code>
        /// @Html.Mobile().Chart("chart1", (ChartModel)ViewData["chart1"]).Palette(ChartColorPalettes.Excel)
        ///  .Legend(l =>  l.Visible(true).Position(DockPosition.Bottom).Location(new Location(20,20))
        ///  .BorderColor(System.Drawing.Color.Cyan).BorderWidth(5) 
        /// @Html.Mobile().ScriptManager()
        /// </code>
        /// </example> 
        [DefaultValue(typeof(Color), "Gray")]
        public Color BorderColor
        {
            get { return m_BorderColor; }
            set { m_BorderColor = value; }
        }

        /// <summary>
        /// Determines the border width of legend.
        /// </summary>  
        [DefaultValue(1)]
        public int BorderWidth
        {
            get { return m_BorderWidth; }
            set { m_BorderWidth = value; }
        }

        /// <summary>
        /// Property used to hide or display the chart legend.
        /// </summary>
        [DefaultValue(true)]
        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; }
        }

        /// <summary>
        /// Determines the column count to be displayed in the legend.
        /// </summary>
        /// <example>
        /// This example demonstrate how to set the <see cref="Legend.ColumnCount"/>.
        /// <code>
        /// @Html.Mobile().Chart("chart1", (ChartModel)ViewData["chart1"]).Palette(ChartColorPalettes.Excel)
        /// .Legend(l =>  l.Visible(true).Position(DockPosition.Bottom).Location(new Location(20,20)).ColumnCount(1))
        /// @Html.Mobile().ScriptManager()
        /// </code>
        /// </example>        
        [DefaultValue(0)]
        public int ColumnCount
        {
            get { return m_columncount; }
            set { m_columncount = value; }
        }

        /// <summary>
        /// Determines the row count to be displayed in the legend.
        /// </summary>  
        [DefaultValue(0)]
        public int RowCount
        {
            get { return m_rowcount; }
            set { m_rowcount = value; }
        }

        /// <summary>
        /// Determines the custom location if position is custom.
        /// </summary>          
        /// <example>
        /// This example demonstrate how to set the <see cref="Legend.Location"/>.
        /// <code>
        /// @Html.Mobile().Chart("chart1", (ChartModel)ViewData["chart1"]).Palette(ChartColorPalettes.Excel)
        /// .Legend(l =>  l.Visible(true).Position(DockPosition.Bottom).Location(new Location(20,20)).ColumnCount(1))
        /// @Html.Mobile().ScriptManager()
        /// </code>
        /// </example>  
        public Location Location
        {
            get { return m_location; }
            set { m_location = value; }
        }

        /// <summary>
        /// Determines the position the legend to be displayed in the chart.
        /// </summary>   
        /// <example>
        /// This example demonstrate how to set the <see cref="Legend.Position"/>.
        /// <code>
        /// @Html.Mobile().Chart("chart1", (ChartModel)ViewData["chart1"]).Palette(ChartColorPalettes.Excel)
        ///  .Legend(l =>  l.Visible(true).Position(DockPosition.Bottom).Location(new Location(20,20)).ColumnCount(1))
        /// @Html.Mobile().ScriptManager()
        /// </code>
        /// </example>  
        [DefaultValue(DockPosition.Bottom)]
        public DockPosition Position
        {
            get { return m_poisiton; }
            set { m_poisiton = value; }
        }

        /// <summary>
        /// Determines the symbol shape of the legend.
        /// </summary>   
        [DefaultValue(MarkerShape.Circle)]
        public MarkerShape Shape
        {
            get { return m_shape; }
            set { m_shape = value; }
        }

        /// <summary>
        /// Determines the legend shape size.
        /// </summary>  
        public Size ShapeSize
        {
            get { return m_shapesize; }
            set { m_shapesize = value; }
        }

        /// <summary>
        /// Determines the item size for the legend items.
        /// </summary>  
        public Size ItemSize
        {
            get { return m_size; }
            set { m_size = value; }
        }

        /// <summary>
        /// Used to set styles for legend.
        /// </summary>   
        public Style Style
        {
            get
            {
                // The getter creates the style on demand, so reading Style never returns null.
                // Setting it to null only means a fresh Style is built on the next read.
                if (m_style == null)
                    m_style = new Style();
                return m_style;
            }
            set { m_style = value; }
        }

        /// <summary>
        /// Created on first read in the same way as Style.
        /// </summary>
        public TextOption TextOption
        {
            get
            {
                if (textoption == null)
                    textoption = new TextOption();
                return textoption;
            }
            set { textoption = value; }
        }

    }
    public class TextOption
    {
        private Font m_font = new Font();

        public TextOption()
        {

        }

        public Font Font
        {
            get { return m_font; }
            set { m_font = value; }
        }
    }
    /// <summary>
    /// Custom legend position in whole units; both coordinates start at 0.
    /// </summary>
    public class Location
    {
        private int m_x = 0;
        private int m_y = 0;

        public Location()
        {

        }

        /// <summary>
        /// Determines the X location value if position is custom.
        /// </summary>
        [DefaultValue(0)]
        public int X
        {
            get { return m_x; }
            set { m_x = value; }
        }

        /// <summary>
        /// Determines the Y location value is position is custom.
        /// </summary>    
        [DefaultValue(0)]
        public int Y
        {
            get { return m_y; }
            set { m_y = value; }
        }
    }
    /// <summary>
    /// A single data point. X and Y are untyped objects, so any value the serializer can write is
    /// accepted. The lowercase size, high, low, open and close fields hold bubble and financial
    /// values.
    /// </summary>
    public class Point
    {
        private string m_format;
        private string m_text;
        private object m_x;
        private object m_y;
        private Marker marker = null;
        private int m_size = 0;
        private int m_high = 0;
        private int m_low = 0;
        private int m_open = 0;
        private int m_close = 0;
        private Style style = null;
        /// <summary>
        /// The parameterless constructor leaves points hidden, while the two-argument constructor
        /// makes them visible. Points built through the object initializer must set Visible
        /// explicitly.
        /// </summary>
        private bool m_visible = false;
        public Point()
        {

        }
        public Point(object X, object yValues)
        {
            this.X = X;
            this.Y = yValues;
            Visible = true;
        }

        public Point(object X, object yValues, bool Visible)
        {
            this.X = X;
            this.Y = yValues;
            this.Visible = Visible;
        }
        public object X { get => m_x; set => m_x = value; }

        /// <summary>
        /// Determines the point marker related properties.
        /// </summary>  
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Marker Marker
        {
            get
            { return this.marker; }
            set
            {
                this.marker = value;
            }
        }

        /// <summary>
        /// Unlike the Marker property, this creates the marker when it is missing, so the result is
        /// never null.
        /// </summary>
        public Marker GetSymbol()
        {
            if (marker == null)
                marker = new Marker();
            return this.marker;
        }

        public string Format
        {
            get { return this.m_format; }
            set
            {
                this.m_format = value;
            }
        }

        /// <summary>
        /// Sets the value along y-axis,which used to plot the point.
        /// </summary> 
        public object Y { get => m_y; set => m_y = value; }

        /// <summary>
        /// Sets the Size value for bubble series
        /// </summary>
        [DefaultValue(0)]
        public int size
        {
            get { return m_size; }
            set { m_size = value; }
        }

        /// <summary>
        /// Determines the high point(greatest value) in the range of OHLC(open,high,low and close) and HILO(high,low and close) financial series.
        /// </summary>
        [DefaultValue(0)]
        public int high
        {
            get { return m_high; }
            set { m_high = value; }
        }

        /// <summary>
        /// Determines the low point(lowest value) in the range of OHLC(open,high,low and close) and HILO(high,low and close) financial series.
        /// </summary>
        [DefaultValue(0)]
        public int low
        {
            get { return m_low; }
            set { m_low = value; }
        }

        /// <summary>
        /// Determines the opening point of OHLC(open,high,low and close) financial.
        /// </summary>  
        [DefaultValue(0)]
        public int open
        {
            get { return m_open; }
            set { m_open = value; }
        }

        /// <summary>
        /// Determines the closing point of financial series.
        /// </summary>
        [DefaultValue(0)]
        public int close
        {
            get { return m_close; }
            set { m_close = value; }
        }
        /// <summary>
        /// Determines the style for point.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Style Style
        {
            get { return this.style; }
            set
            {
                this.style = value;
            }
        }

        /// <summary>
        /// Gives a non-null style in the same way as GetSymbol, while the Style property can still
        /// return null.
        /// </summary>
        public Style GetStyle()
        {
            if (style == null)
                style = new Style();
            return this.style;
        }

        /// <summary>
        /// Determines the points to be displayed in chart.
        /// </summary>
        [DefaultValue(0)]
        public bool Visible
        {
            get { return this.m_visible; }
            set
            {
                this.m_visible = value;
            }
        }
        /// <summary>
        /// Determines whether the point is an empty point.
        /// </summary>
        [DefaultValue(false)]
        public bool isEmpty { get; set; }

        /// <summary>
        /// Used to bind the custom texts to point.
        /// </summary> 
        public string Text
        {
            get { return this.m_text; }
            set
            {
                this.m_text = value;
            }
        }
    }
    /// <summary>
    /// Point list backed by a List of Point. Only the typed members change the list; some members
    /// of the non-generic IList interface do nothing or throw.
    /// </summary>
    public class PointCollection : IList
    {
        internal List<Point> m_pointcollection = new List<Point>();

        public PointCollection()
        {

        }

        /// <summary>
        /// Private helper. IndexOf runs a linear search for the point just added, so it returns the
        /// first matching index.
        /// </summary>
        int Add(object x, object yValues, bool visible)
        {
            Point cp = new Point(x, yValues, visible);
            m_pointcollection.Add(cp);
            return m_pointcollection.IndexOf(cp);
        }
        /// <summary>
        /// Adds the point to collection
        /// </summary>
        /// <param name="x">Provides x-axis value of data point</param>
        /// <param name="y">provides y-axis value of data point</param>
        /// <returns>Returns the index of data point</returns>
        public int Add(object x, object y)
        {
            return Add(x, y, true);
        }
        /// <summary>
        /// Clears the collection.
        /// </summary>
        public void Clear()
        {
            m_pointcollection.Clear();
        }
        /// <summary>
        /// Inserts a point to collection in the specified index. 
        /// </summary>
        public void Insert(int xIndex, Point cp)
        {
            m_pointcollection.Insert(xIndex, cp);
        }
        /// <summary>
        /// Remove the specified point from the collection.
        /// </summary>
        /// <param name="cp">The data point to be removed.</param>
        public void Remove(Point cp)
        {
            m_pointcollection.RemoveAt(IndexOf(cp));
        }
        public void RemoveAt(int index)
        {
            m_pointcollection.RemoveAt(index);
        }
        public int IndexOf(Point cp)
        {
            return m_pointcollection.IndexOf(cp);
        }

        /// <summary>
        /// Returns the count of data points.
        /// </summary>
        public int Count
        {
            get { return m_pointcollection.Count; }
        }
        /// <summary>
        /// Provides access to the specified data point.
        /// </summary>
        /// <param name="xIndex">Index of the data point to be accessed.</param>
        /// <returns>Returns point.</returns>
        public Point this[int xIndex]
        {
            get
            {
                return m_pointcollection[xIndex];
            }
        }

        #region IList Members

        /// <summary>
        /// The backing list is created at field initialization and is never set to null in this
        /// class, so this reports false.
        /// </summary>
        public bool IsReadOnly
        {
            get { return m_pointcollection == null; }
        }

        #endregion

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return m_pointcollection.GetEnumerator();
        }

        #endregion

        #region IList Members

        /// <summary>
        /// This does not store the value. It only returns Count - 1, which is -1 on an empty
        /// collection.
        /// </summary>
        int IList.Add(object value)
        {
            return this.Count - 1;
        }

        /// <summary>
        /// A value that is not a Point becomes null through "as", and the search then looks for a
        /// null entry.
        /// </summary>
        bool IList.Contains(object value)
        {
            return this.IndexOf(value as Point) > -1;
        }

        int IList.IndexOf(object value)
        {
            return this.IndexOf(value as Point);
        }

        void IList.Insert(int index, object value)
        {
            this.Insert(index, value as Point);
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        void IList.Remove(object value)
        {
            this.Remove(value as Point);
        }

        /// <summary>
        /// The setter ignores the assigned value.
        /// </summary>
        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
            }
        }

        #endregion

        #region ICollection Members

        /// <summary>
        /// CopyTo, IsSynchronized and SyncRoot throw, so code that calls these through ICollection
        /// fails.
        /// </summary>
        void ICollection.CopyTo(Array array, int index)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        bool ICollection.IsSynchronized
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        object ICollection.SyncRoot
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        #endregion
    }
    /// <summary>
    /// Chart margins, all zero by default.
    /// </summary>
    public class MarginInfo
    {
        private double m_left = 0;
        private double m_right = 0;
        private double m_top = 0;
        private double m_bottom = 0;
        [DefaultValue(0)]
        public double Left
        {
            get { return m_left; }
            set { m_left = value; }
        }
        [DefaultValue(0)]
        public double Right
        {
            get { return m_right; }
            set { m_right = value; }
        }
        [DefaultValue(0)]
        public double Top
        {
            get { return m_top; }
            set { m_top = value; }
        }
        [DefaultValue(0)]
        public double Bottom
        {
            get { return m_bottom; }
            set { m_bottom = value; }
        }
    }

    /// <summary>
    /// Tooltip box and text options; both are created with the tooltip and are never null unless
    /// set to null.
    /// </summary>
    public class ToolTip
    {
        private RectOptions m_rectoptions = new RectOptions();
        private TextOptions m_textoptions = new TextOptions();
        public RectOptions RectOptions
        {
            get { return m_rectoptions; }
            set { m_rectoptions = value; }
        }
        public TextOptions TextOptions
        {
            get { return m_textoptions; }
            set { m_textoptions = value; }
        }
    }

    public class RectOptions
    {
        private Color m_fillColor = Color.Gray;
        private Color m_borderColor = Color.Black;
        private int m_borderWidth = 0;
        private int m_rX = 0;
        private int m_rY = 0;
        [DefaultValue(typeof(Color), "Gray")]
        public Color FillColor
        {
            get { return m_fillColor; }
            set { m_fillColor = value; }
        }
        [DefaultValue(typeof(Color), "Black")]
        public Color BorderColor
        {
            get { return m_borderColor; }
            set { m_borderColor = value; }
        }
        [DefaultValue(0)]
        public int BorderWidth
        {
            get { return m_borderWidth; }
            set { m_borderWidth = value; }
        }
        /// <summary>
        /// Corner radii of the tooltip rectangle along X and Y; 0 gives square corners.
        /// </summary>
        [DefaultValue(0)]
        public int rX
        {
            get { return m_rX; }
            set { m_rX = value; }
        }
        [DefaultValue(0)]
        public int rY
        {
            get { return m_rY; }
            set { m_rY = value; }
        }
    }
    public class TextOptions
    {
        private Color m_color = Color.Black;
        private int m_fontSize = 11;
        private string m_fontFamily = "Arial";
        private ChartFontStyle m_fontStyle = ChartFontStyle.Normal;
        /// <summary>
        /// A font weight of 0 is the default and requests no specific weight.
        /// </summary>
        private int m_fontWeight = 0;

        /// <summary>
        /// Getting and setting the color of the label.
        /// </summary>
        [DefaultValue(typeof(Color), "Black")]
        public Color Color
        {
            get { return m_color; }
            set { m_color = value; }
        }

        /// <summary>
        /// Getting and setting the font size of the label.
        /// </summary>
        [DefaultValue(11)]
        public int FontSize
        {
            get { return m_fontSize; }
            set { m_fontSize = value; }
        }

        /// <summary>
        /// Getting and setting the font style of the label.
        /// </summary>
        [DefaultValue(ChartFontStyle.Normal)]
        public ChartFontStyle FontStyle
        {
            get { return m_fontStyle; }
            set { m_fontStyle = value; }
        }

        /// <summary>
        /// Getting and setting the font weight of the label.
        /// </summary>
        [DefaultValue(0)]
        public int FontWeight
        {
            get { return m_fontWeight; }
            set { m_fontWeight = value; }
        }

        /// <summary>
        /// Getting and setting the font family name of the label.
        /// </summary>
        public string FontFamily
        {
            get { return m_fontFamily; }
            set { m_fontFamily = value; }
        }
    }

    /// <summary>
    /// Crosshair settings, hidden by default; the marker and line objects exist from construction.
    /// </summary>
    public class CrossHair
    {
        private bool m_visible = false;
        private Marker m_marker = new Marker();
        private Line m_line = new Line();
        private string m_toolTipTemplate = string.Empty;
        private bool m_moveToArea = false;

        /// <summary>
        /// Getting and setting the Crosshair is visible or not.
        /// </summary>
        [DefaultValue(false)]
        public bool Visible
        {
            get
            {
                return m_visible;
            }
            set
            {
                m_visible = value;
            }
        }
        /// <summary>
        /// Getting and setting the Locks the crosshair to axis
        /// </summary>
        [DefaultValue(false)]
        public bool MoveToArea
        {
            get
            {
                return m_moveToArea;
            }
            set
            {
                m_moveToArea = value;
            }
        }

        /// <summary>
        /// Getting and setting the crosshair tooltip template
        /// </summary>
        public string ToolTipTemplate
        {
            get
            {
                return m_toolTipTemplate;
            }
            set
            {
                m_toolTipTemplate = value;
            }
        }

        /// <summary>
        /// Getting and setting the marker for Data point in CH
        /// </summary>
        public Marker Marker
        {
            get { return m_marker; }
            set { m_marker = value; }
        }

        /// <summary>
        /// Getting and setting the crosshair line
        /// </summary>
        public Line Line
        {
            get { return m_line; }
            set { m_line = value; }
        }
    }
    public class Line
    {
        private int m_width = 1;
        private Color m_color = Color.Gray;

        /// <summary>
        /// Determines the width of lines.
        /// </summary>
        [DefaultValue(1)]
        public int Width
        {
            get { return m_width; }
            set { m_width = value; }
        }

        /// <summary>
        /// Determines the color of border lines.
        /// </summary>  
        [DefaultValue(typeof(Color), "Gray")]
        public Color Color
        {
            get { return m_color; }
            set { m_color = value; }
        }

    }

    /// <summary>
    /// Zooming is off by default. Type has no initializer, so it starts at the first value of
    /// ZoomType.
    /// </summary>
    public class Zooming
    {
        private bool m_enabled = false;
        private bool m_enableMouseWheelZoom = false;
        private ZoomType m_type;
        [DefaultValue(false)]
        public bool Enabled
        {
            get
            {
                return m_enabled;
            }
            set
            {
                m_enabled = value;
            }
        }

        public ZoomType Type
        {
            get
            {
                return m_type;
            }
            set
            {
                m_type = value;
            }
        }
        [DefaultValue(false)]
        public bool EnableMouseWheelZoom
        {
            get
            {
                return m_enableMouseWheelZoom;
            }
            set
            {
                m_enableMouseWheelZoom = value;
            }
        }
    }
    /// <summary>
    /// Band drawn across the plot from Start to End; both are 0 by default, which gives a band of
    /// no length.
    /// </summary>
    public class StripLine
    {
        private bool m_visible = true;
        private bool m_startFromAxis = false;
        private int m_start = 0;
        private int m_end = 0;
        private int m_width = 1;
        private int m_offset = 0;
        private Color m_color = Color.Gray;
        private Color m_borderColor = Color.Black;
        private string m_text = "StripLine";
        private Color m_textColor = Color.Black;
        private StringAlignment m_textAlignment = StringAlignment.Center;
        private Font m_font = new Font();

        [DefaultValue(true)]
        public bool Visible
        {
            get { return m_visible; }
            set { m_visible = value; }
        }

        [DefaultValue(false)]
        public bool StartFromAxis
        {
            get { return m_startFromAxis; }
            set { m_startFromAxis = value; }
        }

        [DefaultValue(0)]
        public int Start
        {
            get { return m_start; }
            set { m_start = value; }
        }
        [DefaultValue(0)]
        public int End
        {
            get { return m_end; }
            set { m_end = value; }
        }

        [DefaultValue(1)]
        public int Width
        {
            get { return m_width; }
            set { m_width = value; }
        }
        [DefaultValue(0)]
        public int Offset
        {
            get { return m_offset; }
            set { m_offset = value; }
        }

        [DefaultValue(typeof(Color), "Gray")]
        public Color Color
        {
            get { return m_color; }
            set { m_color = value; }
        }
        [DefaultValue(typeof(Color), "Black")]
        public Color TextColor
        {
            get { return m_textColor; }
            set { m_textColor = value; }
        }

        /// <summary>
        /// The field starts as Black but the attribute declares Gray, so the designer default and
        /// the runtime value differ.
        /// </summary>
        [DefaultValue(typeof(Color), "Gray")]
        public Color BorderColor
        {
            get { return m_borderColor; }
            set { m_borderColor = value; }
        }

        public string Text
        {
            get { return m_text; }
            set { m_text = value; }
        }

        [DefaultValue(StringAlignment.Center)]
        public StringAlignment TextAlignment
        {
            get { return m_textAlignment; }
            set { m_textAlignment = value; }
        }
        public Font Font
        {
            get { return m_font; }
            set { m_font = value; }
        }
    }

    /// <summary>
    /// Row layout settings; zero line width and zero height are the unset defaults.
    /// </summary>
    public class RowDefinition
    {
        private int m_LineWidth = 0;
        private int m_RowHeight = 0;
        private Color m_LineColor = Color.Gray;
        private string m_Unit = "";

        public RowDefinition()
        {
        }

        [DefaultValue(typeof(Color), "Gray")]
        public Color LineColor
        {
            get { return m_LineColor; }
            set { m_LineColor = value; }
        }

        public string Unit
        {
            get { return m_Unit; }
            set { m_Unit = value; }
        }

        [DefaultValue(0)]
        public int LineWidth
        {
            get { return m_LineWidth; }
            set
            {
                m_LineWidth = value;
            }
        }
        [DefaultValue(0)]
        public int RowHeight
        {
            get { return m_RowHeight; }
            set { m_RowHeight = value; }
        }
    }
}
