using System.Collections.ObjectModel;

namespace Syncfusion.Mobile.Gauge.MVC
{
	/// <summary>
    /// Represents a GaugeStateRange collection.
	/// </summary>
    public class StateRangeCollection : ObservableCollection<GaugeStateRange>
    {
        #region Constructor
		/// <summary>
        /// Initializes a new instance of the StateRangeCollection class.
		/// </summary>
        public StateRangeCollection()
        {
        }
        #endregion
    }
}
