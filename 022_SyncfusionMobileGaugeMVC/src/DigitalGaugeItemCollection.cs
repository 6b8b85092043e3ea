using System.Collections.ObjectModel;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Represents the collection used to add <see cref="DigitalGaugeItem"/> to <see cref="DigitalGauge"/> 
    /// and <see cref="DigitalClock"/>
    /// </summary>
    public class DigitalGaugeItemCollection : ObservableCollection<DigitalGaugeItem>
    {
    }
}
