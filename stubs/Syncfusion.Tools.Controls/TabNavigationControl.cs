// Stand-in for the maker's WPF controls library: a control that shows one of its pages at a time,
// chosen by SelectedIndex (a dependency property, so it can be bound). A tab control does that.
using System.Windows.Controls;

namespace Syncfusion.Windows.Tools.Controls
{
    public class TabNavigationControl : TabControl
    {
    }

    /// <summary>
    /// One page of a TabNavigationControl; its Content is the page.
    /// </summary>
    public class TabNavigationItem : TabItem
    {
    }
}
