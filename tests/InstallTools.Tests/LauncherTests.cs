namespace InstallTools.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using TestSupport;
    using Xunit;

    public class LauncherTests
    {
        private static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StartSampleBrowserMobileWeb.exe");

        /// <summary>
        /// A samples folder, .NET 4.0, MVC 4 unless mvc4 is false, and the 2012 development web
        /// server; IIS 7.5 with its Default Web Site on port 8080 when iis is true.
        /// </summary>
        private static Sandbox Setup(bool mvc4 = true, bool iis = false)
        {
            var box = new Sandbox();
            string product = AssemblyName.GetAssemblyName(Exe).Version.ToString();
            box.SetValue("LocalMachine", @"SOFTWARE\Syncfusion\Essential Suite\SamplesFolder\" + product, "", box.Root + "/samples/");
            box.SetValue("LocalMachine", @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full", "Install", "1");
            if (mvc4)
            {
                box.SetValue("LocalMachine", @"SOFTWARE\Microsoft\ASP.NET\ASP.NET MVC 4\Runtime", "InstallPath", box.Root + "/mvc4/");
            }

            if (iis)
            {
                box.SetValue("LocalMachine", @"SOFTWARE\Microsoft\InetStp", "MajorVersion", "7");
                box.SetValue("LocalMachine", @"SOFTWARE\Microsoft\InetStp", "MinorVersion", "5");
                FindIISPortNoTests.Sites(box, "<site name=\"Default Web Site\"><bindings><binding protocol=\"http\" bindingInformation=\"*:8080:\" /></bindings></site>");
            }

            box.Tool("WebDev.WebServer40.EXE", "common/Microsoft Shared/DevServer/11.0");
            return box;
        }

        /// <summary>
        /// Runs the launcher and returns the URL it hands to the system to open, or null. Mono 6.8
        /// passes a URL to no browser: Process.Start(url) looks it up as a program file and throws,
        /// and Mono's process trace (here on stderr) names the URL. On Mono a bare program name is
        /// looked up on PATH, not in the start info's WorkingDirectory as on Windows, so the
        /// development web server's folder goes on PATH.
        /// </summary>
        private static string Launch(Sandbox box, IDictionary<string, string> environment = null)
        {
            environment = environment ?? new Dictionary<string, string>();
            environment["windir"] = box.Root + "/windows";
            environment["CommonProgramFiles"] = box.Root + "/common";
            environment["PATH"] = box.Root + "/common/Microsoft Shared/DevServer/11.0:" + Environment.GetEnvironmentVariable("PATH");
            environment["MONO_LOG_LEVEL"] = "debug";
            environment["MONO_LOG_MASK"] = "io-layer-process";
            environment["MONO_LOG_DEST"] = "/dev/stderr";
            box.Run(Exe, "", box.Root, environment);
            Match url = Regex.Match(box.Output, @"Couldn't find executable (http://\S+)");
            return url.Success ? url.Groups[1].Value : null;
        }

        [Fact]
        public void WithIISTheIISApplicationOpensOnTheDefaultWebSitesPort()
        {
            using (var box = Setup(iis: true))
            {
                Assert.Equal("http://localhost:8080/sfmvcmobilesamplebrowser", Launch(box));
                Assert.Empty(box.CallLines());
            }
        }

        [Fact]
        public void WithVS2013IISExpressServesTheSamplesOnTheOpenedPort()
        {
            using (var box = Setup())
            {
                box.SetValue("LocalMachine", @"SOFTWARE\Microsoft\VisualStudio\12.0", "InstallDir", box.Root + "/vs12/");
                box.Tool("iisexpress.exe", "programs/IIS Express");

                string url = Launch(box, new Dictionary<string, string> { { "PROGRAMFILES", box.Root + "/programs" } });

                string call = Assert.Single(box.CallLines());
                Match port = Regex.Match(call, "^iisexpress.exe /path:" + Regex.Escape(box.Root + @"/samples/Mobile Web\MVC\Mobile") + " /port:([0-9]+)$");
                Assert.True(port.Success, call);
                Assert.Equal("http://localhost:" + port.Groups[1].Value, url);
            }
        }

        [Fact]
        public void OtherwiseTheDevelopmentWebServerServesTheSamplesOnTheOpenedPort()
        {
            using (var box = Setup())
            {
                string url = Launch(box);

                AssertDevelopmentServer(box, url);
            }
        }

        [Fact]
        public void AMinimalInstallUsesTheDevelopmentWebServerEvenWithIIS()
        {
            using (var box = Setup(iis: true))
            {
                string product = AssemblyName.GetAssemblyName(Exe).Version.ToString();
                box.SetValue("LocalMachine", @"SOFTWARE\Syncfusion\Essential Suite\InstalledVersions\" + product, "MinimalInstall", "1");

                string url = Launch(box);

                AssertDevelopmentServer(box, url);
            }
        }

        private static void AssertDevelopmentServer(Sandbox box, string url)
        {
            string call = Assert.Single(box.CallLines());
            Match port = Regex.Match(call, "^WebDev.WebServer40.EXE /port:([0-9]+) /path:" + Regex.Escape(box.Root + @"/samples/Mobile Web\MVC\mobile") + " /vpath:/$");
            Assert.True(port.Success, call);
            Assert.Equal("http://localhost:" + port.Groups[1].Value + "/", url);
        }

        /// <summary>
        /// Without MVC 4 the launcher shows its message box instead of opening IIS. It runs on a
        /// virtual X display; the box is found by its window title, and the launcher is then ended.
        /// </summary>
        [Fact]
        public void WithoutMvc4OnlyTheMessageBoxIsShown()
        {
            using (var box = Setup(mvc4: false, iis: true))
            {
                string script = box.File("show.sh", "mono \"$1\" & for i in $(seq 240); do sleep 0.5; xwininfo -root -tree | grep '\"Information\"' && break; done; kill $!\n");
                var info = new ProcessStartInfo("xvfb-run", "-a sh \"" + script + "\" \"" + Exe + "\"")
                {
                    WorkingDirectory = box.Root,
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                };
                info.EnvironmentVariables["MONO_IOMAP"] = "all";
                info.EnvironmentVariables["MONO_REGISTRY_PATH"] = box.RegistryPath;
                info.EnvironmentVariables["HOME"] = box.Home;
                info.EnvironmentVariables["windir"] = box.Root + "/windows";
                using (var xvfb = Process.Start(info))
                {
                    string windows = xvfb.StandardOutput.ReadToEnd();
                    xvfb.WaitForExit();

                    Assert.Contains("\"Information\"", windows);
                }
            }
        }
    }
}
