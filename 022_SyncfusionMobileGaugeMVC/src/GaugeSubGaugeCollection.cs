using System.Collections.ObjectModel;

namespace Syncfusion.Mobile.Gauge.MVC
{
	/// <summary>
    /// Represents a GaugeSubGauge collection.
	/// </summary>
    public class GaugeSubGaugeCollection : ObservableCollection<GaugeSubGauge>
    {
        #region Constructor
		/// <summary>
        /// Initializes a new instance of the GaugeSubGaugeCollection class.
		/// </summary>
        public GaugeSubGaugeCollection()
        {
        }
        #endregion
    }
}
