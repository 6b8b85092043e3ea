using System.Windows.Controls;

namespace MVCProjectTemplate
{
    /// <summary>
    /// Interaction logic for ProductView.xaml
    /// </summary>
    public partial class ProductView : UserControl
    {
        /// <summary>
        /// The desktop and mobile pages follow the list's SelectedIndex: 0 shows Desktop, 1 shows
        /// Mobile.
        /// </summary>
        public ProductView()
        {
            this.InitializeComponent();
        }
    }
}
