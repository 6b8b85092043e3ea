using System.Windows;
using System.Windows.Controls;

namespace MVCProjectTemplate
{
    /// <summary>
    /// Interaction logic for ConfigView.xaml
    /// </summary>
    public partial class ConfigView : UserControl
    {
        /// <summary>
        /// The XAML creates its own ConfigViewModel as DataContext, which MainWindow reads back in
        /// done_Click.
        /// </summary>
        public ConfigView()
        {
            this.InitializeComponent();
        }
    }
}
