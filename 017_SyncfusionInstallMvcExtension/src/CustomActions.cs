/*
 * Runs as a Windows Installer custom action. It reads the chosen platforms from session
 * properties, turns them into a comma-separated list and passes that list as one quoted argument
 * to an extension installer executable under the installed location. The outcome is then recorded
 * as an Action element in an XML install log: the success entry is written inline, and
 * ActionFailed writes the failure entry. Both paths share the static pfiles_path, so
 * InstallMvcExtension must set it before ActionFailed can build the log path.
 */
using Microsoft.Deployment.WindowsInstaller;
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;

namespace Syncfusion.InstallMvcExtension
{
	/// <summary>
	/// Contains methods to install MVC extension and to update installation log in installer
	/// </summary>
	public class CustomActions
	{
		/// <summary>
		/// Represents the installed location of the Assemblies
		/// </summary>
		public static string pfiles_path;




        /// <summary>
        /// Method for installing MVC extension
        /// </summary>
        /// <param name="session"></param>
        [CustomAction]
        public static ActionResult InstallMvcExtension(Session session)
        {
            string NuGetBinaryLocal;
            string mvcExtensionPlatform = string.Empty;
            // Paths are built by plain concatenation, so PROGRAMINSTALLEDPATH must end with a
            // backslash.
            pfiles_path = session["PROGRAMINSTALLEDPATH"];
            string sampleLocation = session["SAMPLESPATH"];
            string ProductVersion = session["ProductVersion"];

            // The Platform property is matched after lowercasing it, so case does not matter; for
            // example "ASP.NET MVC, WPF" becomes "asp.net mvc, wpf", which matches the first and
            // last checks and yields "ASP.NET MVC,WPF".
            NuGetBinaryLocal = session["Platform"];
            if (NuGetBinaryLocal.ToLower().Contains("asp.net mvc") && mvcExtensionPlatform == string.Empty)
                mvcExtensionPlatform = "ASP.NET MVC";
            if (NuGetBinaryLocal.ToLower().Contains("mobilemvc"))
            {
                if (mvcExtensionPlatform == string.Empty)
                    mvcExtensionPlatform = "MobileMVC";
                else
                    mvcExtensionPlatform = mvcExtensionPlatform + ",MobileMVC";
            }
            if (NuGetBinaryLocal.ToLower().Contains("windows"))
            {
                if (mvcExtensionPlatform == string.Empty)
                    mvcExtensionPlatform = "Windows";
                else
                    mvcExtensionPlatform = mvcExtensionPlatform + ",Windows";
            }
            if (NuGetBinaryLocal.ToLower().Contains("wpf"))
            {
                if (mvcExtensionPlatform == string.Empty)
                    mvcExtensionPlatform = "WPF";
                else
                    mvcExtensionPlatform = mvcExtensionPlatform + ",WPF";
            }
            // This fallback applies only when no earlier check matched, and then it selects all
            // four platforms.
            if (NuGetBinaryLocal.ToLower().Contains("es") && mvcExtensionPlatform == string.Empty)
                mvcExtensionPlatform = "ASP.NET MVC,MobileMVC,Windows,WPF";

            bool success = true;

            int result = 0;

                // If the executable is absent, nothing runs and success stays true, so a success
                // entry is still logged.
                if (File.Exists(pfiles_path + "Utilities\\Extensions\\InstallMVCExtension.exe"))
                {
                    try
                    {
                        Process executableProcess = new Process();
                        executableProcess.StartInfo.FileName = pfiles_path + "Utilities\\Extensions\\InstallMVCExtension.exe";
                        // The list is wrapped in quotes so that platform names containing spaces
                        // reach the executable as a single argument.
                        executableProcess.StartInfo.Arguments = "\"" + mvcExtensionPlatform + "\"";
                        executableProcess.StartInfo.CreateNoWindow = true;
                        executableProcess.StartInfo.UseShellExecute = false;
                        executableProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        // With UseShellExecute off and no WorkingDirectory set, the child starts
                        // in this process's current directory, so changing it here makes relative
                        // paths resolve against the executable's folder; the change also stays for
                        // the rest of the hosting process.
                        Environment.CurrentDirectory = Path.GetDirectoryName(executableProcess.StartInfo.FileName);
                        executableProcess.Start();
                        executableProcess.WaitForExit();
                        // Only exit code 1 counts as failure; any other code, including other
                        // non-zero values, leaves success true.
                        result = executableProcess.ExitCode;
                        if (result == 1)
                        {
                            success = false;
                            ActionFailed("Check the Log file in MVC Extension Location.");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from starting or waiting on the process are recorded through
                        // ActionFailed instead of propagating.
                        success = false;
                        ActionFailed(ex.Message);
                    }
                }

            if (success)
            {
                string logpath = pfiles_path + "Infrastructure\\Install Log\\Installationlog.xml";
                // A missing log is first created with an empty Actions root so that the
                // SelectSingleNode call below can find it.
                if (!File.Exists(logpath))
                {
                    XmlDocument XMLnew = new XmlDocument();
                    XMLnew.LoadXml("<Actions></Actions>");
                    XMLnew.Save(logpath);
                }
                var Xdoc = new XmlDocument();
                Xdoc.Load(logpath);

                // Each run appends a new Action element rather than replacing an earlier one, so
                // entries build up across runs.
                var actionelem = (XmlElement)Xdoc.SelectSingleNode("Actions").AppendChild(Xdoc.CreateElement("Action"));
                (actionelem.Attributes.Append(Xdoc.CreateAttribute("Name"))).Value = "Install MVC Extension";
                (actionelem.AppendChild(Xdoc.CreateElement("Status"))).InnerText = "Success";
                (actionelem.AppendChild(Xdoc.CreateElement("Failedlog"))).InnerText = string.Empty;
                (actionelem.AppendChild(Xdoc.CreateElement("Description"))).InnerText = "Installing MVC extensions in Visual Studio location.";
                (actionelem.AppendChild(Xdoc.CreateElement("Suggestions"))).InnerText = string.Empty;
                Xdoc.Save(logpath);
            }

            // Success is returned in every case, so a failure shows only in the log and never
            // stops the installation.
            return ActionResult.Success;
        }

        /// <summary>
        /// Create failure log for installation
        /// </summary>
        /// <param name="ErrorMeg">Exception if any</param>
        static void ActionFailed(string ErrorMeg)
        {
            // Relies on pfiles_path having been set by InstallMvcExtension, and repeats the same
            // create-if-missing step for the log.
            string logpath = pfiles_path + "Infrastructure\\Install Log\\Installationlog.xml";
            if (!File.Exists(logpath))
            {
                XmlDocument XMLnew = new XmlDocument();
                XMLnew.LoadXml("<Actions></Actions>");
                XMLnew.Save(logpath);
            }
            var Xdoc = new XmlDocument();
            Xdoc.Load(logpath);

            // The suggestions below are HTML-like markup assigned as InnerText, so XmlDocument
            // stores them as escaped text, not as child elements.
            var actionelem = (XmlElement)Xdoc.SelectSingleNode("Actions").AppendChild(Xdoc.CreateElement("Action"));
            (actionelem.Attributes.Append(Xdoc.CreateAttribute("Name"))).Value = "Install MVC Extension";
            (actionelem.AppendChild(Xdoc.CreateElement("Status"))).InnerText = "Failed";
            (actionelem.AppendChild(Xdoc.CreateElement("Failedlog"))).InnerText = ErrorMeg;
            (actionelem.AppendChild(Xdoc.CreateElement("Description"))).InnerText = "Installing MVC extensions in Visual Studio location.";
            (actionelem.AppendChild(Xdoc.CreateElement("Suggestions"))).InnerText =
                                                        "<ol><li>Ensure the following files exist in the below location." +
                                                        "<ol roman=\"true\"><li>7za.exe</li><li>7z.dll</li><li>InstallMVCExtension.exe." +
                                                        "</br>{Installed Location}\\Utilities\\Extensions\\MVC</li></ol></li>" +
                                                        "<li>Ensure the following files exist in the below location. " +
                                                        "<ol roman=\"true\"><li>SyncfusionMVCProjectWizard.dll</li><li>SyncProducts.xml</li><li>Themes.xml" +
                                                        "</br>{InstalledLocation}\\Utilities\\Extensions\\MVC\\Project Templates\\Syncfusion MVC</li></ol></li>" +
                                                        "<li>Run <b>InstallMVCExtension.exe</b> close with administrator privileges from {Installed Location}\\Utilities\\Extensions\\MVC location.</li></ol>";


            // Saving rewrites the whole file with the loaded entries plus the new failure entry.
            Xdoc.Save(logpath);
        }
    }
}
