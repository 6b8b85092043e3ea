using System.Collections.ObjectModel;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Represents a CircularGaugeScale collection.
    /// </summary>
    public class ScaleCollection : ObservableCollection<CircularGaugeScale>
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the ScaleCollection class.
        /// </summary>
        public ScaleCollection()
        {
        }
        #endregion
    }
}
