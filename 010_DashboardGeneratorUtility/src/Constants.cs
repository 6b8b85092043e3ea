/*
 * Builds, once per instance, the display strings, image names, web addresses and file-system paths
 * the dashboard shows for each platform and for each add-on or utility. The constructor reads the
 * studio and samples roots from EssentialStudio.CurrentVersion in the Syncfusion.Install.Utils
 * library. It then fills the groups of public fields in turn, joining those roots to fixed
 * relative paths and putting the library's VersionNumber into the readme and download addresses.
 * Its only branch picks the Windows Phone 7 sample solution from the running OS version. The
 * values are instance fields, not compile-time constants, so they reflect the install as it was
 * when the object was constructed.
 */
using System;
using Syncfusion.Install.Utils;

namespace DashboardGeneratorUtility
{
    /// <summary>
    /// Every member is a public, writable instance string field whose initializer sets
    /// string.Empty. C# runs those initializers before the constructor body, so a field holds
    /// string.Empty until the constructor assigns it. Any holder of an instance can overwrite a
    /// value, and all code sharing that instance sees the change. To pick up a different installed
    /// version, construct a new instance.
    /// </summary>
    public class Constants
    {
        #region Internal Variables

        //Variable for storing the studio path.
        string studioPath = string.Empty; 
        
        //Variable for storing the samples path.
        string samplesPath = string.Empty;

