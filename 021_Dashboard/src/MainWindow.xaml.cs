/*
 * Drives a dashboard window that reads an edition, platform and link catalogue from Dashboard.xml
 * and turns it into menus, panels and buttons that launch samples, tools, documents and web pages
 * as separate processes. The Loaded handler deserializes the catalogue, then sets three flags
 * (edition present, source key found, trial days) before CreateMenus builds the menus, because
 * menu contents depend on them. Menu clicks are routed to one handler that tells items apart by
 * their exact Header text, so header strings built in CreateMenus and those compared in
 * menuItem_Click must stay identical. Launch handlers temporarily change the process-wide current
 * directory and restore it to the startup directory. An update check runs on a worker thread and
 * reports back through the dispatcher.
 */
#region UsingDirectives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;
using System.Xml;
using System.Xml.Serialization;
using DashBoardGenerator;
using Syncfusion.Core;
using Syncfusion.Core.Licensing;
using Syncfusion.Installer;
using Syncfusion.Install.Utils;
using Syncfusion.Windows.Tools.Controls;
using Dashboard.LatestUpdates;
using System.Threading;
using Clip = System.Windows.Clipboard;
using Path = System.IO.Path;

#endregion
namespace Dashboard
{
    /// <summary>
    /// Interaction logic for DashboardWindow.xaml
    /// </summary>
    public partial class DashboardWindow : ChromelessWindow,INotifyPropertyChanged
    {       
        /// <summary>
        /// Set only by CheckForSourceKey. CreateMenus and AllighGroupBarItems read it to decide
        /// whether a platform gets a "Download Source" entry, so it must be computed before the
        /// menus are built, which the Loaded handler's call order guarantees.
        /// </summary>
        private bool isSourceKeyInstalled = false;
        /// <summary>
        /// Specifies the DashBoard class object. <seealso cref="DashBoard"/>
        /// </summary>
        private DashBoard dashBoard;
        /// <summary>
        /// Becomes true in checkIstalledEdition when the "Essential Studio" edition lists at least
        /// one platform. CreateAboutWindowProductsForEditions refills the About window's platform
        /// list only while this is true.
        /// </summary>
        private bool isESAvailable = false;

        /// <summary>
        /// Loaded once in the constructor from a relative URI. Every menu item takes its
        /// ItemContainerStyle from the "FirstLevelMenuItem" key; because the lookup uses "as
        /// Style", a missing or wrongly typed entry gives a null style rather than an exception.
        /// </summary>
        private ResourceDictionary source;

        /// <summary>
        /// Specifies the TextBlock element for <see cref="DashboardWindow.subtitle"/>
        /// </summary>
        private TextBlock subtitle;
        
        /// <summary>
        /// Specifies the Button element for <see cref="DashboardWindow.buyNow"/>
        /// </summary>
        private Button buyNow;        
        /// <summary>
        /// Gets called when [apply template].
        /// </summary>
        public override void OnApplyTemplate()
        {
            // GetTemplateChild returns null when the template has no part with this name, and "as"
            // yields null for another element type. CreateMessageWindowContents writes to subtitle
            // without a null check, so the window template must contain a TextBlock named
            // "subtitle".
            subtitle = GetTemplateChild("subtitle") as TextBlock;
            buyNow = GetTemplateChild("BuyNowBtn") as Button;
            base.OnApplyTemplate();
        }
        /// <summary>
        /// Filled in the constructor. Every Logger call builds its file path by appending
        /// "Config\\Dashboard.log" to it with plain string concatenation, so the stored path needs
        /// a trailing separator for the log to land inside its Config folder.
        /// </summary>
        private string samplePath = string.Empty;
        private Dictionary<string, string> LinkDictionary = new Dictionary<string, string>();        
        /// <summary>
        /// Gets or sets the  dashboard directory
        /// </summary>       
        private string dashboardDirectory = Environment.CurrentDirectory;

        /// <summary>
        /// Initializes a new instance of the <see cref="DashboardWindow"/> class.
        /// </summary>
        public DashboardWindow()
        {
            // Must run first: it creates the named XAML elements (editionGBar, menuItemFile and
            // the rest) that the following lines and every handler reach through generated fields.
            InitializeComponent();
            source = new ResourceDictionary() { Source = new Uri("AdditionalStyles.xaml", UriKind.RelativeOrAbsolute) };
            // SamplesPath is read once here. Later calls reuse this cached value, so a change to
            // the installation during the session is not seen by the logging paths.
            samplePath = EssentialStudio.CurrentVersion.SamplesPath;
            // The Loaded handler subscribes this same method again, so after loading each
            // SelectedObjectChanged event runs editionGBar_SelectedObjectChanged twice in a row.
            editionGBar.SelectedObjectChanged += editionGBar_SelectedObjectChanged;
            // All catalogue-dependent setup waits for Loaded, because the catalogue is not
            // deserialized in the constructor and dashBoard stays null until then.
            Loaded += DashboardWindow_Loaded;
            Title += Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // Deleting before the first write gives each run a fresh log file; every later
            // Logger.LogWriter call in this class appends to that same path.
            Logger.FileDelete(samplePath + "Config\\Dashboard.log");
            Logger.LogWriter("Logging started", samplePath + "Config\\Dashboard.log");
            // Pairs with the double-click handler: a left press in the top strip drags the window,
            // a double-click there toggles maximized state. The handler name says Preview, but it
            // is attached to the bubbling MouseLeftButtonDown event.
            MouseLeftButtonDown += new MouseButtonEventHandler(DashboardWindow_PreviewMouseLeftButtonDown);
            MouseDoubleClick += DashboardWindow_MouseDoubleClick;
        }

        /// <summary>
        /// Dashboards the window_ mouse double click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        private void DashboardWindow_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The position is taken relative to the window and truncated to whole units; only the
            // Y value matters. A double-click at Y = 54.9 becomes 54 and toggles the state, while
            // Y = 55 or more is ignored.
            Point pos = new Point((int)Mouse.GetPosition(sender as Window).X, (int)Mouse.GetPosition(sender as Window).Y);
            if (pos.Y < 55)
            {
                // Toggles between exactly two states: Maximized goes to Normal, and any other
                // state (Normal or Minimized) goes to Maximized.
                if (this.WindowState == WindowState.Maximized)
                {
                    this.WindowState = WindowState.Normal;
                }
                else
                {
                    this.WindowState = WindowState.Maximized;
                }
            }
        }

