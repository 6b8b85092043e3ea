/*
 * Drives the MVC extension installer executable against a sandbox holding two Visual Studio
 * versions. The tests check which VSIX installer calls it makes, which files it copies or deletes,
 * its exit code and its log. Setup builds the shared tree. Each test runs the exe with a product
 * list, optionally followed by a second argument, and reads the recorded tool calls back with
 * CallLines. The suite install key is named after the exe's own assembly version.
 */
namespace InstallMVCExtension.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using TestSupport;
    using Xunit;

    public class InstallMVCExtensionTests
    {
        private static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InstallMVCExtension.exe");

        /// <summary>Two studios (10.0, 11.0) and a suite install of the exe's own version.</summary>
        private static Sandbox Setup(bool withInstaller = true)
        {
            var box = new Sandbox();
            // Each version gets devenv.exe, an InstallDir key ending in a slash and, unless
            // withInstaller is false, a VSIXInstaller.exe tool in its IDE folder.
            foreach (string vs in new[] { "10.0", "11.0" })
            {
                string ide = box.Dir("vs" + vs + "/Common7/IDE") + "/";
                box.File("vs" + vs + "/Common7/IDE/devenv.exe");
                if (withInstaller)
                {
                    // Leaving this tool out is how AFailedStepIsLoggedAndGivesExitCodeOne makes a
                    // step fail.
                    box.Tool("VSIXInstaller.exe", ide);
                }

                box.SetValue("LocalMachine", @"SOFTWARE\Microsoft\VisualStudio\" + vs, "InstallDir", ide);
            }

            // Leftovers the main test expects to be removed: the two xml files,
            // Extensions/Syncfusion, the x1 folder holding the mobile package dll, and both
            // per-user template folders. The x2 folder must survive.
            box.Dir("vs10.0/Common7/IDE/ItemTemplates/CSharp/Web/MVC 2/CodeTemplates/AddView");
            box.File("vs10.0/Common7/IDE/SyncProductsMVC3.xml");
            box.File("vs10.0/Common7/IDE/PublicAssemblies/Themes.xml");
            box.File("vs10.0/Common7/IDE/Extensions/Syncfusion/old/a.dll");
            box.File("vs11.0/Common7/IDE/Extensions/x1/Syncfusion.MVC.VSPackage.Mobile.dll");
            box.File("vs11.0/Common7/IDE/Extensions/x2/Other.dll");
            // Of the item templates, only the .tt file is expected in the AddView folder;
            // Readme.txt is not copied.
            box.File("studio/Utilities/Extensions/ASPNETMVC/Item Templates/Create.tt", "tt");
            box.File("studio/Utilities/Extensions/ASPNETMVC/Item Templates/Readme.txt");
            box.File("studio/Utilities/Extensions/MobileMVC/Project Templates/4.0/Syncfusion.MVC.VSPackage.Mobile.vsix");
            box.File("studio/Utilities/Extensions/MobileMVC/Project Templates/4.5/Syncfusion.MVC.VSPackage.Mobile.vsix");
            box.Dir("home/Visual Studio 2010/Templates/ProjectTemplates/Visual C#/Syncfusion MVC");
            box.Dir("home/Visual Studio 2012/Templates/ProjectTemplates/Visual Basic/SyncfusionMVC");
            // Read from the exe file rather than this test assembly, because the exe looks up the
            // key for its own version.
            string version = AssemblyName.GetAssemblyName(Exe).Version.ToString();
            box.SetValue("LocalMachine", @"SOFTWARE\Syncfusion\Essential Suite\InstalledVersions\" + version, "", box.Root + "/studio/");
            return box;
        }

        [Fact]
        public void InstallsTheMobileExtensionIntoEveryStudioAndCleansUp()
        {
            using (var box = Setup())
            {
                // The quotes keep "asp.net mvc,mobilemvc" as one argument despite the space.
                Assert.Equal(0, box.Run(Exe, "\"asp.net mvc,mobilemvc\"", box.Root));

                string[] calls = box.CallLines();
                Assert.Contains("VSIXInstaller.exe /u:07265e5f-339b-417c-990c-5204f5927dd5 /q", calls);
                Assert.Contains("VSIXInstaller.exe /u:0a95a4cf-a5a6-4729-b929-1d985f567aa3 /q", calls);
                // Two calls each for the 4.0 and 4.5 packages, matching the two Visual Studio
                // versions set up.
                Assert.Equal(2, calls.Count(c => c.EndsWith(@"MobileMVC\Project Templates\4.0\Syncfusion.MVC.VSPackage.Mobile.vsix /q")));
                Assert.Equal(2, calls.Count(c => c.EndsWith(@"MobileMVC\Project Templates\4.5\Syncfusion.MVC.VSPackage.Mobile.vsix /q")));
                Assert.True(File.Exists(box.Root + "/vs10.0/Common7/IDE/ItemTemplates/CSharp/Web/MVC 2/CodeTemplates/AddView/Create.tt"));
                Assert.False(File.Exists(box.Root + "/vs10.0/Common7/IDE/ItemTemplates/CSharp/Web/MVC 2/CodeTemplates/AddView/Readme.txt"));
                Assert.False(File.Exists(box.Root + "/vs10.0/Common7/IDE/SyncProductsMVC3.xml"));
                Assert.False(File.Exists(box.Root + "/vs10.0/Common7/IDE/PublicAssemblies/Themes.xml"));
                Assert.False(Directory.Exists(box.Root + "/vs10.0/Common7/IDE/Extensions/Syncfusion"));
                Assert.False(Directory.Exists(box.Root + "/vs11.0/Common7/IDE/Extensions/x1"));
                Assert.True(Directory.Exists(box.Root + "/vs11.0/Common7/IDE/Extensions/x2"));
                Assert.False(Directory.Exists(box.Home + "/Visual Studio 2010/Templates/ProjectTemplates/Visual C#/Syncfusion MVC"));
                Assert.False(Directory.Exists(box.Home + "/Visual Studio 2012/Templates/ProjectTemplates/Visual Basic/SyncfusionMVC"));
                // A run in which no step failed leaves no log file behind.
                Assert.False(File.Exists(box.Root + "/InstallMVCExtension.log"));
            }
        }

        [Fact]
        public void FalseOnlyUninstalls()
        {
            using (var box = Setup())
            {
                // With FALSE as second argument, every recorded call is an uninstall carrying /u:,
                // and there is at least one.
                Assert.Equal(0, box.Run(Exe, "\"asp.net mvc,mobilemvc\" FALSE", box.Root));

                string[] calls = box.CallLines();
                Assert.NotEmpty(calls);
                Assert.All(calls, c => Assert.Contains("/u:", c));
            }
        }

        [Fact]
        public void AFailedStepIsLoggedAndGivesExitCodeOne()
        {
            using (var box = Setup(withInstaller: false))
            {
                // With no VSIXInstaller.exe present, the run exits with 1 and the log holds an
                // "Error Details : " line.
                Assert.Equal(1, box.Run(Exe, "mobilemvc false", box.Root));

                Assert.Contains("Error Details : ", File.ReadAllText(box.Root + "/InstallMVCExtension.log"));
            }
        }
    }
}
