/*
 * Builds the dashboard model that lists Essential Studio platforms, add-ons, utilities and license
 * tools, using what it finds on the local machine. The constructor first runs Checker, which
 * checks for sample-browser files and folders, reads the installed-component list for the current
 * version from the registry, and scans the studio install path for source folders, storing
 * everything in private bool fields. FillEdition then reads those flags to build Edition objects,
 * each holding a Platforms list of Platform entries made of Link items, and stores the result in
 * the public dashboard field. Checker must run before FillEdition, since every choice FillEdition
 * makes reads its flags. SilverlightUnlcok and CheckProducts test for product folders under the
 * Silverlight samples location.
 */
using System;
using System.IO;
using DashBoardGenerator;
using Microsoft.Win32;

namespace DashboardGeneratorUtility
{
    /// <summary>
    /// Does all its probing and building inside the constructor, so creating an instance touches
    /// the file system and the registry at once. Callers then read the finished model from
    /// dashboard; the many bool fields are internal state shared only between Checker and
    /// FillEdition.
    /// </summary>
    public class DashboardFiller
    {
        #region Local Variables
        /// <summary>
        /// Assigned only as the very last statement of FillEdition, so it stays null if Checker or
        /// FillEdition throws before then. A further call to FillEdition replaces it with a new
        /// DashBoard rather than changing the old one.
        /// </summary>
        public DashBoard dashboard;
        /// <summary>
        /// Set by the first part of Checker when the matching sample browser file or folder exists.
        /// FillEdition adds a full platform entry for each true flag, and for MVC, Web, WF, WPF,
        /// Silverlight, Windows Phone (WP7 and WP8 together), Mobile MVC and WinRT it adds a
        /// not-available entry when the flag is false. Nothing ever sets any of these flags back to
        /// false, so running Checker again can only turn more on.
        /// </summary>
        bool Web, MVC, WF, WPF, Silverlight, WP7, WP8, MobileMVC, WinRT, JavaScript, LightSwitch;
        /// <summary>
        /// Source-folder flags set by the last part of Checker. Each is*Source flag picks between a
        /// visible and a hidden LocateSource link for its platform, while source is true when any
        /// source folder at all was found and decides whether Build Management is offered.
        /// </summary>
        bool isWindowsSource, isWPFSource, isWebSource, isMVCSource, isSilverlightSource, source, ismobilemvcSource, isWPSource, isWinRTSource;
        /// <summary>
        /// Set from the comma-separated registry component list. They do not affect the Essential
        /// Studio edition; they only decide which add-on links (CAB, QTP, XlsIO code generator,
        /// report designer, report builder, data source configuration) are built.
        /// </summary>
        bool isWPFInstalled, isWFInstalled, isWebInstalled, isMVCInstalled, isSilverlightInstalled, isWinRTInstalled;
        /// <summary>
        /// Supplies every path, caption, tooltip, image name and feature text used in this class;
        /// each DashboardFiller creates its own Constants instance when it is constructed.
        /// </summary>
        Constants constant = new Constants();
        #endregion

        /// <summary>
        /// The call order matters: Checker fills the flags that FillEdition reads. Reversed, every
        /// paired platform would come out as not available, no add-ons would appear and Build
        /// Management would be missing.
        /// </summary>
        public DashboardFiller()
        {
            Checker();
            FillEdition();
        }

        /// <summary>
        /// Runs three separate probes and only ever sets flags to true: existence of each sample
        /// browser, the registry component list for the current studio version, and per-platform
        /// source folders under the studio path. Any flag that no probe matches keeps its default
        /// value of false.
        /// </summary>
        public void Checker()
        {
            // FileInfo.Exists is false both for a missing path and for a path that names a
            // directory, so these checks need the constant to point at a file. LightSwitch, WP8
            // and WP7 are tested as directories further down.
            if (new FileInfo(constant.WebSampleBrowser).Exists)
            {
                Web = true;
            }
            // Like Web, MVC needs the sample browser file itself; when it is present FillEdition
            // builds the full ASP.NET MVC entry with the project creator link.
            if (new FileInfo(constant.MVCSampleBrowser).Exists)
            {
                MVC = true;
            }
            // Sets only the sample-browser flag; whether Windows Forms source exists is worked out
            // separately by the nested Src* scan below.
            if (new FileInfo(constant.WFSampleBrowser).Exists)
            {
                WF = true;
            }
            // WPF presence here governs the Essential Studio entry only; the WPF add-on links
            // depend on isWPFInstalled from the registry instead.
            if (new FileInfo(constant.WPFSampleBrowser).Exists)
            {
                WPF = true;
            }
            // The Silverlight sample browser decides the Silverlight entry; SilverlightUnlcok
            // looks under a different constant, SilverlightLocateOnDisk, for product folders.
            if (new FileInfo(constant.SilverlightSampleBrowser).Exists)
            {
                Silverlight = true;
            }
            // Sets the flag that later chooses between the full Mobile MVC entry and its
            // not-available entry.
            if (new FileInfo(constant.MobileMVCSampleBrowser).Exists)
            {
                MobileMVC = true;
            }
            // JavaScript has effects beyond its own entry: when this file exists, FillEdition
            // leaves out the Documentation platform and the whole Utilities edition.
            if (new FileInfo(constant.JavaScriptSampleBrowser).Exists)
            {
                JavaScript = true;
            }
            // Checked with DirectoryInfo, so LightSwitchSampleBrowser must name a folder; the same
            // value later becomes the LightSwitch local-samples link, which is opened with
            // CreateNoWindow false.
            if(new DirectoryInfo(constant.LightSwitchSampleBrowser).Exists)
            {
                LightSwitch = true;
            }
            // WP8 is keyed on the Windows Phone samples-on-disk folder rather than on a sample
            // browser; FillEdition builds one Windows Phone entry when either WP7 or WP8 is true.
            if (Directory.Exists(constant.WPLocateOnDisk))
            {
                WP8 = true;
            }
            // WP7 is also a directory test; its constant doubles as the local-samples link of the
            // Windows Phone entry.
            if (Directory.Exists(constant.WP7SampleBrowser))
            {
                WP7 = true;
            }
            // WinRT uses a file test like most platforms; isWinRTInstalled from the registry is a
            // separate flag that only affects the report designer add-on.
            if (new FileInfo(constant.WinRTSampleBrowser).Exists)
            {
                WinRT = true;
            }

            // Starting from string.Empty means the Split below always has input, even when the
            // registry key is missing.
            string essentialStudioComponents = string.Empty;
            // The key path ends with the current studio version number, so only components
            // registered for this exact version are read. OpenSubKey returns null when the key
            // does not exist, which skips the whole block and leaves every is*Installed flag
            // false.
            RegistryKey crrVersionKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Syncfusion\Essential Suite\InstalledVersions\" + Syncfusion.Install.Utils.EssentialStudio.CurrentVersion.VersionNumber);
            if (crrVersionKey != null)
            {
                //Added for gettting grouped value of each platforms
                essentialStudioComponents = ((crrVersionKey.GetValue("Essential Studio") as string) ?? string.Empty) + ",";
                // Each value name is appended; for the value named Essential Studio, its data is
                // appended instead. Example: values Essential Studio = "WPF,Windows" and
                // Silverlight give "WPF,Windows,WPF,Windows,Silverlight,". A repeated entry only
                // sets the same flag again, so repeats change nothing.
                foreach (string key in crrVersionKey.GetValueNames())
                {
                    // This comparison is exact and case-sensitive, unlike the ToLower matching
                    // below. If the value's data is not a string, the as cast yields null and the
                    // concatenation adds nothing before the comma, which then splits into an empty
                    // entry.
                    if (key == "Essential Studio")
                        essentialStudioComponents = essentialStudioComponents + (crrVersionKey.GetValue("Essential Studio") as string) + ",";
                    else
                        essentialStudioComponents = essentialStudioComponents + key + ",";
                }
            }

            // An empty or absent registry list still splits into empty entries, which hit the
            // default case and leaves every is*Installed flag false. Matching ignores case through
            // ToLower, but it still needs the whole entry to match. "ASP.NET MVC" matches, but "
            // ASP.NET MVC" with a leading space does not.
            foreach (string component in essentialStudioComponents.Split(new char[]{','}))
            {              
                // Only six labels turn on a flag; every other entry, including unrelated product
                // names, falls to default and is ignored.
                switch (component.ToLower())
                {
                    // The WPF flag feeds four add-on decisions: CAB and QTP, the XlsIO code
                    // generator, the report designer and both OLAP links.
                    case "wpf":                        
                        isWPFInstalled = true;
                        break;
                    // Silverlight qualifies for the code generator, report designer and both OLAP
                    // links, but not for CAB and QTP.
                    case "silverlight":                        
                        isSilverlightInstalled = true;
                        break;
                    // Only the bare label asp turns on the Web flag; an entry reading asp.net
                    // matches no case and is dropped.
                    case "asp":                     
                        isWebInstalled = true;
                        break;
                    // The Windows label sets isWFInstalled, which alone decides whether the CAB
                    // link is built inside the CAB and QTP group.
                    case "windows":                      
                        isWFInstalled = true;
                        break;
                    // The MVC flag needs the whole two-word label with its single inner space;
                    // asp.net-mvc or asp.netmvc would not match.
                    case "asp.net mvc":                        
                        isMVCInstalled = true;
                        break;
                    // WinRT matters only for the report designer add-on; none of the other add-on
                    // conditions test it.
                    case "winrt":                        
                        isWinRTInstalled = true;
                        break;
                    default:
                        break;
                }         
                 
            }

            

            // Counts every source folder found, and its only use is the final check that sets
            // source once the count reaches one. Example: Web and WPF folders present give 2, so
            // source becomes true; the Windows scan can add more than one on its own.
            int bypassCheck = 0;
            // Each check below joins a fixed subfolder name with a literal backslash rather than
            // Path.Combine. Directory.Exists returns false instead of throwing for a null, empty
            // or invalid path, so a missing studio path just leaves every source flag false.
            string installationLocation = Syncfusion.Install.Utils.EssentialStudio.CurrentVersion.StudioPath;
            // A Web folder turns on the Explore Source link for both the installed and the
            // not-available ASP.NET entries.
            if (Directory.Exists(installationLocation + @"\Web") )
            {
                bypassCheck += 1;
                isWebSource = true;
            }
            // isWPFSource is read by both WPF entries, so the source link can show even when the
            // WPF sample browser is missing.
            if (Directory.Exists(installationLocation + @"\WPF"))
            {
                bypassCheck += 1;
                isWPFSource = true;
            }
            // Silverlight source is a single folder check, unlike the product-folder probing done
            // by CheckProducts.
            if (Directory.Exists(installationLocation + @"\Silverlight"))
            {
                bypassCheck += 1;
                isSilverlightSource = true;
            }
            // The Mobile Web folder sets ismobilemvcSource, which FillEdition reads for the Mobile
            // MVC entries and also as the branch test in the LightSwitch and JavaScript entries.
            if (Directory.Exists(installationLocation + @"\Mobile Web"))
            {
                bypassCheck += 1;
                ismobilemvcSource = true;
            }
            // Windows source sits one level deeper: each child folder of Windows is searched for
            // subfolders whose names start with Src, and every match adds one to the count.
            // Example: Windows\Grid\Src and Windows\Tools\Src add two. Unlike Directory.Exists,
            // Directory.GetDirectories throws when a folder cannot be read, which would end
            // Checker and the constructor.
            if (Directory.Exists(installationLocation + @"\Windows"))
            {
                string[] WindowsDirer = Directory.GetDirectories(installationLocation + @"\Windows");
                foreach (string srcDir in WindowsDirer)
                {
                    // The Src* pattern matches folder names by prefix in the given folder only,
                    // not deeper; SrcFiles matches, while a Src folder two levels below srcDir
                    // does not.
                    string[] directories = Directory.GetDirectories(srcDir, "Src*");
                    foreach (string directory in directories)
                    {
                        if (Directory.Exists(directory))
                        {
                            bypassCheck += 1;
                            isWindowsSource = true;
                        }
                    }
                }
            }
            // MVC source also drives the not-available MVC entry, which can therefore show Explore
            // Source without the MVC sample browser.
            if (Directory.Exists(installationLocation + @"\MVC"))
            {
                bypassCheck += 1;
                isMVCSource = true;
            }
            // One Windows Phone source folder serves both WP7 and WP8, matching the single Windows
            // Phone entry in FillEdition.
            if (Directory.Exists(installationLocation + @"\Windows Phone"))
            {
                bypassCheck += 1;
                isWPSource = true;
            }
            // The last folder check; after it the count is final and only compared with one.
            if (Directory.Exists(installationLocation + @"\WinRT"))
            {
                bypassCheck += 1;
                isWinRTSource = true;
            }
            // source records only that some source exists; which platforms have source is kept in
            // the separate is*Source flags.
            if (bypassCheck >= 1)
            {
                source = true;
            }
        }

