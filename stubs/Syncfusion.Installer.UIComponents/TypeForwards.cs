// Stand-in for the maker's installer UI library: the window that popup.xaml (021) names in this
// assembly is the one of the controls library stand-in, forwarded there.
using System.Runtime.CompilerServices;

[assembly: TypeForwardedTo(typeof(Syncfusion.Windows.Tools.Controls.ChromelessWindow))]
