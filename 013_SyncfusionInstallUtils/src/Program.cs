/*
 * Chooses how to serve and open the mobile MVC sample browser based on what is installed. Main
 * requires ASP.NET MVC 4. A minimal install goes straight to the development-server path.
 * Otherwise IIS 7.0/7.5 is preferred, then IIS Express when Visual Studio 2013 is present, then
 * the development server. StartProcess either opens a URL for the IIS modes or builds a
 * LaunchSampleBrowserMVC over the samples' Mobile Web folder for MVC mode.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Syncfusion.Install.Utils;

namespace Syncfusion.Install.Utils
{
    class Program
    {
        /// <summary>
        /// This static initializer runs before Main, so the version lookup happens even when the
        /// MVC 4 check fails.
        /// </summary>
        static string currentVersion = EssentialStudio.CurrentVersion.VersionNumber;


        static void Main(string[] args)
        {
            if (ASPMVC.IsMVC4Installed)
            {
                if (EssentialStudio.IsMinimalInstall())
                {
                    StartProcess(StartupMode.MVC, currentVersion);
                }
                else
                {

                    string arguments = string.Empty;

                    if (IIS.IsIIS70Installed || IIS.IsIIS75Installed)
                    {
                        arguments = string.Format("http://localhost:" + IIS.IISPortNo + "/{0}", "sfmvcmobilesamplebrowser");
                        StartProcess(StartupMode.IIS, arguments);
                    }
                    else if (IDE.IsVS2013Installed)
                    {
                        string samplesPath = null;
                        // In a 32-bit process on 64-bit Windows, this variable resolves to the x86
                        // Program Files folder.
                        string programFilesx86 = System.Environment.GetEnvironmentVariable("PROGRAMFILES");
                        string iisExpress = programFilesx86 + "\\IIS Express\\iisexpress.exe";
                        if (System.IO.File.Exists(iisExpress))
                        {
                            samplesPath = EssentialStudio.CurrentVersion.SamplesPath + @"Mobile Web\";
                            string port = string.Format("{0}", new Random().Next(1001, 20000));
                            // Yields "<SamplesPath>Mobile Web\MVC\Mobile" as the IIS Express site
                            // folder.
                            string inputPath = string.Format(@"{0}MVC\{1}", samplesPath, "Mobile", currentVersion);
                            arguments = string.Format("/path:\"{0}\" /port:{1}", inputPath, port);
                            System.Diagnostics.Process webDevProcess = new System.Diagnostics.Process();
                            webDevProcess.StartInfo.FileName = iisExpress;
                            webDevProcess.StartInfo.Arguments = arguments;
                            webDevProcess.StartInfo.CreateNoWindow = true;
                            // Without the shell, the full executable path built above is started
                            // directly.
                            webDevProcess.StartInfo.UseShellExecute = false;
                            webDevProcess.Start();
                            // The browser is opened at once, with no wait for IIS Express to begin
                            // listening.
                            System.Diagnostics.Process.Start("http://localhost:" + port);
                        }
                        else
                        {
                            MessageBox.Show("Please install IIS Express to run the Mobile MVC Sample Browser.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                        StartProcess(StartupMode.MVC, currentVersion);

                }
            }
            else
                MessageBox.Show("Please install ASP.NET MVC 4 to run the Mobile MVC Sample Browser.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }    

        /// <summary>
        /// For the IIS modes, arguments is a URL handed to the shell. In MVC mode it is ignored,
        /// and the static currentVersion and SamplesPath are used instead.
        /// </summary>
        private static void StartProcess(StartupMode mode, string arguments)
        {
            string webDevPath = null;
            if (mode == StartupMode.IIS)
            {
                System.Diagnostics.Process.Start(arguments);
            }
            if (mode == StartupMode.IISExpress)
            {
                System.Diagnostics.Process.Start(arguments);
            }
            if (mode == StartupMode.MVC)
            {
                webDevPath = EssentialStudio.CurrentVersion.SamplesPath;
                // When SamplesPath is null or empty, nothing is launched and no message is shown.
                if (!string.IsNullOrEmpty(webDevPath))
                {
                    webDevPath += @"Mobile Web\";
                    LaunchSampleBrowserMVC mvcSampleBrowser = new LaunchSampleBrowserMVC(currentVersion, webDevPath);
                    mvcSampleBrowser.LaunchSampleBrowser();
                }
            }
        }

    }
}
