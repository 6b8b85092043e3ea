/*
 * Runs the web config switcher executable over a sandbox samples tree. It checks which
 * Web_20xx.config and bin_20xx contents end up in each sample, what FrameWork value is written,
 * and which appcmd and aspnet_regiis calls register the samples with IIS. Setup builds the tree
 * and registry for a given .NET 4 version, Run points windir into the sandbox, and Config and Bin
 * read the results back. Empty arguments switch every sample named in ConfigLocation.xml, while
 * "VS2010 mvc" or "VS2010 mobile" limit the run to one kind.
 */
namespace InstallTools.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Xml.Linq;
    using TestSupport;
    using Xunit;

    public class WebConfigSwitcherTests
    {
        private static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebConfigSwitcher.exe");

        /// <summary>
        /// Setup writes Install, Version and, for 4.5 versions, Release under this key.
        /// </summary>
        private const string Net4 = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full";

        /// <summary>
        /// A samples tree with one MVC and one mobile sample (Web_2010/2012.config, bin_2010/2012),
        /// ConfigLocation.xml naming both, appcmd.exe and aspnet_regiis.exe under windir, IIS 7.5
        /// and, unless version is null, .NET 4.x of that version (4.5 with its Release number).
        /// </summary>
        private static Sandbox Setup(string version)
        {
            var box = new Sandbox();
            foreach (string sample in new[] { "samples/MVC/Chart.MVC/samples", "samples/Mobile Web/MVC/Mobile" })
            {
                foreach (string vs in new[] { "2010", "2012" })
                {
                    // Every config starts with FrameWork 4.0 and a comment naming its year. Config
                    // can then tell which file was copied and whether FrameWork was rewritten.
                    box.File(sample + "/Web_" + vs + ".config", "<configuration><appSettings><add key=\"FrameWork\" value=\"4.0\" /></appSettings><!--" + vs + "--></configuration>");
                    // The dll named after the year lets Bin show which bin_20xx folder was copied
                    // into bin.
                    box.File(sample + "/bin_" + vs + "/Bin" + vs + ".dll");
                }
            }

            // Expected in every switched sample's bin folder next to the year's dll.
            box.File("samples/Common/Data/MVC/SampleBrowser/Shared.dll");
            // The mvc path is relative to samples/MVC and the mobile path to samples/Mobile Web.
            // Their backslashes appear unchanged in the expected physicalPath strings.
            box.File("ConfigLocation.xml", "<Samples><mvc Path=\"Chart.MVC\\samples\" /><mobile Path=\"MVC\\Mobile\" /></Samples>");
            box.Tool("appcmd.exe", "windows/system32/inetsrv");
            // Both aspnet_regiis.exe and the MSBuild tools path point at this folder.
            string framework = box.Root + "/windows/Microsoft.NET/Framework/v4.0.30319/";
            box.Tool("aspnet_regiis.exe", framework);
            string product = AssemblyName.GetAssemblyName(Exe).Version.ToString();
            box.SetValue("LocalMachine", @"SOFTWARE\Syncfusion\Essential Suite\SamplesFolder\" + product, "", box.Root + "/samples/");
            box.SetValue("LocalMachine", @"SOFTWARE\Microsoft\InetStp", "MajorVersion", "7");
            box.SetValue("LocalMachine", @"SOFTWARE\Microsoft\InetStp", "MinorVersion", "5");
            // Passing null writes no .NET 4 keys, which makes the IIS registration fail in the
            // last test.
            if (version != null)
            {
                box.SetValue("LocalMachine", Net4, "Install", "1");
                box.SetValue("LocalMachine", Net4, "Version", version);
                // Only 4.5 versions get a Release value. "4.0.30319" without one leaves FrameWork
                // at 4.0 and selects the 2010 files.
                if (version.StartsWith("4.5"))
                {
                    box.SetValue("LocalMachine", Net4, "Release", "378389");
                }

                box.SetValue("LocalMachine", @"SOFTWARE\Microsoft\MSBuild\ToolsVersions\4.0", "MSBuildToolsPath", framework);
            }

            return box;
        }

        private static int Run(Sandbox box, string arguments)
        {
            return box.Run(Exe, arguments, box.Root, new Dictionary<string, string> { { "windir", box.Root + "/windows" } });
        }

        /// <summary>Which Web_20xx.config the sample's Web.config came from, and its FrameWork.</summary>
        private static string Config(Sandbox box, string sample)
        {
            var config = XDocument.Load(box.Root + "/samples/" + sample + "/Web.config");
            // Takes the single comment under the root and the value of the single add element, for
            // example "2012 4.5"; Single throws if either is missing or repeated.
            return config.Root.Nodes().OfType<XComment>().Single().Value + " " + config.Descendants("add").Single().Attribute("value").Value;
        }

        private static string[] Bin(Sandbox box, string sample)
        {
            // Names are sorted so the comparison does not depend on directory listing order.
            return Directory.GetFiles(box.Root + "/samples/" + sample + "/bin").Select(Path.GetFileName).OrderBy(f => f).ToArray();
        }

        [Fact]
        public void WithoutArgumentsEverySampleIsSwitchedAndRegisteredWithIIS()
        {
            using (var box = Setup("4.5.50709"))
            {
                // Empty arguments process both samples.
                Assert.Equal(0, Run(box, ""));

                Assert.Equal("2012 4.5", Config(box, "MVC/Chart.MVC/samples"));
                Assert.Equal("2012 4.5", Config(box, "Mobile Web/MVC/Mobile"));
                Assert.Equal(new[] { "Bin2012.dll", "Shared.dll" }, Bin(box, "MVC/Chart.MVC/samples"));
                Assert.Equal(new[] { "Bin2012.dll", "Shared.dll" }, Bin(box, "Mobile Web/MVC/Mobile"));
                string[] calls = box.CallLines();
                // aspnet_regiis -i runs first and -iru last, with the appcmd deletions and
                // additions in between.
                Assert.Equal("aspnet_regiis.exe -i", calls.First());
                Assert.Equal("aspnet_regiis.exe -iru", calls.Last());
                Assert.Contains("appcmd.exe delete app Default Web Site/sfmvcmobilesamplebrowser", calls);
                Assert.Contains("appcmd.exe delete app Default Web Site/sfwebsamples", calls);
                // The pool is added once with the v4.0 runtime, followed by one app per sample
                // under Default Web Site on that pool.
                Assert.Equal(new[]
                {
                    "appcmd.exe add apppool /name:syncfusion_samples /managedPipelineMode:Integrated /processModel.identityType:LocalSystem /managedRunTimeVersion:v4.0 /enable32BitAppOnWin64:true",
                    "appcmd.exe add app /site.name:Default Web Site /path:/sfmvcchartsamplebrowser /physicalPath:" + box.Root + @"/samples/MVC\Chart.MVC\samples /applicationPool:syncfusion_samples",
                    "appcmd.exe add app /site.name:Default Web Site /path:/sfmvcmobilesamplebrowser /physicalPath:" + box.Root + @"/samples/Mobile Web\MVC\Mobile /applicationPool:syncfusion_samples",
                }, calls.Where(c => c.StartsWith("appcmd.exe add")));
                // No log file means no step failed.
                Assert.False(File.Exists(box.Root + "/WebConfigSwitcher.log"));
            }
        }

        [Fact]
        public void VS2010MvcSwitchesAndRegistersOnlyTheMvcSamples()
        {
            using (var box = Setup("4.5.50709"))
            {
                // Despite the VS2010 argument, the 2012 config and bin are chosen here because
                // .NET 4.5 is present.
                Assert.Equal(0, Run(box, "VS2010 mvc"));

                Assert.Equal("2012 4.5", Config(box, "MVC/Chart.MVC/samples"));
                Assert.Equal(new[] { "Bin2012.dll", "Shared.dll" }, Bin(box, "MVC/Chart.MVC/samples"));
                // The mobile sample is left untouched; no Web.config is made for it.
                Assert.False(File.Exists(box.Root + "/samples/Mobile Web/MVC/Mobile/Web.config"));
                string[] calls = box.CallLines();
                Assert.Contains("appcmd.exe delete app Default Web Site/sfmvcchartsamplebrowser", calls);
                Assert.DoesNotContain("appcmd.exe delete app Default Web Site/sfmvcmobilesamplebrowser", calls);
                // Only the pool and the chart app are added.
                Assert.Equal(2, calls.Count(c => c.StartsWith("appcmd.exe add")));
                Assert.Contains(calls, c => c.StartsWith("appcmd.exe add app /site.name:Default Web Site /path:/sfmvcchartsamplebrowser "));
            }
        }

        [Fact]
        public void VS2010MobileKeepsTheSharedPoolOfTheMvcSamplesAndRegistersTheMobileAppOnIt()
        {
            using (var box = Setup("4.5.50709"))
            {
                // A comment right under the root, before appSettings.
                box.File("samples/Mobile Web/MVC/Mobile/Web_2012.config", "<configuration><!--2012--><appSettings><add key=\"FrameWork\" value=\"4.0\" /></appSettings></configuration>");
                // The overwritten mobile config puts its comment before appSettings, so the copy
                // and the FrameWork rewrite must not depend on element order.
                Assert.Equal(0, Run(box, "VS2010 mobile"));

                Assert.Equal("2012 4.5", Config(box, "Mobile Web/MVC/Mobile"));
                string[] calls = box.CallLines();
                // Switching only the mobile sample leaves the shared syncfusion_samples pool in
                // place for the MVC app on it.
                Assert.DoesNotContain("appcmd.exe delete apppool syncfusion_samples", calls);
                Assert.Equal(new[]
                {
                    "appcmd.exe add apppool /name:syncfusion_samples /managedPipelineMode:Integrated /processModel.identityType:LocalSystem /managedRunTimeVersion:v4.0 /enable32BitAppOnWin64:true",
                    "appcmd.exe add app /site.name:Default Web Site /path:/sfmvcmobilesamplebrowser /physicalPath:" + box.Root + @"/samples/Mobile Web\MVC\Mobile /applicationPool:syncfusion_samples",
                }, calls.Where(c => c.StartsWith("appcmd.exe add")));
            }
        }

        [Fact]
        public void Framework40AloneTakesThe2010ConfigAndKeepsFrameWork40()
        {
            using (var box = Setup("4.0.30319"))
            {
                Assert.Equal(0, Run(box, ""));

                // With 4.0.30319 and no Release value, the 2010 config and bin are chosen and
                // FrameWork stays 4.0.
                Assert.Equal("2010 4.0", Config(box, "MVC/Chart.MVC/samples"));
                Assert.Equal(new[] { "Bin2010.dll", "Shared.dll" }, Bin(box, "MVC/Chart.MVC/samples"));
            }
        }

        [Fact]
        public void WithoutAFrameworkTheFailedRegistrationIsLoggedAndTheSwitchGoesOn()
        {
            using (var box = Setup(null))
            {
                // Without .NET 4 keys the run exits with 1 and logs the error. Web.config is still
                // switched to the 2010 files, and no appcmd call is made.
                Assert.Equal(1, Run(box, ""));

                Assert.Contains("Error Details : ", File.ReadAllText(box.Root + "/WebConfigSwitcher.log"));
                Assert.Equal("2010 4.0", Config(box, "MVC/Chart.MVC/samples"));
                Assert.DoesNotContain(box.CallLines(), c => c.StartsWith("appcmd.exe"));
            }
        }
    }
}
