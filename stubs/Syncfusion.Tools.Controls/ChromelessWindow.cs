// Stand-in for the maker's WPF controls library: its window without the system frame. Here it is
// a plain Window, which gives the callers Close, ShowDialog, Closed and CommandBindings.
using System.Windows;

namespace Syncfusion.Windows.Tools.Controls
{
    public class ChromelessWindow : Window
    {
    }
}
