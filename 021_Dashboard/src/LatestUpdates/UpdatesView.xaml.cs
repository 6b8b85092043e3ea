using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Dashboard.LatestUpdates
{
    /// <summary>
    /// The view that Check for Updates shows in its popup: a progress bar while the update
    /// service is asked, then a status line, or the new version's text with its download link.
    /// </summary>
    public partial class UpdatesView : UserControl
    {
        /// <summary>
        /// The new version's download link, opened by the Download link of the view.
        /// </summary>
        public string link = string.Empty;

        public UpdatesView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the progress bar.
        /// </summary>
        public void RunProgress()
        {
            progress.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Hides the progress bar.
        /// </summary>
        public void StopProgress()
        {
            progress.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Shows the new version's text and download link in place of the status line.
        /// </summary>
        public void RunStory()
        {
            status.Visibility = Visibility.Collapsed;
            updatePanel.Visibility = Visibility.Visible;
            (Resources["ShowUpdate"] as Storyboard).Begin(this);
        }

        private void Download_Click(object sender, RoutedEventArgs e)
        {
            Process.Start(link);
        }
    }
}
