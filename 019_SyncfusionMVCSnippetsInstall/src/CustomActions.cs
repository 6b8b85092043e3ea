/*
 * Registers installed snippet folders with Visual Studio 10.0 and 11.0 in the registry, and
 * records the outcome in an XML install log under the install folder. The custom action first
 * moves the Windows Installer progress bar. It then opens each per-user and machine-wide
 * CodeExpansions Paths key that exists, and writes one string value per snippet folder found on
 * disk. The first exception stops the registry work and appends a Failed entry to the log;
 * otherwise a Success entry is appended.
 */
namespace Syncfusion.MVCSnippetsInstall
{
    using System;
    using System.IO;
    using System.Security.AccessControl;
    using Microsoft.Deployment.WindowsInstaller;
    using Microsoft.Win32;
    using System.Xml;

    /// <summary>
    /// Windows Installer custom actions for the snippet setup; all members are static and keep no
    /// state between calls.
    /// </summary>
    public class CustomActions
    {
        /// <summary>To get the % of the progress bar to increment at a time</summary>
        private const uint iTickIncrement = 65;

        /// <summary>The number of progress items in the progress bar</summary>
        private const uint iNumberItems = 3;

        /// <summary>Total number of ticks of the progress bar</summary>
        private const uint iTotalTicks = 195;
        /// <summary>
        /// Entry point run by the installer. It always returns Success, so a registry failure is
        /// only recorded in the log and never fails the installation.
        /// </summary>
        [CustomAction]
        public static ActionResult InstallSnippetsEntries(Session session)
        {
            // HKEY_CURRENT_USER paths under the _Config hives of Visual Studio 10.0 and 11.0, for
            // HTML and C# snippets; each ends in a backslash.
            string visualStudioConfigurationHTMLRegistryPath10 = @"Software\Microsoft\VisualStudio\10.0_Config\Languages\CodeExpansions\HTML\Paths\";
            string visualStudioConfigurationHTMLRegistryPath11 = @"Software\Microsoft\VisualStudio\11.0_Config\Languages\CodeExpansions\HTML\Paths\";
            string visualStudioConfigurationCSRegistryPath10 = @"Software\Microsoft\VisualStudio\10.0_Config\Languages\CodeExpansions\CSharp\Paths\";
            string visualStudioConfigurationCSRegistryPath11 = @"Software\Microsoft\VisualStudio\11.0_Config\Languages\CodeExpansions\CSharp\Paths\";

            // HKEY_LOCAL_MACHINE paths for the same two versions and languages, without the
            // _Config suffix.
            string visualStudioWow6432HTMLRegistryPath10 = @"Software\Microsoft\VisualStudio\10.0\Languages\CodeExpansions\HTML\Paths\";
            string visualStudioWow6432HTMLRegistryPath11 = @"Software\Microsoft\VisualStudio\11.0\Languages\CodeExpansions\HTML\Paths\";
            string visualStudioWow6432CSRegistryPath10 = @"Software\Microsoft\VisualStudio\10.0\Languages\CodeExpansions\CSharp\Paths\";
            string visualStudioWow6432CSRegistryPath11 = @"Software\Microsoft\VisualStudio\11.0\Languages\CodeExpansions\CSharp\Paths\";

            // Each snippet folder is built by appending straight onto this property, so the value
            // must end with a backslash, e.g. "C:\X\" gives "C:\X\Utilities\...".
            string installedPath = session["PROGRAMINSTALLEDPATH"];
            // Stays true unless the catch block runs; it decides whether a Success entry is logged
            // after the try.
            bool snippetInstallation = true;

            // Sends three increment messages (0, 65, 130 ticks) before any registry work starts.
            for (int i = 0; i < iTotalTicks; i += (int)iTickIncrement)
            {
                IncrementProgress(session, i);
            }

            // Any exception in the four HTML and four C# blocks skips all the blocks after it,
            // while values already written stay in the registry.
            try
            {
                // OpenSubKey returns null when the key is missing, which silently skips that
                // Visual Studio version; a key that exists without write access throws instead and
                // goes to the catch.
                RegistryKey visualStudioConfigurationHTML10RegistryRead = Registry.CurrentUser.OpenSubKey(visualStudioConfigurationHTMLRegistryPath10,
                RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                if (visualStudioConfigurationHTML10RegistryRead != null)
                {
                    // Each MVC folder that exists on disk becomes a value named after the folder,
                    // whose data is the folder path with a trailing backslash; folders that are
                    // absent add nothing.
                    if (Directory.Exists(installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 2"))
                        visualStudioConfigurationHTML10RegistryRead.SetValue("Syncfusion ASP.NET MVC 2", installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 2\");

                    if (Directory.Exists(installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 3"))
                        visualStudioConfigurationHTML10RegistryRead.SetValue("Syncfusion ASP.NET MVC 3", installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 3\");

                    if (Directory.Exists(installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 4"))
                        visualStudioConfigurationHTML10RegistryRead.SetValue("Syncfusion ASP.NET MVC 4", installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 4\");
                }

                // Same three MVC folders, written to the Visual Studio 11.0 per-user key.
                RegistryKey visualStudioConfigurationHTML11RegistryRead = Registry.CurrentUser.OpenSubKey(visualStudioConfigurationHTMLRegistryPath11,
                RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                if (visualStudioConfigurationHTML11RegistryRead != null)
                {
                    if (Directory.Exists(installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 2"))
                        visualStudioConfigurationHTML11RegistryRead.SetValue("Syncfusion ASP.NET MVC 2", installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 2\");

                    if (Directory.Exists(installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 3"))
                        visualStudioConfigurationHTML11RegistryRead.SetValue("Syncfusion ASP.NET MVC 3", installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 3\");

                    if (Directory.Exists(installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 4"))
                        visualStudioConfigurationHTML11RegistryRead.SetValue("Syncfusion ASP.NET MVC 4", installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 4\");
                }

                // The variable is reused for the machine-wide key. Writing under
                // HKEY_LOCAL_MACHINE can throw when the process lacks rights, which ends the try
                // here.
                visualStudioConfigurationHTML10RegistryRead = Registry.LocalMachine.OpenSubKey(visualStudioWow6432HTMLRegistryPath10,
                RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                if (visualStudioConfigurationHTML10RegistryRead != null)
                {
                    if (System.IO.Directory.Exists(installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 2"))
                        visualStudioConfigurationHTML10RegistryRead.SetValue("Syncfusion ASP.NET MVC 2", installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 2\");

                    if (System.IO.Directory.Exists(installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 3"))
                        visualStudioConfigurationHTML10RegistryRead.SetValue("Syncfusion ASP.NET MVC 3", installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 3\");

                    if (System.IO.Directory.Exists(installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 4"))
                        visualStudioConfigurationHTML10RegistryRead.SetValue("Syncfusion ASP.NET MVC 4", installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 4\");
                }

                // Machine-wide Visual Studio 11.0 HTML key, handled like the blocks above.
                visualStudioConfigurationHTML11RegistryRead = Registry.LocalMachine.OpenSubKey(visualStudioWow6432HTMLRegistryPath11,
                RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                if (visualStudioConfigurationHTML11RegistryRead != null)
                {
                    if (System.IO.Directory.Exists(installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 2"))
                        visualStudioConfigurationHTML11RegistryRead.SetValue("Syncfusion ASP.NET MVC 2", installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 2\");

                    if (System.IO.Directory.Exists(installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 3"))
                        visualStudioConfigurationHTML11RegistryRead.SetValue("Syncfusion ASP.NET MVC 3", installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 3\");

                    if (System.IO.Directory.Exists(installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 4"))
                        visualStudioConfigurationHTML11RegistryRead.SetValue("Syncfusion ASP.NET MVC 4", installedPath + @"Utilities\Extensions\Snippets\Syncfusion\HTML\Syncfusion ASP.NET MVC 4\");
                }

                // C# snippets use one folder and one value name, "SyncfusionVC#", in each of the
                // four C# keys.
                RegistryKey visualStudioConfigurationCS10RegistryRead = Registry.CurrentUser.OpenSubKey(visualStudioConfigurationCSRegistryPath10,
                RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                if (visualStudioConfigurationCS10RegistryRead != null)
                {
                    // Directory.Exists accepts the trailing backslash, so this checks the same
                    // folder that is written as the value.
                    if (System.IO.Directory.Exists(installedPath + @"Utilities\Extensions\Snippets\Syncfusion\SyncfusionVC#\"))
                        visualStudioConfigurationCS10RegistryRead.SetValue("SyncfusionVC#", installedPath + @"Utilities\Extensions\Snippets\Syncfusion\SyncfusionVC#\");
                }

                RegistryKey visualStudioConfigurationCS11RegistryRead = Registry.CurrentUser.OpenSubKey(visualStudioConfigurationCSRegistryPath11,
                RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                if (visualStudioConfigurationCS11RegistryRead != null)
                {
                    if (System.IO.Directory.Exists(installedPath + @"Utilities\Extensions\Snippets\Syncfusion\SyncfusionVC#\"))
                        visualStudioConfigurationCS11RegistryRead.SetValue("SyncfusionVC#", installedPath + @"Utilities\Extensions\Snippets\Syncfusion\SyncfusionVC#\");
                }

                // Machine-wide C# key for 10.0; the same access rule as the HKEY_LOCAL_MACHINE
                // HTML keys applies.
                visualStudioConfigurationCS10RegistryRead = Registry.LocalMachine.OpenSubKey(visualStudioWow6432CSRegistryPath10,
                RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                if (visualStudioConfigurationCS10RegistryRead != null)
                {
                    if (System.IO.Directory.Exists(installedPath + @"Utilities\Extensions\Snippets\Syncfusion\SyncfusionVC#\"))
                        visualStudioConfigurationCS10RegistryRead.SetValue("SyncfusionVC#", installedPath + @"Utilities\Extensions\Snippets\Syncfusion\SyncfusionVC#\");
                }
                // Last key in the sequence, the machine-wide 11.0 C# key.
                visualStudioConfigurationCS11RegistryRead = Registry.LocalMachine.OpenSubKey(visualStudioWow6432CSRegistryPath11,
               RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                if (visualStudioConfigurationCS11RegistryRead != null)
                {
                    if (System.IO.Directory.Exists(installedPath + @"Utilities\Extensions\Snippets\Syncfusion\SyncfusionVC#\"))
                        visualStudioConfigurationCS11RegistryRead.SetValue("SyncfusionVC#", installedPath + @"Utilities\Extensions\Snippets\Syncfusion\SyncfusionVC#\");
                }
            }
            catch (System.Exception ex)
            {
                // Clearing the flag keeps the Success entry below from also being written for this
                // run.
                snippetInstallation = false;
                // The failure path and the success path share this log file, and each run appends
                // one Action element to it.
                string installErrorpath = installedPath + @"Infrastructure\Install Log\Installationlog.xml";
                // On first use, creates the log folder and a file whose only content is an empty
                // Actions root, so the Load below has a document to read.
                if (!System.IO.File.Exists(installErrorpath))
                {
                    if (!System.IO.Directory.Exists(installedPath + @"Infrastructure\Install Log"))
                    {
                        System.IO.Directory.CreateDirectory(installedPath + @"Infrastructure\Install Log");
                    }
                    // The new file starts with an empty Actions root so that
                    // SelectSingleNode("Actions") finds it.
                    XmlDocument xDoc = new XmlDocument();
                    xDoc.LoadXml("<Actions></Actions>");
                    xDoc.Save(installErrorpath);
                }
                XmlDocument doc = new XmlDocument();
                // An existing log must be well-formed XML with an Actions root. Otherwise Load
                // throws or SelectSingleNode returns null, and since nothing here catches it, the
                // exception leaves the method.
                doc.Load(installErrorpath);

                // Appends an Action element with a Name attribute and four child elements: Status,
                // Failedlog, Description and Suggestions.
                XmlNode xElmt = doc.SelectSingleNode("Actions").AppendChild(doc.CreateElement("Action"));
                xElmt.Attributes.Append(doc.CreateAttribute("Name")).Value = "MVC Snippet";
                xElmt.AppendChild(doc.CreateElement("Status")).InnerText = "Failed";
                // Stores only the exception message, without the stack trace or the exception
                // type.
                xElmt.AppendChild(doc.CreateElement("Failedlog")).InnerText = ex.Message;
                xElmt.AppendChild(doc.CreateElement("Description")).InnerText = "Moving the MVC snippet installed location to the Visual Studio snippet in the registry.";
                // The HTML markup is set as InnerText, so XmlDocument escapes it as text when
                // saving rather than adding child elements; a reader gets the markup back as a
                // plain string.
                xElmt.AppendChild(doc.CreateElement("Suggestions")).InnerText = "<ol><li>Ensure the <b>Path</b> key exists in the below registry key location. HKEY_CURRENT_USER\\Software\\Microsoft\\VisualStudio\\<br/>10.0\\Languages\\CodeExpansions\\HTML and HKEY_CURRENT_USER\\Software\\Microsoft\\VisualStudio\\<br/>10.0\\Languages\\CodeExpansions\\Visual C#.</li><li>Append the {Installed Location}\\Utilities\\Extension\\MVC\\Snippets\\Syncfusion\\HTML location in HKEY_CURRENT_USER\\Software\\Microsoft\\VisualStudio\\<br/>10.0\\Languages\\CodeExpansions\\HTML\\Path</li><li>Append the {Installed Location}\\Utilities\\Extension\\MVC\\Snippets\\Syncfusion\\SyncfusionVC# location in HKEY_CURRENT_USER\\Software\\Microsoft\\VisualStudio\\<br/>10.0\\Languages\\CodeExpansions\\Visual C#\\Path</li></ol>";
                doc.Save(installErrorpath);
            }
            // Reached only when no exception occurred in the try, including the case where no key
            // or folder existed and nothing was written.
            if (snippetInstallation == true)
            {
                // Same file-creation steps as the failure path, so the success entry has the same
                // shape in the log.
                string installErrorpath = installedPath + @"Infrastructure\Install Log\Installationlog.xml";
                if (!System.IO.File.Exists(installErrorpath))
                {
                    if (!System.IO.Directory.Exists(installedPath + @"Infrastructure\Install Log"))
                    {
                        System.IO.Directory.CreateDirectory(installedPath + @"Infrastructure\Install Log");
                    }
                    XmlDocument xDoc = new XmlDocument();
                    xDoc.LoadXml("<Actions></Actions>");
                    xDoc.Save(installErrorpath);
                }
                XmlDocument doc = new XmlDocument();
                doc.Load(installErrorpath);

                XmlNode xElmt = doc.SelectSingleNode("Actions").AppendChild(doc.CreateElement("Action"));
                xElmt.Attributes.Append(doc.CreateAttribute("Name")).Value = "MVC Snippet";
                // Uses the same element layout as the failure entry, with Failedlog and
                // Suggestions left empty so consumers can read both kinds of entry the same way.
                xElmt.AppendChild(doc.CreateElement("Status")).InnerText = "Success";
                xElmt.AppendChild(doc.CreateElement("Failedlog")).InnerText = string.Empty;
                xElmt.AppendChild(doc.CreateElement("Description")).InnerText = "Moving the MVC snippet installed location to the Visual Studio snippet in the registry.";
                xElmt.AppendChild(doc.CreateElement("Suggestions")).InnerText = string.Empty;
                doc.Save(installErrorpath);
            }
            // Returned on both paths; the outcome is only visible in the XML log.
            return ActionResult.Success;
        }        
        /// <summary>Increments the progress bar</summary>
        /// <param name="session">Current install session</param>
        /// <param name="ticks">Number of ticks to increment</param>
        private static void IncrementProgress(Session session, int ticks)
        {
            // Builds a two-field record for a Windows Installer Progress message.
            Record record = new Record(2);
            // Field 1 set to "2" selects an increment of the progress bar, and field 2 holds the
            // tick count to add.
            record[1] = "2";
            record[2] = ticks.ToString();
            session.Message(InstallMessage.Progress, record);
        }

        /// <summary>Resets the progress bar</summary>
        /// <param name="session">Current install session</param>
        private static void ResetProgress(Session session)
        {
            // Builds a four-field Progress record; field 1 "0" selects a reset of the bar.
            Record record = new Record(4);
            record[1] = "0";
            // Field 2 sets the new total to 1000 ticks, and fields 3 and 4 are both zero.
            record[2] = "1000";
            record[3] = "0";
            record[4] = "0";
            session.Message(InstallMessage.Progress, record);
        }
    }
}
