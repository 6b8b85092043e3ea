namespace Syncfusion.Mobile.Chart.MVC
{
    /// <summary>
    /// Contains the settings to customize the look-and-feel of the Chart.
    /// </summary>
    public class AxisLineInfo
    {
        #region private variables
        /// <summary>
        /// The field starts at 1 to match the DefaultValue attribute; the two must change together.
        /// </summary>
        double m_Width = 1;
        /// <summary>
        /// Gray matches the DefaultValue attribute on Color.
        /// </summary>
        System.Drawing.Color m_color = System.Drawing.Color.Gray;
        #endregion

        /// <summary>
        /// Gets or sets the width of the axis line.
        /// </summary>
        [System.ComponentModel.DefaultValue(1)]
        public double Width
        {
            get { return m_Width; }
            set { m_Width = value; }
        }

        /// <summary>
        /// Gets or sets the color of the element.
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "Gray")]
        public System.Drawing.Color Color
        {
            get { return m_color; }
            set { m_color = value; }
        }

    }
}