        //Constructor for the Constant class.
        public Constants()
        {
            // This must be set before any studio-rooted path below, because those joins read the
            // field. If this line came after them, the paths would be built on string.Empty and
            // would resolve against the working directory instead of the install.
            this.studioPath = EssentialStudio.CurrentVersion.StudioPath;
            // This is the samples root used for the solution files, the sample folders and the
            // LightSwitch entry. Like studioPath it is read once here, so a later change in
            // CurrentVersion does not reach this instance.
            this.samplesPath = EssentialStudio.CurrentVersion.SamplesPath;           

            //Titles
            WebTitle = "Essential Studio for ASP.NET";
            // Each platform keeps one name prefix across the groups below, so its title, message,
            // images, links and paths can be found by prefix. The mobile platform is the
            // exception: it is spelled MobileWeb, MobileMVC or Mobile depending on the group, and
            // Windows Phone splits into WP7 and WP8 for the sample browsers.
            MVCTitle = "Essential Studio for ASP.NET MVC";
            WFTitle = "Essential Studio for Windows Forms";
            WPFTitle = "Essential Studio for WPF";
            SilverlightTitle = "Essential Studio for Silverlight";
            WPTitle = "Essential Studio for Windows Phone";
            MobileWebTitle = "Essential Studio for  Mobile MVC";
            WinRTTitle = "Essential Studio for WinRT(XAML)";
            JavaScriptTitle = "Essential Studio for JavaScript (Beta)";
            LightSwitchTitle = "Essential Studio for LightSwitch";

            //Not available info messages
            WebNAInfo = "Essential Studio ASP.NET is not installed.";
            // Each message pairs with the matching NAImageName set further down, giving the text
            // and the picture for a platform that is not installed. These are fixed strings and do
            // not themselves check for any install.
            MVCNAInfo = "Essential Studio ASP.NET MVC is not installed.";
            WFNAInfo = "Essential Studio Windows Forms is not installed.";
            WPFNAInfo = "Essential Studio WPF is not installed.";
            SilverlightNAInfo = "Essential Studio Silverlight is not installed.";
            WPNAInfo = "Essential Studio Windows Phone is not installed.";
            MobileWebNAInfo = "Essential Studio Mobile MVC is not installed.";
            WinRTNAInfo = "Essential Studio WinRT is not installed.";
            JavaScriptNAInfo = "Essential Studio JavaScript is not installed.";
            LightSwitchNAInfo = "Essential Studio LightSwitch is not installed.";

            //Image names
            WebImageName = "\\Images\\Web.png";
            // Image names begin with a backslash and carry no drive or root, so they are relative
            // to a base folder the caller supplies. Path.Combine treats a second argument with a
            // leading separator as rooted and returns it unchanged, so plain concatenation onto a
            // folder without a trailing separator is the form these names fit.
            MVCImageName = "\\Images\\MVC.png";
            WFImageName = "\\Images\\WF.png";
            WPFImageName = "\\Images\\WPF.png";
            SilverlightImageName = "\\Images\\SL.png";
            WPImageName = "\\Images\\WP.png";
            MobileWebImageName = "\\Images\\MW.png";
            WinRTImageName = "\\Images\\WinRT.png";
            JavaScriptImageName = "\\Images\\JavaScript.png";
            LightSwitchImageName = "\\Images\\LightSwitch.png";

            //Not installed image names
            WebNAImageName = "\\Images\\WebNotInstalled.png";
            // Each not-installed image uses the stem of its installed image with NotInstalled
            // appended before the extension. For example, SL.png becomes SLNotInstalled.png and
            // MW.png becomes MWNotInstalled.png.
            MVCNAImageName = "\\Images\\MVCNotInstalled.png";
            WFNAImageName = "\\Images\\WFNotInstalled.png";
            WPFNAImageName = "\\Images\\WPFNotInstalled.png";
            SilverlightNAImageName = "\\Images\\SLNotInstalled.png";
            WPNAImageName = "\\Images\\WPNotInstalled.png";
            MobileWebNAImageName = "\\Images\\MWNotInstalled.png";
            WinRTNAImageName = "\\Images\\WinRTNotInstalled.png";
            JavaScriptNAImageName = "\\Images\\JavaScriptNotInstalled.png";
            LightSwitchNAImageName = "\\Images\\LightSwitchNotInstalled.png";

            // These two images are shared, not tied to one platform: one for the add-ons panel and
            // one for the toolbox configuration entry.
            AddonsImageName = "\\Images\\Addons.png";
            UtilToolBxImageName = "\\Images\\ToolBoxConfig.png";
            // The colour is stored as text, not as a brush or colour object, so whoever applies it
            // must convert it. It is a single shared value, not one per platform.
            PlatformFG = "#FF90AC3D";

            //Sample browsers
            WebSampleBrowser = studioPath + "Infrastructure\\StartSampleBrowser\\ASPNET\\StartSampleBrowserASP.exe";
            // Studio-rooted joins add no separator, so StudioPath must end in a backslash. With a
            // root of R\ this line gives R\Infrastructure\StartSampleBrowser\ASPNET
            // MVC\StartSampleBrowserMVC.exe. Without the trailing backslash, the root's last
            // folder name would run straight into Infrastructure.
            MVCSampleBrowser = studioPath + "Infrastructure\\StartSampleBrowser\\ASPNET MVC\\StartSampleBrowserMVC.exe";
            // The Windows Forms launcher sits one level deeper, under a 2.0 subfolder, unlike the
            // other launchers in this group.
            WFSampleBrowser = studioPath + "Infrastructure\\StartSampleBrowser\\Windows Forms\\2.0\\StartSampleBrowserWindows.exe";
            WPFSampleBrowser = studioPath + "Infrastructure\\StartSampleBrowser\\WPF\\StartSampleBrowserWPF.exe";
            SilverlightSampleBrowser = studioPath + "Infrastructure\\StartSampleBrowser\\Silverlight\\StartSampleBrowserSilverlight.exe";
            // The targets in this group differ in kind. ASP.NET, MVC, Windows Forms, WPF,
            // Silverlight, Mobile MVC and JavaScript point to launcher executables under the
            // studio root. Windows Phone and WinRT point to solution files under the samples root,
            // and LightSwitch points to a bare folder. Code that opens these must handle all three
            // kinds.
            WP8SampleBrowser = samplesPath + "Windows Phone\\WP8\\SampleBrowser\\SampleBrowser.sln";

            //Windows Phone 7 samples open the VS2012 solution on systems newer than Windows 7.
            int osVersion = Environment.OSVersion.Version.Major * 100 + Environment.OSVersion.Version.Minor;
            // Major times 100 plus minor turns the OS version into one comparable integer. Windows
            // 7 (6.1) gives 601, and Windows 8 (6.2) gives 602, which is greater, so it takes the
            // _2012 solution. Version 6.1, 6.0 or any 5.x system gives 601 or less and falls to
            // the _2010 solution.
            if (osVersion > 601)
            {
                WP7SampleBrowser = samplesPath + "Windows Phone\\WP7\\Samples\\SampleBrowser_2012.sln";
            }
            else
            {
                // Both branches assign the field, so WP7SampleBrowser is never left at
                // string.Empty once construction finishes. Its value depends on the machine the
                // object was built on.
                WP7SampleBrowser = samplesPath + "Windows Phone\\WP7\\Samples\\SampleBrowser_2010.sln";
            }

            MobileMVCSampleBrowser = studioPath + "Infrastructure\\StartSampleBrowser\\Mobile MVC\\StartSampleBrowserMobileWeb.exe";
            // The WinRT solution is nested two SampleBrowser folders deep under the samples root,
            // unlike the single SampleBrowser folder used for WP8.
            WinRTSampleBrowser = samplesPath + "WinRT\\SampleBrowser\\SampleBrowser\\SampleBrowser.sln";
            JavaScriptSampleBrowser = studioPath + "Infrastructure\\StartSampleBrowser\\JavaScript\\StartSampleBrowserJS.exe";
            // Unlike the other entries, this one names a folder rather than an executable or
            // solution. It is identical to LightSwitchLocateOnDisk, so running and locating
            // LightSwitch samples lead to the same place.
            LightSwitchSampleBrowser = samplesPath + "LightSwitch";

            //Platform features
            WebFeature1 = "Now supports Visual Studio 2012, Windows 8, and .NET 4.5";
            // Each platform has exactly two feature strings, numbered 1 and 2. The control counts
            // inside them are fixed text and are not derived from anything installed.
            WebFeature2 = "60+ UI, Reporting and BI controls to create professional ASP.NET web applications";
            MVCFeature1 = "Now with support for enhanced Visual Studio integration through project templates and code snippets";
            MVCFeature2 = "50+ UI, Reporting and BI controls to create professional ASP.NET MVC web applications";
            // WFFeature1 repeats WebFeature1 word for word, WFFeature2 repeats WPFFeature2, and
            // WPFFeature1 repeats SilverlightFeature1. Editing one of these strings does not
            // update its twin.
            WFFeature1 = "Now supports Visual Studio 2012, Windows 8, and .NET 4.5";
            WFFeature2 = "100+ UI, Reporting and BI controls to create professional desktop applications";
            WPFFeature1 = "Now with even better performance for grids and charts";
            WPFFeature2 = "100+ UI, Reporting and BI controls to create professional desktop applications";
            SilverlightFeature1 = "Now with even better performance for grids and charts";
            SilverlightFeature2 = "90+ UI, Reporting and BI controls to create stunning Silverlight applications";
            WPFeature1 = "Enterprise-class toolkit for Windows Phone applications";
            WPFeature2 = "20+ unique controls including the fastest chart in the market";
            MobileWebFeature1 = "Now with support for MVC 4  and client-side rendering";
            MobileWebFeature2 = "30+ controls for creating pixel perfect web applications for iOS, Android, and Windows phone";
            WinRTFeature1 = "Enterprise class toolkit for developing stunning Windows Store applications";
            WinRTFeature2 = "40+ unique controls including the fastest grid and chart in the market";
            JavaScriptFeature1 = "Introducing a new suite of JavaScript controls for a richer client-side user experience";
            // This string holds a non-ASCII dash, and later strings hold typographic apostrophes.
            // Keep the source file's encoding when editing so these characters survive.
            JavaScriptFeature2 = "All the UI controls you need—grids, charts, dialogs, tree views, numeric text boxes, auto-completion, and more";
            LightSwitchFeature1 = "Enterprise-class control extensions for LightSwitch applications";
            LightSwitchFeature2 = "Feature-rich extensions including data grids, charts, editors, and more";

            //Add-ons and utilities content
            AddonsContent1 = "Composite UI Application Block (CAB) is an architectural framework that provides a flexible and independent approach for developing Windows Forms applications.";
            // Content1 and Content2 describe the two Windows Forms add-ons in the same order as
            // their Name, Tooltip and Location fields below, CAB first and then QTP.
            AddonsContent2 = "Get a jump start on your automated testing. Syncfusion Essential QTP Add-on is a collection of custom server libraries helpful for testing the Syncfusion UI controls using HP QuickTest Professional.";
            AddonsReportingContent1 = "The XlsIO Code Generator is an add-on that allows you to load any Excel file and generate the XlsIO code needed to generate a similar file.";
            // Despite the Addon and Addons prefixes, the report designer, report builder and data
            // source texts describe executables under the studio's Utilities folder. Those paths
            // are set later as ReportDesignerLocation, ReportBuilderLocation and
            // ConfigDataSourceLocation.
            AddonReportDesignerContent1 = "Report Designer utility allows creating RDL reports with visual elements so that you can visually build reports against the Database server (SQL Server 2008/2008R2).";
            AddonsBIContent1 = "The Report Builder utility provides a RAD (rapid application development) environment so you can visually build reports against multidimensional data stored in SSAS databases, or any kind of XMLA provider.";
            AddonsBIContent2 = "The Configure Sample Data Source utility allows you to connect to a SSAS database or an offline cube in order to access the multidimensional data contained.";
            // Each utility text matches a Name, Tooltip and Location set later in this
            // constructor. For example, UtilBuildMgnContent1 goes with BuildManagerName,
            // BuildManagerTooltip and BuildManagerLocation. The numeric suffixes order texts
            // within one utility, not platforms.
            UtilToolBxFeature1 = "The Syncfusion Toolbox installer adds Syncfusion controls to the Visual Studio.NET toolbox so you can reconfigure the VS toolbox from the Syncfusion Dashboard. This utility is currently shipped as a Windows application.";
            UtilAssMgnContent1 = "The Assembly Manager utility installs Syncfusion Essential Studio assemblies in the GAC and in the Assemblies folder if you have Visual Studio installed on the development machine.";
            UtilAssMgnContent3 = "Use Multi-Target Manager to resolve an assembly conflict between two different frameworks of Syncfusion assemblies.";
            UtilBuildMgnContent1 = "Build Manager allows you to build or debug assemblies using the source installed in Essential Studio’s installed location.";
            UtilSourceCodeContent1 = "The setup will install the source code in the installed location.";
            UtilDocFeature1 = "We have provided comprehensive documentation online to help you better understand our products.";
            UtilDocFeature2 = "Documentation pertaining to our products can be installed with your copy of Syncfusion’s local resources. Explore the three categories of documentation to have a better idea of our products.";
            LicenseMgnFeature1 = "License Manager helps you manage license key information, such as the validity of a Syncfusion license key used on your system.";
            LicenseAgreementFeature1 = "The license agreement gives you information on the terms and conditions you will need to be aware of, and agree to, when you are ready to use our products.";

            //Online samples
            WebOnlineSamples = "http://asp.syncfusion.example/demos";
            // Online sample links are absolute web addresses and are not built from the install
            // roots or the version. They stay the same whatever is installed.
            MVCOnlineSamples = "http://mvc.syncfusion.example/demos";
            WFOnlineSamples = "";
            WPFOnlineSamples = "http://silverlight.syncfusion.example/samples/WPF/Samples/WPFSampleBrowser/UI/Tools/Tools.htm ";
            MobileMVCOnlineSamples = "http://mvc.syncfusion.example/mob/desk";
            SilverlightOnlineSamples = "http://silverlight.syncfusion.example/demos/";
            WPOnlineSamples = "http://www.windowsphone.com/en-US/apps/65021494-1c97-e011-986b-78e7d1fa76f8";
            WinRTOnlineSamples = "";
            JavaScriptOnlineSamples = "http://js.syncfusion.example/demos/beta/";
            LightSwitchOnlineSamples = "";

            //Online products
            WebOnlineProducts = "http://www.syncfusion.example/products/aspnet";
            // This products group has nine entries and no LightSwitch field. The download,
            // what's-new and local-samples groups each have ten entries.
            MVCOnlineProducts = "http://www.syncfusion.example/products/aspnet-mvc";
            WFOnlineProducts = "http://www.syncfusion.example/products/windows-forms";
            WPFOnlineProducts = "http://www.syncfusion.example/products/wpf";
            MobileMVCOnlineProducts = "http://www.syncfusion.example/products/mobile-mvc";
            SilverlightOnlineProducts = "http://www.syncfusion.example/products/silverlight";
            WPOnlineProducts = "http://www.syncfusion.example/products/windows-phone";
            WinRTOnlineProducts = "http://www.syncfusion.example/products/winrt";
            JavaScriptOnlineProducts = "http://www.syncfusion.example/products/javascript";

            //Download trials
            WebDownloadTrial = "http://www.syncfusion.example/downloads/aspnet";
            // The JavaScript download field is spelled with an extra T before DownloadTrial. Any
            // code that refers to it must use that exact name.
            MVCDownloadTrial = "http://www.syncfusion.example/downloads/aspnetmvc";
            WFDownloadTrial = "http://www.syncfusion.example/downloads/windowsforms";
            WPFDownloadTrial = "http://www.syncfusion.example/downloads/wpf";
            MobileMVCDownloadTrial = "http://www.syncfusion.example/downloads/mobilemvc";
            SilverlightDownloadTrial = "http://www.syncfusion.example/downloads/silverlight";
            WPDownloadTrial = "http://www.syncfusion.example/downloads/windowsphone";
            WinRTDownloadTrial = "http://www.syncfusion.example/downloads/winrt";
            JavaScriptTDownloadTrial = "http://www.syncfusion.example/downloads/javascript";
            LightSwitchDownloadTrial = "http://www.syncfusion.example/downloads/lightswitch";

            //What's new
            WebWhatsNew = "http://www.syncfusion.example/products/whatsnew/aspnet";
            MVCWhatsNew = "http://www.syncfusion.example/products/whatsnew/aspnet-mvc";
            WFWhatsNew = "http://www.syncfusion.example/products/whatsnew/windows-forms";
            WPFWhatsNew = "http://www.syncfusion.example/products/whatsnew/wpf";
            SilverlightWhatsNew = "http://www.syncfusion.example/products/whatsnew/silverlight";
            WPWhatsNew = "http://www.syncfusion.example/products/whatsnew/windows-phone";
            MobileWhatsNew = "http://www.syncfusion.example/products/whatsnew/mobile-mvc";
            WinRTWhatsNew = "http://www.syncfusion.example/products/whatsnew/winrt";
            JavaScriptWhatsNew = "http://www.syncfusion.example/products/whatsnew/javascript";
            // The LightSwitch entry stops at the general what's-new page. The other nine entries
            // add a platform segment to the path.
            LightSwitchWhatsNew = "http://www.syncfusion.example/products/whatsnew";

            //Locally installed samples
            WebLocateOnDisk = samplesPath + "Web";
            // Each local sample folder is samplesPath plus a folder name with no separator added,
            // so SamplesPath must end in a backslash. Folder names do not always match the
            // prefixes: WF maps to Windows, and MobileWeb maps to Mobile Web.
            MVCLocateOnDisk = samplesPath + "MVC";
            WFLocateOnDisk = samplesPath + "Windows";
            WPFLocateOnDisk = samplesPath + "WPF";
            SilverlightLocateOnDisk = samplesPath + "Silverlight";
            WPLocateOnDisk = samplesPath + "Windows Phone";
            MobileWebLocateOnDisk = samplesPath + "Mobile Web";
            WinRTLocateOnDisk = samplesPath + "WinRT";
            JavaScriptLocateOnDisk = samplesPath + "JavaScript";
            LightSwitchLocateOnDisk = samplesPath + "LightSwitch";

            //Source locations
            WebLocateSource = studioPath + "Web";
            // Source folders reuse the local sample folder names but sit under the studio root.
            // Only eight platforms have one; there is no JavaScript or LightSwitch entry.
            MVCLocateSource = studioPath + "MVC";
            WFLocateSource = studioPath + "Windows";
            WPFLocateSource = studioPath + "WPF";
            SilverlightLocateSource = studioPath + "Silverlight";
            WPLocateSource = studioPath + "Windows Phone";
            MobileWebLocateSource = studioPath + "Mobile Web";
            WinRTLocateSource = studioPath + "WinRT";

            //Documentation locations
            OnlineDocumentLocation = "http://help.syncfusion.example";
            // The documentation addresses are fixed web addresses, including LocalDocumentLocation
            // despite its name. They are not built from either install root.
            LocalDocumentLocation = "http://help.syncfusion.example/lightswitch";
            UserGuideLocation = "http://help.syncfusion.example/";
            OnlineClassReferenceLocation = "http://help.syncfusion.example/cr/windows%20forms/grid";
            // Offline help is reached through executables in the studio's Utilities\StartDexplore
            // folder. There is one combined launcher for VS2005/VS2008, plus separate class
            // reference and user guide launchers for VS2010 and for VS2012.
            VS2008VS2005LocalSetupLocation = studioPath + "Utilities\\StartDexplore\\StartDexplore.exe";
            VS2010ClassReferenceLocation = studioPath + "Utilities\\StartDexplore\\startdexploreVS2010CR.exe";
            VS2010UGLocation = studioPath + "Utilities\\StartDexplore\\startdexploreVS2010UG.exe";
            VS2012ClassReferenceLocation = studioPath + "Utilities\\StartDexplore\\startdexploreVS2012CR.exe";
            VS2012UGLocation = studioPath + "Utilities\\StartDexplore\\startdexploreVS2012UG.exe";
            // The MVC project creator executable sits among the utilities rather than under a
            // platform folder. Its display label is set as MVCProjectCreatorName.
            MVCProjectCreatorLocateOnDisk = studioPath + "Utilities\\Sample Creator\\SampleCreator.exe";
            // VersionNumber is inserted after a v, and the address ends in a slash, so a page name
            // from the ReadMe_ReleaseNotesLink fields can be appended directly. With version V and
            // ASP.html, the result is the ReadMe folder for vV followed by ASP.html.
            ReadMeLocation = "http://files2.syncfusion.example/Installs/v" + EssentialStudio.CurrentVersion.VersionNumber + "/ReadMe/";
            // This has the same base as ReadMeLocation except for the final folder, so one page
            // name serves both the readme and the release notes for most platforms.
            ReleaseNotesLocation = "http://files2.syncfusion.example/Installs/v" + EssentialStudio.CurrentVersion.VersionNumber + "/ReleaseNotes/";
            // This points to an online account page, not to the local source folders that the
            // LocateSource fields above build under the studio root.
            SourceCodeLocation = "http://www.syncfusion.example/support/directtrac/myproducts";

            //Read me and release notes pages
            WebReadMe_ReleaseNotesLink = "ASP.html";
            // These are page names only, with no folder. For most platforms, one name is used
            // under both the ReadMe and ReleaseNotes bases.
            MVCReadMe_ReleaseNotesLink = "ASPMVC.html";
            WFReadMe_ReleaseNotesLink = "WindowsForms.html";
            WPFReadMe_ReleaseNotesLink = "WPF.html";
            SilverlightReadMe_ReleaseNotesLink = "Silverlight.html";
            // Windows Phone is the only platform with separate readme and release-notes pages, so
            // it has two differently named fields instead of one combined link.
            WPReadMeLink = "WindowsPhone.html";
            WPReleaseNotesLink = "WindowsPhone7.html";
            MobileWebReadMe_ReleaseNotesLink = "MobileMVC.html";
            WinRTReadMe_ReleaseNotesLink = "WinRT.html";
            JavaScriptReadMe_ReleaseNotesLink = "JavaScript.html";
            LightSwitchReadMe_ReleaseNotesLink = "LightSwitch.html";

            //Add-on and utility locations
            CABLocation = "http://www.syncfusion.example/downloads/redirect?version=" + EssentialStudio.CurrentVersion.VersionNumber + "&source=cache&file=essentialcabaddonsetup";
            // The add-on download addresses put VersionNumber into a query string along with a
            // source and a file key. This ties each download to the version read at construction.
            QTPLocation = "http://www.syncfusion.example/downloads/redirect?version=" + EssentialStudio.CurrentVersion.VersionNumber + "&source=cache&file=essentialqtpaddonsetup";
            // Utility executables are studio-rooted like the sample launchers and need the same
            // trailing separator on StudioPath. The license manager and license agreement sit
            // under Infrastructure rather than Utilities, and the agreement is a PDF, not an
            // executable.
            AssemblyManagerLocation = studioPath + "Utilities\\Assembly Manager\\assemblymanagerwindows.exe";
            BuildManagerLocation = studioPath + "Utilities\\Build Manager\\buildmanagerwindows.exe";
            MultiTargetManagerLocation = studioPath + "Utilities\\MultiTargetManager\\MultiTargetManagerWindows.exe";
            LicenseManagerLocation = studioPath + "Infrastructure\\License Manager\\LicenseManager.exe";
            LicenseAgreementLocation = studioPath + "Infrastructure\\License Agreement\\syncfusion_license.pdf";
            InstallToolBoxLocation = studioPath + "Utilities\\ToolBoxInstallers\\ToolboxInstallerWindows.exe";
            ReportDesignerLocation = studioPath + "Utilities\\Report Designer\\ReportDesignerUtility.exe";
            // Several of these executable names contain spaces. If they are ever placed into a
            // command-line string, they must be quoted.
            ReportBuilderLocation = studioPath + "Utilities\\Report Builder\\Report Builder.exe";
            XlsIOCodeGeneratorLocation = studioPath + "Utilities\\XlsIO Code Generator\\XlsIO Code Generator.exe";
            ConfigDataSourceLocation = studioPath + "Utilities\\OLAPSampleDatasource\\OLAPSamplesDatasourceUtility.exe";

            //Names
            LocalSamples = "Run Locally Installed Samples";
            // These are display labels for links and buttons. WP7 and WP8 get their own
            // local-samples labels because their sample browsers are separate solutions.
            WP7LocalSamples = "Run Locally Installed Windows Phone 7 Samples";
            WP8LocalSamples = "Run Locally Installed Windows Phone 8 Samples";
            OnlineSamples = "Run Online Samples";
            ExploreSamples = "Explore Samples";
            MVCProjectCreatorName = "MVC Project Creator";
            ExploreSource = "Explore Source";
            InstalledDocument = "Installed Documentation";
            OnlineDocument = "Online Documentation";
            LocalDocument = "Explore Document";
            UserGuide = "User Guide";
            OnlineClassReferenceName = "Class Reference";
            VS2008VS2005LocalSetupName = " VS2005/VS2008 Class Reference and User Guide ";
            VS2010ClassReferenceName = "VS2010 Class Reference";
            VS2010UGName = "VS2010 User Guide";
            VS2012ClassReferenceName = "VS2012 Class Reference";
            VS2012UGName = "VS2012 User Guide";
            ReadMeName = "Read Me";
            ReleaseNotesname = "Release Notes";
            CABName = "CAB (Windows Forms)";
            QTPName = "QTP (Windows Forms and WPF)";
            AssemblyManagerName = "Assembly Manager";
            sorceCodeName = "Source code";
            BuildManagerName = "Build Manager";
            SourceCodeName = "Source Code";
            MultiTargetManagerName = "Multi-Target Manager";
            LicenseManagerName = "License Manager";
            LicenseAgreementName = "License Agreement";
            LicenseEnablerName = "License Enabler";
            InstallToolBoxName = "Toolbox Installer";
            ReportDesignerName = "Report Designer";
            ReportBuilderName = "Report Builder";
            XlsIOCodeGeneratorName = "XlsIO Code Generator";
            ConfigDataSourceName = "Configure Sample Data Source";

            //Tooltips
            LocalSamplesTooltip = "Click to view locally installed samples";
            OnlineSamplesTooltip = "Click to view online samples";
            // This tooltip warns of a download prompt rather than describing a click action. It
            // goes with the InstalledDocument label.
            InstalledDocumentTooltip = "Not installed by default - You will be prompted to download installation";
            OnlineDocumentTooltip = "Click to view online documentation";
            LocalDocumentTooltip = "Click to Explore Documentation";
            UserGuideTooltip = "Click to view online User Guide";
            OnlineClassReferenceTooltip = "Click to view online Class Reference";
            VS2008VS2005LocalSetupTooltip = "Click to view offline user guide and class reference for VS2005 and VS2008";
            VS2010ClassReferenceTooltip = "Click to view offline VS2010 Class Reference";
            VS2010UGTooltip = "Click to view offline VS2010 User Guide";
            VS2012ClassReferenceTooltip = "Click to view offline VS2012 Class Reference";
            VS2012UGTooltip = "Click to view offline VS2012 User Guide";
            ReadMeTooltip = "Click to view README";
            ReleaseNotesTooltip = "Click to view Release Notes";
            CABTooltip = "Click to download Syncfusion CAB setup";
            QTPTooltip = "Click to download Syncfusion QTP setup";
            AssemblyManagerTooltip = "Allows the installation of Syncfusion assemblies to the GAC and the Assemblies folder";
            BuildManagerTooltip = "Allows you to easily rebuild source and configuring debugging with Syncfusion assemblies";
            SourceCodeTooltip = "Click to Explore Source code";
            MultiTargetManagerTooltip = "This utility helps in managing multiple .NET framework target in Visual Studio project";
            LicenseManagerTooltip = "Unlock and evaluation version or check status of currently installed keys";
            LicenseAgreeTooltip = "The license agreement describes the details of your licensed product";
            LicenseEnablerTooltip = "Allow easy license enabling in any CS or VB.NET project";
            InstallToolBoxTooltip = "Visual Studio .NET toolbox entries will be reset and reconfigured";
            ReportDesignerTooltip = "Creates RDL report files using WYSIWYG editor";
            ReportBuilderTooltip = "Creates report definition against OLAP data source and saves it as an XML file";
            XlsIOCodeGeneratorTooltip = "Code Generator for XlsIO";
            ConfigDataSourceTooltip = "Configure Sample Data Source";
        }
        #endregion

