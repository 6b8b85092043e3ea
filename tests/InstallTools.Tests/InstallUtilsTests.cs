/*
 * Checks, inside the test process, how each detection property of the install utilities library
 * answers as registry keys and files appear. This covers frameworks, IIS, SQL Server, development
 * tools, the suite's installed version and the development web server. Tests add keys through Set
 * one step at a time and assert after each step, so a single test shows both the absent and the
 * present answer.
 */
namespace InstallTools.Tests
{
    using System;
    using System.IO;
    using Microsoft.Win32;
    using Syncfusion.Install.Utils;
    using Xunit;

    /// <summary>
    /// The detection rules of the Install.Utils library, in this process over its own emulated
    /// registry (set before the process's first registry use), emptied before each test.
    /// </summary>
    public class InstallUtilsTests
    {
        static InstallUtilsTests()
        {
            // Keys are stored in a registry folder inside the test output directory.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "registry"));
        }

        public InstallUtilsTests()
        {
            // The false argument skips the exception when SOFTWARE does not exist yet, as on a
            // first run.
            Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE", false);
        }

        private static void Set(string key, string name, object value)
        {
            // CreateSubKey opens the key or creates it along with any missing parents; the using
            // block closes it after the one value is written.
            using (RegistryKey regKey = Registry.LocalMachine.CreateSubKey(key))
            {
                regKey.SetValue(name, value);
            }
        }

