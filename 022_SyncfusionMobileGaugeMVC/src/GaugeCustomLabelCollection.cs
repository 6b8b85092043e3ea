using System.Collections.ObjectModel;

namespace Syncfusion.Mobile.Gauge.MVC
{
	/// <summary>
    /// Represents a GaugeCustomLabel collection.
	/// </summary>
    public class GaugeCustomLabelCollection : ObservableCollection<GaugeCustomLabel>
    {
        #region Constructor
		/// <summary>
        /// Initializes a new instance of the GaugeCustomLabelCollection class.
		/// </summary>
        public GaugeCustomLabelCollection()
        {
        }
        #endregion
    }
}