        #region Title Constants

        /// <summary>
        /// Titles are plain text with no markup and are shown as given. Each of the ten is assigned
        /// in the constructor.
        /// </summary>
        public string WebTitle = string.Empty;  //Web Title
        public string MVCTitle = string.Empty;   //MVC Title
        public string WFTitle = string.Empty;   //Windows title
        public string WPFTitle = string.Empty;   //WPF Title
        public string SilverlightTitle = string.Empty;   //Silverlight Title
        public string WPTitle = string.Empty;    //Windows phone title
        public string MobileWebTitle = string.Empty; //Mobile web title
        public string WinRTTitle = string.Empty;  //WinRT Title
        public string JavaScriptTitle = string.Empty;  //JavaScript Title
        public string LightSwitchTitle = string.Empty;  //LightSwitch Title

        #endregion

        #region Not Available Info Constants

        /// <summary>
        /// These ten entries are in the same platform order as the titles, and the constructor
        /// assigns all of them.
        /// </summary>
        public string WebNAInfo = string.Empty;       //Web not available info message
        public string MVCNAInfo = string.Empty;       //MVC not available info message
        public string WFNAInfo = string.Empty;       //Windows not available info message
        public string WPFNAInfo = string.Empty;       //WPF not available info message
        public string SilverlightNAInfo = string.Empty;       //Silverlight not available info message
        public string WPNAInfo = string.Empty;       //Windows Phone not available info message
        public string MobileWebNAInfo = string.Empty; //Mobile web not available info message
        public string WinRTNAInfo = string.Empty;     //WinRT not available info message
        public string JavaScriptNAInfo = string.Empty;     //JavaScript not available info message
        public string LightSwitchNAInfo = string.Empty;     //LightSwitch not available info message