        /// <summary>
        /// Builds up to four editions in a fixed order: Essential Studio and License Management
        /// always, Add-ons only when at least one add-on group was filled, and Utilities only when
        /// JavaScript is false. Each section starts a new Platforms list in the shared platforms
        /// variable and hands it to its edition before the next section replaces it. The finished
        /// collection is stored in dashboard as the last step.
        /// </summary>
        public void FillEdition()
        {
            // editionNew and platforms are reused by every section; each edition keeps the
            // Platforms object it was given because platforms is later pointed at a new object
            // rather than cleared.
            Editions editionCollection = new Editions();
            Edition editionNew = null;
            Platforms platforms = null;

            Syncfusion.Install.Utils.EssentialStudio.IsMinimalInstall();      
            SilverlightUnlcok("ui");
           
            // Full entries for detected platforms are added first in the order of these blocks,
            // then the not-available entries, so the listing order comes from the code order, not
            // from any sorting.
            platforms = new Platforms();
            // The full ASP.NET MVC entry is the only installed entry that always carries a
            // UtilityLink, which points at the project creator.
            if (MVC)
            {
                Platform platform = new Platform();
                platform.Name = "ASP.NET MVC";
                // CreateNoWindow is true for the local sample browser links of most platforms;
                // LightSwitch and JavaScript set it to false.
                platform.LocalSamples = new LocalSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.LocalSamples,
                        Location = constant.MVCSampleBrowser,
                        ToolTip = constant.LocalSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = true
                    }
                };
                // Online samples use a per-platform location; the same link object shape is
                // repeated in the not-available MVC entry so the samples stay reachable either
                // way.
                platform.OnlineSamples = new OnlineSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineSamples,
                        Location = constant.MVCOnlineSamples,
                        ToolTip = constant.OnlineSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // Tooltip text for the samples-on-disk link is a literal string rather than a
                // constant, here and in every other LocateOnDisk link.
                platform.LocateOnDisk = new LocateOnDisk()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ExploreSamples,
                        Location = constant.MVCLocateOnDisk,
                        ToolTip = "Explore ASP.NET MVC samples on disk",
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // The same project creator link appears in the not-available MVC entry, so it is
                // offered whether or not the MVC sample browser exists.
                platform.UtilityLink = new UtilityLink()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.MVCProjectCreatorName,
                        Location = constant.MVCProjectCreatorLocateOnDisk,
                        ToolTip = "Create new Syncfusion sample application",
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // isMVCSource chooses between a real Explore Source link with CanSourceBtnVisible
                // = 1 and an empty one with CanSourceBtnVisible = 0. Every platform entry in this
                // edition sets LocateSource in both branches, so it is never left null.
                if (isMVCSource)
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = constant.ExploreSource,
                            CanSourceBtnVisible = 1,
                            Location = constant.MVCLocateSource,
                            ToolTip = "Explore ASP.NET MVC source on disk",
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                else
                {
                    // The hidden variant fills every string with string.Empty rather than null, so
                    // readers of the link never see null text.
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = string.Empty,
                            CanSourceBtnVisible = 0,
                            Location = string.Empty,
                            ToolTip = string.Empty,
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                // ReadMe and ReleaseNotes share one per-platform suffix constant, appended to two
                // different base locations. Windows Phone is the only platform with separate
                // readme and release-note suffixes.
                platform.ReadMe = new ReadMe()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReadMeName,
                        Location = constant.ReadMeLocation + constant.MVCReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReadMeTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.ReleaseNotes = new ReleaseNotes()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReleaseNotesname,
                        Location = constant.ReleaseNotesLocation + constant.MVCReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReleaseNotesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // WhatsNew sets only Location on its link; unlike the other links, it gives no
                // caption, tooltip, argument or window flag.
                platform.WhatsNew = new WhatsNew()
                {
                    Link = new Link()
                    {
                        Location = constant.MVCWhatsNew
                    }
                };
                // Title and WhatsNew are set only on full entries; not-available entries have
                // neither.
                platform.Title = new Title()
                {
                    TitleName = constant.MVCTitle,
                    Foreground = constant.PlatformFG
                };
                // Full entries use the normal image name; the not-available entries use a separate
                // NA image constant for the same platform.
                platform.Image = new Image()
                {
                    FileName = constant.MVCImageName
                };
                // Each full platform gets exactly two feature entries, added as Feature1 then
                // Feature2.
                platform.Features = new Features();
                platform.Features.Add
                (
                    new Feature()
                    {
                        FeatureContent = constant.MVCFeature1
                    }
                );
                platform.Features.Add
                (
                     new Feature()
                     {
                         FeatureContent = constant.MVCFeature2
                     }
                );
                // Uses the shared OnlineDocumentLocation, as every full entry does except
                // LightSwitch.
                platform.OnlineDocumentation = new OnlineDocumentation()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineDocument,
                        Location = constant.OnlineDocumentLocation,
                        ToolTip = constant.OnlineDocumentTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // Added only once every part is set, making MVC the first entry of the Essential
                // Studio edition whenever it is detected.
                platforms.Add(platform);
            }
            // Same shape as the MVC entry but with no UtilityLink; its source link depends on the
            // Web folder under the studio path.
            if (Web)
            {
                Platform platform = new Platform();
                platform.Name = "ASP.NET";
                // The local-samples link opens the ASP.NET sample browser with CreateNoWindow true
                // and no argument.
                platform.LocalSamples = new LocalSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.LocalSamples,
                        Location = constant.WebSampleBrowser,
                        ToolTip = constant.LocalSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = true
                    }
                };
                platform.OnlineSamples = new OnlineSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineSamples,
                        Location = constant.WebOnlineSamples,
                        ToolTip = constant.OnlineSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // Points at the ASP.NET samples folder; the not-available ASP.NET entry has no
                // such link.
                platform.LocateOnDisk = new LocateOnDisk()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ExploreSamples,
                        Location = constant.WebLocateOnDisk,
                        ToolTip = "Explore ASP.NET samples on disk",
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // isWebSource comes from a plain folder check, so this test and the one in the
                // not-available ASP.NET entry always agree.
                if (isWebSource)
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = constant.ExploreSource,
                            CanSourceBtnVisible = 1,
                            Location = constant.WebLocateSource,
                            ToolTip = "Explore ASP.NET source on disk",
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                else
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = string.Empty,
                            CanSourceBtnVisible = 0,
                            Location = string.Empty,
                            ToolTip = string.Empty,
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                // The readme link is the base ReadMeLocation plus the ASP.NET suffix shared with
                // the release-notes link below.
                platform.ReadMe = new ReadMe()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReadMeName,
                        Location = constant.ReadMeLocation + constant.WebReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReadMeTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.ReleaseNotes = new ReleaseNotes()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReleaseNotesname,
                        Location = constant.ReleaseNotesLocation + constant.WebReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReleaseNotesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // Only Location is set, as in the other WhatsNew links.
                platform.WhatsNew = new WhatsNew()
                {
                    Link = new Link()
                    {
                        Location = constant.WebWhatsNew
                    }
                };
                platform.Title = new Title()
                {
                    TitleName = constant.WebTitle,
                    Foreground = constant.PlatformFG
                };
                platform.Image = new Image()
                {
                    FileName = constant.WebImageName
                };
                // Two features for ASP.NET, in the fixed order Feature1 then Feature2.
                platform.Features = new Features();
                platform.Features.Add
                (
                    new Feature()
                    {
                        FeatureContent = constant.WebFeature1
                    }
                );
                platform.Features.Add
                (
                     new Feature()
                     {
                         FeatureContent = constant.WebFeature2
                     }
                );
                platform.OnlineDocumentation = new OnlineDocumentation()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineDocument,
                        Location = constant.OnlineDocumentLocation,
                        ToolTip = constant.OnlineDocumentTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // Added after MVC, so when both are installed ASP.NET MVC comes before ASP.NET.
                platforms.Add(platform);
            }
            // Windows Forms follows the same pattern; its source flag comes from the nested
            // Windows\*\Src* scan rather than from a single folder check.
            if (WF)
            {
                Platform platform = new Platform();
                platform.Name = "Windows Forms";
                // Local samples use the Windows Forms sample browser file that Checker tested with
                // FileInfo.
                platform.LocalSamples = new LocalSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.LocalSamples,
                        Location = constant.WFSampleBrowser,
                        ToolTip = constant.LocalSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = true
                    }
                };
                platform.OnlineSamples = new OnlineSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineSamples,
                        Location = constant.WFOnlineSamples,
                        ToolTip = constant.OnlineSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // The samples-on-disk link is built whenever WF is true, without a separate check
                // that the folder exists.
                platform.LocateOnDisk = new LocateOnDisk()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ExploreSamples,
                        Location = constant.WFLocateOnDisk,
                        ToolTip = "Explore Windows Forms samples on disk",
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // isWindowsSource is true once any Src* folder was found under any child of the
                // Windows folder.
                if (isWindowsSource)
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = constant.ExploreSource,
                            CanSourceBtnVisible = 1,
                            Location = constant.WFLocateSource,
                            ToolTip = "Explore Windows Form source on disk",
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                else
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = string.Empty,
                            CanSourceBtnVisible = 0,
                            Location = string.Empty,
                            ToolTip = string.Empty,
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                // The readme and release-notes links share the Windows Forms suffix appended to
                // their two base locations.
                platform.ReadMe = new ReadMe()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReadMeName,
                        Location = constant.ReadMeLocation + constant.WFReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReadMeTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.ReleaseNotes = new ReleaseNotes()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReleaseNotesname,
                        Location = constant.ReleaseNotesLocation + constant.WFReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReleaseNotesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.WhatsNew = new WhatsNew()
                {
                    Link = new Link()
                    {
                        Location = constant.WFWhatsNew
                    }
                };
                platform.Title = new Title()
                {
                    TitleName = constant.WFTitle,
                    Foreground = constant.PlatformFG
                };
                platform.Image = new Image()
                {
                    FileName = constant.WFImageName
                };
                // Two Windows Forms features, added as Feature1 then Feature2.
                platform.Features = new Features();
                platform.Features.Add
                (
                    new Feature()
                    {
                        FeatureContent = constant.WFFeature1
                    }
                );
                platform.Features.Add
                (
                     new Feature()
                     {
                         FeatureContent = constant.WFFeature2
                     }
                );
                platform.OnlineDocumentation = new OnlineDocumentation()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineDocument,
                        Location = constant.OnlineDocumentLocation,
                        ToolTip = constant.OnlineDocumentTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // Windows Forms follows ASP.NET in the edition when both are present.
                platforms.Add(platform);
            }
            // The full WPF entry is built when the WPF sample browser file exists; registry state
            // plays no part here.
            if (WPF)
            {
                Platform platform = new Platform();
                platform.Name = "WPF";
                // The local-samples link runs the WPF sample browser with CreateNoWindow true.
                platform.LocalSamples = new LocalSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.LocalSamples,
                        Location = constant.WPFSampleBrowser,
                        ToolTip = constant.LocalSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = true
                    }
                };
                platform.OnlineSamples = new OnlineSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineSamples,
                        Location = constant.WPFOnlineSamples,
                        ToolTip = constant.OnlineSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.LocateOnDisk = new LocateOnDisk()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ExploreSamples,
                        Location = constant.WPFLocateOnDisk,
                        ToolTip = "Explore WPF samples on disk",
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // The source link follows the WPF folder under the studio path.
                if (isWPFSource)
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = constant.ExploreSource,
                            CanSourceBtnVisible = 1,
                            Location = constant.WPFLocateSource,
                            ToolTip = "Explore WPF source on disk",
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                else
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = string.Empty,
                            CanSourceBtnVisible = 0,
                            Location = string.Empty,
                            ToolTip = string.Empty,
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                // Readme and release notes share the WPF suffix.
                platform.ReadMe = new ReadMe()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReadMeName,
                        Location = constant.ReadMeLocation + constant.WPFReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReadMeTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.ReleaseNotes = new ReleaseNotes()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReleaseNotesname,
                        Location = constant.ReleaseNotesLocation + constant.WPFReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReleaseNotesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.WhatsNew = new WhatsNew()
                {
                    Link = new Link()
                    {
                        Location = constant.WPFWhatsNew
                    }
                };
                platform.Title = new Title()
                {
                    TitleName = constant.WPFTitle,
                    Foreground = constant.PlatformFG
                };
                platform.Image = new Image()
                {
                    FileName = constant.WPFImageName
                };
                // Two WPF features, in the fixed order.
                platform.Features = new Features();
                platform.Features.Add
                (
                    new Feature()
                    {
                        FeatureContent = constant.WPFFeature1
                    }
                );
                platform.Features.Add
                (
                     new Feature()
                     {
                         FeatureContent = constant.WPFFeature2
                     }
                );
                platform.OnlineDocumentation = new OnlineDocumentation()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineDocument,
                        Location = constant.OnlineDocumentLocation,
                        ToolTip = constant.OnlineDocumentTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // WPF is fourth in the installed order.
                platforms.Add(platform);
            }
            // The full Silverlight entry depends on the Silverlight sample browser file only.
            if (Silverlight)
            {
                Platform platform = new Platform();
                platform.Name = "Silverlight";
                platform.LocalSamples = new LocalSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.LocalSamples,
                        Location = constant.SilverlightSampleBrowser,
                        ToolTip = constant.LocalSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = true
                    }
                };
                // Online samples point at the Silverlight online location, which the not-available
                // Silverlight entry reuses.
                platform.OnlineSamples = new OnlineSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineSamples,
                        Location = constant.SilverlightOnlineSamples,
                        ToolTip = constant.OnlineSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // SilverlightLocateOnDisk is also the root under which CheckProducts looks for
                // product folders.
                platform.LocateOnDisk = new LocateOnDisk()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ExploreSamples,
                        Location = constant.SilverlightLocateOnDisk,
                        ToolTip = "Explore Silverlight samples on disk",
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // The source link follows the Silverlight folder under the studio path.
                if (isSilverlightSource)
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = constant.ExploreSource,
                            CanSourceBtnVisible = 1,
                            Location = constant.SilverlightLocateSource,
                            ToolTip = "Explore Silverlight source on disk",
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                else
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = string.Empty,
                            CanSourceBtnVisible = 0,
                            Location = string.Empty,
                            ToolTip = string.Empty,
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                // Readme and release notes share the Silverlight suffix.
                platform.ReadMe = new ReadMe()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReadMeName,
                        Location = constant.ReadMeLocation + constant.SilverlightReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReadMeTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.ReleaseNotes = new ReleaseNotes()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReleaseNotesname,
                        Location = constant.ReleaseNotesLocation + constant.SilverlightReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReleaseNotesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.WhatsNew = new WhatsNew()
                {
                    Link = new Link()
                    {
                        Location = constant.SilverlightWhatsNew
                    }
                };
                platform.Title = new Title()
                {
                    TitleName = constant.SilverlightTitle,
                    Foreground = constant.PlatformFG
                };
                platform.Image = new Image()
                {
                    FileName = constant.SilverlightImageName
                };
                // Two Silverlight features, in the fixed order.
                platform.Features = new Features();
                platform.Features.Add
                (
                    new Feature()
                    {
                        FeatureContent = constant.SilverlightFeature1
                    }
                );
                platform.Features.Add
                (
                     new Feature()
                     {
                         FeatureContent = constant.SilverlightFeature2
                     }
                );
                platform.OnlineDocumentation = new OnlineDocumentation()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineDocument,
                        Location = constant.OnlineDocumentLocation,
                        ToolTip = constant.OnlineDocumentTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // Silverlight is added fifth when present.
                platforms.Add(platform);
            }
            // LightSwitch has no not-available entry, so it is left out entirely when its samples
            // folder is missing.
            if (LightSwitch)
            {
                Platform platform = new Platform();
                platform.Name = "LightSwitch";
                // The local-samples link points at the folder Checker tested with DirectoryInfo,
                // and CreateNoWindow is false here.
                platform.LocalSamples = new LocalSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.LocalSamples,
                        Location = constant.LightSwitchSampleBrowser,
                        ToolTip = constant.LocalSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.OnlineSamples = new OnlineSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineSamples,
                        Location = constant.LightSwitchOnlineSamples,
                        ToolTip = constant.OnlineSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.LocateOnDisk = new LocateOnDisk()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ExploreSamples,
                        Location = constant.LightSwitchLocateOnDisk,
                        ToolTip = "Explore LightSwitch samples on disk",
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // LightSwitch has no source flag of its own; this branch reads ismobilemvcSource,
                // and both branches set CanSourceBtnVisible to 0, so the source button stays
                // hidden and only DisplayName differs.
                if (ismobilemvcSource)
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = constant.ExploreSource,
                            CanSourceBtnVisible = 0,
                            Location = string.Empty,
                            ToolTip = string.Empty,
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                else
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = string.Empty,
                            CanSourceBtnVisible = 0,
                            Location = string.Empty,
                            ToolTip = string.Empty,
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                // Readme and release notes share the LightSwitch suffix.
                platform.ReadMe = new ReadMe()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReadMeName,
                        Location = constant.ReadMeLocation + constant.LightSwitchReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReadMeTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.ReleaseNotes = new ReleaseNotes()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReleaseNotesname,
                        Location = constant.ReleaseNotesLocation + constant.LightSwitchReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReleaseNotesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.WhatsNew = new WhatsNew()
                {
                    Link = new Link()
                    {
                        Location = constant.LightSwitchWhatsNew
                    }
                };
                platform.Title = new Title()
                {
                    TitleName = constant.LightSwitchTitle,
                    Foreground = constant.PlatformFG
                };
                platform.Image = new Image()
                {
                    FileName = constant.LightSwitchImageName
                };
                // Two LightSwitch features, in the fixed order.
                platform.Features = new Features();
                platform.Features.Add
                (
                    new Feature()
                    {
                        FeatureContent = constant.LightSwitchFeature1
                    }
                );
                platform.Features.Add
                (
                     new Feature()
                     {
                         FeatureContent = constant.LightSwitchFeature2
                     }
                );
                // LightSwitch is the only full entry whose documentation link points at
                // LocalDocumentLocation, still shown under the OnlineDocument caption.
                platform.OnlineDocumentation = new OnlineDocumentation()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineDocument,
                        Location = constant.LocalDocumentLocation,
                        ToolTip = constant.OnlineDocumentTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // LightSwitch is added after Silverlight and before Windows Phone.
                platforms.Add(platform);
            }
            // One Windows Phone entry covers both versions: it is added when either folder was
            // found, and the not-available entry uses the opposite test (!WP7 && !WP8), so exactly
            // one of the two is added.
            if (WP7 || WP8)
            {
                Platform platform = new Platform();
                platform.Name = "Windows Phone";
                // The local-samples link always uses the WP7 caption and WP7 sample browser
                // location, whichever version was detected; the WP8 browser is reached only
                // through the utility link below.
                platform.LocalSamples = new LocalSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.WP7LocalSamples,
                        Location = constant.WP7SampleBrowser,
                        ToolTip = constant.LocalSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = true
                    }
                };
                platform.OnlineSamples = new OnlineSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineSamples,
                        Location = constant.WPOnlineSamples,
                        ToolTip = constant.OnlineSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // Points at the same folder whose existence set WP8 in Checker.
                platform.LocateOnDisk = new LocateOnDisk()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ExploreSamples,
                        Location = constant.WPLocateOnDisk,
                        ToolTip = "Explore Windows Phone samples on disk",
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // One source flag serves both phone versions, from the single Windows Phone folder
                // check.
                if (isWPSource)
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = constant.ExploreSource,
                            CanSourceBtnVisible = 1,
                            Location = constant.WPLocateSource,
                            ToolTip = "Explore Winddows Phone source on disk",
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                else
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = string.Empty,
                            CanSourceBtnVisible = 0,
                            Location = string.Empty,
                            ToolTip = string.Empty,
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }

                // The WP8 sample browser link is offered only when WP8 is true and the OS version,
                // computed as Major*100 + Minor, is above 601. Example: version 6.1 gives 601 and
                // is skipped; 6.2 gives 602 and gets the link. Otherwise the entry has no
                // UtilityLink.
                if (WP8 && Environment.OSVersion.Version.Major*100 + Environment.OSVersion.Version.Minor > 601 )
                {
                    platform.UtilityLink = new UtilityLink()
                    {
                        Link = new Link()
                        {
                            DisplayName = constant.WP8LocalSamples,
                            Location = constant.WP8SampleBrowser,
                            ToolTip = constant.LocalSamplesTooltip,
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                // Windows Phone uses separate readme and release-note suffixes instead of one
                // shared constant.
                platform.ReadMe = new ReadMe()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReadMeName,
                        Location = constant.ReadMeLocation + constant.WPReadMeLink,
                        ToolTip = constant.ReadMeTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.ReleaseNotes = new ReleaseNotes()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReleaseNotesname,
                        Location = constant.ReleaseNotesLocation + constant.WPReleaseNotesLink,
                        ToolTip = constant.ReleaseNotesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.WhatsNew = new WhatsNew()
                {
                    Link = new Link()
                    {
                        Location = constant.WPWhatsNew
                    }
                };
                platform.Title = new Title()
                {
                    TitleName = constant.WPTitle,
                    Foreground = constant.PlatformFG
                };
                platform.Image = new Image()
                {
                    FileName = constant.WPImageName
                };
                // Two Windows Phone features, in the fixed order.
                platform.Features = new Features();
                platform.Features.Add
                (
                    new Feature()
                    {
                        FeatureContent = constant.WPFeature1
                    }
                );
                platform.Features.Add
                (
                     new Feature()
                     {
                         FeatureContent = constant.WPFeature2
                     }
                );
                platform.OnlineDocumentation = new OnlineDocumentation()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineDocument,
                        Location = constant.OnlineDocumentLocation,
                        ToolTip = constant.OnlineDocumentTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // Windows Phone is added after LightSwitch.
                platforms.Add(platform);
            }
            // The full Mobile MVC entry; its samples-on-disk, source and text constants carry
            // MobileWeb names even though the sample browser and online links use MobileMVC ones.
            if (MobileMVC)
            {
                Platform platform = new Platform();
                platform.Name = "Mobile MVC";
                // The local-samples link runs the Mobile MVC sample browser with CreateNoWindow
                // true.
                platform.LocalSamples = new LocalSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.LocalSamples,
                        Location = constant.MobileMVCSampleBrowser,
                        ToolTip = constant.LocalSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = true
                    }
                };
                platform.OnlineSamples = new OnlineSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineSamples,
                        Location = constant.MobileMVCOnlineSamples,
                        ToolTip = constant.OnlineSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.LocateOnDisk = new LocateOnDisk()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ExploreSamples,
                        Location = constant.MobileWebLocateOnDisk,
                        ToolTip = "Explore Mobile MVC samples on disk",
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // ismobilemvcSource comes from the Mobile Web folder under the studio path.
                if (ismobilemvcSource)
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = constant.ExploreSource,
                            CanSourceBtnVisible = 1,
                            Location = constant.MobileWebLocateSource,
                            ToolTip = "Explore Mobile MVC source on disk",
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                else
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = string.Empty,
                            CanSourceBtnVisible = 0,
                            Location = string.Empty,
                            ToolTip = string.Empty,
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                // Readme and release notes share the MobileWeb suffix.
                platform.ReadMe = new ReadMe()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReadMeName,
                        Location = constant.ReadMeLocation + constant.MobileWebReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReadMeTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.ReleaseNotes = new ReleaseNotes()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReleaseNotesname,
                        Location = constant.ReleaseNotesLocation + constant.MobileWebReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReleaseNotesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // The WhatsNew constant is MobileWhatsNew, not a MobileWeb- or MobileMVC-prefixed
                // name.
                platform.WhatsNew = new WhatsNew()
                {
                    Link = new Link()
                    {
                        Location = constant.MobileWhatsNew
                    }
                };
                platform.Title = new Title()
                {
                    TitleName = constant.MobileWebTitle,
                    Foreground = constant.PlatformFG
                };
                platform.Image = new Image()
                {
                    FileName = constant.MobileWebImageName
                };
                // Two Mobile MVC features, in the fixed order.
                platform.Features = new Features();
                platform.Features.Add
                (
                    new Feature()
                    {
                        FeatureContent = constant.MobileWebFeature1
                    }
                );
                platform.Features.Add
                (
                     new Feature()
                     {
                         FeatureContent = constant.MobileWebFeature2
                     }
                );
                platform.OnlineDocumentation = new OnlineDocumentation()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineDocument,
                        Location = constant.OnlineDocumentLocation,
                        ToolTip = constant.OnlineDocumentTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platforms.Add(platform);
            }
            // The full WinRT entry depends on the WinRT sample browser file, not on the registry's
            // winrt label.
            if (WinRT)
            {
                Platform platform = new Platform();
                platform.Name = "WinRT";
                // The local-samples link runs the WinRT sample browser with CreateNoWindow true.
                platform.LocalSamples = new LocalSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.LocalSamples,
                        Location = constant.WinRTSampleBrowser,
                        ToolTip = constant.LocalSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = true
                    }
                };
                platform.OnlineSamples = new OnlineSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineSamples,
                        Location = constant.WinRTOnlineSamples,
                        ToolTip = constant.OnlineSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.LocateOnDisk = new LocateOnDisk()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ExploreSamples,
                        Location = constant.WinRTLocateOnDisk,
                        ToolTip = "Explore WinRT samples on disk",
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // The source link follows the WinRT folder under the studio path.
                if (isWinRTSource)
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = constant.ExploreSource,
                            CanSourceBtnVisible = 1,
                            Location = constant.WinRTLocateSource,
                            ToolTip = "Explore WinRT source on disk",
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                else
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = string.Empty,
                            CanSourceBtnVisible = 0,
                            Location = string.Empty,
                            ToolTip = string.Empty,
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                // Readme and release notes share the WinRT suffix.
                platform.ReadMe = new ReadMe()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReadMeName,
                        Location = constant.ReadMeLocation + constant.WinRTReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReadMeTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.ReleaseNotes = new ReleaseNotes()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReleaseNotesname,
                        Location = constant.ReleaseNotesLocation + constant.WinRTReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReleaseNotesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.WhatsNew = new WhatsNew()
                {
                    Link = new Link()
                    {
                        Location = constant.WinRTWhatsNew
                    }
                };
                platform.Title = new Title()
                {
                    TitleName = constant.WinRTTitle,
                    Foreground = constant.PlatformFG
                };
                platform.Image = new Image()
                {
                    FileName = constant.WinRTImageName
                };
                // Two WinRT features, in the fixed order.
                platform.Features = new Features();
                platform.Features.Add
                (
                    new Feature()
                    {
                        FeatureContent = constant.WinRTFeature1
                    }
                );
                platform.Features.Add
                (
                     new Feature()
                     {
                         FeatureContent = constant.WinRTFeature2
                     }
                );
                platform.OnlineDocumentation = new OnlineDocumentation()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineDocument,
                        Location = constant.OnlineDocumentLocation,
                        ToolTip = constant.OnlineDocumentTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // WinRT is the second-to-last full entry, ahead of JavaScript.
                platforms.Add(platform);
            }

            // Besides adding this entry, a true JavaScript flag also drops the Documentation
            // platform and the whole Utilities edition further down. JavaScript has no
            // not-available entry.
            if (JavaScript)
            {
                Platform platform = new Platform();
                platform.Name = "JavaScript";
                // CreateNoWindow is false for this local-samples link, as it is for LightSwitch.
                platform.LocalSamples = new LocalSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.LocalSamples,
                        Location = constant.JavaScriptSampleBrowser,
                        ToolTip = constant.LocalSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.OnlineSamples = new OnlineSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineSamples,
                        Location = constant.JavaScriptOnlineSamples,
                        ToolTip = constant.OnlineSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.LocateOnDisk = new LocateOnDisk()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ExploreSamples,
                        Location = constant.JavaScriptLocateOnDisk,
                        ToolTip = "Explore JavaScript samples on disk",
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // As with LightSwitch, the branch reads ismobilemvcSource and both outcomes keep
                // CanSourceBtnVisible at 0, so no JavaScript source link is shown.
                if (ismobilemvcSource)
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = constant.ExploreSource,
                            CanSourceBtnVisible = 0,
                            Location = string.Empty,
                            ToolTip = string.Empty,
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                else
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = string.Empty,
                            CanSourceBtnVisible = 0,
                            Location = string.Empty,
                            ToolTip = string.Empty,
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                // Readme and release notes share the JavaScript suffix.
                platform.ReadMe = new ReadMe()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReadMeName,
                        Location = constant.ReadMeLocation + constant.JavaScriptReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReadMeTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.ReleaseNotes = new ReleaseNotes()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReleaseNotesname,
                        Location = constant.ReleaseNotesLocation + constant.JavaScriptReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReleaseNotesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.WhatsNew = new WhatsNew()
                {
                    Link = new Link()
                    {
                        Location = constant.JavaScriptWhatsNew
                    }
                };
                platform.Title = new Title()
                {
                    TitleName = constant.JavaScriptTitle,
                    Foreground = constant.PlatformFG
                };
                platform.Image = new Image()
                {
                    FileName = constant.JavaScriptImageName
                };
                // Two JavaScript features, in the fixed order.
                platform.Features = new Features();
                platform.Features.Add
                (
                    new Feature()
                    {
                        FeatureContent = constant.JavaScriptFeature1
                    }
                );
                platform.Features.Add
                (
                     new Feature()
                     {
                         FeatureContent = constant.JavaScriptFeature2
                     }
                );
                platform.OnlineDocumentation = new OnlineDocumentation()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineDocument,
                        Location = constant.OnlineDocumentLocation,
                        ToolTip = constant.OnlineDocumentTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // JavaScript is always the last full entry, since every not-available entry comes
                // after it.
                platforms.Add(platform);
            }

            // Not-available entries start here, one for each paired platform whose flag is false.
            // They carry an NA image, OnlineProducts and DownloadTrial links, an info text, online
            // samples, readme, release notes and documentation, but no local samples, Title,
            // WhatsNew or Features.
            if (!MVC)
            {
                Platform platform = new Platform();
                platform.Name = "ASP.NET MVC";
                platform.Image = new Image()
                {
                    FileName = constant.MVCNAImageName
                };
                // OnlineProducts and DownloadTrial take a plain link string, not the Link objects
                // used by the other parts.
                platform.OnlineProducts = new OnlineProducts()
                {
                    Link = constant.MVCOnlineProducts
                };
                platform.DownloadTrial = new DownloadTrial()
                {
                    Link = constant.MVCDownloadTrial
                };
                // The information text is the only place the entry explains that the platform is
                // missing.
                platform.PlatformNotAvailableInfo = new PlatformNotAvailableInfo()
                {
                    Information = constant.MVCNAInfo
                };
                platform.OnlineSamples = new OnlineSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineSamples,
                        Location = constant.MVCOnlineSamples,
                        ToolTip = constant.OnlineSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // MVC is the only not-available entry with a UtilityLink, pointing at the same
                // project creator as the full MVC entry.
                platform.UtilityLink = new UtilityLink()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.MVCProjectCreatorName,
                        Location = constant.MVCProjectCreatorLocateOnDisk,
                        ToolTip = "Create new Syncfusion sample application",
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // The source link can still appear here, since isMVCSource comes from the folder
                // scan and not from the sample browser check.
                if (isMVCSource)
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = constant.ExploreSource,
                            CanSourceBtnVisible = 1,
                            Location = constant.MVCLocateSource,
                            ToolTip = "Explore ASP.NET MVC source on disk",
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                else
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = string.Empty,
                            CanSourceBtnVisible = 0,
                            Location = string.Empty,
                            ToolTip = string.Empty,
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                platform.ReadMe = new ReadMe()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReadMeName,
                        Location = constant.ReadMeLocation + constant.MVCReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReadMeTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.ReleaseNotes = new ReleaseNotes()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReleaseNotesname,
                        Location = constant.ReleaseNotesLocation + constant.MVCReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReleaseNotesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.OnlineDocumentation = new OnlineDocumentation()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineDocument,
                        Location = constant.OnlineDocumentLocation,
                        ToolTip = constant.OnlineDocumentTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // Not-available entries follow the same order as the full entries, starting with
                // MVC.
                platforms.Add(platform);
            }
            // Built when the ASP.NET sample browser file is missing; no samples-on-disk link is
            // given.
            if (!Web)
            {
                Platform platform = new Platform();
                platform.Name = "ASP.NET";
                platform.Image = new Image()
                {
                    FileName = constant.WebNAImageName
                };
                platform.OnlineProducts = new OnlineProducts()
                {
                    Link = constant.WebOnlineProducts
                };
                platform.DownloadTrial = new DownloadTrial()
                {
                    Link = constant.WebDownloadTrial
                };
                platform.PlatformNotAvailableInfo = new PlatformNotAvailableInfo()
                {
                    Information = constant.WebNAInfo
                };
                // Online samples stay reachable through the same location the full ASP.NET entry
                // uses.
                platform.OnlineSamples = new OnlineSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineSamples,
                        Location = constant.WebOnlineSamples,
                        ToolTip = constant.OnlineSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // The Web source folder can exist without the sample browser, in which case
                // Explore Source is still offered.
                if (isWebSource)
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = constant.ExploreSource,
                            CanSourceBtnVisible = 1,
                            Location = constant.WebLocateSource,
                            ToolTip = "Explore ASP.NET source on disk",
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                else
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = string.Empty,
                            CanSourceBtnVisible = 0,
                            Location = string.Empty,
                            ToolTip = string.Empty,
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                platform.ReadMe = new ReadMe()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReadMeName,
                        Location = constant.ReadMeLocation + constant.WebReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReadMeTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.ReleaseNotes = new ReleaseNotes()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReleaseNotesname,
                        Location = constant.ReleaseNotesLocation + constant.WebReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReleaseNotesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.OnlineDocumentation = new OnlineDocumentation()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineDocument,
                        Location = constant.OnlineDocumentLocation,
                        ToolTip = constant.OnlineDocumentTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platforms.Add(platform);
            }
            // Built when the Windows Forms sample browser is missing; the entry still offers
            // source if the Src* scan found any.
            if (!WF)
            {
                Platform platform = new Platform();
                platform.Name = "Windows Forms";
                platform.Image = new Image()
                {
                    FileName = constant.WFNAImageName
                };
                platform.OnlineProducts = new OnlineProducts()
                {
                    Link = constant.WFOnlineProducts
                };
                platform.DownloadTrial = new DownloadTrial()
                {
                    Link = constant.WFDownloadTrial
                };
                platform.PlatformNotAvailableInfo = new PlatformNotAvailableInfo()
                {
                    Information = constant.WFNAInfo
                };
                platform.OnlineSamples = new OnlineSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineSamples,
                        Location = constant.WFOnlineSamples,
                        ToolTip = constant.OnlineSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // Uses the same Windows source flag as the full Windows Forms entry.
                if (isWindowsSource)
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = constant.ExploreSource,
                            CanSourceBtnVisible = 1,
                            Location = constant.WFLocateSource,
                            ToolTip = "Explore Windows Form source on disk",
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                else
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = string.Empty,
                            CanSourceBtnVisible = 0,
                            Location = string.Empty,
                            ToolTip = string.Empty,
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                platform.ReadMe = new ReadMe()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReadMeName,
                        Location = constant.ReadMeLocation + constant.WFReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReadMeTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.ReleaseNotes = new ReleaseNotes()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReleaseNotesname,
                        Location = constant.ReleaseNotesLocation + constant.WFReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReleaseNotesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.OnlineDocumentation = new OnlineDocumentation()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineDocument,
                        Location = constant.OnlineDocumentLocation,
                        ToolTip = constant.OnlineDocumentTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platforms.Add(platform);
            }
            // Built when the WPF sample browser file is missing; it has no local or on-disk sample
            // links.
            if (!WPF)
            {
                Platform platform = new Platform();
                platform.Name = "WPF";
                platform.Image = new Image()
                {
                    FileName = constant.WPFNAImageName
                };
                platform.OnlineProducts = new OnlineProducts()
                {
                    Link = constant.WPFOnlineProducts
                };
                platform.DownloadTrial = new DownloadTrial()
                {
                    Link = constant.WPFDownloadTrial
                };
                platform.PlatformNotAvailableInfo = new PlatformNotAvailableInfo()
                {
                    Information = constant.WPFNAInfo
                };
                platform.OnlineSamples = new OnlineSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineSamples,
                        Location = constant.WPFOnlineSamples,
                        ToolTip = constant.OnlineSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // Follows the WPF source folder flag.
                if (isWPFSource)
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = constant.ExploreSource,
                            CanSourceBtnVisible = 1,
                            Location = constant.WPFLocateSource,
                            ToolTip = "Explore WPF source on disk",
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                else
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = string.Empty,
                            CanSourceBtnVisible = 0,
                            Location = string.Empty,
                            ToolTip = string.Empty,
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                platform.ReadMe = new ReadMe()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReadMeName,
                        Location = constant.ReadMeLocation + constant.WPFReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReadMeTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.ReleaseNotes = new ReleaseNotes()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReleaseNotesname,
                        Location = constant.ReleaseNotesLocation + constant.WPFReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReleaseNotesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.OnlineDocumentation = new OnlineDocumentation()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineDocument,
                        Location = constant.OnlineDocumentLocation,
                        ToolTip = constant.OnlineDocumentTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platforms.Add(platform);
            }
            // Built when the Silverlight sample browser file is missing.
            if (!Silverlight)
            {
                Platform platform = new Platform();
                platform.Name = "Silverlight";
                platform.Image = new Image()
                {
                    FileName = constant.SilverlightNAImageName
                };
                platform.OnlineProducts = new OnlineProducts()
                {
                    Link = constant.SilverlightOnlineProducts
                };
                platform.DownloadTrial = new DownloadTrial()
                {
                    Link = constant.SilverlightDownloadTrial
                };
                platform.PlatformNotAvailableInfo = new PlatformNotAvailableInfo()
                {
                    Information = constant.SilverlightNAInfo
                };
                platform.OnlineSamples = new OnlineSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineSamples,
                        Location = constant.SilverlightOnlineSamples,
                        ToolTip = constant.OnlineSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // Follows the Silverlight source folder flag.
                if (isSilverlightSource)
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = constant.ExploreSource,
                            CanSourceBtnVisible = 1,
                            Location = constant.SilverlightLocateSource,
                            ToolTip = "Explore Silverlight source on disk",
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                else
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = string.Empty,
                            CanSourceBtnVisible = 0,
                            Location = string.Empty,
                            ToolTip = string.Empty,
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                platform.ReadMe = new ReadMe()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReadMeName,
                        Location = constant.ReadMeLocation + constant.SilverlightReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReadMeTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.ReleaseNotes = new ReleaseNotes()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReleaseNotesname,
                        Location = constant.ReleaseNotesLocation + constant.SilverlightReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReleaseNotesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.OnlineDocumentation = new OnlineDocumentation()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineDocument,
                        Location = constant.OnlineDocumentLocation,
                        ToolTip = constant.OnlineDocumentTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platforms.Add(platform);
            }
            // Only when neither the WP7 nor the WP8 folder exists; the Windows Phone folder under
            // the studio path can still make a source link show.
            if (!WP7 && !WP8)
            {
                Platform platform = new Platform();
                platform.Name = "Windows Phone";
                platform.Image = new Image()
                {
                    FileName = constant.WPNAImageName
                };
                platform.OnlineProducts = new OnlineProducts()
                {
                    Link = constant.WPOnlineProducts
                };
                platform.DownloadTrial = new DownloadTrial()
                {
                    Link = constant.WPDownloadTrial
                };
                platform.PlatformNotAvailableInfo = new PlatformNotAvailableInfo()
                {
                    Information = constant.WPNAInfo
                };
                platform.OnlineSamples = new OnlineSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineSamples,
                        Location = constant.WPOnlineSamples,
                        ToolTip = constant.OnlineSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                if (isWPSource)
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = constant.ExploreSource,
                            CanSourceBtnVisible = 1,
                            Location = constant.WPLocateSource,
                            ToolTip = "Explore Winddows Phone source on disk",
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                else
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = string.Empty,
                            CanSourceBtnVisible = 0,
                            Location = string.Empty,
                            ToolTip = string.Empty,
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                // Uses the same separate readme and release-note suffixes as the full Windows
                // Phone entry.
                platform.ReadMe = new ReadMe()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReadMeName,
                        Location = constant.ReadMeLocation + constant.WPReadMeLink,
                        ToolTip = constant.ReadMeTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.ReleaseNotes = new ReleaseNotes()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReleaseNotesname,
                        Location = constant.ReleaseNotesLocation + constant.WPReleaseNotesLink,
                        ToolTip = constant.ReleaseNotesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.OnlineDocumentation = new OnlineDocumentation()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineDocument,
                        Location = constant.OnlineDocumentLocation,
                        ToolTip = constant.OnlineDocumentTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platforms.Add(platform);
            }
            // Mobile MVC is the only not-available entry that also gets a LocateOnDisk link to its
            // samples folder.
            if (!MobileMVC)
            {
                Platform platform = new Platform();
                platform.Name = "Mobile MVC";
                platform.Image = new Image()
                {
                    FileName = constant.MobileWebNAImageName
                };
                platform.OnlineProducts = new OnlineProducts()
                {
                    Link = constant.MobileMVCOnlineProducts
                };
                platform.DownloadTrial = new DownloadTrial()
                {
                    Link = constant.MobileMVCDownloadTrial
                };
                platform.PlatformNotAvailableInfo = new PlatformNotAvailableInfo()
                {
                    Information = constant.MobileWebNAInfo
                };
                platform.OnlineSamples = new OnlineSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineSamples,
                        Location = constant.MobileMVCOnlineSamples,
                        ToolTip = constant.OnlineSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // Points at the MobileWeb samples folder even though the sample browser for this
                // platform was not found.
                platform.LocateOnDisk = new LocateOnDisk()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ExploreSamples,
                        Location = constant.MobileWebLocateOnDisk,
                        ToolTip = "Explore Mobile MVC samples on disk",
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // Follows the Mobile Web source folder flag.
                if (ismobilemvcSource)
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = constant.ExploreSource,
                            CanSourceBtnVisible = 1,
                            Location = constant.MobileWebLocateSource,
                            ToolTip = "Explore Mobile MVC source on disk",
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                else
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = string.Empty,
                            CanSourceBtnVisible = 0,
                            Location = string.Empty,
                            ToolTip = string.Empty,
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                platform.ReadMe = new ReadMe()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReadMeName,
                        Location = constant.ReadMeLocation + constant.MobileWebReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReadMeTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.ReleaseNotes = new ReleaseNotes()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReleaseNotesname,
                        Location = constant.ReleaseNotesLocation + constant.MobileWebReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReleaseNotesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.OnlineDocumentation = new OnlineDocumentation()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineDocument,
                        Location = constant.OnlineDocumentLocation,
                        ToolTip = constant.OnlineDocumentTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platforms.Add(platform);
            }
            // Built when the WinRT sample browser file is missing; this is the last Essential
            // Studio entry.
            if (!WinRT)
            {
                Platform platform = new Platform();
                platform.Name = "WinRT";
                platform.Image = new Image()
                {
                    FileName = constant.WinRTNAImageName
                };
                platform.OnlineProducts = new OnlineProducts()
                {
                    Link = constant.WinRTOnlineProducts
                };
                platform.DownloadTrial = new DownloadTrial()
                {
                    Link = constant.WinRTDownloadTrial
                };
                platform.PlatformNotAvailableInfo = new PlatformNotAvailableInfo()
                {
                    Information = constant.WinRTNAInfo
                };
                platform.OnlineSamples = new OnlineSamples()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineSamples,
                        Location = constant.WinRTOnlineSamples,
                        ToolTip = constant.OnlineSamplesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                // Follows the WinRT source folder flag.
                if (isWinRTSource)
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = constant.ExploreSource,
                            CanSourceBtnVisible = 1,
                            Location = constant.WinRTLocateSource,
                            ToolTip = "Explore WinRT source on disk",
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                else
                {
                    platform.LocateSource = new LocateSource()
                    {
                        Link = new Link()
                        {
                            DisplayName = string.Empty,
                            CanSourceBtnVisible = 0,
                            Location = string.Empty,
                            ToolTip = string.Empty,
                            Argument = string.Empty,
                            CreateNoWindow = false
                        }
                    };
                }
                platform.ReadMe = new ReadMe()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReadMeName,
                        Location = constant.ReadMeLocation + constant.WinRTReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReadMeTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.ReleaseNotes = new ReleaseNotes()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.ReleaseNotesname,
                        Location = constant.ReleaseNotesLocation + constant.WinRTReadMe_ReleaseNotesLink,
                        ToolTip = constant.ReleaseNotesTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platform.OnlineDocumentation = new OnlineDocumentation()
                {
                    Link = new Link()
                    {
                        DisplayName = constant.OnlineDocument,
                        Location = constant.OnlineDocumentLocation,
                        ToolTip = constant.OnlineDocumentTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    }
                };
                platforms.Add(platform);
            }
            // The Essential Studio edition is always created and holds eight to ten platforms:
            // each of the eight paired platforms once, plus LightSwitch and JavaScript when found.
            // Example: MVC, WPF and JavaScript found gives three full entries and six
            // not-available ones, nine in all.
            editionNew = new Edition();
            editionNew.Name = "Essential Studio";
            // Backgrounds are hex color strings in #AARRGGBB form; this edition has its own value,
            // while the other three editions share #FF574176.
            editionNew.SelectedBackground = "#FF90AC3D";
            editionNew.Platforms = platforms;
            editionCollection.Add(editionNew);


            #region Add-ons

            // Add-ons gathers up to three groups, CAB and QTP, Report Add-ons and OLAP Add-ons, in
            // that order. isAddonsFilled records whether any group was attached, so an Add-ons
            // edition with an empty list is never created.
            platforms = new Platforms();
            bool isAddonsFilled = false;

            // The group needs a Windows Forms or WPF label in the registry list. Inside it the QTP
            // link is always built, while the CAB link needs Windows Forms, so WPF alone gives one
            // link and Windows Forms gives two, CAB first.
            if (isWFInstalled || isWPFInstalled)
            {
                Platform platform = new Platform();

                platform.Links = new Links<Link>();
                //CAB links are applicable for only Windows Forms
                Link link = null;
                Link link1 = null;
                // CAB is tied to the Windows label alone; a WPF-only machine leaves link null, and
                // the null check below keeps it out of the list.
                if (isWFInstalled)
                {
                    link = new Link()
                    {
                        DisplayName = constant.CABName,
                        Content = constant.AddonsContent1,
                        Location = constant.CABLocation,
                        ToolTip = constant.CABTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false
                    };
                }
                link1 = new Link()
                {
                    DisplayName = constant.QTPName,
                    Content = constant.AddonsContent2,
                    Location = constant.QTPLocation,
                    ToolTip = constant.QTPTooltip,
                    Argument = string.Empty,
                    CreateNoWindow = false
                };
                if (link != null)
                {
                    platform.Links.Add(link);
                }
                if (link1 != null)
                {
                    platform.Links.Add(link1);
                }
                if (link != null || link1 != null)
                {
                    // The group name is fixed even when only the QTP link is present.
                    platform.Name = "CAB and QTP";
                    platforms.Add(platform);
                    isAddonsFilled = true;
                } 
            }

            Link link2 = null;
            Link link3 = null;
            // The platform is created before knowing whether it will be used and is attached only
            // when at least one of its two links was built.
            Platform reportAddOns = new Platform();
            reportAddOns.Links = new Links<Link>();
            // The XlsIO code generator link needs both its file and one of five registry labels
            // (asp, asp.net mvc, silverlight, wpf, windows); winrt alone does not qualify.
            if (new FileInfo(constant.XlsIOCodeGeneratorLocation).Exists)
            {
                if (isWebInstalled || isMVCInstalled || isSilverlightInstalled || isWPFInstalled || isWFInstalled) 
                {
                    link2 = new Link()
                    {
                        DisplayName = constant.XlsIOCodeGeneratorName,
                        Content = constant.AddonsReportingContent1,
                        Location = constant.XlsIOCodeGeneratorLocation,
                        ToolTip = constant.XlsIOCodeGeneratorTooltip,
                        Argument = string.Empty,
                        IsAdminAccess = false,
                        CreateNoWindow = false
                    };
                    reportAddOns.Links.Add(link2);
                }
            }
            // The report designer uses a different label set (asp.net mvc, silverlight, winrt,
            // wpf) and is marked IsAdminAccess = true, while the code generator link is not.
            if (new FileInfo(constant.ReportDesignerLocation).Exists)
            {
                if (isMVCInstalled || isSilverlightInstalled || isWinRTInstalled || isWPFInstalled)
                {
                    link3 = new Link()
                    {
                        DisplayName = constant.ReportDesignerName,
                        Content = constant.AddonReportDesignerContent1,
                        Location = constant.ReportDesignerLocation,
                        ToolTip = constant.ReportDesignerTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false,
                        IsAdminAccess = true
                    };
                    reportAddOns.Links.Add(link3);                    
                }     
            }
            // Example: only a winrt label and the report designer file give a Report Add-ons group
            // holding one link.
            if (link2 != null || link3 != null)
            {
                reportAddOns.Name = "Report Add-ons";
                platforms.Add(reportAddOns);
                isAddonsFilled = true;
            }
            Link link4 = null;
            Link link5 = null;            
            // isOLAP plays the role the null checks play for the report group: it is set whenever
            // either OLAP link is added.
            bool isOLAP = false;
            Platform OLAPAddons = new Platform();
            OLAPAddons.Links = new Links<Link>();

            // The report builder is checked first, so when both links qualify it precedes the data
            // source configuration link. Both need their file plus an asp, asp.net mvc,
            // silverlight or wpf label; windows and winrt do not qualify.
            if (new FileInfo(constant.ReportBuilderLocation).Exists)
            {
                if (isWebInstalled || isMVCInstalled || isSilverlightInstalled || isWPFInstalled)
                {
                    link5 = new Link()
                    {
                        DisplayName = constant.ReportBuilderName,
                        Content = constant.AddonsBIContent1,
                        Location = constant.ReportBuilderLocation,
                        ToolTip = constant.ReportBuilderTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false,
                        IsAdminAccess = false
                    };
                    isOLAP = true;
                    OLAPAddons.Links.Add(link5);
                }
            }
            if (new FileInfo(constant.ConfigDataSourceLocation).Exists)
            {
                if (isWebInstalled || isMVCInstalled || isSilverlightInstalled || isWPFInstalled)
                {
                    link4 = new Link()
                    {
                        DisplayName = constant.ConfigDataSourceName,
                        Content = constant.AddonsBIContent2,
                        Location = constant.ConfigDataSourceLocation,
                        ToolTip = constant.ConfigDataSourceTooltip,
                        Argument = string.Empty,
                        CreateNoWindow = false,
                        IsAdminAccess = false
                    };
                    isOLAP = true;
                    OLAPAddons.Links.Add(link4);
                }                
            }
            if (isOLAP)  
            {
                OLAPAddons.Name = "OLAP Add-ons";
                platforms.Add(OLAPAddons);
                isAddonsFilled = true;
            }
            // Example: a machine with only a winrt label and the report designer file gets an
            // Add-ons edition holding just Report Add-ons.
            if (isAddonsFilled)
            {
                editionNew = new Edition();
                editionNew.Name = "Add-ons";
                editionNew.SelectedBackground = "#FF574176";
                editionNew.Platforms = platforms;
                editionCollection.Add(editionNew);
            }
            #endregion


            #region utilities
            // Utilities can hold Toolbox Configuration, Assembly Management, Build Management and
            // Documentation, in that order. There is no emptiness check as in Add-ons; whether the
            // edition appears depends only on JavaScript.
            platforms = new Platforms();
            // File.Exists is used here where neighbouring checks use FileInfo; both give false for
            // a missing path.
            if (File.Exists(constant.InstallToolBoxLocation))
            {
                Platform platform = new Platform();
                platform.Links = new Links<Link>();
                Link link = new Link()
                {
                    DisplayName = constant.InstallToolBoxName,
                    IsAdminAccess = true,
                    Location = constant.InstallToolBoxLocation,
                    ToolTip = constant.InstallToolBoxTooltip,
                    Argument=string.Empty,
                    CreateNoWindow = false
                };
                platform.Links.Add(link);

                // This platform uses the single Feature property, not the Features list used by
                // the Essential Studio entries.
                platform.Feature =  new Feature()
                    {
                        FeatureContent = constant.UtilToolBxFeature1
                    }
                ;
                platform.Name = "Toolbox Configuration";
                platforms.Add(platform);
            }
            // As with the report group, Assembly Management is attached only if at least one of
            // its two tools exists, and the assembly manager link goes first.
            Platform assemblyMngPlatform = new Platform();
            assemblyMngPlatform.Links = new Links<Link>();
            Link assemblyMnglink = null;
            Link multiTargetManagerMnglink = null;
            if (new FileInfo(constant.AssemblyManagerLocation).Exists)
            {
                assemblyMnglink = new Link()
                {
                    DisplayName = constant.AssemblyManagerName,
                    IsAdminAccess = true,
                    Content = constant.UtilAssMgnContent1,
                    Location = constant.AssemblyManagerLocation,
                    ToolTip = constant.AssemblyManagerTooltip,
                    Argument = string.Empty,
                    CreateNoWindow = false
                };
            }

            if (new FileInfo(constant.MultiTargetManagerLocation).Exists)
            {
                multiTargetManagerMnglink = new Link()
                {
                    DisplayName = constant.MultiTargetManagerName,
                    IsAdminAccess = true,
                    Content = constant.UtilAssMgnContent3,
                    Location = constant.MultiTargetManagerLocation,
                    ToolTip = constant.MultiTargetManagerTooltip,
                    Argument = string.Empty,
                    CreateNoWindow = false
                };
            }

            if (assemblyMnglink != null)
            {
                assemblyMngPlatform.Links.Add(assemblyMnglink);
            }
            if (multiTargetManagerMnglink != null)
            {
                assemblyMngPlatform.Links.Add(multiTargetManagerMnglink);
            }

            if (assemblyMnglink != null || multiTargetManagerMnglink != null)
            {
                assemblyMngPlatform.Name = "Assembly Management";                
                platforms.Add(assemblyMngPlatform);
            }
            
            // Build Management appears when Checker found any source folder at all, whatever
            // platform it belongs to; no existence check is made on BuildManagerLocation.
            if (source)
            {
                Platform platform = new Platform();
                platform.Links = new Links<Link>();
                Link link = new Link()
                {
                    DisplayName = constant.BuildManagerName,
                    IsAdminAccess = true,
                    Content = constant.UtilBuildMgnContent1,
                    Location = constant.BuildManagerLocation,
                    ToolTip = constant.BuildManagerTooltip,
                    Argument = string.Empty,
                    CreateNoWindow = false
                };
                platform.Links.Add(link);

                platform.Name = "Build Management";
                platforms.Add(platform);
            }

            // Documentation always gets two online links, the user guide then the class reference,
            // and five local Visual Studio help links; none of their locations is checked for
            // existence.
            if (!JavaScript)
            {
                Platform platform = new Platform();
                Link link1 = new Link()
                {
                    DisplayName = constant.UserGuide,
                    Location = constant.UserGuideLocation,
                    ToolTip = constant.UserGuideTooltip,
                    Argument = string.Empty,
                    CreateNoWindow = false
                };
                Link link = new Link()
                {
                    DisplayName = constant.OnlineClassReferenceName,
                    Location = constant.OnlineClassReferenceLocation,
                    ToolTip = constant.OnlineClassReferenceTooltip,
                    Argument = string.Empty,
                    CreateNoWindow = false
                };
                Link vs2008LocalSetupLink = new Link()
                {
                    DisplayName = constant.VS2008VS2005LocalSetupName,
                    Location = constant.VS2008VS2005LocalSetupLocation,
                    ToolTip = constant.VS2008VS2005LocalSetupTooltip,
                    Argument = string.Empty,
                    CreateNoWindow = false
                };
                Link vs2010ClassReferenceLink = new Link()
                {
                    DisplayName = constant.VS2010ClassReferenceName,
                    Location = constant.VS2010ClassReferenceLocation,
                    ToolTip = constant.VS2010ClassReferenceTooltip,
                    Argument = string.Empty,
                    CreateNoWindow = false
                };
                Link vs2010UserGuideLink = new Link()
                {
                    DisplayName = constant.VS2010UGName,
                    Location = constant.VS2010UGLocation,
                    ToolTip = constant.VS2010UGTooltip,
                    Argument = string.Empty,
                    CreateNoWindow = false
                };
                Link vs2012ClassReferenceLink = new Link()
                {
                    DisplayName = constant.VS2012ClassReferenceName,
                    Location = constant.VS2012ClassReferenceLocation,
                    ToolTip = constant.VS2012ClassReferenceTooltip,
                    Argument = string.Empty,
                    CreateNoWindow = false
                };
                Link vs2012UserGuideLink = new Link()
                {
                    DisplayName = constant.VS2012UGName,
                    Location = constant.VS2012UGLocation,
                    ToolTip = constant.VS2012UGTooltip,
                    Argument = string.Empty,
                    CreateNoWindow = false
                };
                // Online and local documentation each hold a Links list and one Feature text,
                // filled by collection initializers in the listed order.
                platform.OnlineDocumentation = new OnlineDocumentation()
                {
                    Links = new Links<Link>()
                    {
                        link1,
                        link
                    },
                    Feature = new Feature()
                    {
                        FeatureContent = constant.UtilDocFeature1
                    }
                };
                platform.LocalDocumentation = new LocalDocumentation()
                {
                    Links = new Links<Link>()
                    {
                        vs2008LocalSetupLink,
                        vs2010ClassReferenceLink,
                        vs2010UserGuideLink,
                        vs2012ClassReferenceLink,
                        vs2012UserGuideLink
                    },
                    Feature = new Feature()
                    {
                        FeatureContent = constant.UtilDocFeature2
                    }
                };
                platform.Name = "Documentation";
                platforms.Add(platform);
            }
            // This is a separate test from the Documentation block; when JavaScript is true, any
            // Toolbox, Assembly and Build platforms already built into platforms are not attached
            // to any edition.
            if (!JavaScript)
            {
                editionNew = new Edition();
                editionNew.Name = "Utilities";
                editionNew.SelectedBackground = "#FF574176";
                editionNew.Platforms = platforms;
                editionCollection.Add(editionNew);
            }
            #endregion

            #region License Management
            // License Management is always added with exactly two platforms, License Manager then
            // License Agreement, each holding one link; only the manager link asks for admin
            // access.
            platforms = new Platforms();
            Platform platform1 = new Platform();
            Link link7 = new Link()
            {
                DisplayName = constant.LicenseManagerName,
                Content = constant.LicenseMgnFeature1,
                IsAdminAccess = true,
                Location = constant.LicenseManagerLocation,
                ToolTip = constant.LicenseManagerTooltip,
                Argument = string.Empty,
                CreateNoWindow = false
            };
            platform1.Links = new Links<Link>()
            {
                link7
            };
            platform1.Name = "License Manager";
            platforms.Add(platform1);

            Platform platform2 = new Platform();
            Link link8 = new Link()
            {
                DisplayName = constant.LicenseAgreementName,
                Content = constant.LicenseAgreementFeature1,
                Location = constant.LicenseAgreementLocation,
                ToolTip = constant.LicenseAgreeTooltip,
                Argument = string.Empty,
                CreateNoWindow = false
            };
            platform2.Links = new Links<Link>()
            {
                link8
            };
            platform2.Name = "License Agreement";
            platforms.Add(platform2);
            
            editionNew = new Edition();
            editionNew.Name = "License Management";
            editionNew.SelectedBackground = "#FF574176";
            editionNew.Platforms = platforms;
            editionCollection.Add(editionNew);
            #endregion License Management

            //Assign the dash board here 
            dashboard = new DashBoard();
            // Set last, so dashboard refers to a complete collection; given the optional rules
            // above, it holds two to four editions.
            dashboard.EditionCollection = editionCollection;          
        }

        /// <summary>
        /// Maps a group name to a fixed list of product folder names and asks CheckProducts whether
        /// any is present. Names are compared exactly and case-sensitively; anything other than ui,
        /// reporting or bi returns false without touching the disk.
        /// </summary>
        public bool SilverlightUnlcok(string platform)
        {
            if (platform == "ui")
            {
                // Spreadsheet appears in both the ui and reporting lists, so one folder can
                // satisfy either group.
                string[] stringnames = { "Chart", "Diagram", "Gantt", "Gauge", "GridControl", "GridData", "GridTree", "Maps", "Schedule", "Spreadsheet", "Tools" };
                return CheckProducts(stringnames, "");
            }
            else if (platform == "reporting")
            {
                string[] stringnames = { "DocIO", "ReportViewer", "Pdf", "Spreadsheet", "XlsIO" };
                return CheckProducts(stringnames, "");
            }
            else if (platform == "bi")
            {
                string[] stringnames = { "OlapChart", "OlapClient", "OlapGauge", "OlapGrid", "PivotGrid" };
                // Only the bi group passes bi through, which switches CheckProducts to the .SL
                // suffix.
                return CheckProducts(stringnames, "bi");
            }
            return false;
        }

        /// <summary>
        /// Returns true at the first product folder found under the Silverlight samples location,
        /// and false when none exists or the array is empty. Each folder name is the product name
        /// plus a suffix, .SL for bi and .Silverlight for any other value, including an empty
        /// string. Example: Chart with an empty platform looks for Chart.Silverlight.
        /// </summary>
        public bool CheckProducts(string[] productsName, string platform)
        {
            string platformString = string.Empty;            
            if (platform == "bi")
                platformString = ".SL";
            else
                platformString = ".Silverlight";
            for (int i = 0; i < productsName.Length; i++)
            {
                // Directory.Exists returns false rather than throwing for a missing folder, so the
                // loop simply moves on to the next product.
                if (Directory.Exists(Path.Combine(this.constant.SilverlightLocateOnDisk, productsName[i] + platformString)))
                    return true;
            }
            return false;
        }        
    }
}
