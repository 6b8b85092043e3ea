using System;

namespace Syncfusion.Mobile.Chart.MVC
{
     /// <summary>
    /// Defines the options to customize the appearance (like Stroke, Stroke-Width,Dash-Array and so on) of AxisLine.
    /// </summary>    
    public class AxisLine
    {
        /// <summary>
        /// Gray, 1 and false match the DefaultValue attributes on Color, LineWidth and Visible.
        /// </summary>
        System.Drawing.Color m_color = System.Drawing.Color.Gray;
        double m_Width = 1;
        /// <summary>
        /// The axis line is hidden by default, so a caller has to set Visible before it shows.
        /// </summary>
        bool m_visible = false;
        string m_dasharray = "";

        /// <summary>
        /// Represents the AxisLine class.
        /// </summary>    
        public AxisLine()
        { }


        /// <summary>
        /// Gets or sets the dash array of the axis line.
        /// </summary>
        public string DashArray
        {
            get
            {
                return m_dasharray;
            }
            set
            {
                m_dasharray = value;
            }
        }

        /// <summary>
        /// Gets or sets a value using which the width of the axisline is restricted to.
        /// </summary>
        [System.ComponentModel.DefaultValue(1)]
        public double LineWidth
        {
            get
            {
                return m_Width;
            }
            set
            {
                m_Width = value;
            }
        }

        /// <summary>
        /// Gets or sets whether axis line is visible.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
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
        /// Gets or sets a value using which the color of the axisline is restricted to.
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "Gray")]
        public System.Drawing.Color Color
        {
            get
            {
                return m_color;
            }
            set
            {
                m_color = value;
            }
        }
    }
}
