using System.Windows.Controls;

namespace MVCProjectTemplate
{
    /// <summary>
    /// Interaction logic for MobileView.xaml
    /// </summary>
    public partial class MobileView : UserControl
    {
        /// <summary>
        /// The XAML creates its own MobileViewModel; MainWindow reaches it only through this view's
        /// DataContext.
        /// </summary>
        public MobileView()
        {
            this.InitializeComponent();
        }
    }
}
