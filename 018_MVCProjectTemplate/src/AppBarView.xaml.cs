using System.Windows.Controls;

namespace MVCProjectTemplate
{
    /// <summary>
    /// Interaction logic for AppBarView.xaml
    /// </summary>
    public partial class AppBarView : UserControl
    {
        /// <summary>
        /// The XAML holds only an empty grid, so this control shows nothing yet.
        /// </summary>
        public AppBarView()
        {
            this.InitializeComponent();
        }
    }
}
