/*
 * Fluent contract for one row definition's height, unit and line appearance; each setter returns
 * the builder for chaining.
 */
using System.Drawing;

namespace Syncfusion.Mobile.Chart.MVC
{
	public interface IRowDefinitionBuilder
	{
        IRowDefinitionBuilder RowHeight(int rowHeight);
        IRowDefinitionBuilder LineWidth(int lineWidth);
        IRowDefinitionBuilder Unit(string unit);
        IRowDefinitionBuilder LineColor(Color color);
    }
}
