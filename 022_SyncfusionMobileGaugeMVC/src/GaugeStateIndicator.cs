using System.Drawing;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Represents a gauge indicator, which is used to show special state information inside the circular/linear gauge.
    /// </summary>       
    public class GaugeStateIndicator : GaugeElement
    {
        #region private variables

        /// <summary>
        /// Each indicator gets its own Font and StateRanges instances, so indicators never share
        /// them by default.
        /// </summary>
        private Font m_bFont = new Font();
        /// <summary>
        /// The default size is 15 by 15 in the Circle style, at location 0,0.
        /// </summary>
        private double m_indicatorWidth = 15;
        private Point m_pLocation = new Point(0,0);
        private IndicatorStyle m_indicatorStyle = IndicatorStyle.Circle;
        private Point m_pTextLocation = new Point(0, 0);
        private double m_indicatorHeight = 15;
        private double m_value = 0.0;
        /// <summary>
        /// The collection can be replaced through the setter. Assigning null is accepted and makes
        /// later range adds fail.
        /// </summary>
        private StateRangeCollection m_stateRanges = new StateRangeCollection();

        #endregion

        /// <summary>
        /// Gets or sets the font of the gauge indicator.
        /// </summary>
        public Font Font
        {
            get
            {
                return m_bFont;
            }
            set
            {
                m_bFont = value;
                
            }
        }

        /// <summary>
        /// Gets or sets the gauge indicator height.
        /// </summary>
        public double IndicatorHeight
        {
            get { return m_indicatorHeight; }
            set { m_indicatorHeight = value; }
        }
        /// <summary>
        /// Gets or sets the indicatorstyle of the gauge indicator.
        /// </summary>
        public IndicatorStyle IndicatorStyle
        {
            get { return m_indicatorStyle; }
            set { m_indicatorStyle = value; }
        }

        /// <summary>
        /// Gets or sets the indicator width of the gauge indicator.
        /// </summary>
        public double IndicatorWidth
        {
            get { return m_indicatorWidth; }
            set { m_indicatorWidth = value; }
        }

        /// <summary>
        /// Gets or sets the location of the gauge indicator.
        /// </summary>
        public Point Location
        {
            get { return m_pLocation; }
            set { m_pLocation = value; }
        }

        /// <summary>
        /// Gets or sets the text location of the gauge indicator.
        /// </summary>
        public Point TextLocation
        {
            get { return m_pTextLocation; }
            set { m_pTextLocation = value; }
        }

        /// <summary>
        /// Gets or sets the state ranges of the gauge indicator.
        /// </summary>
        public StateRangeCollection StateRanges
        {
            get { return m_stateRanges; }
            set { m_stateRanges = value; }
        }

        /// <summary>
        /// Gets or sets the values of the gauge indicator.
        /// </summary>
        public double Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

     
    }
}
