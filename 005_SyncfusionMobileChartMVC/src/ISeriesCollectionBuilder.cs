/*
 * Both Add overloads return an ISeriesBuilder for chained series settings.
 */
namespace Syncfusion.Mobile.Chart.MVC
{
    public interface ISeriesCollectionBuilder
    {
        ISeriesBuilder Add();
        ISeriesBuilder Add(Series Series);
    }
}
