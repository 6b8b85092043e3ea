/*
 * Checks that the port finder executable reads applicationHost.config under windir and prints the
 * port of the first http binding of the site named Default Web Site. When there is no such binding
 * or no config, it prints nothing. Sites writes the config, and Run points windir into the sandbox
 * and returns the printed output.
 */
namespace InstallTools.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using TestSupport;
    using Xunit;

    public class FindIISPortNoTests
    {
        private static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FindIISPortNo.exe");

        /// <summary>An applicationHost.config with the given sites, where the stand-in reads it.</summary>
        internal static void Sites(Sandbox box, string sites)
        {
            // Internal so that LauncherTests can build the same IIS site for its own setup.
            box.File("windows/system32/inetsrv/config/applicationHost.config", "<configuration><system.applicationHost><sites>" + sites + "</sites></system.applicationHost></configuration>");
        }

        private static string Run(Sandbox box)
        {
            // Redirecting windir to the sandbox makes the exe read the config that Sites wrote.
            Assert.Equal(0, box.Run(Exe, "", box.Root, new Dictionary<string, string> { { "windir", box.Root + "/windows" } }));
            return box.Output;
        }

        [Fact]
        public void PrintsThePortOfTheDefaultWebSitesFirstHttpBinding()
        {
            using (var box = new Sandbox())
            {
                // "Other" binds port 81, and Default Web Site lists net.tcp first, then 8080, then
                // 8081. Expecting 8080 shows the exe picks the named site and its first http
                // binding.
                Sites(box, "<site name=\"Other\"><bindings><binding protocol=\"http\" bindingInformation=\"*:81:\" /></bindings></site>"
                    + "<site name=\"Default Web Site\"><bindings><binding protocol=\"net.tcp\" bindingInformation=\"808:*\" />"
                    + "<binding protocol=\"http\" bindingInformation=\"*:8080:\" /><binding protocol=\"http\" bindingInformation=\"*:8081:\" /></bindings></site>");

                Assert.Equal("8080", Run(box).Trim());
            }
        }

        [Fact]
        public void PrintsNothingWithoutADefaultWebSiteHttpBindingOrConfig()
        {
            using (var box = new Sandbox())
            {
                // This first run happens before any config exists, and the output must be exactly
                // empty, not just whitespace.
                Assert.Equal(string.Empty, Run(box));

                // An https-only binding does not count, so the output is empty again.
                Sites(box, "<site name=\"Default Web Site\"><bindings><binding protocol=\"https\" bindingInformation=\"*:443:\" /></bindings></site>");
                Assert.Equal(string.Empty, Run(box).Trim());
            }
        }
    }
}
