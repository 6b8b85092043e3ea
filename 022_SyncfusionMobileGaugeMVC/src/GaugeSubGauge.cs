using System.Drawing;
using System.ComponentModel;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Represents a object, that describes the interaction functionalities of sub gauge and main gauge.
    /// </summary>
    public class GaugeSubGauge
    {
        #region private variables
        /// <summary>
        /// Width and height default to 0 and are not validated; negative values are stored
        /// unchanged.
        /// </summary>
        double m_subGaugeWidth = 0;
        double m_subGaugeHeight = 0;
        /// <summary>
        /// The empty default means no other gauge is referenced until ControlID is set.
        /// </summary>
        string m_controlID = string.Empty;
        Point m_location=new Point();
        #endregion
        /// <summary>
        /// Gets or sets the width of the sub gauge.
        /// </summary>
        [DefaultValue(0d)]
        public double SubGaugeWidth
        {
            get
            {
                return m_subGaugeWidth;
            }
            set
            {
                m_subGaugeWidth = value;
            }
        }
        /// <summary>
        /// Gets or sets the height of the sub gauge.
        /// </summary>
        [DefaultValue(0d)]
        public double SubGaugeHeight
        {
            get
            {
                return m_subGaugeHeight;
            }
            set
            {
                m_subGaugeHeight = value;
            }
        }

        /// <summary>
        /// Gets or sets the control to Id for refer other gauges
        /// </summary>
        [DefaultValue("")]
        public string ControlID
        {
            get
            {
                return m_controlID;
            }
            set
            {
                m_controlID = value;
            }
        }
        /// <summary>
        /// Gets or sets the location of the sub gauge.
        /// </summary>
        [DefaultValue(typeof(Point), "0,0")]
        public Point Location
        {
            get
            {
                return m_location;
            }
            set
            {
                m_location = value;
            }
        }

    }
}
