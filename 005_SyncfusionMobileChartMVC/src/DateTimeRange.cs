using System;

namespace Syncfusion.Mobile.Chart.MVC
{
     /// <summary>
    /// Represent the range of value(Date and Time) for the project.
    /// </summary>    
    public class DateTimeRange
    {
        /// <summary>
        /// Both bounds start at DateTime.MinValue, the default for DateTime.
        /// </summary>
        DateTime m_minimum;
        DateTime m_maximum;
        /// <summary>
        /// Even though it is named like a property for interval types, this field holds a
        /// RangeType.
        /// </summary>
        RangeType m_intervaltype = RangeType.Auto;
        /// <summary>
        /// The field starts at 0, matching the DefaultValue attribute.
        /// </summary>
        double m_interval = 0;

        /// <summary>
        /// Represents the DateTimeRange class.
        /// </summary>    
        public DateTimeRange()
        {

        }

        /// <summary>
        /// Gets or sets the minimum value of range for the project
        /// </summary>
       
        public DateTime Minimum
        {
            get
            {
                return m_minimum;
            }
            set
            {
                m_minimum = value;
            }
        }

        /// <summary>
        /// Gets or sets the maximun value of range for the project
        /// </summary>
       
        public DateTime Maximum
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
        /// Gets or sets the interval of range for the project
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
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

        /// <summary>
        /// Gets or sets the type of interval for the project
        /// </summary>
        [System.ComponentModel.DefaultValue(RangeType.Auto)]
        public RangeType IntervalType
        {
            get
            {
                return m_intervaltype;
            }
            set
            {
                m_intervaltype = value;
            }
        }
    }
}