        #endregion

        #region Online Product links

        /// <summary>
        /// Absolute product page addresses. The list has no LightSwitch member, so platform-keyed
        /// lookups here must allow for a missing entry.
        /// </summary>
        public string WebOnlineProducts = string.Empty;
        public string MVCOnlineProducts = string.Empty;
        public string WFOnlineProducts = string.Empty;
        public string WPFOnlineProducts = string.Empty;
        public string SilverlightOnlineProducts = string.Empty;
        public string MobileMVCOnlineProducts = string.Empty;
        public string WPOnlineProducts = string.Empty;
        public string WinRTOnlineProducts = string.Empty;
        public string JavaScriptOnlineProducts = string.Empty;

        #endregion

        #region Download Trial links

        public string WebDownloadTrial = string.Empty;
        public string MVCDownloadTrial = string.Empty;
        public string WFDownloadTrial = string.Empty;
        public string WPFDownloadTrial = string.Empty;
        public string SilverlightDownloadTrial = string.Empty;
        public string MobileMVCDownloadTrial = string.Empty;
        public string WPDownloadTrial = string.Empty;
        public string WinRTDownloadTrial = string.Empty;
        public string JavaScriptTDownloadTrial = string.Empty;
        public string LightSwitchDownloadTrial = string.Empty;

