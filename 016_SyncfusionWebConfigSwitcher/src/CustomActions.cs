/*
 * Runs a helper executable from the install folder as a Windows Installer custom action, waits for
 * it, and appends an Action entry to an XML install log. The base path comes from a session
 * property and is kept in a static field. RunWebConfigSwitcher must set that field before
 * ActionFailed runs, because ActionFailed builds the log path from it. Exit code 1 or an exception
 * writes a Failed entry with a message; any other outcome writes a Success entry.
 */
using System;
using System.Diagnostics;
using Microsoft.Deployment.WindowsInstaller;
using System.IO;
using System.Xml;

namespace Syncfusion.WebConfigSwitcher
{
    public class CustomActions
    {
        /// <summary>
        /// Paths are built by plain concatenation, so the installer property must already end with
        /// a directory separator.
        /// </summary>
        public static string pfiles_path;
        [CustomAction]
        public static ActionResult RunWebConfigSwitcher(Session session)
        {
            // Assigned first so that ActionFailed, which reads this field, has a base path.
            pfiles_path = session["PROGRAMINSTALLEDPATH"];
           
            string samples_path = session["SAMPLESPATH"];
            string product_version = session["ProductVersion"];
          
            bool IsSuccess = true;
            int exit_code = 0;
            // When the executable is absent nothing is run and IsSuccess stays true, so a Success
            // entry is still logged.
            if (File.Exists(pfiles_path + @"Utilities\WebConfigSwitcher\WebConfigSwitcher.exe"))
            {
                try
                {
                    Process process = new Process();
                    process.StartInfo.FileName = pfiles_path + @"Utilities\WebConfigSwitcher\WebConfigSwitcher.exe";
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    // Changes the process-wide current directory to the executable's folder so the
                    // child starts there; it is not restored afterwards.
                    System.Environment.CurrentDirectory = System.IO.Path.GetDirectoryName(process.StartInfo.FileName);
                    process.Start();
                    process.WaitForExit();
                    exit_code = process.ExitCode;
                    // Only exit code 1 counts as failure; any other nonzero code falls through and
                    // is logged as Success.
                    if (exit_code == 1)
                    {
                        IsSuccess = false;
                        ActionFailed("Check the Log file in WebConfigSwitcher Location.");
                       
                    }
                }
                catch (Exception e)
                {
                    // Any exception while starting or waiting for the process is logged with its
                    // message as the failure text.
                    IsSuccess = false;
                    ActionFailed(e.Message);
                 
                }
            }
            // When false, ActionFailed has already appended a Failed entry, so a run never writes
            // both a Failed and a Success entry.
            if (IsSuccess)
            {
                string log_file_path = pfiles_path + "Infrastructure\\Install Log\\Installationlog.xml";
                // Seeds a missing log with an empty Actions root so that Load and
                // SelectSingleNode("Actions") below find a root element.
                if (!File.Exists(log_file_path))
                {
                    if (!Directory.Exists(pfiles_path + "Infrastructure\\Install Log"))
                    {
                        Directory.CreateDirectory(pfiles_path + "Infrastructure\\Install Log");
                    }
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml("<Actions></Actions>");
                    doc.Save(log_file_path);
                }
                XmlDocument document = new XmlDocument();
                document.Load(log_file_path);
                // The new Action goes after existing children, so earlier runs' entries are kept
                // in order.
                XmlNode node = document.SelectSingleNode("Actions").AppendChild(document.CreateElement("Action"));
                node.Attributes.Append(document.CreateAttribute("Name")).Value = "WebConfig Switcher";
                node.AppendChild(document.CreateElement("Status")).InnerText = "Success";
                node.AppendChild(document.CreateElement("Failedlog")).InnerText = string.Empty;
                node.AppendChild(document.CreateElement("Description")).InnerText = "Configuring samples to IIS.";
                node.AppendChild(document.CreateElement("Suggestions")).InnerText = string.Empty;
                document.Save(log_file_path);
            }
            // Returns Success whatever happened, so a failure never aborts the installation and
            // shows only in the log.
            return ActionResult.Success;
        }
        /// <summary>
        /// Writes an entry shaped like the success entry, but with status Failed, the given message
        /// and a fixed suggestions text.
        /// </summary>
        private static void ActionFailed(string ErrorMeg)
        {
            string log_file_path = pfiles_path + "Infrastructure\\Install Log\\Installationlog.xml";
            if (!File.Exists(log_file_path))
            {
                if (!Directory.Exists(pfiles_path + "Infrastructure\\Install Log"))
                {
                    Directory.CreateDirectory(pfiles_path + "Infrastructure\\Install Log");
                }
                XmlDocument doc = new XmlDocument();
                doc.LoadXml("<Actions></Actions>");
                doc.Save(log_file_path);
            }
            XmlDocument document = new XmlDocument();
            document.Load(log_file_path);
            XmlNode node = document.SelectSingleNode("Actions").AppendChild(document.CreateElement("Action"));
            node.Attributes.Append(document.CreateAttribute("Name")).Value = "WebConfig Switcher";
            node.AppendChild(document.CreateElement("Status")).InnerText = "Failed";
            node.AppendChild(document.CreateElement("Failedlog")).InnerText = ErrorMeg;
            node.AppendChild(document.CreateElement("Description")).InnerText = "Configuring samples to IIS.";
            // The suggestions text is stored exactly as given, with its list and bold markers left
            // as literal words.
            node.AppendChild(document.CreateElement("Suggestions")).InnerText = "orderlistlistitemEnsure that the following files are available in the below locationorderlistromanlistitemWebConfigSwitcher.exelistitemcloselistitemInstallInfoLibrary.dlllistitemcloselistitemSwitchtoVS2008.batlistitemcloselistitemSwitchtoVS2010.batlistitemcloseorderlistcloselistitemcloselistitemRun tagboldSwitchtoVS2010.battagboldclose file with administrator privileges if Visual Studio 2010 is installed, or run tagboldSwitchtoVS2008.battagboldclose file if Visual Studio 2008 is installed.listitemcloseorderlistclose";
            document.Save(log_file_path);
        }
    }
}
