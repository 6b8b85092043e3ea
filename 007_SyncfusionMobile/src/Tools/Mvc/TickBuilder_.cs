/*
 * Tick label builder contracts: Add on the adder returns a TickLabelBuilder, and each setter
 * returns the interface so calls can be chained.
 */
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    #region TickLabelBuilder

    public interface ITickLabelAdderBuilder
    {
        TickLabelBuilder Add();
    }

    public interface ITickLabelBuilder
    {
        ITickLabelBuilder Text(string text);
        ITickLabelBuilder Value(int value);
        ITickLabelBuilder ToolTipText(string toolTipText);
    }
    #endregion
}
