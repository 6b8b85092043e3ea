/*
 * Both Add overloads return an IStripLineBuilder for chained strip line settings.
 */
namespace Syncfusion.Mobile.Chart.MVC
{
    public interface IStripLineCollectionBuilder
    {
        IStripLineBuilder  Add();
        IStripLineBuilder  Add(StripLine Series);
    }
}
