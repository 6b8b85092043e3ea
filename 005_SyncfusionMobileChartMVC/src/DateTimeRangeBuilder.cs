namespace Syncfusion.Mobile.Chart.MVC
{
    using Syncfusion.Mobile.Chart;
    public class DateTimeRangeBuilder
    {
        /// <summary>
        /// The constructor replaces this instance at once, and the class has no setters.
        /// </summary>
        DateTimeRange m_datetime= new DateTimeRange();

        /// <summary>
        /// Receives DateTimeRange value.
        /// </summary>
        /// <param name="datetime">Receives DateTimeRange value.</param>
        public DateTimeRangeBuilder(DateTimeRange datetime)
        {
            m_datetime = datetime;
        }
    }
}
