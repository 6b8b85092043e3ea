namespace CustomActions.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using TestSupport;
    using Xunit;

    /// <summary>
    /// Each custom action runs as the installer runs it: the runner (stubs/CustomActionRunner) in
    /// a child process loads the action's DLL over the sandbox's registry and tree.
    /// </summary>
    public class CustomActionsTests
    {
        private const string Version = "11.4.0.26";

        private const string VS = @"Software\Microsoft\VisualStudio\";

        private const string Snippets = "Utilities/Extensions/Snippets/Syncfusion/";

        private static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";

        /// <summary>Runs an action through the runner; it must end with Success. Returns the runner's output.</summary>
        private static string Run(Sandbox box, string dll, string action, Dictionary<string, string> env, params string[] properties)
        {
            string args = "\"" + Bin + dll + ".dll\" " + action + string.Concat(properties.Select(p => " \"" + p + "\""));
            Assert.Equal(0, box.Run(Bin + "CustomActionRunner.exe", args, box.Root, env));
            Assert.Contains("ActionResult: Success\n", box.Output);
            return box.Output;
        }

        private static string Studio(Sandbox box)
        {
            return "PROGRAMINSTALLEDPATH=" + box.Root + "/studio/";
        }

        /// <summary>A string value as Mono keeps it in the registry's files, or null.</summary>
        private static string Value(Sandbox box, string hive, string key, string name)
        {
            string root = hive == "CurrentUser" ? Path.Combine(box.Home, ".mono", "registry") : box.RegistryPath;
            string file = Path.Combine(root, hive, key.Replace('\\', '/').ToLowerInvariant(), "values.xml");
            var doc = new XmlDocument();
            doc.Load(file);
            XmlNode node = doc.SelectSingleNode("/values/value[@name='" + name + "']");
            return node == null ? null : node.InnerText;
        }

        /// <summary>The Status of each entry of that name in the studio's Installationlog.xml.</summary>
        private static string[] LogStatus(Sandbox box, string name)
        {
            var doc = new XmlDocument();
            doc.Load(box.Root + "/studio/Infrastructure/Install Log/Installationlog.xml");
            return doc.SelectNodes("/Actions/Action[@Name='" + name + "']/Status").Cast<XmlNode>().Select(n => n.InnerText).ToArray();
        }

        /// <summary>Puts a shell script with the run bit at a path of the tree.</summary>
        private static void Script(Sandbox box, string relative, string body)
        {
            string path = box.File(relative, "#!/bin/sh\n" + body + "\n");
            Process.Start("chmod", "+x \"" + path + "\"").WaitForExit();
        }

        /// <summary>A studio 10.0 with the VSIXInstaller stand-in, and the suite at studio/ holding InstallMVCExtension.exe (part 014).</summary>
        private static Sandbox Extension()
        {
            var box = new Sandbox();
            string ide = box.Dir("vs10.0/Common7/IDE") + "/";
            box.File("vs10.0/Common7/IDE/devenv.exe");
            box.Tool("VSIXInstaller.exe", ide);
            box.SetValue("LocalMachine", VS + "10.0", "InstallDir", ide);
            box.File("studio/Utilities/Extensions/MobileMVC/Project Templates/4.0/Syncfusion.MVC.VSPackage.Mobile.vsix");
            box.Dir("studio/Infrastructure/Install Log");
            File.Copy(Bin + "InstallMVCExtension.exe", box.Root + "/studio/Utilities/Extensions/InstallMVCExtension.exe");
            box.SetValue("LocalMachine", @"SOFTWARE\Syncfusion\Essential Suite\InstalledVersions\" + Version, "", box.Root + "/studio/");
            return box;
        }

        [Fact]
        public void VSIXExtensionUninstallandInstallRunsTheExtensionToolWithoutInstalling()
        {
            using (var box = Extension())
            {
                string output = Run(box, "SyncfusionMVCSVSIXUninstall", "VSIXExtensionUninstallandInstall", null, Studio(box));

                Assert.Contains("message Progress: 2 0\nmessage Progress: 2 65\nmessage Progress: 2 130\n", output);
                Assert.Contains("VSIXInstaller.exe /u:07265e5f-339b-417c-990c-5204f5927dd5 /q", box.CallLines());
                Assert.All(box.CallLines(), c => Assert.Contains("/u:", c));
            }
        }

        [Fact]
        public void InstallMvcExtensionInstallsTheChosenPlatformsAndLogsSuccess()
        {
            using (var box = Extension())
            {
                Run(box, "SyncfusionInstallMvcExtension", "InstallMvcExtension", null, Studio(box), "Platform=MobileMVC;ASP.NET MVC");

                Assert.Contains("VSIXInstaller.exe /u:07265e5f-339b-417c-990c-5204f5927dd5 /q", box.CallLines());
                Assert.Contains(box.CallLines(), c => c.EndsWith(@"MobileMVC\Project Templates\4.0\Syncfusion.MVC.VSPackage.Mobile.vsix /q"));
                Assert.Equal(new[] { "Success" }, LogStatus(box, "Install MVC Extension"));
            }
        }

        [Theory]
        [InlineData("WPF;ASP.NET MVC", "ASP.NET MVC,WPF")]
        [InlineData("ES", "ASP.NET MVC,MobileMVC,Windows,WPF")]
        [InlineData("ES;Windows", "Windows")]
        public void InstallMvcExtensionBuildsThePlatformList(string platform, string list)
        {
            using (var box = new Sandbox())
            {
                box.Dir("studio/Infrastructure/Install Log");
                Script(box, "studio/Utilities/Extensions/InstallMVCExtension.exe", "echo \"$*\" >> \"$STUB_CALLS\"");
                Run(box, "SyncfusionInstallMvcExtension", "InstallMvcExtension", null, Studio(box), "Platform=" + platform);

                Assert.Equal(new[] { list }, box.CallLines());
            }
        }

        [Theory]
        [InlineData("SyncfusionWebConfigSwitcher", "RunWebConfigSwitcher", "WebConfigSwitcher/WebConfigSwitcher.exe", "WebConfig Switcher")]
        [InlineData("SyncfusionInstallMvcExtension", "InstallMvcExtension", "Extensions/InstallMVCExtension.exe", "Install MVC Extension")]
        public void AToolThatExitsWithOneIsLoggedAsFailed(string dll, string action, string tool, string entry)
        {
            using (var box = new Sandbox())
            {
                box.Dir("studio/Infrastructure/Install Log");
                Script(box, "studio/Utilities/" + tool, "exit 1");
                Run(box, dll, action, null, Studio(box), "Platform=ES");

                Assert.Equal(new[] { "Failed" }, LogStatus(box, entry));
            }
        }

        [Fact]
        public void RunWebConfigSwitcherRunsWebConfigSwitcherInItsFolderAndLogsSuccess()
        {
            using (var box = new Sandbox())
            {
                // Part 004 as the installer lays it out, with the library it runs on and its ConfigLocation.xml.
                foreach (string file in new[] { "WebConfigSwitcher.exe", "StartSampleBrowserMobileWeb.exe", "ConfigLocation.xml" })
                {
                    File.Copy(Bin + file, box.Dir("studio/Utilities/WebConfigSwitcher") + "/" + file);
                }

                string sample = box.Dir("samples/Mobile Web/MVC/Mobile") + "/";
                box.File("samples/Mobile Web/MVC/Mobile/Web_2012.config", "<configuration><appSettings><add key=\"FrameWork\" value=\"4.0\" /></appSettings></configuration>");
                box.Dir("samples/Common/Data/MVC/SampleBrowser");
                string framework = box.Dir("windows/Microsoft.NET/Framework/v4.0.30319") + "/";
                box.Tool("aspnet_regiis.exe", framework);
                box.SetValue("LocalMachine", @"SOFTWARE\Syncfusion\Essential Suite\SamplesFolder\" + Version, "", box.Root + "/samples/");
                box.SetValue("LocalMachine", @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full", "Install", "1");
                box.SetValue("LocalMachine", @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full", "Release", "378389");
                box.SetValue("LocalMachine", @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full", "Version", "4.5.50709");
                box.SetValue("LocalMachine", @"SOFTWARE\Microsoft\MSBuild\ToolsVersions\4.0", "MSBuildToolsPath", framework);
                // The action names the exe with backslashes, from which Mono takes no folder to look
                // for the exe's library in: MONO_PATH names it.
                var env = new Dictionary<string, string> { { "windir", box.Root + "/windows" }, { "MONO_PATH", box.Root + "/studio/Utilities/WebConfigSwitcher" } };
                Run(box, "SyncfusionWebConfigSwitcher", "RunWebConfigSwitcher", env, Studio(box));

                Assert.Contains("value=\"4.5\"", File.ReadAllText(sample + "Web.config"));
                Assert.Equal(new[] { "aspnet_regiis.exe -i", "aspnet_regiis.exe -iru" }, box.CallLines());
                Assert.Equal(new[] { "Success" }, LogStatus(box, "WebConfig Switcher"));
            }
        }

        [Fact]
        public void ModifySamplePathOnWindows51SetsTheVersionFolderAndTheSilverlightSdk()
        {
            using (var box = new Sandbox())
            {
                box.SetValue("LocalMachine", @"SOFTWARE\Microsoft\Windows NT\CurrentVersion", "CurrentVersion", "5.1");
                box.SetValue("LocalMachine", @"SOFTWARE\Microsoft\Microsoft SDKs\Silverlight\v3.0\Install Path", "Install Path", @"C:\SDK\");
                string output = Run(box, "modifysamplepath", "ModifySamplePath", new Dictionary<string, string> { { "windir", box.Root + "/Windows" } }, "SAMPLEPATH=old", "ProductVersion=" + Version);

                Assert.Contains("property SAMPLEPATH=" + box.Root.Substring(0, 3) + @"Syncfusion\" + Version + "\\\n", output);
                Assert.Contains("property SILVERLIGHTSDKPATH=C:\\SDK\\\n", output);
            }
        }

        [Fact]
        public void ModifySamplePathOnOtherWindowsKeepsSamplePath()
        {
            using (var box = new Sandbox())
            {
                box.SetValue("LocalMachine", @"SOFTWARE\Microsoft\Windows NT\CurrentVersion", "CurrentVersion", "6.1");
                string output = Run(box, "modifysamplepath", "ModifySamplePath", new Dictionary<string, string> { { "windir", box.Root + "/Windows" } }, "SAMPLEPATH=old", "ProductVersion=" + Version);

                Assert.Contains("property SAMPLEPATH=old\n", output);
                Assert.DoesNotContain("SILVERLIGHTSDKPATH", output);
            }
        }

        [Fact]
        public void RunUninstallIISDeletesTheAppsThenThePools()
        {
            using (var box = new Sandbox())
            {
                box.Tool("appcmd.exe", "Windows/system32/inetsrv");
                Run(box, "SyncfusionUninstallIIS", "RunUninstall_IIS", new Dictionary<string, string> { { "windir", box.Root + "/Windows" } });

                string[] calls = box.CallLines();
                Assert.Equal(28, calls.Length);
                Assert.Equal("appcmd.exe delete app Default Web Site/SilverlightSampleBrowser.Web", calls[0]);
                Assert.Equal("appcmd.exe delete app Default Web Site/sfwebsamples", calls[12]);
                Assert.Equal("appcmd.exe delete apppool syncfusion_silverlight_samples", calls[27]);
            }
        }

        [Theory]
        [InlineData("sysWOW64", 28)]
        [InlineData(null, 0)]
        public void RunUninstallIISFallsBackToSysWow64OrDoesNothing(string folder, int count)
        {
            using (var box = new Sandbox())
            {
                if (folder != null)
                {
                    box.Tool("appcmd.exe", "Windows/" + folder + "/inetsrv");
                }

                Run(box, "SyncfusionUninstallIIS", "RunUninstall_IIS", new Dictionary<string, string> { { "windir", box.Root + "/Windows" } });

                Assert.Equal(count, box.CallLines().Length);
            }
        }

        [Fact]
        public void RemoveStartMenuDeletesThisVersionsFolder()
        {
            using (var box = new Sandbox())
            {
                box.File("Start Menu/Programs/Syncfusion/Essential Studio " + Version + "/Samples/Dashboard.lnk");
                box.Dir("Start Menu/Programs/Syncfusion/Essential Studio 11.3.0.30");
                Run(box, "SyncfusionRemoveStartMenu", "RemoveStartMenu", new Dictionary<string, string> { { "ALLUSERSPROFILE", box.Root } }, "ProductVersion=" + Version);

                Assert.False(Directory.Exists(box.Root + "/Start Menu/Programs/Syncfusion/Essential Studio " + Version));
                Assert.True(Directory.Exists(box.Root + "/Start Menu/Programs/Syncfusion/Essential Studio 11.3.0.30"));
            }
        }

        /// <summary>The snippet keys a studio 10.0 and 11.0 has, each with a value of its own, and the suite's snippet folders.</summary>
        private static Sandbox SnippetKeys()
        {
            var box = new Sandbox();
            foreach (string key in new[] { "10.0_Config\\Languages\\CodeExpansions\\HTML\\Paths", "11.0_Config\\Languages\\CodeExpansions\\CSharp\\Paths" })
            {
                box.SetValue("CurrentUser", VS + key, "Other", "kept");
            }

            box.SetValue("LocalMachine", VS + "10.0\\Languages\\CodeExpansions\\HTML\\Paths", "Other", "kept");
            box.Dir("studio/" + Snippets + "HTML/Syncfusion ASP.NET MVC 4");
            box.Dir("studio/" + Snippets + "SyncfusionVC#");
            return box;
        }

        [Fact]
        public void InstallSnippetsEntriesRegistersTheSnippetFolders()
        {
            using (var box = SnippetKeys())
            {
                string output = Run(box, "SyncfusionMVCSnippetsInstall", "InstallSnippetsEntries", null, Studio(box));

                string html = box.Root + @"/studio/Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 4\";
                Assert.Equal(html, Value(box, "CurrentUser", VS + "10.0_Config\\Languages\\CodeExpansions\\HTML\\Paths", "Syncfusion ASP.NET MVC 4"));
                Assert.Equal(html, Value(box, "LocalMachine", VS + "10.0\\Languages\\CodeExpansions\\HTML\\Paths", "Syncfusion ASP.NET MVC 4"));
                Assert.Null(Value(box, "CurrentUser", VS + "10.0_Config\\Languages\\CodeExpansions\\HTML\\Paths", "Syncfusion ASP.NET MVC 3"));
                Assert.Equal(box.Root + @"/studio/Utilities\Extensions\Snippets\Syncfusion\SyncfusionVC#\", Value(box, "CurrentUser", VS + "11.0_Config\\Languages\\CodeExpansions\\CSharp\\Paths", "SyncfusionVC#"));
                Assert.Contains("message Progress: 2 130\n", output);
                Assert.Equal(new[] { "Success" }, LogStatus(box, "MVC Snippet"));
            }
        }

        [Fact]
        public void UninstallSnippetsEntriesTakesOutWhatInstallWrote()
        {
            using (var box = SnippetKeys())
            {
                box.SetValue("CurrentUser", VS + "10.0\\Languages\\CodeExpansions\\HTML", "Path", @"C:\a;C:\s\" + Version + @"\HTML;C:\c");
                Run(box, "SyncfusionMVCSnippetsInstall", "InstallSnippetsEntries", null, Studio(box));
                Run(box, "SyncfusionMVCSnippetsUninstall", "UninstallSnippetsEntries", null, "ProductVersion=" + Version);

                Assert.Null(Value(box, "CurrentUser", VS + "10.0_Config\\Languages\\CodeExpansions\\HTML\\Paths", "Syncfusion ASP.NET MVC 4"));
                Assert.Null(Value(box, "LocalMachine", VS + "10.0\\Languages\\CodeExpansions\\HTML\\Paths", "Syncfusion ASP.NET MVC 4"));
                Assert.Null(Value(box, "CurrentUser", VS + "11.0_Config\\Languages\\CodeExpansions\\CSharp\\Paths", "SyncfusionVC#"));
                Assert.Equal("kept", Value(box, "CurrentUser", VS + "10.0_Config\\Languages\\CodeExpansions\\HTML\\Paths", "Other"));
                Assert.Equal(@"C:\a;C:\c;", Value(box, "CurrentUser", VS + "10.0\\Languages\\CodeExpansions\\HTML", "Path"));
            }
        }

        [Fact]
        public void UninstallSnippetsEntriesRegistersAnotherInstalledVersionsFoldersAgain()
        {
            using (var box = SnippetKeys())
            {
                string installed = @"SOFTWARE\Syncfusion\Essential Suite\InstalledVersions\11.3.0.30";
                box.SetValue("LocalMachine", installed, "", box.Root + "/studio/");
                box.SetValue("CurrentUser", installed, "", box.Root + "/studio/");
                // A version listed in both hives without an install root adds no folders.
                box.SetValue("LocalMachine", installed + "1", "Other", "x");
                box.SetValue("CurrentUser", installed + "1", "Other", "x");
                Run(box, "SyncfusionMVCSnippetsUninstall", "UninstallSnippetsEntries", null, "ProductVersion=" + Version);

                Assert.Equal(box.Root + @"/studio/Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 4\", Value(box, "CurrentUser", VS + "10.0_Config\\Languages\\CodeExpansions\\HTML\\Paths", "Syncfusion ASP.NET MVC 4"));
                Assert.Equal(box.Root + @"/studio/Utilities\Extensions\Snippets\Syncfusion\SyncfusionVC#\", Value(box, "CurrentUser", VS + "11.0_Config\\Languages\\CodeExpansions\\CSharp\\Paths", "SyncfusionVC#"));
            }
        }
    }
}
