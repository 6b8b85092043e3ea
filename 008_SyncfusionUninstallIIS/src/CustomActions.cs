/*
 * Removes a fixed set of IIS applications and application pools by running appcmd.exe once for
 * each entry, as a Windows Installer custom action. It looks for appcmd first under system32 and
 * then under sysWOW64, and returns success straight away if neither copy exists. Otherwise it
 * reuses one Process object, rewrites its start settings and waits for each run to exit before
 * starting the next, so the deletions run strictly one after another. Every application is deleted
 * first, with the nested paths under sfwebsamples before the sfwebsamples entry itself, and the
 * four application pools are deleted last. Exit codes are never read, so the action reports
 * success whenever it reaches the end.
 */
using System;
using Microsoft.Deployment.WindowsInstaller;
using System.Diagnostics;
using System.IO;

namespace Syncfusion.UninstallIIS
{
    /// <summary>
    /// Holds the installer entry point and has no fields, so each call works only from environment
    /// variables, the file system and the IIS configuration that appcmd changes.
    /// </summary>
    public class CustomActions
    {
        /// <summary>
        /// The CustomAction attribute exposes this static method to the Windows Installer host,
        /// which passes in the Session. The body never reads the session, so installer properties
        /// have no effect on what gets deleted.
        /// </summary>
        [CustomAction]
        public static ActionResult RunUninstall_IIS(Session session)
        {
            //Get "windir" environment variable.
            String envWindir = Environment.GetEnvironmentVariable("windir");
            // The path is built by plain concatenation. For example, a windir of C:\Windows gives
            // C:\Windows\system32\inetsrv\appcmd.exe. If the variable is unset, the null string
            // concatenates as empty and leaves the rooted path \system32\inetsrv\appcmd.exe.
            String appCMD64 = envWindir + "\\system32\\inetsrv\\appcmd.exe";
            //Check 32bit OS by appcmd location.
            Process cleanupProcess = new Process();
            // For a 32-bit host process on 64-bit Windows, file system redirection maps system32
            // to SysWOW64. Which appcmd copy this check finds therefore depends on the bitness of
            // the process running the action.
            if (!File.Exists(appCMD64))
            {
                // The fallback uses the same windir prefix. Only the folder name changes, so the
                // later commands see the same inetsrv layout whichever copy is found.
                appCMD64 = envWindir + "\\sysWOW64\\inetsrv\\appcmd.exe";
                // With neither copy present, the method returns before any process is started. It
                // returns Success rather than Failure, so a machine without the IIS command-line
                // tool finishes this step with nothing removed.
                if (!File.Exists(appCMD64))
                {
                    //Stop Uninstallation IIS execution.
                    return ActionResult.Success;
                }
            }
            // Each block below sets FileName to the same path it had before. The only setting that
            // changes between runs is Arguments, which selects the next item to delete.
            cleanupProcess.StartInfo.FileName = appCMD64;
            // The site path is wrapped in escaped double quotes because "Default Web Site"
            // contains spaces. Without the quotes, appcmd would receive the name as several
            // separate arguments.
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/SilverlightSampleBrowser.Web\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            // UseShellExecute must be false for CreateNoWindow to take effect, so together these
            // lines keep a console window from appearing during the uninstall.
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            // GetDirectoryName strips the executable name and leaves the inetsrv folder, for
            // example C:\Windows\system32\inetsrv. Environment.CurrentDirectory is process-wide,
            // so this changes the working directory of the whole installer host, and the change
            // remains after the method returns.
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            // Start is not wrapped in a try block, so an exception from launching appcmd leaves
            // the method without reaching its final return.
            cleanupProcess.Start();
            // WaitForExit has no timeout, so the action blocks until this appcmd run ends. This is
            // what keeps the runs in order, because the next block rewrites StartInfo only after
            // the previous process has finished.
            cleanupProcess.WaitForExit();


            // Every remaining block repeats the same seven-step pattern with a different argument
            // string. To remove another application, copy a whole block and place it at the point
            // in the sequence where it should run.
            cleanupProcess.StartInfo.FileName = appCMD64;
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/sfsamplebrowser\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            // This block starts the nested applications under sfwebsamples. Each of these paths
            // ends in samples/3.5, and all of them run before the block that deletes the
            // sfwebsamples entry.
            cleanupProcess.StartInfo.FileName = appCMD64;
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/sfwebsamples/Calculate.Web/samples/3.5\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            cleanupProcess.StartInfo.FileName = appCMD64;
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/sfwebsamples/Chart.Web/samples/3.5\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            cleanupProcess.StartInfo.FileName = appCMD64;
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/sfwebsamples/Diagram.Web/samples/3.5\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            cleanupProcess.StartInfo.FileName = appCMD64;
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/sfwebsamples/DocIO.Web/samples/3.5\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            cleanupProcess.StartInfo.FileName = appCMD64;
            // This path differs from the Grouping.Web one that follows only by its first segment.
            // Each is a separate application, and each needs its own delete.
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/sfwebsamples/Grid.Grouping.Web/samples/3.5\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            cleanupProcess.StartInfo.FileName = appCMD64;
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/sfwebsamples/Grouping.Web/samples/3.5\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            cleanupProcess.StartInfo.FileName = appCMD64;
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/sfwebsamples/Pdf.Web/samples/3.5\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            cleanupProcess.StartInfo.FileName = appCMD64;
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/sfwebsamples/Schedule.Web/samples/3.5\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            cleanupProcess.StartInfo.FileName = appCMD64;
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/sfwebsamples/Tools.Web/samples/3.5\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            cleanupProcess.StartInfo.FileName = appCMD64;
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/sfwebsamples/XlsIO.Web/samples/3.5\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            // The parent application is deleted only after the eleven nested paths above it. Any
            // new path under sfwebsamples should be placed ahead of this block to keep that order.
            cleanupProcess.StartInfo.FileName = appCMD64;
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/sfwebsamples\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            // From here, each application sits directly under the site root, so its relative
            // position among these blocks has no parent-child effect.
            cleanupProcess.StartInfo.FileName = appCMD64;
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/sfmvcchartsamplebrowser\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            cleanupProcess.StartInfo.FileName = appCMD64;
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/sfmvcgridsamplebrowser\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            cleanupProcess.StartInfo.FileName = appCMD64;
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/sfmvctoolssamplebrowser\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            cleanupProcess.StartInfo.FileName = appCMD64;
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/sfmvcdociosamplebrowser\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            cleanupProcess.StartInfo.FileName = appCMD64;
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/sfmvcpdfsamplebrowser\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            cleanupProcess.StartInfo.FileName = appCMD64;
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/sfmvcxlsiosamplebrowser\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();


            cleanupProcess.StartInfo.FileName = appCMD64;
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/sfmvcgaugesamplebrowser\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            cleanupProcess.StartInfo.FileName = appCMD64;
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/sfmvcschedulesamplebrowser\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            cleanupProcess.StartInfo.FileName = appCMD64;
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/sfmvcdiagramsamplebrowser\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            cleanupProcess.StartInfo.FileName = appCMD64;
            // Like the other entries, this deletion's result is not checked. An application that
            // does not exist makes appcmd end with an error, and the sequence simply moves on.
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/sfmvcdemolaunchpad\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();


            cleanupProcess.StartInfo.FileName = appCMD64;
            // This is the last application deletion. Every command after it removes an application
            // pool rather than an application.
            cleanupProcess.StartInfo.Arguments = "delete app \"Default Web Site/sfjavascriptsamplebrowser\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            cleanupProcess.StartInfo.FileName = appCMD64;
            // The verb here is apppool instead of app, and the argument is a pool name rather than
            // a site path, so no "Default Web Site/" prefix is used. Pools are deleted only after
            // every application deletion above has run.
            cleanupProcess.StartInfo.Arguments = "delete apppool \"syncfusion_javascript_samples\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            cleanupProcess.StartInfo.FileName = appCMD64;
            // The pool names are independent of each other, so the order of these four pool
            // deletions has no effect on one another.
            cleanupProcess.StartInfo.Arguments = "delete apppool \"syncfusion_samples\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            cleanupProcess.StartInfo.FileName = appCMD64;
            cleanupProcess.StartInfo.Arguments = "delete apppool \"syncfusion_aspsamples\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();

            cleanupProcess.StartInfo.FileName = appCMD64;
            // This is the final appcmd run. It is set up exactly like the earlier ones, so the
            // working directory is still the inetsrv folder when it finishes.
            cleanupProcess.StartInfo.Arguments = "delete apppool \"syncfusion_silverlight_samples\"";
            cleanupProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cleanupProcess.StartInfo.UseShellExecute = false;
            cleanupProcess.StartInfo.CreateNoWindow = true;
            Environment.CurrentDirectory = Path.GetDirectoryName(cleanupProcess.StartInfo.FileName);
            cleanupProcess.Start();
            cleanupProcess.WaitForExit();
            // The method reaches this point only if every Start call succeeded. It returns Success
            // no matter what exit code any of the appcmd runs produced.
            return ActionResult.Success;
        }
    }
}
