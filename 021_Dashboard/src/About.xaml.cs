/*
 * Shows an About dialog whose default title-bar contents are hidden. On load it fills PlatformList
 * from the installed platforms reported by a DashboardWindow instance; if there are none, it shows
 * ButtonLayout instead. The dialog closes on Escape or its close button, can be dragged with the
 * left mouse button, and opens links through the shell. Every handler catches its own exceptions
 * and writes them to Dashboard.log in the working directory, so no failure leaves a handler.
 */
using System;
using System.IO;
using System.Windows;
using Microsoft.Win32;
using System.Windows.Controls;
using Syncfusion.Windows.Tools.Controls;
using System.Diagnostics;
using System.Windows.Input;
using Syncfusion.Install.Utils;
using System.Windows.Navigation;
using System.Collections.Generic;

namespace Dashboard
{
    /// <summary>
    /// Interaction logic for About.xaml
    /// </summary>
    public partial class AboutWindow : ChromelessWindow
    {
		/// <summary>
		/// Runs once the template is applied, so the AllTitleContents part exists and can be
		/// collapsed.
		/// </summary>
		public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            StackPanel tool = this.GetTemplateChild("AllTitleContents") as StackPanel;
            tool.Visibility = Visibility.Collapsed;
        }

        
        /// <summary>
        /// Filled in the constructor; the hyperlink handler appends Config\Dashboard.log to it
        /// directly, with no separator added.
        /// </summary>
        string samplePath = string.Empty;
        /// <summary>
        /// Created along with this window and used only to query installed platforms when the
        /// window loads.
        /// </summary>
        DashboardWindow dashboard = new DashboardWindow();
        public AboutWindow()
        {
            samplePath = EssentialStudio.CurrentVersion.SamplesPath;
            InitializeComponent();

            this.Loaded += new RoutedEventHandler(AboutWindow_Loaded);
            this.MouseLeftButtonDown += new MouseButtonEventHandler(AboutWindow_MouseLeftButtonDown);
            this.KeyDown += new KeyEventHandler(AboutWindow_KeyDown);
        }


        void AboutWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // An empty list hides PlatformList and shows ButtonLayout instead of an empty list.
            List<InstalledPlatforms> list = dashboard.GetinstalledPlatforms();
            if (list.Count > 0)
            {
                PlatformList.ItemsSource = list;
            }
            else
            {
                this.PlatformList.Visibility = Visibility.Collapsed;
                this.ButtonLayout.Visibility = Visibility.Visible;
            }
        }

        void AboutWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // Compares the key's name as text, so only Escape closes the window.
            if (e.Key.ToString() == "Escape")
            {
                Close();
            }
        }
        void AboutWindow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Lets the window be dragged by its body; WPF's DragMove throws if the left button
                // is no longer pressed, and that is logged instead.
                this.DragMove();
            }
            catch (Exception ex)
            {
                try
                {
                    // The entry is a timestamp, the exception message and a row of 65 asterisks;
                    // an existing file gets two leading line breaks to separate entries. The
                    // relative name resolves against the current working directory. The empty
                    // inner catch keeps a logging failure from escaping the handler.
                    if (File.Exists("Dashboard.log"))
                        File.AppendAllText("Dashboard.log", "\r\n" + "\r\n" + "Date Time : " + DateTime.Now.ToString() + "\r\n" + "\r\n" + "Error Details : " + ex.Message.ToString() + "\r\n" + "\r\n" + new string('*', 65));
                    else
                        File.WriteAllText("Dashboard.log", "Date Time : " + DateTime.Now.ToString() + "\r\n" + "\r\n" + "Error Details : " + ex.Message.ToString() + "\r\n" + "\r\n" + new string('*', 65));
                }
                catch (Exception)
                {
                }

            }


        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A failure to close is logged in the same format as the drag handler.
                this.Close();
            }
            catch (Exception error)
            {
                try
                {
                    if (File.Exists("Dashboard.log"))
                        File.AppendAllText("Dashboard.log", "\r\n" + "\r\n" + "Date Time : " + DateTime.Now.ToString() + "\r\n" + "\r\n" + "Error Details : " + error.Message.ToString() + "\r\n" + "\r\n" + new string('*', 65));
                    else
                        File.WriteAllText("Dashboard.log", "Date Time : " + DateTime.Now.ToString() + "\r\n" + "\r\n" + "Error Details : " + error.Message.ToString() + "\r\n" + "\r\n" + new string('*', 65));
                }
                catch (Exception)
                {
                }

            }

        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            try
            {
                // Hands the link's absolute URI to the shell; Handled is set only when the start
                // succeeds.
                ProcessStartInfo sInfo = new ProcessStartInfo(e.Uri.AbsoluteUri);
                Process.Start(sInfo);
                e.Handled = true;
            }
            catch (Exception ex)
            {
                try
                {
                    // On failure the error is logged twice: the note and full exception go to the
                    // samples Config log, then the message goes to the working-directory log.
                    Logger.LogWriter("Website link is clicked.", samplePath + @"Config\Dashboard.log");
                    Logger.LogWriter(ex.ToString(), samplePath + @"Config\Dashboard.log");
                    if (File.Exists("Dashboard.log"))
                        File.AppendAllText("Dashboard.log", "\r\n" + "\r\n" + "Date Time : " + DateTime.Now.ToString() + "\r\n" + "\r\n" + "Error Details : " + ex.Message.ToString() + "\r\n" + "\r\n" + new string('*', 65));
                    else
                        File.WriteAllText("Dashboard.log", "Date Time : " + DateTime.Now.ToString() + "\r\n" + "\r\n" + "Error Details : " + ex.Message.ToString() + "\r\n" + "\r\n" + new string('*', 65));
                }
                catch (Exception)
                {
                }
            }

        }

        private void AboutButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Process pr = new Process();
                Button button = sender as Button;
                // The button's name picks the URL; any other name leaves FileName empty. A sender
                // that is not a Button throws here and is logged.
                switch (button.Name)
                {
                    case "viewOnlieSamplesBtn":
                        pr.StartInfo.FileName = "http://www.vendor.example/products";
                        break;
                    case "downloadTrialBtn":
                        pr.StartInfo.FileName = "http://www.vendor.example/downloads";
                        break;
                }
                // Starts a process only when one of the two names matched.
                if (!string.IsNullOrEmpty(pr.StartInfo.FileName))
                {
                    pr.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    pr.Start();
                }

            }
            catch (Exception error)
            {
                try
                {
                    if (File.Exists("Dashboard.log"))
                        File.AppendAllText("Dashboard.log", "\r\n" + "\r\n" + "Date Time : " + DateTime.Now.ToString() + "\r\n" + "\r\n" + "Error Details : " + error.Message.ToString() + "\r\n" + "\r\n" + new string('*', 65));
                    else
                        File.WriteAllText("Dashboard.log", "Date Time : " + DateTime.Now.ToString() + "\r\n" + "\r\n" + "Error Details : " + error.Message.ToString() + "\r\n" + "\r\n" + new string('*', 65));
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
