using System.Collections.ObjectModel;

namespace Syncfusion.Mobile.Gauge.MVC
{
	/// <summary>
    /// Represents a LinearGaugeScale collection.
	/// </summary>
    public class LinearScaleCollection : ObservableCollection<LinearGaugeScale>
    {
        #region Constructor
		/// <summary>
        /// Initializes a new instance of the LinearScaleCollection class.
		/// </summary>
        public LinearScaleCollection()
        {
        }
        #endregion
    }
}
