/*
 * Starts a local ASP.NET development web server on a random port over the mobile MVC samples
 * folder, then opens the default browser at that address. The constructor stores the version and
 * samples path in static fields, and the static LaunchBrowser reads them, so an instance must be
 * built before LaunchBrowser runs. LaunchSampleBrowser picks an installed ASP server's folder and
 * passes it to LaunchBrowser, or shows a message when no server is installed.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Syncfusion.Install.Utils;


namespace Syncfusion.Install.Utils
{
    public class LaunchSampleBrowserMVC
    {
        /// <summary>
        /// Static, so each new instance overwrites these values for every later call to
        /// LaunchBrowser; both start empty.
        /// </summary>
        private static string versionNumber = "";
        private static string es_samples_path = "";
        public LaunchSampleBrowserMVC (string esVersion, string esSamplesPath)
        {
            versionNumber = esVersion;
            es_samples_path = esSamplesPath;
        }

        public static void LaunchBrowser(string webDevPath)
        {
            string path = "mobile";
            // Random.Next excludes its upper bound, so the port lies in 1001..19999.
            string port = string.Format("{0}", new Random().Next(1001, 20000));
            // With es_samples_path "C:\S\Mobile Web\" this gives "C:\S\Mobile Web\MVC\mobile".
            string inputPath = string.Format("{0}MVC\\{1}", es_samples_path, path,versionNumber);
            string executable = "WebDev.WebServer.EXE";
            try
            {
                // On framework V4 the 4.0 server is used if present, otherwise the 2.0 name is
                // used. For other versions the name stays WebDev.WebServer.EXE whether or not the
                // file exists.
                if (EssentialStudio.GetCurrentTargetFrameworkVersion() == FrameworkVersion.V4)
                {
                    if (System.IO.File.Exists(webDevPath + "\\" + "WebDev.WebServer40.EXE"))
                    {
                        executable = "WebDev.WebServer40.EXE";
                    }
                    else
                    {
                        executable = "WebDev.WebServer20.EXE";
                    }
                }
                else if (System.IO.File.Exists(webDevPath + "\\" + "WebDev.WebServer.EXE"))
                {
                    executable = "WebDev.WebServer.EXE";
                }

                // Starting a new WebDev.WebServer Process.
                Process webDevProcess = new Process();
                webDevProcess.StartInfo.FileName = executable;
                webDevProcess.StartInfo.WorkingDirectory = webDevPath;
                // An empty vpath makes the site root "/", which matches the root URL opened below.
                webDevProcess.StartInfo.Arguments = string.Format("/port:{0} /path:\"{1}\" /vpath:\"/{2}\"", port, inputPath, string.Empty);
                webDevProcess.StartInfo.CreateNoWindow = true;
                webDevProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                webDevProcess.Start();

                // Waiting on webserver to startup and then launching a browser process.
                System.Threading.Thread.Sleep(new TimeSpan(0, 0, 10));
                webDevProcess.StartInfo.CreateNoWindow = true;
                webDevProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // Opening the URL through the shell starts the default browser. The ten-second
                // sleep before this gives the server time to start listening.
                System.Diagnostics.Process.Start(string.Format("http://localhost:{0}/", port));
            }
            catch (Exception ex)
            {
                // Failures are only written to the console, so in a windowed run a failed launch
                // shows nothing to the user.
                Console.WriteLine(ex.Message + "\n\n" + ex.StackTrace);
            }
        }

        public void LaunchSampleBrowser()
        {
            if (ASPServer.IsASPServerInstalled)
            {
                ASPServerVersion version = ASPServerVersion.VisualStudio2012;
                // Under V4 the 2012 server is preferred, then 2010. Any other case falls back to
                // 2008.
                if (EssentialStudio.GetCurrentTargetFrameworkVersion() == FrameworkVersion.V4 && ASPServer.IsVS2012ASPServerInstalled)
                {
                    version = ASPServerVersion.VisualStudio2012;
                }
                else if (EssentialStudio.GetCurrentTargetFrameworkVersion() == FrameworkVersion.V4 && ASPServer.IsVS2010ASPServerInstalled)
                {
                    version = ASPServerVersion.VisualStudio2010;
                }
                else
                {
                    version = ASPServerVersion.VisualStudio2008;
                }
                // Only the folder of the server executable is passed on. LaunchBrowser uses it as
                // the working directory and to look up the executable names.
                System.IO.FileInfo file = new System.IO.FileInfo(ASPServer.GetASPServerPath(version));
                Syncfusion.Install.Utils.LaunchSampleBrowserMVC.LaunchBrowser(file.Directory.FullName);
            }
            else
                MessageBox.Show("Please install IIS(7.0 or 7.5) or Visual Studio(2008 or higher) to run the Mobile MVC Sample Browser.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
