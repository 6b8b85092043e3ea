using System;
using System.ComponentModel;

namespace Syncfusion.Mobile.Chart.MVC
{
    /// <summary>
    /// Represents the class of Enumeration.
    /// </summary>
    public enum ChartAxisValueType
    {
        /// <summary>
        /// Specifies the value as Double.
        /// </summary>
        Double,
        /// <summary>
        /// Specifies the value as DateTime.
        /// </summary>
        DateTime,
        /// <summary>
        /// Specifies the value as Numeric.
        /// </summary>
        Numeric
    }

    /// <summary>
    /// Represents the start, end and interval of a range.
    /// </summary>
    public class MinMaxInfo
    {
        /// <summary>
        /// Interval has no initializer, so it starts at 0, and it carries no DefaultValue attribute
        /// unlike Start and End.
        /// </summary>
        private double m_interval;
        private double m_start = 0;
        /// <summary>
        /// Start and End both default to 0, an empty range; nothing here keeps Start at most End.
        /// </summary>
        private double m_end = 0;

            /// <summary>
             /// Initializes a new instance of the <see cref="MinMaxInfo"/> class.
             /// </summary>
               public MinMaxInfo()
        {
        }
        
               /// <summary>
               /// Interval is stored as given; 0 or a negative value is not rejected here.
               /// </summary>
               public double Interval
               {
                   get { return m_interval; }
                   set { m_interval = value; }
               }
               /// <summary>
               /// Gets or sets a value indicating whether end.
               /// </summary>
               /// <value>
               /// Default value is <b>0</b>.
               /// </value>
               [DefaultValue(0)]
               public double End

               {
                   get { return m_end; }
                   set { m_end = value; }
               }
               /// <summary>
               /// Gets or sets a value indicating whether to start.
               /// </summary>
               /// <value>
               /// Default value is <b>0</b>.
               /// </value>
               [DefaultValue(0)]
               public double Start
               {
                   get { return m_start; }
                   set { m_start = value; }
               }
    }
}