        #endregion

        #region Image name Constants

        /// <summary>
        /// These are relative image names; the constructor shows the leading-backslash form they
        /// use.
        /// </summary>
        public string WebImageName = string.Empty;      //web image name
        public string MVCImageName = string.Empty;      //MVC image name
        public string WFImageName = string.Empty;      //windows image name
        public string WPFImageName = string.Empty;      //WPF image name
        public string SilverlightImageName = string.Empty;      //Silverlight image name
        public string WPImageName = string.Empty;       //Windows phone image name
        public string MobileWebImageName = string.Empty;//Mobile web image name
        public string WinRTImageName = string.Empty;    //WinRT image name
        public string JavaScriptImageName = string.Empty;    //JavaSctip image name
        public string LightSwitchImageName = string.Empty;    //LightSwitch image name

        #endregion

        #region StudioNotAvailable Image name constants

        /// <summary>
        /// Each entry shares its stem with the matching installed image above, with NotInstalled
        /// appended.
        /// </summary>
        public string WebNAImageName = string.Empty;  //web image name
        public string MVCNAImageName = string.Empty;  //MVC image name
        public string WFNAImageName = string.Empty;  //windows image name
        public string WPFNAImageName = string.Empty;  //WPF image name
        public string SilverlightNAImageName = string.Empty;  //Silverlight image name
        public string WPNAImageName = string.Empty;   //Windows phone image name
        public string MobileWebNAImageName = string.Empty; //Mobile web image name
        public string WinRTNAImageName = string.Empty;   //WinRT image name
        public string JavaScriptNAImageName = string.Empty;   //JavaScript image name
        public string LightSwitchNAImageName = string.Empty;   //LightSwitch image name

