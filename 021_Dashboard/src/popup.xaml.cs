/*
 * Implements a topmost, borderless dialog that reports which recommended prerequisites are
 * installed for each platform of the current edition. It marks each as present or missing and
 * highlights the platform in use. The caller must first call CheckPlatforms to reveal one panel
 * per platform the edition contains, then SetColor, which stripes the visible panels, highlights
 * the selected one and stores the edition and platform. The Loaded handler reads the stored
 * edition, so SetColor has to run before the window is shown. The close, drag, Escape and recheck
 * handlers catch their own exceptions and log them to two Dashboard.log files, one under the
 * samples Config folder and one in the process's current directory.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using System.IO;
using System.Diagnostics;
using Syncfusion.Windows.Tools.Controls;
using DashBoardGenerator;
using Syncfusion.Install.Utils;

namespace Dashboard
{
    /// <summary>
    /// Class for Pop-up window
    /// </summary>
    public partial class PopupWindow : ChromelessWindow
    {
        /// <summary>
        /// To get the selected Edition
        /// </summary>
        Edition SelectedEdition;
        /// <summary>
        /// To take the selected platforms
        /// </summary>
        Platform SelectedPlatform;
        /// <summary>
        /// Samples path to root report error log file
        /// </summary>
        string samplePath = string.Empty;
        /// <summary>
        /// PopupWindow constructor
        /// </summary>
        public PopupWindow()
        {
            // Read before InitializeComponent so the error handlers always have a log root; the
            // handlers append Config\Dashboard.log without adding a separator, so the path is only
            // well formed when SamplesPath ends with one.
            samplePath = EssentialStudio.CurrentVersion.SamplesPath;
            InitializeComponent();

            // Keeps the dialog above the dashboard window that opened it.
            this.Topmost = true;

            // Prerequisite checks are deferred to Loaded because they read SelectedEdition, which
            // SetColor assigns only after construction.
            this.Loaded += new RoutedEventHandler(PopupWindow_Loaded);

            // The window template hides its title bar (see OnApplyTemplate), so a left-button
            // press anywhere on the window is what lets the user drag it.
            this.MouseLeftButtonDown += new MouseButtonEventHandler(PopupWindow_MouseLeftButtonDown);
            this.KeyDown += new KeyEventHandler(PopupWindow_KeyDown);
        }

        /// <summary>
        /// Pop-up window loaded event handler
        /// </summary>
        /// <param name="sender">System.Object</param>
        /// <param name="e">System.Windows.RoutedEventArgs</param>
        void PopupWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Only platforms in the stored edition are checked, so indicator rows for other
            // platforms keep their XAML defaults.
            Platforms platform = this.SelectedEdition.Platforms;
            foreach (Platform currplatform in platform)
            {
                // Entries with a null Title are skipped here as in CheckPlatforms, so a platform
                // whose panel was never revealed also gets no indicator update.
                if (currplatform.Title != null)
                {
                    // Each requirement has an Avail/NtAvail pair of elements, and exactly one of
                    // the pair is made visible; its label turns red only on the missing branch and
                    // is never set back on the present branch.
                    if (currplatform.Name == "Windows Forms")
                    {
                        // Windows Forms is satisfied by any one of 2.0, 3.5 with SP1 or SP2, 4.0
                        // or 4.5. For example, a machine with only plain 3.5 and no service pack
                        // fails all four tests and is marked missing.
                        if (!Framework.IsFramework20Installed && !(Framework.IsFramework35Installed && (Framework.IsFramework35ServicePackOne || Framework.IsFramework35ServicePackTwo)) && !Framework.IsFramework40Installed && !Framework.IsFramework45Installed )
                        {
                            this.wfFWFWAvail.Visibility = Visibility.Collapsed;
                            this.wfFWFWNtAvail.Visibility = Visibility.Visible;
                            this.WFFWCtLB.Foreground = new SolidColorBrush(Colors.Red);
                        }
                        else
                        {
                            this.wfFWFWAvail.Visibility = Visibility.Visible;
                            this.wfFWFWNtAvail.Visibility = Visibility.Collapsed;
                        }
                    }
                    // ASP.NET MVC and Mobile MVC share one branch, so either platform updates both
                    // sets of indicators even if only one is in the edition.
                    if ((currplatform.Name == "ASP.NET MVC") || (currplatform.Name == "Mobile MVC"))
                    {
                        // Unlike Windows Forms, 2.0 alone does not count here; 3.5 needs SP1 or
                        // SP2, otherwise 4.0 or 4.5 is required.
                        if (!(Framework.IsFramework35Installed && (Framework.IsFramework35ServicePackOne || Framework.IsFramework35ServicePackTwo)) && !Framework.IsFramework40Installed && !Framework.IsFramework45Installed)
                        {
                            this.mvcDotFWAvail.Visibility = Visibility.Collapsed;
                            this.mvcDotFWNtAvail.Visibility = Visibility.Visible;
                            this.mobMvcDotFWAvail.Visibility = Visibility.Collapsed;
                            this.mobMvcDotFWNtAvail.Visibility = Visibility.Visible;
                            this.mvcDotFWCtLB.Foreground = new SolidColorBrush(Colors.Red);
                            this.mobMvcDotFWCtLB.Foreground = new SolidColorBrush(Colors.Red);
                        }
                        else
                        {
                            this.mvcDotFWAvail.Visibility = Visibility.Visible;
                            this.mvcDotFWNtAvail.Visibility = Visibility.Collapsed;
                            this.mobMvcDotFWAvail.Visibility = Visibility.Visible;
                            this.mobMvcDotFWNtAvail.Visibility = Visibility.Collapsed;
                        }

                        // The MVC framework row is satisfied by either MVC 3 or MVC 4 being
                        // installed.
                        if (!(ASPMVC.IsMVC3Installed) && !(ASPMVC.IsMVC4Installed))
                        {
                            this.mvcFWAvail.Visibility = Visibility.Collapsed;
                            this.mvcFWNtAvail.Visibility = Visibility.Visible;
                            this.mobMvcFWAvail.Visibility = Visibility.Collapsed;
                            this.mobMvcFWNtAvail.Visibility = Visibility.Visible;
                            this.mobMvcFWCtLB.Foreground = new SolidColorBrush(Colors.Red);
                            this.mvcFWCtLB.Foreground = new SolidColorBrush(Colors.Red);
                        }
                        else
                        {
                            this.mvcFWAvail.Visibility = Visibility.Visible;
                            this.mvcFWNtAvail.Visibility = Visibility.Collapsed;
                            this.mobMvcFWAvail.Visibility = Visibility.Visible;
                            this.mobMvcFWNtAvail.Visibility = Visibility.Collapsed;
                        }
                    }
                    // Silverlight has two independent checks: the 4.0 framework alone (4.5 by
                    // itself does not pass this test) and the Silverlight 4 SDK.
                    if (currplatform.Name == "Silverlight")
                    {
                        if (!Framework.IsFramework40Installed)
                        {
                            this.slFWAvail.Visibility = Visibility.Collapsed;
                            this.slFWNtAvail.Visibility = Visibility.Visible;
                            this.slFWCtLB.Foreground = new SolidColorBrush(Colors.Red);
                        }
                        else
                        {
                            this.slFWAvail.Visibility = Visibility.Visible;
                            this.slFWNtAvail.Visibility = Visibility.Collapsed;
                        }

                        // Here the present case is tested first, so the red label sits in the else
                        // branch, the reverse of the framework check above.
                        if (SDK.IsSilverlightSDK4Installed)
                        {
                            this.slSDKAvail.Visibility = Visibility.Visible;
                            this.slSDKNtAvail.Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            this.slSDKAvail.Visibility = Visibility.Collapsed;
                            this.slSDKNtAvail.Visibility = Visibility.Visible;
                            this.slSDKFWCtLB.Foreground = new SolidColorBrush(Colors.Red);
                        }
                    }
                    // ASP.NET and WPF share the same framework rule as MVC and update both rows
                    // together, whichever of the two platforms matched.
                    if ((currplatform.Name == "ASP.NET") || (currplatform.Name == "WPF"))
                    {
                        if (!(Framework.IsFramework35Installed && (Framework.IsFramework35ServicePackOne || Framework.IsFramework35ServicePackTwo)) && !Framework.IsFramework40Installed && !Framework.IsFramework45Installed)
                        {
                            this.aspFWAvail.Visibility = Visibility.Collapsed;
                            this.aspFWNtAvail.Visibility = Visibility.Visible;
                            this.wpfFWAvail.Visibility = Visibility.Collapsed;
                            this.wpfFWNtAvail.Visibility = Visibility.Visible;
                            this.aspFWCtLB.Foreground = new SolidColorBrush(Colors.Red);
                            this.wpfFWCtLB.Foreground = new SolidColorBrush(Colors.Red);
                        }
                        else
                        {
                            this.aspFWAvail.Visibility = Visibility.Visible;
                            this.aspFWNtAvail.Visibility = Visibility.Collapsed;
                            this.wpfFWAvail.Visibility = Visibility.Visible;
                            this.wpfFWNtAvail.Visibility = Visibility.Collapsed;
                        }
                    }

                    // WinRT needs the 4.5 framework and Visual Studio 2012; each is reported
                    // separately, so one can show present while the other shows missing.
                    if (currplatform.Name == "WinRT")
                    {
                        if (!Framework.IsFramework45Installed)
                        {
                            this.winrtFWAvail.Visibility = Visibility.Collapsed;
                            this.winrtFWNtAvail.Visibility = Visibility.Visible;
                            this.winrtFWCtLB.Foreground = new SolidColorBrush(Colors.Red);

                        }
                        else
                        {
                            this.winrtFWAvail.Visibility = Visibility.Visible;
                            this.winrtFWNtAvail.Visibility = Visibility.Collapsed;
                        }
                        if (IDE.IsVS2012Installed)
                        {
                            this.winrtVSAvail.Visibility = Visibility.Visible;
                            this.winrtVSNtAvail.Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            this.winrtVSAvail.Visibility = Visibility.Collapsed;
                            this.winrtVSNtAvail.Visibility = Visibility.Visible;
                            this.winrtVSCtLB.Foreground = new SolidColorBrush(Colors.Red);
                        }
                    }
                    // Windows Phone accepts either 4.0 or 4.5 and then checks Visual Studio 2012
                    // and the phone SDK as separate rows.
                    if (currplatform.Name == "Windows Phone")
                    {
                        if (Framework.IsFramework45Installed || Framework.IsFramework40Installed)
                        {
                            this.wpDotFWAvail.Visibility = Visibility.Visible;
                            this.wpDotFWNtAvail.Visibility = Visibility.Collapsed;
                        }

                        else
                        {
                            this.wpDotFWAvail.Visibility = Visibility.Collapsed;
                            this.wpDotFWNtAvail.Visibility = Visibility.Visible;
                            this.wpDotFWCtLB.Foreground = new SolidColorBrush(Colors.Red);

                        }
                        if (IDE.IsVS2012Installed)
                        {
                            this.wpVSAvail.Visibility = Visibility.Visible;
                            this.wpVSNtAvail.Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            this.wpVSAvail.Visibility = Visibility.Collapsed;
                            this.wpVSNtAvail.Visibility = Visibility.Visible;
                            this.wpVSCtLB.Foreground = new SolidColorBrush(Colors.Red);
                        }
                        // Either the 7.1 or the 8 phone SDK satisfies this row.
                        if (WindowsPhone.IsWP71Installed || WindowsPhone.IsWp8Installed)
                        {
                            this.wpvAvail.Visibility = Visibility.Visible;
                            this.wpvNtAvail.Visibility = Visibility.Collapsed;
                        }

                        else
                        {
                            this.wpvAvail.Visibility = Visibility.Collapsed;
                            this.wpvNtAvail.Visibility = Visibility.Visible;
                            this.wpvCtLB.Foreground = new SolidColorBrush(Colors.Red);
                        }

                    }
                }

            }

            // The SQL Server rows are set after the loop regardless of which platforms the edition
            // has; 2005, 2008 or 2012 each satisfies Silverlight, ASP.NET and WPF at once.
            if ((SQLServer.IsSQLServer2005Installed) || (SQLServer.IsSQLServer2008Installed) || (SQLServer.IsSQLServer2012Installed))
            {
                this.slSQLAvail.Visibility = Visibility.Visible;
                this.slSQLNtAvail.Visibility = Visibility.Collapsed;

                this.aspSQLAvail.Visibility = Visibility.Visible;
                this.aspSQLNtAvail.Visibility = Visibility.Collapsed;

                this.wpfSQLAvail.Visibility = Visibility.Visible;
                this.wpfSQLNtAvail.Visibility = Visibility.Collapsed;
            }
            else
            {
                this.slSQLAvail.Visibility = Visibility.Collapsed;
                this.slSQLNtAvail.Visibility = Visibility.Visible;
                this.slSQLFWCtLB.Foreground = new SolidColorBrush(Colors.Red);

                this.aspSQLAvail.Visibility = Visibility.Collapsed;
                this.aspSQLNtAvail.Visibility = Visibility.Visible;
                this.aspSQLLB.Foreground = new SolidColorBrush(Colors.Red);

                this.wpfSQLAvail.Visibility = Visibility.Collapsed;
                this.wpfSQLNtAvail.Visibility = Visibility.Visible;
                this.wpfSQLFWCtLB.Foreground = new SolidColorBrush(Colors.Red);
            }
        }

        /// <summary>
        /// Invokes when pop up window loads
        /// </summary>
        public override void OnApplyTemplate()
        {
            // The base call must come first so the template parts exist before they are looked up.
            base.OnApplyTemplate();
            // The template's title area is hidden, leaving the window with no caption text; the
            // `as` casts assume the template supplies both named parts with these types.
            StackPanel titleContents = this.GetTemplateChild("AllTitleContents") as StackPanel;
            titleContents.Visibility = Visibility.Collapsed;
            // With the close button hidden, the dialog is closed only through the OK button or the
            // Escape key.
            TitleButton closeButton = this.GetTemplateChild("CloseButton") as TitleButton;
            closeButton.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Pop-up window mouse left button down event handler
        /// </summary>
        /// <param name="sender">System.Object</param>
        /// <param name="e">System.Windows.RoutedEventArgs</param>
        void PopupWindow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // DragMove can throw when the left button is no longer pressed by the time it
                // runs, which is the kind of failure this catch logs.
                this.DragMove();
            }
            catch (Exception ex)
            {
                try
                {
                    // The same entry goes first to the samples log through Logger and then to a
                    // local Dashboard.log; this pattern is repeated in each handler below.
                    Logger.LogWriter("Dragging the Pop up window.", samplePath + @"Config\Dashboard.log");
                    Logger.LogWriter("" + ex.ToString() + "", samplePath + @"Config\Dashboard.log");
                    // The existence test uses an absolute path and the write uses a relative name,
                    // and both resolve against the current directory, which ReCheck can change.
                    if (System.IO.File.Exists(Directory.GetCurrentDirectory() + @"\Dashboard.log"))
                    {
                        // Append adds leading blank lines to separate this entry from earlier
                        // ones. A new file is written without them, and each entry ends with a
                        // rule of 65 asterisks.
                        System.IO.File.AppendAllText("Dashboard.log", "\r\n\r\nDate Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                    }
                    else
                    {
                        System.IO.File.WriteAllText("Dashboard.log", "Date Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                    }
                }
                catch (Exception ex1)
                {

                }
            }
        }

        /// <summary>
        /// Event handler for Ok button click
        /// </summary>
        /// <param name="sender">System.Object</param>
        /// <param name="e">System.Windows.RoutedEventArgs</param>
        private void OkBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Closing here is the dialog's normal exit, since the title-bar close button is
                // hidden.
                this.Close();
            }
            catch (Exception ex)
            {
                try
                {
                    Logger.LogWriter("Pop up OK button is clicked.", samplePath + @"Config\Dashboard.log");
                    Logger.LogWriter("" + ex.ToString() + "", samplePath + @"Config\Dashboard.log");
                    if (System.IO.File.Exists(Directory.GetCurrentDirectory() + @"\Dashboard.log"))
                    {
                        System.IO.File.AppendAllText("Dashboard.log", "\r\n\r\nDate Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                    }
                    else
                    {
                        System.IO.File.WriteAllText("Dashboard.log", "Date Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                    }
                }
                catch (Exception ex1)
                {

                }
            }
        }

        #region Pop-up window
        /// <summary>
        /// Event handler for Keydown event
        /// </summary>
        /// <param name="sender">System.Object</param>
        /// <param name="e">System.Windows.Input.KeyEventArgs</param>
        void PopupWindow_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The key is compared through its enum name, so only the Escape key closes the
                // dialog and all other keys are ignored.
                string text = e.Key.ToString();
                if (text == "Escape")
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                try
                {
                    Logger.LogWriter("Escape key is pressed.", samplePath + @"Config\Dashboard.log");
                    Logger.LogWriter("" + ex.ToString() + "", samplePath + @"Config\Dashboard.log");
                    if (System.IO.File.Exists(Directory.GetCurrentDirectory() + @"\Dashboard.log"))
                    {
                        System.IO.File.AppendAllText("Dashboard.log", "\r\n\r\nDate Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                    }
                    else
                    {
                        System.IO.File.WriteAllText("Dashboard.log", "Date Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                    }
                }
                catch (Exception ex1)
                {

                }
            }
        }
        /// <summary>
        /// Method to set dark color background to currently using edition, platform
        /// </summary>
        /// <param name="Edition">DashBoardGenerator.Edition</param>
        /// <param name="Platform">DashBoardGenerator.Platform</param>
        public void SetColor(Edition Edition, Platform Platform)
        {
            // Stores the edition and platform that the Loaded handler and the highlight test below
            // depend on.
            this.SelectedEdition = Edition;
            this.SelectedPlatform = Platform;
            // Tracks whether the last visible panel was shaded, so visible panels alternate. With
            // panels A visible, B hidden, C visible and D visible, A is shaded, C is white and D
            // is shaded, and B keeps its background.
            Boolean result = false;
            for (int panlescount = 0; panlescount < this.AllPanels.Children.Count; panlescount++)
            {
                StackPanel currentPanel = this.AllPanels.Children[panlescount] as StackPanel;
                // Hidden panels change neither their background nor the flag, so the stripe
                // pattern counts only the panels CheckPlatforms revealed; every child of AllPanels
                // is treated as a StackPanel.
                if (currentPanel.Visibility == Visibility.Visible && !result)
                {
                    Color color = (Color)ColorConverter.ConvertFromString("#FFF7F7F7");
                    currentPanel.Background = new SolidColorBrush(color);
                    result = true;
                }
                else if (currentPanel.Visibility == Visibility.Visible)
                {
                    // Resetting the flag means the next visible panel is shaded again.
                    currentPanel.Background = new SolidColorBrush(Colors.White);
                    result = false;
                }
                // Runs after the striping on the same panel, so the selected platform's highlight
                // overrides its stripe colour. Panel names and platform names are matched as exact
                // strings, so a mismatch in either leaves the panel striped only.
                if((currentPanel.Name == "aspPanel" && SelectedPlatform.Name == "ASP.NET")||
                    (currentPanel.Name == "mvcPanel" && SelectedPlatform.Name == "ASP.NET MVC")||
                    (currentPanel.Name == "wfPanel" && SelectedPlatform.Name == "Windows Forms")||
                    (currentPanel.Name == "wpfPanel" && SelectedPlatform.Name == "WPF")||
                    (currentPanel.Name == "slPanel" && SelectedPlatform.Name == "Silverlight")||
                    (currentPanel.Name == "mobmvcPanel" && SelectedPlatform.Name == "Mobile MVC")||
                    (currentPanel.Name == "wpPanel" && SelectedPlatform.Name == "Windows Phone")||
                    (currentPanel.Name == "winrtPanel" && SelectedPlatform.Name == "WinRT"))
                {
                    // Applied to at most one panel per platform name match, marking the platform
                    // in use.
                    Color color = (Color)ColorConverter.ConvertFromString("#FCF188");
                    currentPanel.Background = new SolidColorBrush(color);
                }
            }
        }
        /// <summary>
        /// Method to check platforms supports in the currently using edition
        /// </summary>
        /// <param name="edition"> DashBoardGenerator.Edition</param>
        public void CheckPlatforms(Edition edition)
        {
            // Panels are only ever made visible here and never hidden, so calling this for a
            // second edition adds panels without removing earlier ones.
            foreach (Platform platform in edition.Platforms)
            {
                // Platforms without a Title do not get a panel, which matches the skip in the
                // Loaded handler.
                if (platform.Title != null)
                {
                    // ASP.NET, WPF and Silverlight also reveal a separate SQL panel, pairing with
                    // the SQL Server rows set in the Loaded handler.
                    if (platform.Name.Equals("ASP.NET"))
                    {
                        this.aspPanel.Visibility = Visibility.Visible;
                        this.aspSQLPanel.Visibility = Visibility.Visible;
                    }
                    else if (platform.Name.Equals("ASP.NET MVC"))
                    {
                        this.mvcPanel.Visibility = Visibility.Visible;
                    }
                    else if (platform.Name.Equals("Windows Forms"))
                    {
                        this.wfPanel.Visibility = Visibility.Visible;
                    }
                    else if (platform.Name.Equals("WPF"))
                    {
                        this.wpfPanel.Visibility = Visibility.Visible;
                        this.wpfSQLPanel.Visibility = Visibility.Visible;
                    }
                    else if (platform.Name.Equals("Silverlight"))
                    {
                        this.slPanel.Visibility = Visibility.Visible;
                        this.slSQLPanel.Visibility = Visibility.Visible;
                    }
                    else if (platform.Name.Equals("Mobile MVC"))
                    {
                        this.mobmvcPanel.Visibility = Visibility.Visible;
                    }
                    else if (platform.Name.Equals("Windows Phone"))
                    {
                        this.wpPanel.Visibility = Visibility.Visible;
                    }
                    else if (platform.Name.Equals("WinRT"))
                    {
                        this.winrtPanel.Visibility = Visibility.Visible;
                    }
                }
            }
        }
        /// <summary>
        /// Event handler for recheck button click
        /// </summary>
        /// <param name="sender">System.Object</param>
        /// <param name="e">Event Arguments </param>
        private void ReCheck(object sender, RoutedEventArgs e)
        {
            // Both values are read outside the try, so a failure here is not logged by this
            // handler.
            string StudioPath = EssentialStudio.CurrentVersion.StudioPath;
            bool isMinimalInstall = EssentialStudio.IsMinimalInstall();
            try
            {
                // If the generator is absent, the click does nothing at all and shows no message.
                if (File.Exists(StudioPath + @"Utilities\InstallInfoGenerator\InstallInfoGenerator.exe"))
                {
                    Process proc = new Process();
                    proc.StartInfo.FileName = StudioPath + @"Utilities\InstallInfoGenerator\InstallInfoGenerator.exe";
                    // The boolean becomes "True" or "False" ahead of the recheck word, for example
                    // "True recheck" on a minimal install.
                    proc.StartInfo.Arguments = isMinimalInstall + " recheck";
                    proc.StartInfo.CreateNoWindow = true;
                    proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    // Changes the process-wide current directory to the generator's folder, and it
                    // stays changed, so later relative Dashboard.log writes in every handler go
                    // there.
                    Environment.CurrentDirectory = System.IO.Path.GetDirectoryName(proc.StartInfo.FileName);
                    proc.Start();
                    // Blocks the UI thread until the generator exits, so the dialog is
                    // unresponsive while it runs.
                    proc.WaitForExit();
                    // The dialog does not re-run its own checks after the generator finishes; the
                    // user is told to restart the dashboard instead.
                    MessageBox.Show("Please restart the dashboard to refresh the currently installed recommended software list.", "Syncfusion Dashboard");
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // Logged with the same two-file pattern as the other handlers, including
                    // failures from starting the generator process.
                    Logger.LogWriter("Recheck is clicked.", samplePath + @"Config\Dashboard.log");
                    Logger.LogWriter("" + ex.ToString() + "", samplePath + @"Config\Dashboard.log");
                    if (System.IO.File.Exists(Directory.GetCurrentDirectory() + @"\Dashboard.log"))
                    {
                        System.IO.File.AppendAllText("Dashboard.log", "\r\n\r\nDate Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                    }
                    else
                    {
                        System.IO.File.WriteAllText("Dashboard.log", "Date Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                    }
                }
                catch (Exception ex1)
                {

                }
            }
        }
        #endregion
    }
}
