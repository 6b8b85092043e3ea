namespace DashboardGenerator.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using DashBoardGenerator;
    using DashboardGeneratorUtility;
    using Microsoft.Win32;
    using Syncfusion.Install.Utils;
    using Xunit;

    /// <summary>
    /// Checker's and FillEdition's rules, in this process over its own emulated registry (set
    /// before the process's first registry use) and one studio and samples folder, which the
    /// current version keeps once read; registry and folders are emptied before each test.
    /// </summary>
    public class DashboardFillerTests
    {
        /// <summary>
        /// Everything the tests create lives under this folder, which the constructor deletes whole
        /// before each test.
        /// </summary>
        private static readonly string Root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "filler");
        private static readonly string Studio = Root + "/studio/";
        private static readonly string VersionKey = @"SOFTWARE\Syncfusion\Essential Suite\InstalledVersions\" + typeof(EssentialStudio).Assembly.GetName().Version;

        static DashboardFillerTests()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "registry"));
        }

        public DashboardFillerTests()
        {
            // With false, a missing SOFTWARE key is not an error, so the first test starts the
            // same as the later ones.
            Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE", false);
            if (Directory.Exists(Root))
            {
                Directory.Delete(Root, true);
            }

            // The version key's unnamed value is the studio path. It ends in "/" so relative paths
            // can be appended to it.
            Set(VersionKey, "", Studio);
            // The samples folder key has the same path with SamplesFolder in place of
            // InstalledVersions.
            Set(VersionKey.Replace("InstalledVersions", "SamplesFolder"), "", Root + "/samples/");
        }

        private static void Set(string key, string name, string value)
        {
            using (RegistryKey regKey = Registry.LocalMachine.CreateSubKey(key))
            {
                regKey.SetValue(name, value);
            }
        }

        private static void Touch(string relative)
        {
            string path = Path.Combine(Root, relative);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, string.Empty);
        }

        private static Edition Edition(DashBoard dashboard, string name)
        {
            // Null when no edition has the name. Throws if two editions share it.
            return dashboard.EditionCollection.SingleOrDefault(e => e.Name == name);
        }

        private static string[] Names(Platform platform)
        {
            return platform.Links.Select(l => l.DisplayName).ToArray();
        }

        [Fact]
        public void AddOnsNeedARegisteredPlatformThatTheirToolServes()
        {
            Touch("studio/Utilities/XlsIO Code Generator/XlsIO Code Generator.exe");
            Touch("studio/Utilities/Report Designer/ReportDesignerUtility.exe");
            Touch("studio/Utilities/Report Builder/Report Builder.exe");
            // The tool executables alone are not enough: with no platform registered there is no
            // Add-ons edition.
            Assert.Null(Edition(new DashboardFiller().dashboard, "Add-ons"));

            // The studio folder is kept once read: from here on "Essential Studio" is the key's one value.
            Registry.LocalMachine.OpenSubKey(VersionKey, true).DeleteValue("");
            Assert.Null(Edition(new DashboardFiller().dashboard, "Add-ons"));

            // With WPF registered, all three add-on groups appear, each listing only the tools
            // present on disk.
            Set(VersionKey, "Essential Studio", "WPF");
            Platforms addOns = Edition(new DashboardFiller().dashboard, "Add-ons").Platforms;

            Assert.Equal(new[] { "CAB and QTP", "Report Add-ons", "OLAP Add-ons" }, addOns.Select(p => p.Name));
            Assert.Equal(new[] { "QTP (Windows Forms and WPF)" }, Names(addOns[0]));
            Assert.Equal(new[] { "XlsIO Code Generator", "Report Designer" }, Names(addOns[1]));
            Assert.Equal(new[] { "Report Builder" }, Names(addOns[2]));

            // With Windows registered instead, CAB appears, while Report Designer and the whole
            // OLAP group drop out.
            Set(VersionKey, "Essential Studio", "Windows");
            addOns = Edition(new DashboardFiller().dashboard, "Add-ons").Platforms;

            Assert.Equal(new[] { "CAB and QTP", "Report Add-ons" }, addOns.Select(p => p.Name));
            Assert.Equal(new[] { "CAB (Windows Forms)", "QTP (Windows Forms and WPF)" }, Names(addOns[0]));
            Assert.Equal(new[] { "XlsIO Code Generator" }, Names(addOns[1]));
        }

        [Fact]
        public void WindowsFormsSourceIsFoundInASrcFolderOneLevelDown()
        {
            // A Grid folder with no Src folder under it leaves the source button hidden (0).
            Directory.CreateDirectory(Studio + "Windows/Grid");
            Touch("studio/Utilities/MultiTargetManager/MultiTargetManagerWindows.exe");
            DashBoard dashboard = new DashboardFiller().dashboard;

            Platform windowsForms = dashboard.EditionCollection[0].Platforms.Single(p => p.Name == "Windows Forms");
            Assert.Equal(0, windowsForms.LocateSource.Link.CanSourceBtnVisible);
            Platforms utilities = Edition(dashboard, "Utilities").Platforms;
            Assert.Equal(new[] { "Assembly Management", "Documentation" }, utilities.Select(p => p.Name));
            Assert.Equal(new[] { "Multi-Target Manager" }, Names(utilities[0]));

            // Src.Base one level below Grid is enough to show the button. It also adds Build
            // Management to the utilities.
            Directory.CreateDirectory(Studio + "Windows/Grid/Src.Base");
            dashboard = new DashboardFiller().dashboard;

            windowsForms = dashboard.EditionCollection[0].Platforms.Single(p => p.Name == "Windows Forms");
            Assert.Equal(1, windowsForms.LocateSource.Link.CanSourceBtnVisible);
            // The source location is the platform folder, not the Grid folder that holds Src.Base.
            Assert.Equal(Studio + "Windows", windowsForms.LocateSource.Link.Location);
            Assert.Equal(new[] { "Assembly Management", "Build Management", "Documentation" }, Edition(dashboard, "Utilities").Platforms.Select(p => p.Name));
        }

        [Fact]
        public void JavaScriptSamplesLeaveOutTheUtilities()
        {
            // The Assembly Manager executable is present, yet no Utilities edition appears next to
            // a JavaScript sample browser.
            Touch("studio/Infrastructure/StartSampleBrowser/JavaScript/StartSampleBrowserJS.exe");
            Touch("studio/Utilities/Assembly Manager/assemblymanagerwindows.exe");
            DashBoard dashboard = new DashboardFiller().dashboard;

            Assert.Equal(new[] { "Essential Studio", "License Management" }, dashboard.EditionCollection.Select(e => e.Name));
            Platform javaScript = dashboard.EditionCollection[0].Platforms.First();
            Assert.Equal("JavaScript", javaScript.Name);
            Assert.NotNull(javaScript.Title);
        }
    }
}
