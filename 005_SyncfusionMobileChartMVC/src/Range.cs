using System;
using Syncfusion.Mobile.Chart.MVC;

namespace Syncfusion.Mobile.Chart.MVC
{
    /// <summary>
    /// Represent the numeric range/double-precision floating-point value scale for the project.
    /// </summary>    
    public class Range
    {
        /// <summary>
        /// Represents the Range class. 
        /// </summary>    
        public Range()
        {

        }

        // Minimum numeric range for the axis
        object m_minimum;

        // Numeric interval to determine the axis labels
        double m_interval = 0;

        /// <summary>
        /// Gets or sets the minimum numeric range for the axis
        /// </summary>
   
        public object Min
        {
            get
            {
                return m_minimum;
            }
            set
            {
                m_minimum= value;
            }
        }

        // Maximum numeric range for the axis
        object m_maximum;

        /// <summary>
        /// Gets or sets the maximum numeric range for the axis
        /// </summary>
       
        public object Max
        {
            get
            {
                return m_maximum;
            }
            set
            {
                m_maximum = value;
            }
        }

        /// <summary>
        /// Gets or sets the interval to determine the axis labels
        /// </summary>
        [System.ComponentModel.DefaultValue(0d)]
        public double Interval
        {
            get
            {
                return m_interval;
            }
            set
            {
                m_interval = value;
            }
        }
    }
}
