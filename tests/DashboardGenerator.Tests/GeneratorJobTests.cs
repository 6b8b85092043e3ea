/*
 * Runs the dashboard generator executable once in a sandbox whose emulated registry and file tree
 * describe a single suite install. It then deserializes the Dashboard.xml the generator writes and
 * checks the editions, the order of the platforms, which tiles count as installed, and the link
 * paths it resolved. All registry keys are named after the version of the assembly that defines
 * EssentialStudio.
 */
namespace DashboardGenerator.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using DashBoardGenerator;
    using Syncfusion.Install.Utils;
    using TestSupport;
    using Xunit;

    public class GeneratorJobTests
    {
        /// <summary>
        /// Resolved against the test's base directory, so the generator executable has to be copied
        /// next to the test assembly.
        /// </summary>
        private static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DashboardGeneratorUtility.exe");

        /// <summary>
        /// The generator over a studio with the ASP.NET MVC and Mobile MVC sample browsers, the
        /// Windows Phone samples and the spreadsheet code generator tool, with ASP.NET MVC registered: the
        /// Dashboard.xml it writes in its current folder reads back as the dashboard reads it.
        /// </summary>
        [Fact]
        public void WritesDashboardXmlWithInstalledAndNotAvailableTiles()
        {
            using (var box = new Sandbox())
            {
                // Matches EssentialStudio.CurrentVersion.VersionNumber, which InstallUtilsTests
                // checks is equal to this assembly version.
                string version = typeof(EssentialStudio).Assembly.GetName().Version.ToString();
                string studio = box.Root + "/studio/";
                // The studio path ends in a forward slash, while the expected links append
                // backslash-separated parts (see the Mobile MVC assertion below). So the generator
                // joins the two strings as they are.
                box.SetValue("LocalMachine", @"SOFTWARE\Syncfusion\Essential Suite\InstalledVersions\" + version, "", studio);
                // Only ASP.NET MVC is registered here; Mobile MVC and Windows Phone become
                // installed through the executable and the samples folder created below.
                box.SetValue("LocalMachine", @"SOFTWARE\Syncfusion\Essential Suite\InstalledVersions\" + version, "ASP.NET MVC", "1");
                box.SetValue("LocalMachine", @"SOFTWARE\Syncfusion\Essential Suite\SamplesFolder\" + version, "", box.Root + "/samples/");
                box.File("studio/Infrastructure/StartSampleBrowser/ASPNET MVC/StartSampleBrowserMVC.exe");
                box.File("studio/Infrastructure/StartSampleBrowser/Mobile MVC/StartSampleBrowserMobileWeb.exe");
                box.File("studio/Utilities/XlsIO Code Generator/XlsIO Code Generator.exe");
                box.Dir("samples/Windows Phone");

                // The working directory is box.Root, which is why Dashboard.xml is read back from
                // there.
                Assert.Equal(0, box.Run(Exe, "", box.Root));

                DashBoard dashboard;
                using (TextReader reader = new StreamReader(Path.Combine(box.Root, "Dashboard.xml")))
                {
                    // DTD processing is prohibited and the resolver is null, so reading the output
                    // cannot pull in external entities.
                    dashboard = (DashBoard)new XmlSerializer(typeof(DashBoard)).Deserialize(XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
                }

                Assert.Equal(new[] { "Essential Studio", "Add-ons", "Utilities", "License Management" }, dashboard.EditionCollection.Select(e => e.Name));
                Platforms platforms = dashboard.EditionCollection[0].Platforms;
                // The three installed platforms come first in this order, followed by the five
                // that are not installed.
                Assert.Equal(new[] { "ASP.NET MVC", "Windows Phone", "Mobile MVC", "ASP.NET", "Windows Forms", "WPF", "Silverlight", "WinRT" }, platforms.Select(p => p.Name));
                Assert.All(platforms.Take(3), p => Assert.True(p.Title != null && p.PlatformNotAvailableInfo == null));
                // A tile that is not installed has no title, only information text ending in " is
                // not installed.".
                Assert.All(platforms.Skip(3), p => Assert.True(p.Title == null && p.PlatformNotAvailableInfo.Information.EndsWith(" is not installed.")));
                Assert.Equal(studio + @"Infrastructure\StartSampleBrowser\Mobile MVC\StartSampleBrowserMobileWeb.exe", platforms[2].LocalSamples.Link.Location);
                Assert.Equal(box.Root + "/samples/Windows Phone", platforms[1].LocateOnDisk.Link.Location);
                // The code generator tool appears as the one link of the Report Add-ons platform
                // in the second edition.
                Link xlsIO = dashboard.EditionCollection[1].Platforms.Single(p => p.Name == "Report Add-ons").Links.Single();
                Assert.Equal(studio + @"Utilities\XlsIO Code Generator\XlsIO Code Generator.exe", xlsIO.Location);
                Assert.Equal(new[] { "License Manager", "License Agreement" }, dashboard.EditionCollection[3].Platforms.Select(p => p.Name));
            }
        }
    }
}
