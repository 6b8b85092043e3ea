namespace Syncfusion.Mobile.Chart.MVC
{
    using Syncfusion.Mobile.Chart;

    /// <summary>
    /// Represents RangeBuilder class. Used to get the range value.
    /// </summary>
    public class RangeBuilder
    {
        Range m_Range = null;
        /// <summary>
        /// Receives Range value.
        /// </summary>
        /// <param name="range">Receives range value.</param>
        public RangeBuilder(Range range)
        {
            m_Range = range;
        }

        /// <summary>
        /// Use to set the minimum value of range value.
        /// </summary>
        /// <param name="minimum">Receives Minimum value.</param>
        /// <returns>Returns minimum value.</returns>
        public RangeBuilder Min(object minimum)
        {
            // Min and Max are objects, so a number or a DateTime can be given depending on the
            // axis value type.
            m_Range.Min = minimum;
            return this;
        }

        /// <summary>
        /// Use to set the maximum value of range value.
        /// </summary>
        /// <param name="maximum">Receives Maximum value.</param>
        /// <returns>Returns Maximum value.</returns>
        public RangeBuilder Max(object maximum)
        {
            m_Range.Max = maximum;
            return this;
        }

        /// <summary>
        /// Used to set the Interval value.
        /// </summary>
        /// <param name="interval">Receives interval value.</param>
        /// <returns>Returns interval value</returns>
        public RangeBuilder Interval(double interval)
        {
            // The interval is stored without a check; zero or a negative value goes through
            // unchanged.
            m_Range.Interval = interval;
            return this;
        }
    }
}
