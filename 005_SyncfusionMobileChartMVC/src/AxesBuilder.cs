namespace Syncfusion.Mobile.Chart.MVC
{
    using Syncfusion.Mobile.Chart;

    /// <summary>
    /// Class AxesBuilder
    /// </summary>
    public class AxesBuilder
    {        
        ChartModel m_Model = null;

        /// <summary>
        /// Constructor of class AxesBuilder
        /// </summary>
        /// <param name="model">Receives chart model</param>
        public  AxesBuilder(ChartModel model)
        {
            // The model is kept, but no setter is offered, so Axes currently changes nothing.
            m_Model = model;
        }
    }
}
