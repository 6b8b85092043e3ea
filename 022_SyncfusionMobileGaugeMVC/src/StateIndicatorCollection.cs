using System.Collections.ObjectModel;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Represents a StateIndicator collection.
    /// </summary>
    public class StateIndicatorCollection : ObservableCollection<GaugeStateIndicator>
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the StateIndicatorCollection class.
        /// </summary>
        public StateIndicatorCollection()
        {
        }
        #endregion
    }
}
