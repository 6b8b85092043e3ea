// Stand-in for the maker's WPF controls library: the XAML schema URL that MainWindow.xaml and
// ProductView.xaml of part 018, and MainWindow.xaml and About.xaml of part 021, map their control
// prefix to.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.Windows.Tools.Controls")]
