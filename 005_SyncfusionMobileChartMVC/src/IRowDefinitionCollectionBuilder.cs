/*
 * Add returns an IRowDefinitionBuilder, so each new row is configured through chained calls.
 */
namespace Syncfusion.Mobile.Chart.MVC
{
    public interface IRowDefinitionCollectionBuilder
	{
        IRowDefinitionBuilder Add();
	}
}
