using System.Windows.Controls;

namespace MVCProjectTemplate
{
    /// <summary>
    /// Interaction logic for DesktopView.xaml
    /// </summary>
    public partial class DesktopView : UserControl
    {
        /// <summary>
        /// The XAML creates its own DesktopViewModel; MainWindow reaches it only through this
        /// view's DataContext.
        /// </summary>
        public DesktopView()
        {
            this.InitializeComponent();
        }
    }
}