        /// <summary>
        /// Creates the menus.
        /// </summary>
        private void CreateMenus()
        {
            // Builds four menus from the catalogue: File (Exit), Help (About, Support), Tools (the
            // add-on, utility and license editions) and the Studio platform menu. Underscores in
            // headers mark WPF access keys, and menuItem_Click identifies each item only by
            // comparing its Header text, so every header created here must have a matching literal
            // there.
            var exitMenu = new System.Windows.Controls.MenuItem
            {
                Header = "E_xit",
                InputGestureText = "Alt+F4",
                Cursor = Cursors.Hand,
                IsCheckable = false,
                ItemContainerStyle = source["FirstLevelMenuItem"] as Style
            };
            // Exit has no behaviour of its own; menuItem_Click recognises the header "E_xit" and
            // calls Close.
            exitMenu.Click += new RoutedEventHandler(menuItem_Click);
            SetToolTipForMenuItem(exitMenu, "Click to close");
            menuItemFile.Items.Add(exitMenu);
            var aboutMenu = new System.Windows.Controls.MenuItem
            {
                Header = "_About",
                Cursor = Cursors.Hand,
                ItemContainerStyle = source["FirstLevelMenuItem"] as Style
            };
            // About and Support both go to menuItem_Click, which matches "_About" to open the
            // modal About window and "_Support" to open a web page.
            var supportMenu = new System.Windows.Controls.MenuItem
            {
                Header = "_Support",
                Cursor = Cursors.Hand,
                ItemContainerStyle = source["FirstLevelMenuItem"] as Style
            };
            aboutMenu.Click += new RoutedEventHandler(menuItem_Click);
            supportMenu.Click += new RoutedEventHandler(menuItem_Click);
            SetToolTipForMenuItem(supportMenu, "Contact our support team");
            menuItemHelp.Items.Add(aboutMenu);
            menuItemHelp.Items.Add(supportMenu);

            // First pass: only editions named "Add-ons", "Utilities" or "License Management"
            // become Tools submenus; every other edition is skipped by the continue below. E.g. an
            // edition named "Utilities" gets the header "_Utilities", so Alt+U style access
            // applies.
            foreach (Edition edition in dashBoard.EditionCollection)
            {
                string editionName = edition.Name;

                if (editionName.Equals("Add-ons"))
                {
                    editionName = "Add-_ons";
                }
                else if (editionName.Equals("Utilities"))
                {
                    editionName = "_Utilities";
                }
                else if (editionName.Equals("License Management"))
                {
                    editionName = "_License Management";
                }
                else
                {
                    continue;
                }

                // One submenu per qualifying edition; its platforms are added as child items and
                // the submenu is attached to menuItemTools after the platform loop.
                var editionMenu = new System.Windows.Controls.MenuItem { Header = editionName, ItemContainerStyle = source["FirstLevelMenuItem"] as Style };

                // Known platform names are rewritten to access-key forms; a name not in this chain
                // keeps its catalogue text unchanged and still gets a menu item, just without
                // special links below.
                foreach (Platform platform in edition.Platforms)
                {
                    string platformName = platform.Name;
                    string tooltipContent = string.Empty;
                    if (platformName.Equals("CAB and QTP"))
                    {
                        platformName = "_CAB and QTP";
                    }
                    else if (platformName.Equals("Report Add-ons"))
                    {
                        platformName = "_Report Add-ons";
                    }
                    else if (platformName.Equals("OLAP Add-ons"))
                    {
                        platformName = "_OLAP Add-ons";
                    }
                    else if (platformName.Equals("Toolbox Configuration"))
                    {
                        platformName = "_Toolbox Configuration";
                    }
                    else if (platformName.Equals("Assembly Management"))
                    {
                        platformName = "_Assembly Management";
                    }            
                    else if (platformName.Equals("Build Management"))
                    {
                        platformName = "_Build Management";
                    }
                    else if (platformName.Equals("License Manager"))
                    {
                        platformName = "_License Manager";
                        // Only the two license entries carry a tooltip; for all other platform
                        // names tooltipContent stays empty and SetToolTipForMenuItem then does
                        // nothing.
                        tooltipContent = "Unlock and evaluation version or check status of currently installed keys";
                    }
                    else if (platformName.Equals("License Agreement"))
                    {
                        platformName = "License _Agreement";
                        tooltipContent = "License agreement will help to know about the licensed details";
                    }
                    else if (platformName.Equals("Documentation"))
                    {
                        platformName = "_Documentation";
                    }

                    var platformMenu = new System.Windows.Controls.MenuItem { Header = platformName, Cursor = Cursors.Hand, ItemContainerStyle = source["FirstLevelMenuItem"] as Style };

                    // Compares the already rewritten names, so these checks depend on the exact
                    // strings assigned just above.
                    if (platformName == "_License Manager" || platformName == "License _Agreement")
                    {
                        SetToolTipForMenuItem(platformMenu, tooltipContent);
                    }
                    // Every platform item gets the click handler, including ones that host
                    // submenus. A click on such a parent falls to the final Tools branch of
                    // menuItem_Click, which finds no link with that header and so starts nothing.
                    platformMenu.Click += new RoutedEventHandler(menuItem_Click);

                    // The Documentation platform gets two child menus, one for its
                    // OnlineDocumentation links and one for its LocalDocumentation links.
                    if (platformName == "_Documentation")
                    {
                        var onlineDocMenu = new System.Windows.Controls.MenuItem { Header = "Online Documentation", ItemContainerStyle = source["FirstLevelMenuItem"] as Style };
                        platformMenu.Items.Add(onlineDocMenu);
                        var localDocMenu = new System.Windows.Controls.MenuItem { Header = "Local Documentation", ItemContainerStyle = source["FirstLevelMenuItem"] as Style };
                        platformMenu.Items.Add(localDocMenu);
                        // Adds links in catalogue order but stops at the first link whose name is
                        // neither "User Guide" nor "Class Reference"; any links after it are not
                        // shown.
                        foreach (Link link in platform.OnlineDocumentation.Links)
                        {
                            string linkHeader = link.DisplayName;
                            if (linkHeader.Equals("User Guide"))
                            {
                                linkHeader = "_User Guide";
                            }
                            else if (linkHeader.Equals("Class Reference"))
                            {
                                linkHeader = "Class _Reference";
                            }
                            else
                            {
                                break;
                            }
                            var docItem = new System.Windows.Controls.MenuItem { Header = linkHeader, Cursor = Cursors.Hand, ItemContainerStyle = source["FirstLevelMenuItem"] as Style };
                            SetToolTipForMenuItem(docItem, link.ToolTip);
                            docItem.Click += new RoutedEventHandler(menuItem_Click);
                            onlineDocMenu.Items.Add(docItem);
                        }
                        // The first literal includes a leading and trailing space, so the
                        // catalogue's display name must carry those spaces for a match;
                        // menuItem_Click adds the same spaces back when mapping the header to a
                        // link. As above, the first unrecognised name ends the loop.
                        foreach (Link link in platform.LocalDocumentation.Links)
                        {
                            string linkHeader = link.DisplayName;
                            if (linkHeader.Equals(" VS2005/VS2008 Class Reference and User Guide "))
                            {
                                linkHeader = "_VS2005/VS2008 Class Reference and User Guide";
                            }
                            else if (linkHeader.Equals("VS2010 Class Reference"))
                            {
                                linkHeader = "VS2010 _Class Reference";
                            }
                            else if (linkHeader.Equals("VS2010 User Guide"))
                            {
                                linkHeader = "VS2010 _User Guide";
                            }
                            else
                            {
                                break;
                            }
                            var docItem = new System.Windows.Controls.MenuItem { Header = linkHeader, Cursor = Cursors.Hand, ItemContainerStyle = source["FirstLevelMenuItem"] as Style };
                            SetToolTipForMenuItem(docItem, link.ToolTip);
                            docItem.Click += new RoutedEventHandler(menuItem_Click);
                            localDocMenu.Items.Add(docItem);
                        }
                    }
                    // Plain links are added only for the six platform names tested below; for any
                    // other platform (for example the license entries) no child items are created
                    // from platform.Links.
                    foreach (Link link in platform.Links)
                    {
                        string linkheader = link.DisplayName;
                        if (platformName == "_CAB and QTP")
                        {

                            // Unrecognised CAB/QTP link names are still added, keeping their
                            // catalogue text as header.
                            if (linkheader.Equals("CAB (Windows Forms)"))
                            {
                                linkheader = "_CAB (Windows Forms)";
                            }
                            else if (linkheader.Equals("QTP (Windows Forms and WPF)"))
                            {
                                linkheader = "_QTP (Windows Forms and WPF)";
                            }
                            var linkMenu = new System.Windows.Controls.MenuItem { Header = linkheader, Cursor = Cursors.Hand, ItemContainerStyle = source["FirstLevelMenuItem"] as Style };
                            SetToolTipForMenuItem(linkMenu, link.ToolTip);
                            linkMenu.Click += new RoutedEventHandler(menuItem_Click);
                            platformMenu.Items.Add(linkMenu);
                        }
                        if (platformName == "_Report Add-ons")
                        {

                            // These are two separate if statements rather than an else-if chain;
                            // since one string cannot equal both literals, at most one rename
                            // applies.
                            if (linkheader.Equals("XlsIO Code Generator"))
                            {
                                linkheader = "_XlsIO Code Generator";
                            }
                            if (linkheader.Equals("Report Designer"))
                            {
                                linkheader = "_Report Designer";
                            }
                            var linkMenu = new System.Windows.Controls.MenuItem { Header = linkheader, Cursor = Cursors.Hand, ItemContainerStyle = source["FirstLevelMenuItem"] as Style };
                            SetToolTipForMenuItem(linkMenu, link.ToolTip);
                            linkMenu.Click += new RoutedEventHandler(menuItem_Click);
                            platformMenu.Items.Add(linkMenu);
                        }
                        if (platformName == "_OLAP Add-ons")
                        {

                            if (linkheader.Equals("Report Builder"))
                            {
                                linkheader = "_Report Builder";
                            }
                            else if (linkheader.Equals("Configure Sample DataSource"))
                            {
                                linkheader = "_Configure Sample DataSource";
                            }
                            var linkMenu = new System.Windows.Controls.MenuItem { Header = linkheader, Cursor = Cursors.Hand, ItemContainerStyle = source["FirstLevelMenuItem"] as Style };
                            linkMenu.Click += new RoutedEventHandler(menuItem_Click);
                            SetToolTipForMenuItem(linkMenu, link.ToolTip);
                            platformMenu.Items.Add(linkMenu);
                        }
                        if (platformName == "_Toolbox Configuration")
                        {
                            // Access keys sit on the distinguishing digits so the four "Install
                            // VS20xx" items each get a different key: 5, 8, 1 (from "10") and 2.
                            if (linkheader.Equals("Install VS2005"))
                            {
                                linkheader = "Install VS200_5";
                            }
                            else if (linkheader.Equals("Install VS2008"))
                            {
                                linkheader = "Install VS200_8";
                            }
                            else if (linkheader.Equals("Install VS2010"))
                            {
                                linkheader = "Install VS20_10";
                            }
                            else if (linkheader.Equals("Install VS2012"))
                            {
                                linkheader = "Install VS201_2";
                            }
                            else if (linkheader.Equals("Install VS2005 Controls in VS2008"))
                            {
                                linkheader = "_Install VS2005 Controls in VS2008";
                            }
                            else if (linkheader.Equals("Install VS2005 Controls in VS2010"))
                            {
                                linkheader = "I_nstall VS2005 Controls in VS2010";
                            }
                            else if (linkheader.Equals("Install VS2008 Controls in VS2010"))
                            {
                                linkheader = "In_stall VS2008 Controls in VS2010";
                            }
                            var linkMenu = new System.Windows.Controls.MenuItem { Header = linkheader, Cursor = Cursors.Hand, ItemContainerStyle = source["FirstLevelMenuItem"] as Style };
                            linkMenu.Click += new RoutedEventHandler(menuItem_Click);
                            SetToolTipForMenuItem(linkMenu, link.ToolTip);
                            platformMenu.Items.Add(linkMenu);
                        }
                        if (platformName == "_Assembly Management")
                        {
                            // Assembly and Build Management items simply prefix "_" to the
                            // catalogue name; menuItem_Click removes it by matching "_Assembly
                            // Manager", "_Build Manager" and "_Multi-Target Manager" literally, so
                            // other link names here would not map back.
                            var linkMenu = new System.Windows.Controls.MenuItem { Header = "_" + linkheader, Cursor = Cursors.Hand, ItemContainerStyle = source["FirstLevelMenuItem"] as Style };
                            linkMenu.Click += new RoutedEventHandler(menuItem_Click);
                            SetToolTipForMenuItem(linkMenu, link.ToolTip);
                            platformMenu.Items.Add(linkMenu);
                        }                        
                        if (platformName == "_Build Management")
                        {
                            var linkMenu = new System.Windows.Controls.MenuItem { Header = "_" + linkheader, Cursor = Cursors.Hand, ItemContainerStyle = source["FirstLevelMenuItem"] as Style };
                            linkMenu.Click += new RoutedEventHandler(menuItem_Click);
                            SetToolTipForMenuItem(linkMenu, link.ToolTip);
                            platformMenu.Items.Add(linkMenu);
                        }
                    }

                    editionMenu.Items.Add(platformMenu);
                }
                menuItemTools.Items.Add(editionMenu);
            }           
            // Second pass: only the "Essential Studio" edition, and only when it has platforms,
            // feeds the Studio platform menu (menuItemEdition). editionName is reassigned but not
            // used for any header.
            foreach (Edition edition in dashBoard.EditionCollection)
            {
                string editionName = edition.Name;
                if(editionName.Equals("Essential Studio")&&edition.Platforms.Count>0)
                {
                    editionName = "_Studio";
                    foreach(Platform platform in edition.Platforms)
                    {
                        // A platform with a null Title gets no menu entry; the About list and
                        // AllighGroupBarItems apply the same Title test.
                        if (platform.Title != null)
                        {
                            string platformName = platform.Name;
                            if (platformName.Equals("ASP.NET"))
                            {
                                platformName = "_ASP.NET";
                            }
                            else if (platformName.Equals("ASP.NET MVC"))
                            {
                                platformName = "ASP.NET _MVC";
                            }
                            else if (platformName.Equals("Windows Forms"))
                            {
                                platformName = "Wi_ndows Forms";
                            }
                            else if (platformName.Equals("WPF"))
                            {
                                platformName = "WP_F";
                            }
                            else if (platformName.Equals("Silverlight"))
                            {
                                platformName = "_Silverlight";
                            }
                            else if (platformName.Equals("Windows Phone"))
                            {
                                platformName = "_Windows Phone";
                            }
                            else if (platformName.Equals("Mobile MVC"))
                            {
                                platformName = "M_obile MVC";
                            }
                            else if (platformName.Equals("WinRT"))
                            {
                                platformName = "Win_RT";
                            }
                            else if (platformName.Equals("LightSwitch"))
                            {
                                platformName = "_LightSwitch";
                            }
                            // menuItem_Click later reads this header from the clicked item's
                            // Parent and reverses the renames below, so both mappings must stay in
                            // step.
                            var platformMenu = new System.Windows.Controls.MenuItem { Header = platformName, ItemContainerStyle = source["FirstLevelMenuItem"] as Style };
                            // These labels are the exact Header strings menuItem_Click tests in
                            // its first branch; changing one here without changing it there makes
                            // the item fall through to the Tools branch.
                            string runLocalSamples = "Run _Locally Installed Samples";
                            string sampleCreator = "Sample _Creator";
                            string runLocalSamplesWin7 = "Run _Locally Installed Windows 7 Samples";
                            string runLocalSamplesWin8 = "Run _Locally Installed Windows 8 Samples";
                            string runOnlineSamples = "Run _Online Samples";
                            string exploreSamples = "Explo_re Samples";
                            string exploreSource = "Explore _Source";
                            string downloadSource = "Download _Source";
                            string onlineDocumentation = "Online _Documentation";
                            string readMe = "Read _Me";
                            string releaseNotes = "_Release Notes";
                            string whatsNew = "_What's New";
                            // Windows Phone always gets the Windows 7 samples item from
                            // LocalSamples; the Windows 8 item is added only on newer operating
                            // systems and launches UtilityLink instead.
                            if(platform.Name=="Windows Phone")
                            {
                                var localSamples = new System.Windows.Controls.MenuItem { Header = runLocalSamplesWin7, Cursor = Cursors.Hand, ItemContainerStyle = source["FirstLevelMenuItem"] as Style };
                                localSamples.Click += new RoutedEventHandler(menuItem_Click);
                                Link link = platform.LocalSamples.Link;
                                SetToolTipForMenuItem(localSamples, link.ToolTip);
                                platformMenu.Items.Add(localSamples);
                                // Encodes the OS version as Major*100+Minor and requires more than
                                // 601. Version 6.1 gives 601 and is excluded; 6.2 gives 602 and
                                // 10.0 gives 1000, both included.
                                if (Environment.OSVersion.Version.Major * 100 + Environment.OSVersion.Version.Minor > 601)
                                {
                                    var localSamples1 = new System.Windows.Controls.MenuItem { Header = runLocalSamplesWin8, Cursor = Cursors.Hand, ItemContainerStyle = source["FirstLevelMenuItem"] as Style };
                                    localSamples1.Click += new RoutedEventHandler(menuItem_Click);
                                    Link utilityLink = platform.UtilityLink.Link;
                                    SetToolTipForMenuItem(localSamples1, utilityLink.ToolTip);
                                    platformMenu.Items.Add(localSamples1);
                                }
                            }
                            else if(platform.Name!="LightSwitch")
                            {
                                var localSamples = new System.Windows.Controls.MenuItem { Header = runLocalSamples, Cursor = Cursors.Hand, ItemContainerStyle = source["FirstLevelMenuItem"] as Style };
                                localSamples.Click += new RoutedEventHandler(menuItem_Click);
                                Link link = platform.LocalSamples.Link;
                                SetToolTipForMenuItem(localSamples, link.ToolTip);
                                platformMenu.Items.Add(localSamples);
                            }
                            // Only ASP.NET MVC gets "Sample _Creator", which menuItem_Click
                            // launches from platform.UtilityLink.
                            if (platform.Name == "ASP.NET MVC")
                            {
                                var localSamples = new System.Windows.Controls.MenuItem { Header = sampleCreator, Cursor = Cursors.Hand, ItemContainerStyle = source["FirstLevelMenuItem"] as Style };
                                localSamples.Click += new RoutedEventHandler(menuItem_Click);
                                Link link = platform.UtilityLink.Link;
                                SetToolTipForMenuItem(localSamples, link.ToolTip);
                                platformMenu.Items.Add(localSamples);
                            }
                            // The online samples item appears only when the link has a non-empty
                            // Location; a null Location passes this test and still adds the item.
                            if (platform.OnlineSamples.Link.Location != string.Empty)
                            {
                                Link link = platform.OnlineSamples.Link;
                                var onlineSamples = new System.Windows.Controls.MenuItem { Header = runOnlineSamples, Cursor = Cursors.Hand, ItemContainerStyle = source["FirstLevelMenuItem"] as Style };
                                onlineSamples.Click += new RoutedEventHandler(menuItem_Click);
                                SetToolTipForMenuItem(onlineSamples, link.ToolTip);
                                platformMenu.Items.Add(onlineSamples);                                
                            }
                            Link link1 = platform.LocateOnDisk.Link;
                            var LocateOnDisk = new System.Windows.Controls.MenuItem { Header = exploreSamples, Cursor = Cursors.Hand, ItemContainerStyle = source["FirstLevelMenuItem"] as Style };
                            LocateOnDisk.Click += new RoutedEventHandler(menuItem_Click);
                            SetToolTipForMenuItem(LocateOnDisk, link1.ToolTip);
                            platformMenu.Items.Add(LocateOnDisk);
                            // Explore Source is offered when the catalogue marks the source as
                            // present (CanSourceBtnVisible == 1); otherwise Download Source is
                            // offered only when a source key was found and the platform is not
                            // Windows Phone, JavaScript or LightSwitch. Windows Phone never gets
                            // either.
                            if (platform.LocateSource.Link.CanSourceBtnVisible == 1 && platform.Name != "Windows Phone")
                            {
                                var LocateSource = new System.Windows.Controls.MenuItem { Header = exploreSource, Cursor = Cursors.Hand, ItemContainerStyle = source["FirstLevelMenuItem"] as Style };
                                LocateSource.Click += new RoutedEventHandler(menuItem_Click);
                                SetToolTipForMenuItem(LocateSource, platform.LocateSource.Link.ToolTip);
                                platformMenu.Items.Add(LocateSource);
                            }
                            else if (isSourceKeyInstalled && platform.Name != "Windows Phone" && platform.Name != "JavaScript" && platform.Name != "LightSwitch")
                            {
                                var DownloadSource = new System.Windows.Controls.MenuItem { Header = downloadSource, Cursor = Cursors.Hand, ItemContainerStyle = source["FirstLevelMenuItem"] as Style };
                                DownloadSource.Click += new RoutedEventHandler(menuItem_Click);
                                SetToolTipForMenuItem(DownloadSource, "Click to download the source code addon setup");
                                platformMenu.Items.Add(DownloadSource);
                            }
                            Link link2 = platform.OnlineDocumentation.Link;
                            var onlineDoc = new System.Windows.Controls.MenuItem { Header = onlineDocumentation, Cursor = Cursors.Hand, ItemContainerStyle = source["FirstLevelMenuItem"] as Style };
                            onlineDoc.Click += new RoutedEventHandler(menuItem_Click);
                            SetToolTipForMenuItem(onlineDoc, link2.ToolTip);
                            platformMenu.Items.Add(onlineDoc);
                            Link readme = platform.ReadMe.Link;
                            var ReadMe = new System.Windows.Controls.MenuItem { Header = readMe, Cursor = Cursors.Hand, ItemContainerStyle = source["FirstLevelMenuItem"] as Style };
                            ReadMe.Click += new RoutedEventHandler(menuItem_Click);
                            SetToolTipForMenuItem(ReadMe, readme.ToolTip);
                            platformMenu.Items.Add(ReadMe);
                            Link releasenotes = platform.ReleaseNotes.Link;
                            var Releasenotes = new System.Windows.Controls.MenuItem { Header = releaseNotes, Cursor = Cursors.Hand, ItemContainerStyle = source["FirstLevelMenuItem"] as Style };
                            Releasenotes.Click += new RoutedEventHandler(menuItem_Click);
                            SetToolTipForMenuItem(Releasenotes, releasenotes.ToolTip);
                            platformMenu.Items.Add(Releasenotes);
                            _ = platform.WhatsNew.Link;                            
                            // Unlike the other items, What's New gets a fixed tooltip rather than
                            // one taken from its link.
                            var Whatsnew = new System.Windows.Controls.MenuItem { Header = whatsNew, Cursor = Cursors.Hand, ItemContainerStyle = source["FirstLevelMenuItem"] as Style };
                            Whatsnew.Click += new RoutedEventHandler(menuItem_Click);
                            SetToolTipForMenuItem(Whatsnew, "Click to view the What's New content");
                            platformMenu.Items.Add(Whatsnew);
                            // Each titled platform becomes one submenu of menuItemEdition, in
                            // catalogue order.
                            menuItemEdition.Items.Add(platformMenu);                        }
                    }
                }                
            }
        }
        /// <summary>
        /// Sets up tooltip for menu item
        /// </summary>
        /// <param name="menuItem">the menu item</param>
        /// <param name="tooltipContent">the tool tip content</param>
        private void SetToolTipForMenuItem(System.Windows.Controls.MenuItem menuItem, string tooltipContent)
        {
            // Empty or null content leaves the item without a tooltip, so callers can pass link
            // tooltips that the catalogue leaves blank.
            if (tooltipContent != string.Empty && tooltipContent != null)
            {
                // A fresh ToolTip is created per item; a single WPF element cannot be the tooltip
                // of several items at once.
                var toolTip = new System.Windows.Controls.ToolTip
                                  {
                                      Content = tooltipContent,
                                      Background = Brushes.White,
                                      Foreground = Brushes.Gray,
                                      BorderThickness = new Thickness(1),
                                      BorderBrush = Brushes.LightGray
                                  };

                menuItem.ToolTip = toolTip;
            }
           
        }
        /// <summary>
        /// Handles the Click event of the menuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void menuItem_Click(object sender, RoutedEventArgs e)
        {
            // One Process object is configured by whichever branch matches and started once; in
            // the license and tools branches the same object can be restarted for several matching
            // links.
            var process = new Process();
            #region View Samples
            // First branch: the Studio platform items. The clicked item's Parent header names the
            // platform, so this branch assumes the item sits directly under a platform submenu, as
            // CreateMenus arranges.
            if ((sender as System.Windows.Controls.MenuItem).Header.ToString() == "Run _Locally Installed Samples" || (sender as System.Windows.Controls.MenuItem).Header.ToString() == "Run _Locally Installed Samples in Device" || (sender as System.Windows.Controls.MenuItem).Header.ToString() == "Run _Locally Installed Samples in Emulator" || (sender as System.Windows.Controls.MenuItem).Header.ToString() == "Run _Locally Installed Windows 7 Samples" || (sender as System.Windows.Controls.MenuItem).Header.ToString() == "Run _Locally Installed Windows 8 Samples" || (sender as System.Windows.Controls.MenuItem).Header.ToString() == "Run _Online Samples" || (sender as System.Windows.Controls.MenuItem).Header.ToString() == "Explo_re Samples" || (sender as System.Windows.Controls.MenuItem).Header.ToString() == "Explore _Source" || (sender as System.Windows.Controls.MenuItem).Header.ToString() == "Download _Source" || (sender as System.Windows.Controls.MenuItem).Header.ToString() == "Online _Documentation" || (sender as System.Windows.Controls.MenuItem).Header.ToString() == "Read _Me" || (sender as System.Windows.Controls.MenuItem).Header.ToString() == "_Release Notes" || (sender as System.Windows.Controls.MenuItem).Header.ToString() == "_What's New" || (sender as System.Windows.Controls.MenuItem).Header.ToString() == "Sample _Creator" || (sender as System.Windows.Controls.MenuItem).Header.ToString() == "Explore _Documentation")
            {
                string from = (((sender as System.Windows.Controls.MenuItem).Parent as System.Windows.Controls.MenuItem).Parent as System.Windows.Controls.MenuItem).Header.ToString();
                string editionName = "Essential Studio";
                // Reverses the access-key renames from CreateMenus. A header not listed here (a
                // catalogue name without a rename) is used unchanged, which still matches when the
                // catalogue name equals it.
                string platformName = ((sender as System.Windows.Controls.MenuItem).Parent as System.Windows.Controls.MenuItem).Header.ToString();
                if (platformName.Equals("_ASP.NET"))
                {
                    platformName = "ASP.NET";
                }
                else if (platformName.Equals("ASP.NET _MVC"))
                {
                    platformName = "ASP.NET MVC";
                }
                else if (platformName.Equals("Wi_ndows Forms"))
                {
                    platformName = "Windows Forms";
                }
                else if (platformName.Equals("WP_F"))
                {
                    platformName = "WPF";
                }
                else if (platformName.Equals("_Silverlight"))
                {
                    platformName = "Silverlight";
                }
                else if (platformName.Equals("_Windows Phone"))
                {
                    platformName = "Windows Phone";
                }
                else if (platformName.Equals("M_obile MVC"))
                {
                    platformName = "Mobile MVC";
                }
                else if (platformName.Equals("Win_RT"))
                {
                    platformName = "WinRT";
                }
                else if (platformName.Equals("_LightSwitch"))
                {
                    platformName = "LightSwitch";
                }
                // The edition is always "Essential Studio" here because only that edition feeds
                // the Studio menu.
                var Editions = dashBoard.EditionCollection;
                // Single requires exactly one match and throws otherwise; both lookups sit before
                // the try block, so their failures are not logged by the catch below.
                var edition = (from edd in Editions
                               where edd.Name == editionName
                               select edd).Select(edd => edd).Single();
                var platforms = edition.Platforms;
                var platform = (from pff in platforms
                                where pff.Name == platformName
                    select pff).Select(pff => pff).Single();
                var link = new Link();
                try
                {
                    // The local-samples family: LocalSamples.Link is launched, with the link's own
                    // Argument taking precedence; "Device" or "Emulator" is passed only when the
                    // link has no argument and the header asks for it.
                    if ((sender as System.Windows.Controls.MenuItem).Header.ToString() == "Run _Locally Installed Samples" || (sender as System.Windows.Controls.MenuItem).Header.ToString() == "Run _Locally Installed Samples in Device" || (sender as System.Windows.Controls.MenuItem).Header.ToString() == "Run _Locally Installed Samples in Emulator" || (sender as System.Windows.Controls.MenuItem).Header.ToString() == "Run _Locally Installed Windows 7 Samples")
                    {
                   #region Run Locally installed samples
                        link = platform.LocalSamples.Link;
                        process.StartInfo.FileName = link.Location;
                        if (link.Argument != string.Empty && link.Argument != null)
                        {
                            process.StartInfo.Arguments = link.Argument;
                        }
                        else if ((sender as System.Windows.Controls.MenuItem).Header.ToString() == "Run _Locally Installed Samples in Device")
                        {
                            process.StartInfo.Arguments = "Device";
                        }
                        else if ((sender as System.Windows.Controls.MenuItem).Header.ToString() == "Run _Locally Installed Samples in Emulator")
                        {
                            process.StartInfo.Arguments = "Emulator";
                        }
                        // Changes the process-wide current directory to the executable's folder so
                        // the launched program starts there; it is set back to dashboardDirectory
                        // after Start, or in the catch if anything fails.
                        Environment.CurrentDirectory = Path.GetDirectoryName(process.StartInfo.FileName);
                        // WinRT and Windows Phone launches ignore the link's CreateNoWindow flag;
                        // for other platforms a true flag also hides the window.
                        if (!platformName.Equals("WinRT") && !platformName.Equals("Windows Phone"))
                        {
                            process.StartInfo.CreateNoWindow = link.CreateNoWindow;
                            if (link.CreateNoWindow)
                            {
                                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                            }
                        }
                    #endregion
                    }
                    else if ((sender as System.Windows.Controls.MenuItem).Header.ToString() == "Sample _Creator")
                    {
                        #region Sample Creator
                        // Sample Creator and the Windows 8 samples both launch UtilityLink and
                        // also move the current directory to its folder before starting.
                        link = platform.UtilityLink.Link;
                        process.StartInfo.FileName = link.Location;
                        Environment.CurrentDirectory = Path.GetDirectoryName(process.StartInfo.FileName);
                        #endregion
                    }
                    else if ((sender as System.Windows.Controls.MenuItem).Header.ToString() == "Run _Locally Installed Windows 8 Samples")
                    {
                    #region Run Locally Installed Windows 8 Samples
                        link = platform.UtilityLink.Link;
                        process.StartInfo.FileName = link.Location;
                        Environment.CurrentDirectory = Path.GetDirectoryName(process.StartInfo.FileName);
                    #endregion
                    }
                    else if ((sender as System.Windows.Controls.MenuItem).Header.ToString() == "Run _Online Samples")
                    {
                   #region Online Samples
                        // URL-style and folder locations are passed straight to Process.Start,
                        // which hands them to the shell's default handler; these branches leave
                        // the current directory unchanged.
                        link = platform.OnlineSamples.Link;
                        process.StartInfo.FileName = link.Location;
                #endregion
                    }
                    else if ((sender as System.Windows.Controls.MenuItem).Header.ToString() == "Explo_re Samples")
                    {
                        #region Locate On disk
                        link = platform.LocateOnDisk.Link;
                        process.StartInfo.FileName = link.Location;
                    #endregion
                    }
                    else if ((sender as System.Windows.Controls.MenuItem).Header.ToString() == "Download _Source")
                    {
                        #region Download Source
                        // A fixed web address is opened instead of a catalogue link, so this entry
                        // does not depend on the platform's data.
                        process.StartInfo.FileName = "http://www.vendor.example/support/directtrac/downloads";
                        #endregion
                    }
                    else if ((sender as System.Windows.Controls.MenuItem).Header.ToString() == "Explore _Source")
                    {
                        #region Explore Source
                        link = platform.LocateSource.Link;
                        process.StartInfo.FileName = link.Location;
                    #endregion
                    }
                    else if ((sender as System.Windows.Controls.MenuItem).Header.ToString() == "Online _Documentation" || (sender as System.Windows.Controls.MenuItem).Header.ToString() == "Explore _Documentation")
                    {
                    #region Documentation
                        // Builds the documentation address by appending a platform-specific path
                        // to the link's Location. E.g. Location "L" for WPF gives "L/wpf/chart";
                        // spaces are written pre-encoded as %20, so Windows Forms gives
                        // "L/windows%20forms/chart". Unlisted platforms use the Location
                        // unchanged.
                        string documentationLocation = platform.OnlineDocumentation.Link.Location;
                        if (edition.Name == "Essential Studio")
                        {
                            if (platform.Name == "ASP.NET")
                            {
                                documentationLocation += "/asp.net/chart";
                            }
                            else if (platform.Name == "ASP.NET MVC")
                            {
                                documentationLocation += "/asp.net%20mvc/chart";
                            }
                            else if (platform.Name == "Mobile MVC")
                            {
                                documentationLocation += "/mobile%20mvc/chart";
                            }
                            else if (platform.Name == "Silverlight")
                            {
                                documentationLocation += "/silverlight/chart";
                            }
                            else if (platform.Name == "Windows Forms")
                            {
                                documentationLocation += "/windows%20forms/chart";
                            }
                            else if (platform.Name == "Windows Phone")
                            {
                                documentationLocation += "/wp8";
                            }
                            else if (platform.Name == "WPF")
                            {
                                documentationLocation += "/wpf/chart";
                            }
                            else if (platform.Name == "WinRT")
                            {
                                documentationLocation += "/winrt";
                            }
                        }
                        process.StartInfo.FileName = documentationLocation;
                    #endregion
                    }
                    else if ((sender as System.Windows.Controls.MenuItem).Header.ToString() == "Read _Me")
                    {
                        #region ReadMe
                        link = platform.ReadMe.Link;
                        process.StartInfo.FileName = link.Location;
                    #endregion
                    }
                    else if ((sender as System.Windows.Controls.MenuItem).Header.ToString() == "_Release Notes")
                    {
                        #region Releasenotes
                        link = platform.ReleaseNotes.Link;
                        process.StartInfo.FileName = link.Location;
                    #endregion
                    }
                    else if ((sender as System.Windows.Controls.MenuItem).Header.ToString() == "_What's New")
                    {
                        #region Whatsnew
                        link = platform.WhatsNew.Link;
                        process.StartInfo.FileName = link.Location;
                        #endregion
                    }
                    // Restoring right after Start matters because Dashboard.xml and Dashboard.log
                    // are opened by relative path elsewhere in this class.
                    process.Start();
                    Environment.CurrentDirectory = dashboardDirectory;
                }
                catch (Exception exception)
                {
                    // The catch restores the directory first so the relative Dashboard.log below
                    // is written in the dashboard folder, then logs twice: the full exception to
                    // the Config log and a short entry to the local file.
                    try
                    {
                        Environment.CurrentDirectory = dashboardDirectory;
                        Logger.LogWriter("Menu samples is clicked", samplePath + "Config\\Dashboard.log");
                        Logger.LogWriter(exception.ToString(), samplePath + "Config\\Dashboard.log");
                        // Appends when the local log exists and creates it otherwise; each entry
                        // holds the time, the exception message and a line of 65 asterisks. The
                        // empty inner catch means a logging failure is dropped silently.
                        if (File.Exists("Dashboard.log"))
                        {
                            File.AppendAllText("Dashboard.log", "\r\n\r\nDate Time : " + DateTime.Now + "\r\n\r\nError Details : " + exception.Message + "\r\n\r\n" + new string('*', 65));
                        }
                        else
                        {
                            File.WriteAllText("Dashboard.log", "Date Time : " + DateTime.Now + "\r\n\r\nError Details : " + exception.Message + "\r\n\r\n" + new string('*', 65));
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            #endregion
            #region Essential Suite /License Agreement
            else if ((sender as System.Windows.Controls.MenuItem).Header.ToString() == "_License Manager" || (sender as System.Windows.Controls.MenuItem).Header.ToString() == "License _Agreement")
            {
                // License Manager and License Agreement search every edition, platform and link
                // for a DisplayName equal to the header without its underscore; each match found
                // is launched, and the search does not stop after the first.
                var link = new Link();
                foreach (Edition edition in dashBoard.EditionCollection)
                {
                    foreach (Platform platform in edition.Platforms)
                    {
                        foreach (Link link1 in platform.Links)
                        {
                            string header = (sender as System.Windows.Controls.MenuItem).Header.ToString();
                            // The header is read and normalised inside the innermost loop, so the
                            // same mapping repeats for every link examined.
                            if (header.Equals("_License Manager"))
                            {
                                header = "License Manager";
                            }
                            else if (header.Equals("License _Agreement"))
                            {
                                header = "License Agreement";
                            }
                            if (link1.DisplayName == header)
                            {
                                try
                                {
                                    process.StartInfo.FileName = link1.Location;
                                    if (link1.Argument != string.Empty && link1.Argument!=null)
                                    {
                                        process.StartInfo.Arguments = link1.Argument;
                                    }
                                    // The current directory moves to the link's folder here and
                                    // this branch does not set it back afterwards.
                                    Environment.CurrentDirectory = Path.GetDirectoryName(process.StartInfo.FileName);
                                    process.StartInfo.CreateNoWindow = link1.CreateNoWindow;
                                    if (link1.CreateNoWindow)
                                    {
                                        process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                    }
                                    process.Start();
                                }
                                catch (Exception exception)
                                {
                                    // When the License Agreement launch fails, the fallback opens
                                    // whatever Environment.CurrentDirectory holds at that point,
                                    // which is the link's folder if the directory change above
                                    // already ran.
                                    if (link1.DisplayName == "License Agreement")
                                    {
                                        try
                                        {
                                            process.StartInfo.FileName = Environment.CurrentDirectory.ToString();
                                            process.Start();
                                        }
                                        catch (Exception)
                                        {

                                        }
                                    }
                                    try
                                    {
                                        Logger.LogWriter("License Management menu is clicked.", samplePath + "Config\\Dashboard.log");
                                        Logger.LogWriter(exception.ToString(), samplePath + "Config\\Dashboard.log");
                                        if (File.Exists("Dashboard.log"))
                                        {
                                            File.AppendAllText("Dashboard.log", "\r\n\r\nDate Time : " + DateTime.Now + "\r\n\r\nError Details : " + exception.Message + "\r\n\r\n" + new string('*', 65));
                                        }
                                        else
                                        {
                                            File.WriteAllText("Dashboard.log", "Date Time : " + DateTime.Now + "\r\n\r\nError Details : " + exception.Message + "\r\n\r\n" + new string('*', 65));
                                        }
                                    }
                                    catch (Exception)
                                    {

                                    }
                                }
                            }
                        }
                    }
                }
            }
            #endregion
            #region Help
            else if ((sender as System.Windows.Controls.MenuItem).Header.ToString() == "_About")
            {
                // Owner keeps the About dialog centred on and above this window; the
                // installed-platform list is rebuilt before the modal ShowDialog call.
                var aboutWindow = new AboutWindow();
                aboutWindow.Owner = this;
                //set platforms list
                CreateAboutWindowProductsForEditions(aboutWindow);

                aboutWindow.ShowDialog();
            }
            else if ((sender as System.Windows.Controls.MenuItem).Header.ToString() == "_Support")
            {
                #region Support
                try
                {
                    // Launches a fixed web page through the shell; failures are logged rather than
                    // shown.
                    Process.Start("http://www.vendor.example/Account/Logon?ReturnUrl=%2fsupport%2fdirecttrac");
                }
                catch (Exception exception)
                {
                    try
                    {
                        Logger.LogWriter("help menu is clicked.", samplePath + "Config\\Dashboard.log");
                        Logger.LogWriter(exception.ToString(), samplePath + "Config\\Dashboard.log");
                        if (File.Exists("Dashboard.log"))
                        {
                            File.AppendAllText("Dashboard.log", "\r\n\r\nDate Time : " + DateTime.Now + "\r\n\r\nError Details : " + exception.Message + "\r\n\r\n" + new string('*', 65));
                        }
                        else
                        {
                            File.WriteAllText("Dashboard.log", "Date Time : " + DateTime.Now + "\r\n\r\nError Details : " + exception.Message + "\r\n\r\n" + new string('*', 65));
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
                #endregion
            }
            #endregion
            #region Exit
            else if ((sender as System.Windows.Controls.MenuItem).Header.ToString() == "E_xit")
            {
                // Close goes through the normal window closing sequence, as Alt+F4 would.
                Close();
            }
            #endregion
            #region Tools
            else
            {
                // Fallback branch: any header not matched above, mainly Tools items. It searches
                // every platform's documentation and plain links for a display name matching the
                // header with its access key removed.
                try
                {
                    foreach (Edition edition in dashBoard.EditionCollection)
                    {
                        foreach (Platform platform in edition.Platforms)
                        {
                            // Documentation links are searched only within the platform named
                            // "Documentation"; all other platforms go straight to their plain
                            // links.
                            if (platform.Name == "Documentation")
                            {
                                foreach (Link link in platform.OnlineDocumentation.Links)
                                {
                                    // A header that is neither User Guide nor Class Reference
                                    // breaks out before any comparison, so non-documentation
                                    // clicks skip this loop after one step.
                                    string header = (sender as System.Windows.Controls.MenuItem).Header.ToString();
                                    if (header.Equals("_User Guide"))
                                    {
                                        header = "User Guide";
                                    }
                                    else if (header.Equals("Class _Reference"))
                                    {
                                        header = "Class Reference";
                                    }
                                    else
                                    {
                                        break;
                                    }
                                    // The first matching link is started with its Argument, hidden
                                    // if CreateNoWindow is set, and the loop ends.
                                    if (link.DisplayName == header)
                                    {
                                        process.StartInfo.FileName = link.Location;
                                        process.StartInfo.Arguments = link.Argument;
                                        if (link.CreateNoWindow)
                                        {
                                            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                        }
                                        process.Start();
                                    break;
                                        }
                                }
                                foreach (Link link in platform.LocalDocumentation.Links)
                                {
                                    string header = (sender as System.Windows.Controls.MenuItem).Header.ToString();
                                    // Puts back the leading and trailing spaces that CreateMenus
                                    // trimmed, so " VS2005/VS2008 Class Reference and User Guide "
                                    // compares equal to the catalogue display name.
                                    if (header.Equals("_VS2005/VS2008 Class Reference and User Guide"))
                                    {
                                        header = " VS2005/VS2008 Class Reference and User Guide ";
                                    }
                                    else if (header.Equals("VS2010 _Class Reference"))
                                    {
                                        header = "VS2010 Class Reference";
                                    }
                                    else if (header.Equals("VS2010 _User Guide"))
                                    {
                                        header = "VS2010 User Guide";
                                    }
                                    else
                                    {
                                        break;
                                    }
                                    if (link.DisplayName == header)
                                    {
                                        process.StartInfo.FileName = link.Location;
                                        process.StartInfo.Arguments = link.Argument;
                                        if (link.CreateNoWindow)
                                        {
                                            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                        }
                                        process.Start();
                                    break; 
                                }
                                }
                            }
                            // Runs for every platform of every edition. The chain maps each header
                            // back to its catalogue name; a header not in the chain is compared
                            // unchanged, so a platform submenu header like "_Utilities" matches
                            // nothing and nothing starts.
                            foreach (Link link in platform.Links)
                            {
                                string header = (sender as System.Windows.Controls.MenuItem).Header.ToString();

                                if (header.Equals("_CAB (Windows Forms)"))
                                {
                                    header = "CAB (Windows Forms)";
                                }
                                else if (header.Equals("_QTP (Windows Forms and WPF)"))
                                {
                                    header = "QTP (Windows Forms and WPF)";
                                }
                                else if (header.Equals("_Installed Documentation"))
                                {
                                    header = "Installed Documentation";
                                }
                                else if (header == "_XlsIO Code Generator")
                                {
                                    header = "XlsIO Code Generator";
                                }
                                else if (header == "_Report Designer")
                                {
                                    header = "Report Designer";
                                }
                                else if (header == "_Report Builder")
                                {
                                    header = "Report Builder";
                                }
                                else if (header == "_Configure Sample DataSource")
                                {
                                    header = "Configure Sample DataSource";
                                }
                                else if (header.Equals("Install VS200_5"))
                                {
                                    header = "Install VS2005";
                                }
                                else if (header.Equals("Install VS200_8"))
                                {
                                    header = "Install VS2008";
                                }
                                else if (header.Equals("Install VS20_10"))
                                {
                                    header = "Install VS2010";
                                }
                                else if (header.Equals("Install VS201_2"))
                                {
                                    header = "Install VS2012";
                                }
                                else if (header.Equals("_Install VS2005 Controls in VS2008"))
                                {
                                    header = "Install VS2005 Controls in VS2008";
                                }
                                else if (header.Equals("I_nstall VS2005 Controls in VS2010"))
                                {
                                    header = "Install VS2005 Controls in VS2010";
                                }
                                else if (header.Equals("In_stall VS2008 Controls in VS2010"))
                                {
                                    header = "Install VS2008 Controls in VS2010";
                                }
                                else if (header.Equals("_Assembly Manager"))
                                {
                                    header = "Assembly Manager";
                                }
                                else if (header.Equals("_Build Manager"))
                                {
                                    header = "Build Manager";
                                }
                                else if (header.Equals("_Multi-Target Manager"))
                                {
                                    header = "Multi-Target Manager";
                                }
                                else if (header.Equals("_Online Documentation"))
                                {
                                    header = "Online Documentation";
                                }
                                // The break after each Start ends only this platform's link loop;
                                // the outer loops continue, so an identical display name in
                                // another platform would launch again.
                                if (link.DisplayName == header)
                                {
                                    process.StartInfo.FileName = link.Location;
                                    process.StartInfo.Arguments = link.Argument;
                                    // Assembly Manager and Multi-Target Manager start with the
                                    // current directory set to the executable's folder and put the
                                    // previous directory back right after Start.
                                    if (header == "Assembly Manager")
                                    {
                                        #region AssemblyManager
                                        string _currentDirectory = System.IO.Directory.GetCurrentDirectory();
                                        if (link.CreateNoWindow)
                                        {
                                            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                        }
                                        var fileInfo = new FileInfo(link.Location);
                                        string newDir = fileInfo.DirectoryName;
                                        System.IO.Directory.SetCurrentDirectory(newDir);
                                        process.Start();
                                        System.IO.Directory.SetCurrentDirectory(_currentDirectory);
                                         break;
                                        #endregion
                                    }
                                    else if (header == "Multi-Target Manager")
                                    {
                                        #region MultiTargetManager
                                        string _currentDirectory2 = System.IO.Directory.GetCurrentDirectory();
                                        if (link.CreateNoWindow)
                                        {
                                            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                        }
                                        var fileInfo2 = new FileInfo(link.Location);
                                        string newDir2 = fileInfo2.DirectoryName;
                                        System.IO.Directory.SetCurrentDirectory(newDir2);
                                        process.Start();
                                        System.IO.Directory.SetCurrentDirectory(_currentDirectory2);
                                        break;
                                        #endregion
                                    }
                                    else
                                    {
                                        // All other tools start in the current directory as it is,
                                        // normally the dashboard folder.
                                        if (link.CreateNoWindow)
                                        {
                                            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                        }
                                        process.Start();
                                 break; 
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    try
                    {
                        Logger.LogWriter("Menu is clicked", samplePath + "Config\\Dashboard.log");
                        Logger.LogWriter(exception.ToString(), samplePath + "Config\\Dashboard.log");
                        if (File.Exists("Dashboard.log"))
                        {
                            File.AppendAllText("Dashboard.log", "\r\n\r\nDate Time : " + DateTime.Now + "\r\n\r\nError Details : " + exception.Message + "\r\n\r\n" + new string('*', 65));
                        }
                        else
                        {
                            File.WriteAllText("Dashboard.log", "Date Time : " + DateTime.Now + "\r\n\r\nError Details : " + exception.Message + "\r\n\r\n" + new string('*', 65));
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            #endregion
        }
        #region Links
        /// <summary>
        /// Handles the method by which the <see cref="T:System.Windows.Documents.Hyperlink"/> is navigate to URI referenced by the
        /// <see cref="P:System.Windows.Documents.Hyperlink.NavigateUri"/> property when the
        /// <see cref="T:System.Windows.Documents.Hyperlink"/>is clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Navigation.RequestNavigateEventArgs"/> instance containing the event data.</param>
        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            try
            {
                // The "faq", "support" and "website" hyperlinks all open their NavigateUri through
                // the shell; only the hyperlink Name decides the branch.
                if ((sender as System.Windows.Documents.Hyperlink).Name == "faq")
                {
                    var sInfo = new ProcessStartInfo(e.Uri.AbsoluteUri);
                    Process.Start(sInfo);
                }
                else if ((sender as System.Windows.Documents.Hyperlink).Name == "support")
                {
                    var sInfo = new ProcessStartInfo(e.Uri.AbsoluteUri);
                    Process.Start(sInfo);
                }
                else if ((sender as System.Windows.Documents.Hyperlink).Name == "website")
                {
                    var sInfo = new ProcessStartInfo(e.Uri.AbsoluteUri);
                    Process.Start(sInfo);
                }
                else if ((sender as System.Windows.Documents.Hyperlink).Name == "MissSWCheck")
                {
                    // StudioPath is joined to the relative tool path by concatenation, so it must
                    // end with a separator.
                    String studio = EssentialStudio.CurrentVersion.StudioPath;
                    bool minimal = EssentialStudio.IsMinimalInstall();
                    if (File.Exists(studio + "Utilities\\InstallInfoGenerator\\InstallInfoGenerator.exe"))
                    {
                        var process = new Process();
                        process.StartInfo.FileName = studio + "Utilities\\InstallInfoGenerator\\InstallInfoGenerator.exe";
                        // A bool concatenated into a string becomes "True" or "False", so the
                        // arguments read "True recheck" or "False recheck".
                        process.StartInfo.Arguments = minimal + " recheck";
                        process.StartInfo.CreateNoWindow = true;
                        process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        // The working directory is moved to the tool's folder and is not restored
                        // in this handler.
                        Environment.CurrentDirectory = Path.GetDirectoryName(process.StartInfo.FileName);
                        process.Start();
                        // WaitForExit blocks the UI thread until the generator finishes, so the
                        // restart prompt only appears after the tool has written its results.
                        // Nothing happens at all if the executable is absent.
                        process.WaitForExit();
                        System.Windows.MessageBox.Show("Please restart the dashboard to refresh the currently installed recommended software list.", "Syncfusion Dashboard");
                    }
                }
            }
            catch (Exception exception)
            {
                try
                {
                    Logger.LogWriter("Product page is launched", samplePath + "Config\\Dashboard.log");
                    Logger.LogWriter(exception.ToString(), samplePath + "Config\\Dashboard.log");
                    if (File.Exists("Dashboard.log"))
                    {
                        File.AppendAllText("Dashboard.log", "\r\n\r\nDate Time : " + DateTime.Now + "\r\n\r\nError Details : " + exception.Message + "\r\n\r\n" + new string('*', 65));
                    }
                    else
                    {
                        File.WriteAllText("Dashboard.log", "Date Time : " + DateTime.Now + "\r\n\r\nError Details : " + exception.Message + "\r\n\r\n" + new string('*', 65));
                    }
                }
                catch (Exception)
                {

                }
            }
        }
        #endregion

        /// <summary>
        /// Creates the platforms installed for all essential studio editions for about window.
        /// </summary>
        /// <param name="aboutWindow"></param>
        private void CreateAboutWindowProductsForEditions(AboutWindow aboutWindow)
        {
            // Only the "Essential Studio" edition contributes, and only when isESAvailable was set
            // by checkIstalledEdition. The aboutWindow argument is not read here; results go into
            // the shared static list.
            if (dashBoard != null)
            {
                if (dashBoard.EditionCollection != null)
                {
                    foreach (Edition edition in dashBoard.EditionCollection)
                    {
                        //update product information only if Essential Studio is installed.
                        if (edition.Name == "Essential Studio" && isESAvailable)
                        {

                            Platforms platforms = edition.Platforms;

                            //clear the installed platforms list before adding platform items.
                            installedPlatforms.Clear();

                            // The list is cleared first so opening About repeatedly does not
                            // duplicate entries; if the edition is absent the list is left as it
                            // was.
                            if (platforms.Count > 0)
                            {
                                foreach (Platform platform in platforms)
                                {
                                    if (platform.Title != null)
                                    {
                                        // Adds one entry per titled platform, labelled with the
                                        // edition name and a space before the platform name, e.g.
                                        // "Essential Studio WPF".
                                        installedPlatforms.Add(new InstalledPlatforms() { platform = "Essential Studio " + platform.Name });
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Occurs when the mouse left button is pressed down on the TitleBar.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        private void DashboardWindow_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove may only be called while the left button is down, which holds because this
            // runs from the left-button-down event. Presses at Y of 55 or more do nothing here.
            Point pos = new Point((int)Mouse.GetPosition(sender as Window).X, (int)Mouse.GetPosition(sender as Window).Y);
            if (pos.Y < 55)
                DragMove();
        }

        /// <summary>
        /// Initializes the window contents.
        /// </summary>
        private void CreateMessageWindowContents()
        {
            if (dashBoard != null)
            {
                // Decides whether the title area shows a "Registered User" subtitle or the
                // evaluation panel with a day count, from the unlock keys of the current version.
                bool isEvaluation = false;
                var days = 0;
                // Scans at most 1000 key slots and stops at the first null slot, so keys after a
                // gap are never read.
                for (int i = 0; i < 1000; i++)
                {
                    if (EssentialStudio.CurrentVersion.Key[i] == null)
                        break;
                    UnlockKeyInfo keyInfo;
                    ulong type;
                    string[] Evalkey = new string[1000];
                    Evalkey[i] = EssentialStudio.CurrentVersion.Key[i];
                    // Keys whose first character is M, U, S or E have their first two characters
                    // removed and the rest Base64-decoded as ASCII before parsing; other keys are
                    // parsed as stored. Invalid Base64 throws, and the Loaded handler's catch logs
                    // it.
                    if (Evalkey[i].StartsWith("M") || Evalkey[i].StartsWith("U") || Evalkey[i].StartsWith("S") || Evalkey[i].StartsWith("E"))
                    {
                        string EvalResult = string.Empty;
                        string type1 = string.Empty;
                        EvalResult = Evalkey[i].Remove(0, 2);
                        Byte[] EvalResultValueAfterDecode = Convert.FromBase64String(EvalResult);
                        Evalkey[i] = Encoding.ASCII.GetString(EvalResultValueAfterDecode);
                    }
                    keyInfo = new UnlockKeyInfo(Evalkey[i]);
                    type = keyInfo.kc.Type;
                    // A key type of 0 ends the scan at once and selects the subtitle path. Every
                    // other key overwrites days, so the last such key before a null slot or a type
                    // 0 key decides the count.
                    if (type == 0)
                    {
                        isEvaluation = true;
                        break;
                    }
                    else
                    {
                        DateTime currentDate = DateTime.Today;
                        // Whole days from today to the expiry date: a key expiring in ten days
                        // gives 10, one that expired yesterday gives -1.
                        days = keyInfo.kc.DateExpire.Subtract(currentDate).Days;
                    }
                }
                if (isEvaluation)
                {
                    EvaluationPanel.Visibility = Visibility.Collapsed;
                    subtitle.Visibility = Visibility.Visible;
                    subtitle.Text = "Registered User";
                    subtitle.Foreground = Brushes.White;
                    subtitle.VerticalAlignment = VerticalAlignment.Center;
                }
                else
                {
                    subtitle.Visibility = Visibility.Collapsed;
                    EvaluationPanel.Visibility = Visibility.Visible;
                    // Exactly 1 shows "1 Day", more than 1 shows e.g. "10 Days", and 0 or a
                    // negative count hides the counter and shows TrialPanel instead.
                    if (days == 1)
                    {
                        TrialPanel.Visibility = Visibility.Collapsed;
                        daysPanel.Visibility = Visibility.Visible;
                        trialExpiresPanel.Visibility = Visibility.Visible;
                        daysCount.Text = days.ToString();
                        daysTb.Text = "Day";
                    }
                    else if (days > 1)
                    {
                        TrialPanel.Visibility = Visibility.Collapsed;
                        daysPanel.Visibility = Visibility.Visible;
                        trialExpiresPanel.Visibility = Visibility.Visible;
                        daysCount.Text = days.ToString();
                        daysTb.Text = "Days";
                    }
                    else
                    {
                        TrialPanel.Visibility = Visibility.Visible;
                        daysPanel.Visibility = Visibility.Collapsed;
                        trialExpiresPanel.Visibility = Visibility.Collapsed;
                        // With the day panels collapsed, the buy button's margin is zeroed so it
                        // sits flush.
                        BuyNowBtn.Margin = new Thickness(0);
                    }

                }

            }
        }

        /// <summary>
        /// Handles the Click event of the buyNow control.
        ///This method spanws a new window related to buy now content based on the selected edition.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void buyNow_Click(object sender, RoutedEventArgs e)
        {
                // Opens a fixed sales page through the shell; unlike most handlers here, a failure
                // to start is not caught.
                var processStartInfo = new ProcessStartInfo("http://www.vendor.example/sales/list")
                {
                    WindowStyle = ProcessWindowStyle.Hidden
                };
                var process = new Process
                {
                    StartInfo = processStartInfo
                };

                process.Start();
            
        }

        /// <summary>
        /// Handles the SelectedObjectChanged event of the editionGBar control.
        /// This method gets called when the other edition is selected and shows the associated platform list.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void editionGBar_SelectedObjectChanged(object sender, RoutedEventArgs e)
        {
            try
            {
            // Only the first group bar item is hooked so it expands once its container has loaded;
            // ContainerFromIndex returns null while the container isn't generated yet, in which
            // case nothing is hooked.
            if (editionGBar.Items.Count > 0)
            {

                var item0 = editionGBar.ItemContainerGenerator.ContainerFromIndex(0) as GroupBarItem;
                if (item0 != null)
                    item0.Loaded += gItem_Loaded;
            }
            // With a platform selected the detail panels are arranged and the missing-software
            // warning re-evaluated.
            if (dashBoard.SelectedEdition != null && dashBoard.SelectedEdition.SelectedPlatform != null)
            {
                AllighGroupBarItems(dashBoard.SelectedEdition, dashBoard.SelectedEdition.SelectedPlatform);
                if (dashBoard.SelectedEdition.SelectedPlatform != null )
                    CheckRecommendedSoftware(dashBoard.SelectedEdition.SelectedPlatform.Name);
               
            }
            else if (dashBoard.SelectedEdition != null && dashBoard.SelectedEdition.SelectedPlatform == null)
            {
                // An edition with no selected platform hides both content panels and shows the
                // download-trial panel.
                EditionPanel.Visibility = Visibility.Collapsed;
                NonEditonPanel.Visibility = Visibility.Collapsed;
                downloadTrialPanel.Visibility = Visibility.Visible;
                string version = EssentialStudio.CurrentVersion.VersionNumber.ToString();
                // OpenSubKey returns null when the key does not exist; the text chosen below
                // depends only on that, for the version number read from the installed product.
                var subkeysReader = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Syncfusion\Essential Suite\SamplesFolder\" + version + @"\");
                if (dashBoard.SelectedEdition.Name == "Essential Studio")
                {
                    // If the samples registry key exists the message says the edition is not
                    // installed and offers the download button; otherwise it says the samples are
                    // not installed and hides the button.
                    if (subkeysReader != null)
                    {
                        downloadTrialText.Text = "Oops! Essential Studio is not installed.\nImplement professional user interfaces in your\napplication with ease.";
                        downloadBtn.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        downloadTrialText.Text = "Oops! Samples not installed.\nImplement professional user interfaces in your\napplication with ease.";
                        downloadBtn.Visibility = Visibility.Collapsed;
                    }
                    // Applies a fixed ARGB colour parsed from a hex string and a relative image
                    // path for this edition's trial panel.
                    var col = (Color)ColorConverter.ConvertFromString("#FF90AC3D");
                    downloadTrialText.Foreground = new SolidColorBrush(col);
                    trialImagePanel.Source = new BitmapImage(new Uri("Images\\ES.jpg", UriKind.Relative));
                }
            }
            }
            catch (Exception exception)
            {
                try
                {
                    Logger.LogWriter("Stack Trace : ", samplePath + "Config\\Dashboard.log");
                    Logger.LogWriter(exception.ToString(), samplePath + "Config\\Dashboard.log");
                    if (File.Exists("Dashboard.log"))
                    {
                        File.AppendAllText("Dashboard.log", "\r\n\r\nDate Time : " + DateTime.Now + "\r\n\r\nError Details : " + exception.Message + "\r\n\r\n" + new string('*', 65));
                    }
                    else
                    {
                        File.WriteAllText("Dashboard.log", "Date Time : " + DateTime.Now + "\r\n\r\nError Details : " + exception.Message + "\r\n\r\n" + new string('*', 65));
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Handles the Loaded event of the gItem control.
        /// This method expands the GroupBarItem at startup.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void gItem_Loaded(object sender, RoutedEventArgs e)
        {
            //This expands the GroupBarItem at startup
            (sender as GroupBarItem).IsExpanded = true;
        }

        /// <summary>
        /// Handles the Loaded event of the DashboardWindow window.
        /// Deserialises Dashboard.xml and sets the DataContext to the deseralized object.This method will also call functions to create the dashboard menu.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void DashboardWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
            // The empty DashBoard assigned first is replaced by the deserialized one; DataContext
            // and the field receive the same object so bindings and handlers share it.
            dashBoard = new DashBoard();
            var ser = new XmlSerializer(typeof(DashBoard));
            // Dashboard.xml is opened relative to the current directory, which is why launch
            // handlers restore that directory after moving it.
            TextReader textReader = new StreamReader("Dashboard.xml");
            // DTD processing is prohibited and the resolver is null, so the reader rejects DTDs
            // and does not fetch external resources while parsing.
            DataContext = dashBoard = (DashBoard)ser.Deserialize(XmlReader.Create(textReader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
            // The first edition is selected by default; an empty EditionCollection throws here and
            // the catch below logs it, leaving menus unbuilt.
            dashBoard.SelectedEdition = dashBoard.EditionCollection[0];
            editionGBar.SelectedObjectChanged += editionGBar_SelectedObjectChanged;
            textReader.Close();
            // Order matters: the edition flag and source-key flag must be set before CreateMenus
            // reads them, and CreateMessageWindowContents must find the template's subtitle, which
            // OnApplyTemplate set earlier.
            checkIstalledEdition();
            //Check for Source Key installation
            CheckForSourceKey();
            //Initialize the expiry days and the popup contents for toolbar
            CreateMessageWindowContents();

            //Create the menus.
            CreateMenus();
            if (!isSourceKeyInstalled)
            {
                        foreach (Edition temp in dashBoard.EditionCollection)                       
                        {
                            if (temp.Name == "Utilities")
                            {
                                foreach (Platform tempp in temp.Platforms)
                                {
                                    if (tempp.Name == "Source Code")
                                    {                                                
                                    }
                                }
                            }
                        }
            }
            }
            catch (Exception exception)
            {
                try
                {
                    Logger.LogWriter("Stack Trace : ", samplePath + "Config\\Dashboard.log");
                    Logger.LogWriter(exception.ToString(), samplePath + "Config\\Dashboard.log");
                    if (File.Exists("Dashboard.log"))
                    {
                        File.AppendAllText("Dashboard.log", "\r\n\r\nDate Time : " + DateTime.Now + "\r\n\r\nError Details : " + exception.Message + "\r\n\r\n" + new string('*', 65));
                    }
                    else
                    {
                        File.WriteAllText("Dashboard.log", "Date Time : " + DateTime.Now + "\r\n\r\nError Details : " + exception.Message + "\r\n\r\n" + new string('*', 65));
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the ListBox control.
        /// This method will do the required adjustment for selection of items in the list box.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
            // Called when the platform list selection changes; the missing-software check only
            // runs for a platform with a Title, matching the filter used in the menus.
            AllighGroupBarItems(dashBoard.SelectedEdition, dashBoard.SelectedEdition.SelectedPlatform);
            if (dashBoard.SelectedEdition.SelectedPlatform != null && dashBoard.SelectedEdition.SelectedPlatform.Title != null)
            {
                CheckRecommendedSoftware(dashBoard.SelectedEdition.SelectedPlatform.Name);
            }
            }
            catch (Exception exception)
            {
                try
                {
                    Logger.LogWriter("Stack Trace : ", samplePath + "Config\\Dashboard.log");
                    Logger.LogWriter(exception.ToString(), samplePath + "Config\\Dashboard.log");
                    if (File.Exists("Dashboard.log"))
                    {
                        File.AppendAllText("Dashboard.log", "\r\n\r\nDate Time : " + DateTime.Now + "\r\n\r\nError Details : " + exception.Message + "\r\n\r\n" + new string('*', 65));
                    }
                    else
                    {
                        File.WriteAllText("Dashboard.log", "Date Time : " + DateTime.Now + "\r\n\r\nError Details : " + exception.Message + "\r\n\r\n" + new string('*', 65));
                    }
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Handles the Click event of the Selection control.
        ///This method will handle the click events of common buttons,that will be available for all items in panel[Single common panel]
        /// like RunSample,ProjectWizard,Explore Samples,Explore Source,Documentation,Whats new etc.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void Selection_Click(object sender, RoutedEventArgs e)
        {
            // Handles the shared content buttons. Buttons are told apart by Name for some branches
            // and by their displayed Content for others, so relabelling a button in
            // AllighGroupBarItems changes which branch it hits.
            var process = new Process();
            try
            {
                    // && binds tighter than ||, so this reads (Windows Phone and runSample) or
                    // projectWizard. The projectWizard button therefore enters this branch for
                    // every platform and always launches UtilityLink, e.g. the MVC "Sample
                    // Creator" button.
                    if (dashBoard.SelectedEdition.SelectedPlatform.Name == "Windows Phone" && (sender as System.Windows.Controls.Button).Name == "runSample" ||
                        (sender as System.Windows.Controls.Button).Name == "projectWizard") 
                {
                    if ((sender as System.Windows.Controls.Button).Name == "runSample")
                    {
                    // The Windows Phone run button starts its samples launcher without arguments
                    // and without hiding its window.
                    process.StartInfo.FileName = dashBoard.SelectedEdition.SelectedPlatform.LocalSamples.Link.Location.ToString();
                        Environment.CurrentDirectory = Path.GetDirectoryName(process.StartInfo.FileName);
                    }
                    if ((sender as System.Windows.Controls.Button).Name == "projectWizard")
                    {
                        process.StartInfo.FileName = dashBoard.SelectedEdition.SelectedPlatform.UtilityLink.Link.Location;
                        Environment.CurrentDirectory = Path.GetDirectoryName(process.StartInfo.FileName);
                    }
                }
                else if((sender as System.Windows.Controls.Button).Name=="runSample")
                {
                    Platform platforms = dashBoard.SelectedEdition.SelectedPlatform;
                    process.StartInfo.FileName = dashBoard.SelectedEdition.SelectedPlatform.LocalSamples.Link.Location.ToString();
                    // For other platforms the link's Argument is passed, and the window is hidden
                    // unless the platform is WinRT, Windows Phone, JavaScript or LightSwitch.
                    process.StartInfo.Arguments = dashBoard.SelectedEdition.SelectedPlatform.LocalSamples.Link.Argument;
                    Environment.CurrentDirectory = Path.GetDirectoryName(process.StartInfo.FileName);
                    if (!platforms.Name.Equals("WinRT") && !platforms.Name.Equals("Windows Phone") && !platforms.Name.Equals("JavaScript") && !platforms.Name.Equals("LightSwitch"))
                    {
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                }
                }
                else if ((sender as System.Windows.Controls.Button).Content.ToString() == "Run Samples in Emulator")
                {
                    Platform platforms = dashBoard.SelectedEdition.SelectedPlatform;
                    process.StartInfo.FileName = dashBoard.SelectedEdition.SelectedPlatform.LocalSamples.Link.Location.ToString();
                    // Matched by the button text; the samples launcher gets "Emulator" and a
                    // hidden window.
                    process.StartInfo.Arguments = "Emulator";
                    Environment.CurrentDirectory = Path.GetDirectoryName(process.StartInfo.FileName);
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                }
                else if ((sender as System.Windows.Controls.Button).Name == "runOnlineSamples"||(sender as System.Windows.Controls.Button).Name=="onlineSamples")
                {
                    process.StartInfo.FileName = dashBoard.SelectedEdition.SelectedPlatform.OnlineSamples.Link.Location;
                }
                else if ((sender as System.Windows.Controls.Button).Content.ToString() == "Create Project")
                {
                    // "Create Project" configures a launch only for ASP.NET MVC; for any other
                    // platform FileName stays empty and Start throws, which the catch logs.
                    if (dashBoard.SelectedEdition.SelectedPlatform.Name == "ASP.NET MVC")
                    {
                        process.StartInfo.FileName = dashBoard.SelectedEdition.SelectedPlatform.UtilityLink.Link.Location;
                        Environment.CurrentDirectory = Path.GetDirectoryName(process.StartInfo.FileName);
                    }
                }
                else if ((sender as System.Windows.Controls.Button).Content.ToString() == "Explore Samples")
                {
                    process.StartInfo.FileName = dashBoard.SelectedEdition.SelectedPlatform.LocateOnDisk.Link.Location;
                }
                else if ((sender as System.Windows.Controls.Button).Content.ToString() == "Explore Source")
                {
                    process.StartInfo.FileName = dashBoard.SelectedEdition.SelectedPlatform.LocateSource.Link.Location;
                }
                else if ((sender as System.Windows.Controls.Button).Content.ToString() == "Online Documentation" || (sender as System.Windows.Controls.Button).Content.ToString() == "Explore Documentation")
                {
                    // Same address construction as the documentation menu item: the link Location
                    // plus a per-platform path, e.g. "L/wp8" for Windows Phone.
                    string link = dashBoard.SelectedEdition.SelectedPlatform.OnlineDocumentation.Link.Location;
                    if (dashBoard.SelectedEdition.Name == "Essential Studio")
                    {
                        if (dashBoard.SelectedEdition.SelectedPlatform.Name == "ASP.NET")
                        {
                            link += "/asp.net/chart";
                        }
                        else if (dashBoard.SelectedEdition.SelectedPlatform.Name == "ASP.NET MVC")
                        {
                            link += "/asp.net%20mvc/chart";
                        }
                        else if (dashBoard.SelectedEdition.SelectedPlatform.Name == "Mobile MVC")
                        {
                            link += "/mobile%20mvc/chart";
                        }
                        else if (dashBoard.SelectedEdition.SelectedPlatform.Name == "Silverlight")
                        {
                            link += "/silverlight/chart";
                        }
                        else if (dashBoard.SelectedEdition.SelectedPlatform.Name == "Windows Forms")
                        {
                            link += "/windows%20forms/chart";
                        }
                        else if (dashBoard.SelectedEdition.SelectedPlatform.Name == "Windows Phone")
                        {
                            link += "/wp8";
                        }
                        else if (dashBoard.SelectedEdition.SelectedPlatform.Name == "WPF")
                        {
                            link += "/wpf/chart";
                        }
                        else if (dashBoard.SelectedEdition.SelectedPlatform.Name == "WinRT")
                        {
                            link += "/winrt";
                        }
                    }
                    process.StartInfo.FileName = link;
                }
                else if ((sender as System.Windows.Controls.Button).Content.ToString() == "Release Notes")
                {
                    process.StartInfo.FileName = dashBoard.SelectedEdition.SelectedPlatform.ReleaseNotes.Link.Location;
                }
                else if ((sender as System.Windows.Controls.Button).Content.ToString() == "Read Me")
                {
                    process.StartInfo.FileName = dashBoard.SelectedEdition.SelectedPlatform.ReadMe.Link.Location;
                }
                else if ((sender as System.Windows.Controls.Button).Content.ToString() == "What's New")
                {
                    process.StartInfo.FileName = dashBoard.SelectedEdition.SelectedPlatform.WhatsNew.Link.Location;
                }
                // One Start for whichever branch matched, then the directory is put back; a button
                // matching no branch reaches Start with no file name and ends in the catch.
                process.Start();
                Environment.CurrentDirectory = dashboardDirectory;
            }
            catch (Exception exception)
            {
                try
                {
                    // The catch restores the directory before writing the relative Dashboard.log
                    // and names the clicked button in the Config log.
                    Environment.CurrentDirectory = dashboardDirectory;
                    Logger.LogWriter((sender as System.Windows.Controls.Button).Name + "is clicked.", samplePath + "Config\\Dashboard.log");
                    Logger.LogWriter(exception.ToString(), samplePath + "Config\\Dashboard.log");
                    if (File.Exists("Dashboard.log"))
                    {
                        File.AppendAllText("Dashboard.log", "\r\n\r\nDate Time : " + DateTime.Now + "\r\n\r\nError Details : " + exception.Message + "\r\n\r\n" + new string('*', 65));
                    }
                    else
                    {
                        File.WriteAllText("Dashboard.log", "Date Time : " + DateTime.Now + "\r\n\r\nError Details : " + exception.Message + "\r\n\r\n" + new string('*', 65));
                    }
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Handles the Click event of the contentBtns control.
        ///This method will handle the events of common button which are available in the dashboard that will handle the buttons of essential suite--Eg: What's New,Release Notes,Read Me etc..
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void contentBtns_Click(object sender, RoutedEventArgs e)
        {
            // Buttons here carry the catalogue display name of their link in Tag; the handler
            // launches links whose DisplayName equals that Tag.
            var process = new Process();
            try
            {
                //for OnlineDocumentation
                if (dashBoard.SelectedEdition.SelectedPlatform.OnlineDocumentation != null && dashBoard.SelectedEdition.SelectedPlatform.LocalDocumentation != null)
                {
                    // When both documentation groups exist, each is searched and the first match
                    // in each is started, so a name present in both starts two launches.
                    foreach (Link links in dashBoard.SelectedEdition.SelectedPlatform.OnlineDocumentation.Links)
                    {
                        if (links.DisplayName == (sender as System.Windows.Controls.Button).Tag.ToString())
                        {
                            process.StartInfo.FileName = links.Location;
                            process.Start();
                break;
            }
        }
                    foreach (Link links in dashBoard.SelectedEdition.SelectedPlatform.LocalDocumentation.Links)
                    {
                        if (links.DisplayName == (sender as System.Windows.Controls.Button).Tag.ToString())
                        {
                            process.StartInfo.FileName = links.Location;
                            process.Start();
                break;
            }
        }
                }
                // For CAB and QTP, links are compared one by one and the first match starts;
                // otherwise the inner loop does the whole search.
                foreach (Link links in dashBoard.SelectedEdition.SelectedPlatform.Links)
                {
                    if (dashBoard.SelectedEdition.SelectedPlatform.Name.ToString() == "CAB and QTP")
                    {
                        string platformname = (sender as System.Windows.Controls.Button).Tag.ToString();

                        if (links.DisplayName == (sender as System.Windows.Controls.Button).Tag.ToString())
                        {
                            process.StartInfo.FileName = links.Location;
                            process.Start();
                    break;
                }
            }
                    else
                    {
                        string platformname = (sender as System.Windows.Controls.Button).Tag.ToString();
                        // Non-CAB platforms launch with the link's Argument and with the current
                        // directory moved to the executable's folder, hiding the window when
                        // CreateNoWindow is set.
                        foreach (Link link in dashBoard.SelectedEdition.SelectedPlatform.Links)
                        {
                            if (platformname == link.DisplayName)
                            {
                                process.StartInfo.FileName = link.Location.ToString();
                                process.StartInfo.Arguments = link.Argument;
                                Environment.CurrentDirectory = Path.GetDirectoryName(process.StartInfo.FileName);
                                if (link.CreateNoWindow)
                                {
                                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                }
                                process.Start();
                    break;
                }
            }
                        // Ends the outer loop after its first pass, since the inner loop has
                        // already searched every link of the platform.
                        break;
                }
            }
            }
            catch (Exception exception)
            {
                // For the License Agreement platform a failed launch falls back to opening the
                // current directory, before the failure is logged.
                if (dashBoard.SelectedEdition.SelectedPlatform != null && dashBoard.SelectedEdition.SelectedPlatform.Name == "License Agreement")
                {
                    try
                    {
                        process.StartInfo.FileName = Environment.CurrentDirectory.ToString();
                        process.Start();
                    }
                    catch (Exception)
                    {

                    }
                }
                try
                {
                    Logger.LogWriter((sender as System.Windows.Controls.Button).Name + "is clicked.", samplePath + "Config\\Dashboard.log");
                    Logger.LogWriter(exception.ToString(), samplePath + "Config\\Dashboard.log");
                    if (File.Exists("Dashboard.log"))
                    {
                        File.AppendAllText("Dashboard.log", "\r\n\r\nDate Time : " + DateTime.Now + "\r\n\r\nError Details : " + exception.Message + "\r\n\r\n" + new string('*', 65));
                    }
                    else
                    {
                        File.WriteAllText("Dashboard.log", "Date Time : " + DateTime.Now + "\r\n\r\nError Details : " + exception.Message + "\r\n\r\n" + new string('*', 65));
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Gets the installed platform from the installed platform collection.(Eg:Windows forms, ASP.NET)
        /// </summary>
        public List<InstalledPlatforms> GetinstalledPlatforms()

        {
            // Returns the static list itself, the same instance
            // CreateAboutWindowProductsForEditions clears and refills, so callers see later
            // refills.
            return installedPlatforms;
        }

        /// <summary>
        /// Specify property for "installed platforms"
        /// </summary>
        private static List<InstalledPlatforms> installedPlatforms = new List<InstalledPlatforms>();
        /// <summary>
        /// Sets isSourceKeyInstalled when any plain (non-prefixed) key of type 0 lists an assembly
        /// entry containing "Source" but not "Binary". Unlike the day-count scan, null slots are
        /// skipped with continue, so all 1000 slots are examined until a match.
        /// </summary>
        private void CheckForSourceKey()
        {
            if (dashBoard != null)
            {
                for (int i = 0; i < 1000; i++)
                {
                    if (EssentialStudio.CurrentVersion.Key[i] == null)
                        continue;



                    string[] Evalkey = new string[1000];
                    Evalkey[i] = EssentialStudio.CurrentVersion.Key[i];
                    // Keys starting with M, U, S or E are not considered here at all.
                    if (!Evalkey[i].StartsWith("M") && !Evalkey[i].StartsWith("U") && !Evalkey[i].StartsWith("S") && !Evalkey[i].StartsWith("E"))
                    {


                        var keyInfo = new UnlockKeyInfo(Evalkey[i]);

                        ulong type = keyInfo.kc.Type;

                        if (type == 0)
                        {
                            bool hasSourceFlag = false;
                            foreach (var assembly in keyInfo.assemblies)
                            {
                                // The flag is set when a name contains "Source" and lacks
                                // "Binary"; a name containing both words does not count.
                                if (!assembly.Contains("Binary") && assembly.Contains("Source"))
                                    hasSourceFlag = true;
                            }

                            if (hasSourceFlag)
                            {
                                isSourceKeyInstalled = true;
                                break;
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Sets isESAvailable when an edition named "Essential Studio" lists at least one platform;
        /// it never resets the flag to false.
        /// </summary>
        private void checkIstalledEdition()
        {
            if (dashBoard != null)
            {
                if (dashBoard.EditionCollection != null)
                {
                    foreach (Edition edition in dashBoard.EditionCollection)
                    {
                        if (edition.Name == "Essential Studio")
                        {
                            Platforms platforms = edition.Platforms;
                            if (platforms.Count > 0)
                            {
                                isESAvailable = true;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Initialize the GroupBarItems for the available platform
        /// <param name="selectedEdition"></param>
        /// <param name="platform"></param>
        /// </summary>
        private void AllighGroupBarItems(Edition selectedEdition, Platform platform)
        {            
            // Resets common buttons to their defaults on every call so settings left by the
            // previously selected platform don't carry over.
            runOnlineSamples.Visibility = Visibility.Collapsed;
            onlineDoc.Visibility = Visibility.Visible;
            exploreDoc.Visibility = Visibility.Collapsed;
            exploreSamples.Visibility = Visibility.Visible;
            whatsNew.Visibility = Visibility.Visible;
            imgPanel.Visibility = Visibility.Visible;

            // Picks one of three panels: toolbox add-ons for "Toolbox Configuration",
            // documentation for "Documentation", the generic add-on panel for anything else
            // including no platform.
            if (platform != null && platform.Name == "Toolbox Configuration")
            {
                toolboxAddonsPanel.Visibility = Visibility.Visible;
                otherAddonsPanel.Visibility = Visibility.Collapsed;
                documentationPanel.Visibility = Visibility.Collapsed;
            }
            else if (platform != null && platform.Name == "Documentation")
            {
                toolboxAddonsPanel.Visibility = Visibility.Collapsed;
                otherAddonsPanel.Visibility = Visibility.Collapsed;
                documentationPanel.Visibility = Visibility.Visible;
            }
            else
            {
                toolboxAddonsPanel.Visibility = Visibility.Collapsed;
                otherAddonsPanel.Visibility = Visibility.Visible;
                documentationPanel.Visibility = Visibility.Collapsed;
            }

            // The three non-Studio editions show only the non-edition panel and skip all
            // sample-button logic below.
            if (selectedEdition.Name == "Add-ons" || selectedEdition.Name == "Utilities" ||selectedEdition.Name == "License Management")
            {
                downloadTrialPanel.Visibility = Visibility.Collapsed;
                EditionPanel.Visibility = Visibility.Collapsed;
                NonEditonPanel.Visibility = Visibility.Visible;
            }
            else
            {
                // Dereferences SelectedPlatform before the null checks that follow, so this path
                // expects a selected platform. A platform with a Title gets the full button set;
                // one without gets the "not available" view in the else branch.
                if (dashBoard.SelectedEdition.SelectedPlatform.Title != null)
                {
                    if (dashBoard.SelectedEdition.SelectedPlatform != null && dashBoard.SelectedEdition.SelectedPlatform.Name == "LightSwitch")
                    {
                        projectWizard.Visibility = Visibility.Collapsed;
                        AdminProjectCreator.Visibility = Visibility.Hidden;
                        runSample.Content = "Explore Samples";
                        runOnlineSamples.Visibility = Visibility.Collapsed;
                        WP7Text.Text = "";
                        WP8Text.Text = "";
                        WP7Text.Visibility = Visibility.Collapsed;
                        WP8Text.Visibility= Visibility.Collapsed;
                        onlineDoc.Visibility = Visibility.Visible;
                        exploreSamples.Visibility = Visibility.Collapsed;
                        runSample.Visibility = Visibility.Visible;
                    }
                    else if (dashBoard.SelectedEdition.SelectedPlatform != null && dashBoard.SelectedEdition.SelectedPlatform.Name == "ASP.NET MVC")
                    {
                        // ASP.NET MVC shows the project button labelled "Sample Creator", which
                        // Selection_Click routes to UtilityLink by the button's Name.
                        projectWizard.Visibility = Visibility.Visible;
                        AdminProjectCreator.Visibility = Visibility.Visible;
                        projectWizard.Content = "Sample Creator";
                        runSample.Content = "Run Local Samples";
                        WP7Text.Text = "";
                        WP8Text.Text = "";
                        WP7Text.Visibility = Visibility.Collapsed;
                        WP8Text.Visibility = Visibility.Collapsed;
                        runOnlineSamples.Visibility = Visibility.Visible;
                    }
                    else if (dashBoard.SelectedEdition.SelectedPlatform != null && dashBoard.SelectedEdition.SelectedPlatform.Name == "ASP.NET")
                    {
                        projectWizard.Visibility = Visibility.Collapsed;
                        AdminProjectCreator.Visibility = Visibility.Hidden;
                        runOnlineSamples.Visibility = Visibility.Visible;
                        WP7Text.Text = "";
                        WP8Text.Text = "";
                        runSample.Content = "Run Local Samples";
                        WP7Text.Visibility = Visibility.Collapsed;
                        WP8Text.Visibility = Visibility.Collapsed;
                    }
                    else if (dashBoard.SelectedEdition.SelectedPlatform.Name == "Windows Phone")
                    {
                        // Same Major*100+Minor > 601 test as the menus: newer systems show both
                        // Windows Phone 7 and 8 captions, with the project button relabelled "Run
                        // Samples" to launch the second samples tool.
                        if (Environment.OSVersion.Version.Major * 100 + Environment.OSVersion.Version.Minor > 601)
                        {
                            projectWizard.Visibility = Visibility.Visible;
                            AdminProjectCreator.Visibility = Visibility.Hidden;
                            projectWizard.Content = "Run Samples";
                            runSample.Content = "Run Samples";

                            WP7Text.Text = "Windows Phone 7";
                            WP8Text.Text = "Windows Phone 8";
                            WP8Text.Visibility = Visibility.Visible;
                            WP7Text.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            WP8Text.Text = "";
                            WP8Text.Visibility = Visibility.Collapsed;
                            runSample.Content = "Run Local Samples";
                            WP7Text.Visibility = Visibility.Visible;
                            WP7Text.Text = "Windows Phone 7";
                            projectWizard.Visibility = Visibility.Collapsed;
                            AdminProjectCreator.Visibility = Visibility.Collapsed;
                        }
                    }
                    else  
                    {
                        // All other titled platforms hide the project button and the phone
                        // captions.
                        projectWizard.Visibility = Visibility.Collapsed;
                        runSample.Content = "Run Samples";
                        WP7Text.Text = "";
                        WP8Text.Text = "";
                        WP7Text.Visibility = Visibility.Collapsed;
                        WP8Text.Visibility = Visibility.Collapsed;
                        AdminProjectCreator.Visibility = Visibility.Collapsed;
                    }

                    if (dashBoard.SelectedEdition.SelectedPlatform != null)
                    {
                        NonEditonPanel.Visibility = Visibility.Collapsed;
                        EditionPanel.Visibility = Visibility.Visible;
                        downloadTrialPanel.Visibility = Visibility.Collapsed;
                    }
                    // Source buttons mirror the menu logic: Explore Source when the catalogue
                    // marks the source present, Download Source otherwise, and neither without a
                    // source key or on Windows Phone, JavaScript or LightSwitch.
                    if (isSourceKeyInstalled && dashBoard.SelectedEdition.SelectedPlatform != null && dashBoard.SelectedEdition.SelectedPlatform.Name != "Windows Phone" && dashBoard.SelectedEdition.SelectedPlatform.Name != "JavaScript" && dashBoard.SelectedEdition.SelectedPlatform.Name != "LightSwitch")
                    {
                        if (platform != null && platform.LocateSource != null && platform.LocateSource.Link.CanSourceBtnVisible == 1)
                        {
                            exploreCode.Visibility = Visibility.Visible;
                            downloadSource.Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            downloadSource.Visibility = Visibility.Visible;
                            exploreCode.Visibility = Visibility.Collapsed;
                        }
                    }
                    else
                    {
                        downloadSource.Visibility = Visibility.Collapsed;
                        exploreCode.Visibility = Visibility.Collapsed;
                    }
                    if (dashBoard.SelectedEdition.SelectedPlatform != null)
                    {
                        // Windows Forms and WinRT hide online samples and return early, skipping
                        // the LightSwitch check below.
                        if (dashBoard.SelectedEdition.SelectedPlatform.Name == "Windows Forms" || dashBoard.SelectedEdition.SelectedPlatform.Name == "WinRT")
                        {
                            onlineSamples.Visibility = Visibility.Collapsed;
                            runSample.Visibility = Visibility.Visible;
                            return;
                        }
                    }
                    if (dashBoard.SelectedEdition.SelectedPlatform != null && dashBoard.SelectedEdition.SelectedPlatform.Name == "LightSwitch")
                    {
                        onlineSamples.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        runSample.Visibility = Visibility.Visible;
                        onlineSamples.Visibility = Visibility.Visible;
                    }
                }
                else
                {
                    // Untitled platform: show the platform's not-available text and image, hide
                    // the run, project, what's-new and explore buttons and the missing-software
                    // warning.
                    string _StudioPath = EssentialStudio.CurrentVersion.StudioPath;
                    NonEditonPanel.Visibility = Visibility.Collapsed;
                    EditionPanel.Visibility = Visibility.Visible;
                    downloadTrialPanel.Visibility = Visibility.Visible;
                    downloadTrialText.Text = platform.PlatformNotAvailableInfo.Information;
                    trialImagePanel.Source = new BitmapImage(new Uri(platform.Image.FileName, UriKind.Relative));
                    runOnlineSamples.Visibility = Visibility.Collapsed;
                    runSample.Visibility = Visibility.Collapsed;
                    projectWizard.Visibility = Visibility.Collapsed;
                    AdminProjectCreator.Visibility = Visibility.Collapsed;
                    whatsNew.Visibility = Visibility.Collapsed;
                    onlineSamples.Visibility = Visibility.Collapsed;
                    exploreSamples.Visibility = Visibility.Collapsed;
                    WP7Text.Visibility = Visibility.Collapsed;
                    WP8Text.Visibility = Visibility.Collapsed;
                    imgPanel.Visibility = Visibility.Collapsed;
                    downloadBtn.Visibility = Visibility.Collapsed;
                    missingSoftware.Visibility = Visibility.Collapsed;
                    // Online samples stay available for untitled platforms except WinRT, Windows
                    // Forms, JavaScript and LightSwitch.
                    if (dashBoard.SelectedEdition.SelectedPlatform.Name != "WinRT" && dashBoard.SelectedEdition.SelectedPlatform.Name != "Windows Forms" && dashBoard.SelectedEdition.SelectedPlatform.Name != "JavaScript" && dashBoard.SelectedEdition.SelectedPlatform.Name != "LightSwitch")
                    {
                        onlineSamples.Visibility = Visibility.Visible;
                    }    
                    if (isSourceKeyInstalled && dashBoard.SelectedEdition.SelectedPlatform != null && dashBoard.SelectedEdition.SelectedPlatform.Name != "Windows Phone" && dashBoard.SelectedEdition.SelectedPlatform.Name != "JavaScript" && dashBoard.SelectedEdition.SelectedPlatform.Name != "LightSwitch")
                    {
                        if (platform != null && platform.LocateSource != null && platform.LocateSource.Link.CanSourceBtnVisible == 1)
                        {
                            exploreCode.Visibility = Visibility.Visible;
                            downloadSource.Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            downloadSource.Visibility = Visibility.Visible;
                            exploreCode.Visibility = Visibility.Collapsed;
                        }
                    }
                    else
                    {
                        downloadSource.Visibility = Visibility.Collapsed;
                        exploreCode.Visibility = Visibility.Collapsed;
                    }
                    // If the Sample Creator executable exists under StudioPath, an ASP.NET MVC
                    // platform still gets the Sample Creator button even though the platform
                    // itself is untitled.
                    if (System.IO.File.Exists(_StudioPath + "Utilities\\Sample Creator\\SampleCreator.exe")&&dashBoard.SelectedEdition.SelectedPlatform.Name=="ASP.NET MVC")
                    {
                        projectWizard.Content = "Sample Creator";
                        AdminProjectCreator.Visibility = Visibility.Visible;
                        projectWizard.Visibility = Visibility.Visible;
                    }
                }
            }
        }
        /// <summary>
        /// It Checks recommended software if the framework or sql server is installed in system or not and make poscible warning icon visible on each platform
        /// </summary>
        /// <param name="selectedPlatform">a platform that is selected by the user</param>
        private void CheckRecommendedSoftware(string selectedPlatform)
        {
            // Sets the missing-software warning from prerequisite checks per platform. A platform
            // name matching none of these tests leaves the warning as it was.
            if (selectedPlatform == "Windows Phone")
            {
                if (WindowsPhone.IsWP71Installed || WindowsPhone.IsWp8Installed)
                {
                    missingSoftware.Visibility = Visibility.Collapsed;
                }
                else
                {
                    missingSoftware.Visibility = Visibility.Visible;
                }
            }
            if (selectedPlatform == "Windows Forms")
            {
                // && binds tighter than ||: Windows Forms passes with framework 2.0, or 3.5 with
                // SP1 or SP2, or 4.0. E.g. 3.5 without a service pack and no other framework shows
                // the warning.
                if (Framework.IsFramework20Installed || (Framework.IsFramework35Installed && (Framework.IsFramework35ServicePackOne || Framework.IsFramework35ServicePackTwo) || Framework.IsFramework40Installed))
                {
                    missingSoftware.Visibility = Visibility.Collapsed;
                }
                else
                {
                    missingSoftware.Visibility = Visibility.Visible;
                }
            }
            if (selectedPlatform == "ASP.NET" || selectedPlatform == "WPF")
            {
                // ASP.NET and WPF need 3.5 with SP1 or SP2, or 4.0, and also one of the listed SQL
                // Server versions; either condition failing shows the warning.
                if (Framework.IsFramework35Installed && (Framework.IsFramework35ServicePackOne || Framework.IsFramework35ServicePackTwo) || Framework.IsFramework40Installed)
                {
                    if (SQLServer.IsSQLServer2005Installed || SQLServer.IsSQLServer2008Installed || SQLServer.IsSQLServer2012Installed)
                    {
                        missingSoftware.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        missingSoftware.Visibility = Visibility.Visible;
                    }
                }
                else
                {
                    missingSoftware.Visibility = Visibility.Visible;
                }
            }
            if (selectedPlatform == "ASP.NET MVC" || selectedPlatform == "Mobile MVC")
            {
                // The two MVC platforms need MVC 2 or 3 and a 3.5 SP1/SP2 or 4.0 framework.
                if (ASPMVC.IsMVC2Installed || ASPMVC.IsMVC3Installed)
                {
                    if (Framework.IsFramework35Installed && (Framework.IsFramework35ServicePackOne || Framework.IsFramework35ServicePackTwo) || Framework.IsFramework40Installed)
                    {
                        missingSoftware.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        missingSoftware.Visibility = Visibility.Visible;
                    }
                }
                else
                {
                    missingSoftware.Visibility = Visibility.Visible;
                }
            }
            if (selectedPlatform == "Silverlight")
            {
                // Silverlight needs both the SDK 4 check and framework 4.0, plus one of the listed
                // SQL Server versions.
                if (SDK.IsSilverlightSDK4Installed && Framework.IsFramework40Installed)
                {
                    if (SQLServer.IsSQLServer2005Installed || SQLServer.IsSQLServer2008Installed || SQLServer.IsSQLServer2012Installed)
                    {
                        missingSoftware.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        missingSoftware.Visibility = Visibility.Visible;
                    }
                }
                else
                {
                    missingSoftware.Visibility = Visibility.Visible;
                }
            }
            if (selectedPlatform == "WinRT")
            {
                // WinRT needs framework 4.5 and the VS2012 check; LightSwitch never shows the
                // warning.
                if (Framework.IsFramework45Installed && IDE.IsVS2012Installed)
                {
                    missingSoftware.Visibility = Visibility.Collapsed;
                }
                else
                {
                    missingSoftware.Visibility = Visibility.Visible;
                }
            }
            if (selectedPlatform == "LightSwitch")
            {
                missingSoftware.Visibility = Visibility.Collapsed;
            }
        }
        private void missingSoftware_Click(object sender, RoutedEventArgs e)
        {
            // Places the prerequisites popup relative to the button: pt is the button's top-left
            // on screen and pos the click point inside it. A button at (800, 300) clicked at (10,
            // 5) gives Left 670 and Top 425 minus the popup height.
            Point pos = new Point((int)Mouse.GetPosition(sender as Button).X, (int)Mouse.GetPosition(sender as Button).Y);
            PopupWindow popupWindow;


            popupWindow = new PopupWindow();
            // The popup receives the selected edition and platform to fill and colour its entries
            // before it is shown modally.
            popupWindow.CheckPlatforms(dashBoard.SelectedEdition);
            popupWindow.SetColor(dashBoard.SelectedEdition, dashBoard.SelectedEdition.SelectedPlatform);
            Point pt = (sender as Button).PointToScreen(new Point(0, 0));
            popupWindow.Left = pt.X - pos.X - 120;
            popupWindow.Top = pt.Y - pos.Y - popupWindow.Height + 130;
            popupWindow.ShowDialog();
        }

        /// <summary>
        /// Handles the Click event of the OnlineSamplesBtn control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OnlineSamplesBtn_Click(object sender, RoutedEventArgs e)
        {
            // Only the "Essential Studio" edition supplies a file name; for any other edition
            // Start runs with an empty name and throws, and this handler has no catch.
            var process = new Process();
            if (dashBoard.SelectedEdition.Name == "Essential Studio")
            {
                process.StartInfo.FileName = dashBoard.SelectedEdition.SelectedPlatform.OnlineProducts.Link;
            }
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.Start();
        }

        /// <summary>
        /// Handles the Click event of the downloadBtn control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void downloadBtn_Click(object sender, RoutedEventArgs e)
        {
            // Opens the selected platform's trial download target with a hidden window style; the
            // handler has no catch.
            var process = new Process
            {
                StartInfo =
                {
                    FileName =
                        dashBoard.SelectedEdition.SelectedPlatform.DownloadTrial
                            .Link,
                    WindowStyle = ProcessWindowStyle.Hidden
                }
            };
            process.Start();
        }

        /// <summary>
        /// Handles the Loaded event of the ListBox control.
        /// It will select the first item in the list box.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void ListBox_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as ListBox).SelectedIndex = 0;
        }

        private void MissingSWRecheck(object sender, RoutedEventArgs e)
        {
            // Same recheck as the "MissSWCheck" hyperlink, but a failure is logged under "Recheck
            // is clicked."; nothing happens if the tool is absent.
            Process p = new Process();
            String dashLocation = EssentialStudio.CurrentVersion.StudioPath;
            bool IsMinimalinstall = EssentialStudio.IsMinimalInstall();
            try
            {
                if (File.Exists(dashLocation + "Utilities\\InstallInfoGenerator\\InstallInfoGenerator.exe"))
                {
                    p.StartInfo.FileName = dashLocation + "Utilities\\InstallInfoGenerator\\InstallInfoGenerator.exe";
                    p.StartInfo.Arguments = IsMinimalinstall + " recheck";
                    p.StartInfo.CreateNoWindow = true;
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    Environment.CurrentDirectory = Path.GetDirectoryName(p.StartInfo.FileName);
                    p.Start();
                    // Blocks the UI thread until the tool exits, then asks for a restart, since
                    // the prerequisite flags are not reloaded in this session.
                    p.WaitForExit();
                    System.Windows.MessageBox.Show("Please restart the dashboard to refresh the currently installed recommended software list.", "Syncfusion Dashboard");
                }
            }
            catch (Exception exception)
            {
                try
                {
                    Logger.LogWriter("Recheck is clicked.", samplePath + "Config\\Dashboard.log");
                    Logger.LogWriter(exception.ToString(), samplePath + "Config\\Dashboard.log");
                    if (File.Exists("Dashboard.log"))
                    {
                        File.AppendAllText("Dashboard.log", "\r\n\r\nDate Time : " + DateTime.Now + "\r\n\r\nError Details : " + exception.Message + "\r\n\r\n" + new string('*', 65));
                    }
                    else
                    {
                        File.WriteAllText("Dashboard.log", "Date Time : " + DateTime.Now + "\r\n\r\nError Details : " + exception.Message + "\r\n\r\n" + new string('*', 65));
                    }
                }
                catch (Exception)
                {

                }
            }
        }
        private void downloadSource_Click(object sender, RoutedEventArgs e)
        {
            // The current version number is inserted into the download query string, so the
            // requested source setup matches the installed version.
            var process = new Process
            {
                StartInfo =
                {
                  FileName =
                     "http://www.vendor.example/downloads/redirect?version=" + EssentialStudio.CurrentVersion.VersionNumber.ToString() + "&source=cache&file=essentialstudiosourceaddonsetup",
                    WindowStyle = ProcessWindowStyle.Hidden
                }
            };
            process.Start();
        }
        private void downloadSampleBtn_Click(object sender, RoutedEventArgs e)
        {
            // Same address pattern as downloadSource_Click, requesting the samples setup file for
            // the installed version.
            var process = new Process
            {
                StartInfo =
                {
                    FileName =
                        "http://www.vendor.example/downloads/redirect?version="+ EssentialStudio.CurrentVersion.VersionNumber.ToString() +"&source=cache&file=essentialstudiosamplesaddonsetup",
                    WindowStyle = ProcessWindowStyle.Hidden
                }
            };
            process.Start();
        }
        
        #region Implementation of INotifyPropertyChanged

        /// <summary>
        /// Handle the PropertyChanged event of the INotifyPropertyChanged. <see cref="System.ComponentModel.INotifyPropertyChanged.PropertyChanged"/>
        /// <remarks>
        /// Implementation of the INotifyPropertyChanged Interface. <see cref="System.ComponentModel.INotifyPropertyChanged"/>.
        /// </remarks>
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises when the OnPropertyChanged event is occurs.
        /// </summary>
        /// <param name="e">The PropertyChangedEventArgs instance containing the changed property.</param>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Copying the delegate to a local first means a handler removed between the null test
            // and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, e);
        }

        /// <summary>
        /// Notifies the UIProperties property at runtime.
        /// </summary>
        /// <param name="propertyName">The PropertyName of the property</param>
        protected void RaisePropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Looks up the property with the given name.
        /// </summary>
        /// <param name="propertyName">The PropertyName of the property</param>
        
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.DebuggerStepThrough]
        public void VerifyPropertyName(string propertyName)
        {
            // Conditional("DEBUG") removes calls to this method from builds without the DEBUG
            // symbol.
            var pd = TypeDescriptor.GetProperties(this)[propertyName];
        }
        #endregion

        /// <summary>
        /// Holds the array returned by CheckUpdateService.LatestRevision, written on the worker
        /// thread; the UI delegate reads index 2 as the update link and index 3 as the new version.
        /// </summary>
        private string[] Collection;
        /// <summary>
        /// Keeps the latest update-check thread; each click creates a new thread without waiting
        /// for an earlier one.
        /// </summary>
        private Thread thread;

        /// <summary>
        /// The currently open update popup, closed and cleared before a new check opens another.
        /// </summary>
        private Popup popup;
      private void Updatesbtn_Click(object sender, RoutedEventArgs e)
        {
            // Closing the previous popup first ensures only one updates popup is visible at a
            // time.
            if (popup != null)
            {
                popup.IsOpen = false;
                popup = null;
            }
            CheckUpdatesOnTop();
        }

        /// <summary>
        /// This field is never assigned; CheckUpdatesOnTop declares a local of the same name, and
        /// the worker's delegates capture that local.
        /// </summary>
        private UpdatesView topview;
        private void CheckUpdatesOnTop()
        {
            // Builds the popup on the UI thread before starting the worker, so the progress
            // indicator shows while the network check runs.
            popup = new Popup();
            popup.AllowsTransparency = true;
            var topview = new UpdatesView();
            popup.Child = topview;
            popup.IsOpen = true;
            // StaysOpen false lets a click outside the popup close it.
            popup.StaysOpen = false;
            topview.RunProgress();
            updates.TransformToVisual(this).Transform(new Point(0, 0));
            // Anchors the popup below the "updates" element, offset 1 unit down and 210 units
            // right.
            popup.PlacementTarget = updates;
            popup.Placement = PlacementMode.Bottom;
            popup.VerticalOffset = 1;
            popup.HorizontalOffset = 210;
            // The version check runs off the UI thread; every change to the view is posted back
            // through the dispatcher, since UpdatesView belongs to the UI thread.
            thread = new Thread(delegate()
            {
                try
                {
                    Action updated = null;
                    Action notUpdated = null;
                    Action cannotConnect = null;



                    var check = new CheckUpdateService();

                    string esVer = EssentialStudio.CurrentVersion.VersionNumber;

                    Collection = check.LatestRevision(esVer);
                    // When isLatestRevision returns false, the view shows the current and newer
                    // version; when true it reports no updates.
                    bool updateAvailable = check.isLatestRevision(esVer);
                    if (updateAvailable == false)
                    {
                            updated = new Action(delegate
                            {
                                // Uses Collection[2] and Collection[3], so LatestRevision must
                                // return at least four entries; fewer would throw inside the
                                // dispatched delegate on the UI thread, outside this try.
                                topview.link = Collection[2];
                                topview.Width = 540;
                                topview.UpdateText.Text = "Your current version of Essential Studio is v" + esVer + ".\r\nA new version of Essential Studio is available: v" + Collection[3] + ".";
                                topview.UpdateText.Width = 480;
                                topview.UpdateText.FontSize = 18;
                                topview.RunStory();
                                topview.StopProgress();
                            });
                        // BeginInvoke queues the delegate without waiting, so the worker thread
                        // ends right after posting its result.
                        this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, updated);
                    }
                    else
                    {
                            notUpdated = new Action(delegate
                            {
                                topview.status.Text = "No updates available.";
                                topview.StopProgress();
                            }
                            );
                        this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, notUpdated);
                    }
                }
                catch (Exception)
                {
                    try
                    {
                        // Any exception during the check, such as a network failure, is reported
                        // in the popup as a connection problem; a failure to post even that is
                        // ignored.
                        Action cannotConnect = new Action(delegate
                            {
                                topview.status.Text = "Cannot connect to server.";
                                topview.StopProgress();
                            });
                        this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, cannotConnect);
                    }
                    catch
                    {
                    }
                }
            });
            // The worker is marked STA before Start, which is the only point where the apartment
            // state can be set.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

    }
}