        #endregion

        #region Other Image name Constants

        public string AddonsImageName = string.Empty;  //Add ons logo name constant
        public string UtilToolBxImageName = string.Empty;   //Toolbox logo image 

        #endregion

        #region Internal constants for colors

        /// <summary>
        /// This holds a colour as text, so binding it to a colour property needs a conversion from
        /// the string form.
        /// </summary>
        public string PlatformFG = string.Empty;   //Platfrom Foreground  

        #endregion

        #region About Platform Constants

        /// <summary>
        /// There are exactly two strings per platform, twenty in all, assigned in the constructor's
        /// platform-features block.
        /// </summary>
        public string WebFeature1 = string.Empty;   //tooltip1 for the web
        public string WebFeature2 = string.Empty;   //tooltip2 for the web
        public string MVCFeature1 = string.Empty;   //tooltip1 for the MVC
        public string MVCFeature2 = string.Empty;   //tooltip2 for the MVC
        public string WFFeature1 = string.Empty;   //tooltip1 for the windows
        public string WFFeature2 = string.Empty;   //tooltip2 for the windows
        public string WPFFeature1 = string.Empty;   //tooltip1 for the WPF constant
        public string WPFFeature2 = string.Empty;   //tooltip2 for the WPF constant
        public string SilverlightFeature1 = string.Empty;   //tooltip1 for the Silverlight constant
        public string SilverlightFeature2 = string.Empty;   //tooltip2 for the Silverlight constant
        public string WPFeature1 = string.Empty;   //tooltip1 for the windws phone
        public string WPFeature2 = string.Empty;   //tooltip2 for the windws phone
        public string MobileWebFeature1 = string.Empty;   //tooltip1 for the Mobile web
        public string MobileWebFeature2 = string.Empty;   //tooltip2 for the Mobile web constant
        public string WinRTFeature1 = string.Empty;   //tooltip1 for the WinRT
        public string WinRTFeature2 = string.Empty;   //tooltip2 for the WinRT
        public string JavaScriptFeature1 = string.Empty;   //tooltip1 for the JavaScript
        public string JavaScriptFeature2 = string.Empty;   //tooltip2 for the JavaScript
        public string LightSwitchFeature1 = string.Empty;   //tooltip1 for the LightSwitch
        public string LightSwitchFeature2 = string.Empty;   //tooltip2 for the LightSwitch

        #endregion

        #region Add Ons Constants