        [Fact]
        public void FrameworksAreReadFromTheirSetupKeys()
        {
            // With an empty registry nothing is installed. The version and MSBuild strings are
            // empty rather than null, and the target framework falls back to V2.
            Assert.False(Framework.IsFramework20Installed || Framework.IsFramework35Installed || Framework.IsFramework40Installed);
            Assert.Equal(string.Empty, Framework.Framework40Version);
            Assert.Equal(string.Empty, Framework.MSBuild40);
            Assert.Equal(FrameworkVersion.V2, EssentialStudio.GetCurrentTargetFrameworkVersion());

            Set(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v3.5", "Install", 1);
            // An SP value of 1 counts as service pack one only, not two.
            Set(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v3.5", "SP", 1);
            Assert.True(Framework.IsFramework35ServicePackOne);
            Assert.False(Framework.IsFramework35ServicePackTwo);
            Assert.Equal(FrameworkVersion.V35, EssentialStudio.GetCurrentTargetFrameworkVersion());

            Set(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full", "Install", 1);
            Set(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full", "Version", "4.0.30319");
            // MSBuild40 is this tools path with Msbuild.exe appended, as the assertion below
            // shows.
            Set(@"SOFTWARE\Microsoft\MSBuild\ToolsVersions\4.0", "MSBuildToolsPath", @"C:\Windows\Microsoft.NET\Framework\v4.0.30319\");
            Assert.False(Framework.IsFramework45Installed);
            Assert.Equal("4.0.30319", Framework.Framework40Version);
            Assert.Equal(@"C:\Windows\Microsoft.NET\Framework\v4.0.30319\Msbuild.exe", Framework.MSBuild40);
            Assert.Equal(FrameworkVersion.V4, EssentialStudio.GetCurrentTargetFrameworkVersion());

            // Adding a Release value to the v4 Full key turns IsFramework45Installed on; Install
            // and Version alone left it false.
            Set(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full", "Release", 378389);
            Assert.True(Framework.IsFramework45Installed);
        }

        [Fact]
        public void IISVersionsAreToldApartByMajorAndMinorVersion()
        {
            // IIS is told apart by integer major and minor values. 7.0 and 7.5 exclude each other,
            // and major 8 matches neither.
            Set(@"SOFTWARE\Microsoft\InetStp", "MajorVersion", 7);
            Set(@"SOFTWARE\Microsoft\InetStp", "MinorVersion", 0);
            Assert.True(IIS.IsIIS70Installed);
            Assert.False(IIS.IsIIS75Installed);

            Set(@"SOFTWARE\Microsoft\InetStp", "MinorVersion", 5);
            Assert.False(IIS.IsIIS70Installed);
            Assert.True(IIS.IsIIS75Installed);

            Set(@"SOFTWARE\Microsoft\InetStp", "MajorVersion", 8);
            Assert.False(IIS.IsIIS70Installed || IIS.IsIIS75Installed);
        }

        [Fact]
        public void SQLServerReleasesComeFromEachInstancesSetupVersion()
        {
            Assert.False(SQLServer.IsSQLServer2008Installed);

            // Instance Names\SQL maps an instance to its folder key, whose Setup\Version gives the
            // release; here 10.50 counts as 2008.
            Set(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL", "SQLEXPRESS", "MSSQL10_50.SQLEXPRESS");
            Set(@"SOFTWARE\Microsoft\Microsoft SQL Server\MSSQL10_50.SQLEXPRESS\Setup", "Version", "10.50.1600.1");
            // No instance name points to this MSSQL9 key, so it is ignored and 2005 stays false.
            Set(@"SOFTWARE\Microsoft\Microsoft SQL Server\MSSQL9.OLD\Setup", "Version", "9.00.1399.06");
            Assert.True(SQLServer.IsSQLServer2008Installed);
            Assert.False(SQLServer.IsSQLServer2005Installed || SQLServer.IsSQLServer2012Installed);

            Set(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL", "MSSQLSERVER", "MSSQL11.MSSQLSERVER");
            // A second instance with version 11.0 makes 2012 true.
            Set(@"SOFTWARE\Microsoft\Microsoft SQL Server\MSSQL11.MSSQLSERVER\Setup", "Version", "11.0.2100.60");
            Assert.True(SQLServer.IsSQLServer2012Installed);
        }

        [Fact]
        public void ToolsAreFoundByTheKeysTheirSetupsWrite()
        {
            // Each tool is found by the key its setup writes. For 2012, the key is
            // VisualStudio\11.0 with InstallDir, while 12.0 with only ProductDir does not count as
            // 2013.
            Set(@"SOFTWARE\Microsoft\ASP.NET\ASP.NET MVC 3\Runtime", "InstallPath", @"C:\mvc3\");
            Set(@"SOFTWARE\Microsoft\VisualStudio\11.0", "InstallDir", @"C:\vs11\Common7\IDE\");
            Set(@"SOFTWARE\Microsoft\VisualStudio\12.0", "ProductDir", @"C:\vs12\");
            Set(@"SOFTWARE\Microsoft\Microsoft SDKs\Silverlight\v4.0\Install Path", "Install Path", @"C:\sl4\");
            Set(@"SOFTWARE\Microsoft\Microsoft SDKs\Windows Phone\v7.1\Install Path", "Install Path", @"C:\wp71\");

            Assert.True(ASPMVC.IsMVC3Installed && IDE.IsVS2012Installed && SDK.IsSilverlightSDK4Installed && WindowsPhone.IsWP71Installed);
            Assert.False(ASPMVC.IsMVC2Installed || ASPMVC.IsMVC4Installed || IDE.IsVS2013Installed || WindowsPhone.IsWp8Installed);
        }

        [Fact]
        public void AnInstalledVersionHasItsFoldersKeysAndKindOfInstall()
        {
            string version = EssentialStudio.CurrentVersion.VersionNumber;
            // The current version string is this library's assembly version, which is why the
            // other tests name their registry paths after it.
            Assert.Equal(typeof(EssentialStudio).Assembly.GetName().Version.ToString(), version);
            Set(@"SOFTWARE\Syncfusion\Essential Suite\InstalledVersions\" + version, "", @"C:\Studio\");
            Set(@"SOFTWARE\Syncfusion\Essential Suite\SamplesFolder\" + version, "", @"C:\Samples\");
            // Unlock keys are values named by index. The indexer returns null for a gap such as 1
            // and for an index past the end such as 999.
            Set(@"SOFTWARE\Syncfusion\Essential Suite\InstalledVersions\" + version + @"\UnlockKeys", "0", "first");
            Set(@"SOFTWARE\Syncfusion\Essential Suite\InstalledVersions\" + version + @"\UnlockKeys", "2", "third");
            // Without a MinimalInstall value the install is not minimal; setting that value to 1
            // below flips the answer.
            Assert.False(EssentialStudio.IsMinimalInstall());

            var installed = new InstalledVersion(version);
            Assert.Equal(@"C:\Studio\", installed.StudioPath);
            Assert.Equal(@"C:\Samples\", installed.SamplesPath);
            Assert.Equal(new[] { "first", null, "third", null }, new[] { installed.Key[0], installed.Key[1], installed.Key[2], installed.Key[999] });
            // A version with no key has a null StudioPath.
            Assert.Null(new InstalledVersion("0.0.0.0").StudioPath);

            Set(@"SOFTWARE\Syncfusion\Essential Suite\InstalledVersions\" + version, "MinimalInstall", 1);
            Assert.True(EssentialStudio.IsMinimalInstall());
        }

        [Fact]
        public void TheDevelopmentWebServerIsFoundInItsVisualStudioFolder()
        {
            string common = Path.Combine(Path.GetTempPath(), "common-" + Guid.NewGuid().ToString("N"));
            // Points the lookup at a fresh temporary folder so that only files created here are
            // seen. The finally block clears the variable and deletes the folder.
            Environment.SetEnvironmentVariable("CommonProgramFiles", common);
            try
            {
                Assert.False(ASPServer.IsASPServerInstalled);

                Directory.CreateDirectory(common + "/Microsoft Shared/DevServer/10.0");
                // Only the 10.0 folder with WebDev.WebServer40.EXE exists, which counts for VS2010
                // but not for VS2012.
                File.WriteAllText(common + "/Microsoft Shared/DevServer/10.0/WebDev.WebServer40.EXE", "");
                Assert.True(ASPServer.IsASPServerInstalled && ASPServer.IsVS2010ASPServerInstalled);
                Assert.False(ASPServer.IsVS2012ASPServerInstalled);
                // The path for 2008 is built without checking the disk: the 9.0 file was never
                // created, yet its path is returned.
                Assert.Equal(common + "/Microsoft Shared/DevServer/9.0/WebDev.WebServer.EXE", ASPServer.GetASPServerPath(ASPServerVersion.VisualStudio2008));
            }
            finally
            {
                Environment.SetEnvironmentVariable("CommonProgramFiles", null);
                Directory.Delete(common, true);
            }
        }
    }
}