        //Add-ons CAB and QTP constants

        public string AddonsContent1 = string.Empty;            //Add Ons info content 1
        public string AddonsContent2 = string.Empty;            //Add Ons info content 2

        //Add-ons Reporting constants
        public string AddonsReportingContent1 = string.Empty;   //Add Ons info content 1
        /// <summary>
        /// Named with Addon rather than Addons, unlike its neighbours. Code referring to it must
        /// use this spelling.
        /// </summary>
        public string AddonReportDesignerContent1 = string.Empty; //Add-ons report designer tooltip content

        //Add-ons Business Intelgence constants
        public string AddonsBIContent1 = string.Empty;         //Add Ons info content 1
        public string AddonsBIContent2 = string.Empty;         // Add Ons info content 2

        #endregion

        #region Utilities Constants

        public string UtilToolBxFeature1 = string.Empty;   //tooltip1 for the toolbox
        public string UtilAssMgnContent1 = string.Empty;   //tooltip1 for the AssmMgn
        public string UtilAssMgnContent2 = string.Empty;   //tooltip2 for the AssmMgn
        public string UtilAssMgnContent3 = string.Empty;   //tooltip3 for the AssmMgn
        public string UtilBuildMgnContent1 = string.Empty;   //tooltip1 for the BuildMgn
        public string UtilSourceCodeContent1 = string.Empty;   //tooltip1 for the SourceCode
        public string UtilDocFeature1 = string.Empty;   //tooltip1 for the Documentation
        public string UtilDocFeature2 = string.Empty;   //tooltip2 for the Documentation
        public string LicenseMgnFeature1 = string.Empty;   //tooltip1 for the License Manager
        public string LicenseAgreementFeature1 = string.Empty;

        #endregion

        #region Samples Constants

        /// <summary>
        /// This group mixes launcher executables, solution files and a folder. Windows Phone is
        /// split into WP7 and WP8, while every other platform has one field.
        /// </summary>
        public string WebSampleBrowser = string.Empty;  
        public string MVCSampleBrowser = string.Empty;  
        public string WFSampleBrowser = string.Empty;   
        public string WPFSampleBrowser = string.Empty;   
        public string SilverlightSampleBrowser = string.Empty;
        /// <summary>
        /// Chosen at construction from the OS version number, not configured by the caller.
        /// </summary>
        public string WP7SampleBrowser = string.Empty;
        public string WP8SampleBrowser = string.Empty;
        public string MobileMVCSampleBrowser = string.Empty;
        public string WinRTSampleBrowser = string.Empty;
        public string JavaScriptSampleBrowser = string.Empty;
        public string LightSwitchSampleBrowser = string.Empty;
        //Variables for Browser Sample
        public string WebOnlineSamples = string.Empty;  
        /// <summary>
        /// Absolute online addresses, independent of the install roots and the version.
        /// </summary>
        public string MVCOnlineSamples = string.Empty;
        public string WFOnlineSamples = string.Empty;
        public string WPFOnlineSamples = string.Empty;
        public string SilverlightOnlineSamples = string.Empty;
        public string MobileMVCOnlineSamples = string.Empty;
        public string WPOnlineSamples = string.Empty;
        public string WinRTOnlineSamples = string.Empty;
        public string JavaScriptOnlineSamples = string.Empty;
        public string LightSwitchOnlineSamples = string.Empty;
        //Variables for Locally Installed Sample       
        public string WebLocateOnDisk = string.Empty;
        /// <summary>
        /// Folders under the samples root, built by plain concatenation with no separator added.
        /// </summary>
        public string MVCLocateOnDisk = string.Empty;
        public string WFLocateOnDisk = string.Empty;
        public string WPFLocateOnDisk = string.Empty;
        public string SilverlightLocateOnDisk = string.Empty;
        public string WPLocateOnDisk = string.Empty;
        public string MobileWebLocateOnDisk = string.Empty;
        public string WinRTLocateOnDisk = string.Empty;
        public string JavaScriptLocateOnDisk = string.Empty;
        public string LightSwitchLocateOnDisk = string.Empty;
       

        #endregion

        #region Product Release Note Constants

        //Variables for What's New Section
        public string WebWhatsNew = string.Empty;
        /// <summary>
        /// The mobile entry here uses the bare Mobile prefix, not MobileWeb or MobileMVC.
        /// </summary>
        public string MVCWhatsNew = string.Empty;
        public string WFWhatsNew = string.Empty;
        public string WPFWhatsNew = string.Empty;
        public string SilverlightWhatsNew = string.Empty;
        public string WPWhatsNew = string.Empty;
        public string MobileWhatsNew = string.Empty;
        public string WinRTWhatsNew = string.Empty;
        public string JavaScriptWhatsNew = string.Empty;
        public string LightSwitchWhatsNew = string.Empty;

        /// <summary>
        /// Studio-rooted source folders for eight platforms, using the same folder names as the
        /// local samples.
        /// </summary>
        public string WebLocateSource = string.Empty;
        public string MVCLocateSource = string.Empty;
        public string WFLocateSource = string.Empty;
        public string WPFLocateSource = string.Empty;
        public string SilverlightLocateSource = string.Empty;
        public string WPLocateSource = string.Empty;
        public string MobileWebLocateSource = string.Empty;
        public string WinRTLocateSource = string.Empty;

        /// <summary>
        /// These are page names to append to ReadMeLocation or ReleaseNotesLocation, not full
        /// addresses.
        /// </summary>
        public string WebReadMe_ReleaseNotesLink = string.Empty;
        public string MVCReadMe_ReleaseNotesLink = string.Empty;
        public string WFReadMe_ReleaseNotesLink = string.Empty;
        public string WPFReadMe_ReleaseNotesLink = string.Empty;
        public string SilverlightReadMe_ReleaseNotesLink = string.Empty;
        public string WPReadMeLink = string.Empty;
        public string WPReleaseNotesLink = string.Empty;
        public string MobileWebReadMe_ReleaseNotesLink = string.Empty;
        public string WinRTReadMe_ReleaseNotesLink = string.Empty;
        public string JavaScriptReadMe_ReleaseNotesLink = string.Empty;
        public string LightSwitchReadMe_ReleaseNotesLink = string.Empty;
        #endregion

        #region Explore

        //Variables for Explore Source and Explore Samples
        public string ExploreSource = string.Empty;
        /// <summary>
        /// Generic labels shared by all platforms, unlike the prefixed fields above.
        /// </summary>
        public string LocalSamples = string.Empty;
        public string OnlineSamples = string.Empty;
        public string ExploreSamples = string.Empty;
        public string WP7LocalSamples = string.Empty;
        public string WP8LocalSamples = string.Empty;
        
        public string InstalledDocument = string.Empty;
        public string OnlineDocument = string.Empty;
        public string LocalDocument = string.Empty;
        public string UserGuide = string.Empty;
        public string OnlineClassReferenceName = string.Empty;
        public string VS2008VS2005LocalSetupName = string.Empty;
        public string VS2010ClassReferenceName = string.Empty;
        public string VS2010UGName = string.Empty;
        public string VS2012ClassReferenceName = string.Empty;
        public string VS2012UGName = string.Empty;
        public string ReadMeName = string.Empty;
        public string ReleaseNotesname = string.Empty;
        public string CABName = string.Empty;
        public string QTPName = string.Empty;
        public string SharePointName = string.Empty;
        public string AssemblyManagerName = string.Empty;
        public string sorceCodeName = string.Empty;
        public string BuildManagerName = string.Empty;
        public string SourceCodeName = string.Empty;
        public string MultiTargetManagerName = string.Empty;
        public string LicenseManagerName = string.Empty;
        public string LicenseAgreementName = string.Empty;
        public string LicenseEnablerName = string.Empty;
        public string InstallToolBoxName = string.Empty;
        public string ReportDesignerName = string.Empty;
        public string XlsIOCodeGeneratorName = string.Empty;
        public string ReportBuilderName = string.Empty;
        public string ConfigDataSourceName = string.Empty;

        //Local Document Samples Explore Source Constants: Tooltip
        public string LocateSourceTooltip = string.Empty;
        public string LocalSamplesTooltip = string.Empty;
        public string OnlineSamplesTooltip = string.Empty;
        public string InstalledDocumentTooltip = string.Empty;
        public string OnlineDocumentTooltip = string.Empty;
        public string LocalDocumentTooltip = string.Empty;
        public string UserGuideTooltip = string.Empty;
        public string OnlineClassReferenceTooltip=string.Empty;
        
        public string VS2008VS2005LocalSetupTooltip = string.Empty;
        public string VS2010ClassReferenceTooltip = string.Empty;
        public string VS2010UGTooltip = string.Empty;
        public string VS2012ClassReferenceTooltip = string.Empty;
        public string VS2012UGTooltip = string.Empty;
        public string ReadMeTooltip = string.Empty;
        public string ReleaseNotesTooltip = string.Empty;

        //Explore Source Constants: Location
        public string OnlineDocumentLocation = string.Empty;
        /// <summary>
        /// These four hold web addresses, while the VS fields below hold studio-rooted executable
        /// paths.
        /// </summary>
        public string LocalDocumentLocation = string.Empty;
        public string UserGuideLocation = string.Empty;
        public string OnlineClassReferenceLocation = string.Empty;
        
        public string VS2008VS2005LocalSetupLocation = string.Empty;
        public string VS2010ClassReferenceLocation = string.Empty;
        public string VS2010UGLocation = string.Empty;
        public string VS2012ClassReferenceLocation = string.Empty;
        public string VS2012UGLocation = string.Empty;
        public string MVCProjectCreatorName=string.Empty;
        /// <summary>
        /// Studio-rooted path to the project creator executable; its label is in the field just
        /// above.
        /// </summary>
        public string MVCProjectCreatorLocateOnDisk = string.Empty;
        /// <summary>
        /// Base addresses ending in a slash, each containing the version read at construction.
        /// </summary>
        public string ReadMeLocation = string.Empty;
        public string ReleaseNotesLocation = string.Empty;

        #endregion

        #region Add Ons Install Constants

        /// <summary>
        /// Download addresses with the installed version in the query string.
        /// </summary>
        public string CABLocation = string.Empty;
        public string QTPLocation = string.Empty;

        #endregion


        #region Utilities

        //Utilities Constants: Location
        public string AssemblyManagerLocation = string.Empty;
        /// <summary>
        /// This is an online address, unlike the studio-rooted executables on either side of it.
        /// </summary>
        public string SourceCodeLocation = string.Empty;
        public string BuildManagerLocation = string.Empty;

        //Utilities Constants: Multi Target Manager and License Manager locations
        public string MultiTargetManagerLocation = string.Empty;
        /// <summary>
        /// Both of these executables sit under the studio's Infrastructure folder.
        /// </summary>
        public string LicenseManagerLocation = string.Empty;

        //License agreement and toolbox installer constants
        public string LicenseAgreeTooltip = string.Empty;
        /// <summary>
        /// This path points to a PDF document, not an executable.
        /// </summary>
        public string LicenseAgreementLocation = string.Empty;
        public string InstallToolBoxLocation = string.Empty;

        //Add Ons tooltip constants
        public string CABTooltip = string.Empty;
        public string QTPTooltip = string.Empty;
        public string SharePointTooltip = string.Empty;

        //Utilities tooltip and location constants
        public string AssemblyManagerTooltip = string.Empty;
        public string BuildManagerTooltip = string.Empty;
        public string MultiTargetManagerTooltip = string.Empty;
        public string LicenseManagerTooltip = string.Empty;
        public string LicenseEnablerTooltip = string.Empty;
        public string InstallToolBoxTooltip = string.Empty;
        /// <summary>
        /// Studio-rooted utility executables; two of their file names contain spaces.
        /// </summary>
        public string ReportDesignerLocation = string.Empty;
        public string XlsIOCodeGeneratorLocation = string.Empty;
        public string ReportBuilderLocation = string.Empty;
        public string SourceCodeTooltip = string.Empty;
        public string ConfigDataSourceLocation = string.Empty;

        //Report Builder & Data Source Constants
        public string ReportDesignerTooltip = string.Empty;
        /// <summary>
        /// These tooltip texts are set at the very end of the constructor.
        /// </summary>
        public string ReportBuilderTooltip = string.Empty;
        public string ConfigDataSourceTooltip = string.Empty;
        public string XlsIOCodeGeneratorTooltip = string.Empty;

        #endregion
    }
}
