/*
 * Runs as a Windows Installer custom action that removes this product's code-snippet registrations
 * from the 10.0 and 11.0 CodeExpansions registry keys and then re-registers snippet folders that
 * other installed versions still have on disk. UninstallSnippetsEntries first walks the
 * InstalledVersions subkeys to find each version's install root and the snippet folders beneath
 * it, keeping the last one found for each kind. It then strips every entry containing the
 * session's ProductVersion from each semicolon-separated Path value and deletes the named folder
 * values from the Paths keys. Finally it writes the remembered folders back. The deletes must come
 * before the writes, or the re-added values would be removed again.
 */
using Microsoft.Deployment.WindowsInstaller;
using Microsoft.Win32;
using System;
using System.IO;
using System.Security.AccessControl;

namespace Syncfusion.MVCSnippetsUninstall
{
    /// <summary>
    /// Holds only constants and one static entry point, so no state survives between installer
    /// calls.
    /// </summary>
    public class CustomActions
    {
        private const uint iTickIncrement = 65u;

        private const uint iNumberItems = 3u;

        /// <summary>
        /// Equals iTickIncrement times iNumberItems: 65 × 3 = 195.
        /// </summary>
        private const uint iTotalTicks = 195u;

        /// <summary>
        /// Windows Installer calls this through the custom-action attribute, and the Session
        /// supplies the ProductVersion property used below as the filter text.
        /// </summary>
        [Microsoft.Deployment.WindowsInstaller.CustomAction]
        public static ActionResult UninstallSnippetsEntries(Session session)
        {
            // Reused for several keys in turn; each new OpenSubKey result replaces the handle
            // without closing the previous one.
            RegistryKey registryKey;
            // Accumulates a rebuilt Path value. It is reset before every reuse after the first, so
            // entries kept for one key never leak into the next key's value.
            string text = "";
            // value, value2 and value3 hold the MVC 2, 3 and 4 HTML snippet folders, and value4
            // holds the C# folder. Each stays empty unless a matching folder is found.
            // Directory.Exists returns false for an empty string, so an unfound kind is never
            // written back.
            string value = string.Empty;
            string value2 = string.Empty;
            string value3 = string.Empty;
            string value4 = string.Empty;
            // The same version list is read from the plain view and from the Wow6432Node view.
            string name = "SOFTWARE\\Syncfusion\\Essential Suite\\InstalledVersions\\";
            string name2 = "SOFTWARE\\Wow6432Node\\Syncfusion\\Essential Suite\\InstalledVersions\\";
            // name3 and name4 are the parent HTML keys whose Path value holds a
            // semicolon-separated folder list. name5 to name8 are Paths subkeys whose values name
            // one folder each. name9 to name14 repeat this pattern for C#.
            string name3 = "Software\\Microsoft\\VisualStudio\\10.0\\Languages\\CodeExpansions\\HTML\\";
            string name4 = "Software\\Microsoft\\VisualStudio\\11.0\\Languages\\CodeExpansions\\HTML\\";
            string name5 = "Software\\Microsoft\\VisualStudio\\10.0_Config\\Languages\\CodeExpansions\\HTML\\Paths\\";
            string name6 = "Software\\Microsoft\\VisualStudio\\11.0_Config\\Languages\\CodeExpansions\\HTML\\Paths\\";
            string name7 = "Software\\Microsoft\\VisualStudio\\10.0\\Languages\\CodeExpansions\\HTML\\Paths\\";
            string name8 = "Software\\Microsoft\\VisualStudio\\11.0\\Languages\\CodeExpansions\\HTML\\Paths\\";
            string name9 = "Software\\Microsoft\\VisualStudio\\10.0\\Languages\\CodeExpansions\\Visual C#\\";
            string name10 = "Software\\Microsoft\\VisualStudio\\11.0\\Languages\\CodeExpansions\\Visual C#\\";
            string name11 = "Software\\Microsoft\\VisualStudio\\10.0_Config\\Languages\\CodeExpansions\\CSharp\\Paths\\";
            string name12 = "Software\\Microsoft\\VisualStudio\\11.0_Config\\Languages\\CodeExpansions\\CSharp\\Paths\\";
            string name13 = "Software\\Microsoft\\VisualStudio\\10.0\\Languages\\CodeExpansions\\CSharp\\Paths\\";
            string name14 = "Software\\Microsoft\\VisualStudio\\11.0\\Languages\\CodeExpansions\\CSharp\\Paths\\";
            // The Wow6432Node view is tried first. The plain view is used only when that key
            // cannot be opened.
            registryKey = Registry.LocalMachine.OpenSubKey(name2, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey == null)
            {
                registryKey = Registry.LocalMachine.OpenSubKey(name, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            }
            string value5 = session["ProductVersion"];
            // With neither InstalledVersions key present, the loop is skipped and all four folder
            // variables stay empty.
            string[] subKeyNames = registryKey != null ? registryKey.GetSubKeyNames() : new string[0];
            foreach (string text2 in subKeyNames)
            {
                if (text2[2] == '.' && text2 != "10.1.0.44")
                {
                    string text3 = string.Empty;
                    // Checks whether this version exists under the Wow6432Node view. The else
                    // branch checks the plain view instead.
                    RegistryKey registryKey2 = Registry.LocalMachine.OpenSubKey(name2 + text2, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                    if (registryKey2 != null)
                    {
                        registryKey2 = Registry.LocalMachine.OpenSubKey(name2 + text2, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                        if (registryKey2 != null)
                        {
                            // In both branches, the install root itself is read from the current
                            // user's hive under the non-Wow path, using the same version name.
                            registryKey2 = Registry.CurrentUser.OpenSubKey(name + text2, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                            if (registryKey2 != null)
                            {
                                // An empty value name reads the key's default value.
                                // Convert.ToString turns a null result into an empty string, so
                                // text3 stays empty when nothing is stored.
                                text3 = Convert.ToString(Registry.GetValue("HKEY_CURRENT_USER\\" + name + text2, "", null));
                            }
                        }
                    }
                    else
                    {
                        registryKey2 = Registry.LocalMachine.OpenSubKey(name + text2, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                        if (registryKey2 != null)
                        {
                            registryKey2 = Registry.CurrentUser.OpenSubKey(name + text2, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                            if (registryKey2 != null)
                            {
                                // Same read as the Wow branch, so both registry views yield the
                                // root from the same per-user location.
                                text3 = Convert.ToString(Registry.GetValue("HKEY_CURRENT_USER\\" + name + text2, "", null));
                            }
                        }
                    }
                    if (text3 != string.Empty)
                    {
                        // Each version that has a folder overwrites the earlier assignment, so the
                        // last qualifying subkey in GetSubKeyNames order wins. The stored path
                        // gets a trailing backslash that the probed path lacks.
                        if (Directory.Exists(text3 + "Utilities\\Extensions\\Snippets\\Syncfusion\\HTML\\Syncfusion ASP.NET MVC 4"))
                        {
                            value3 = text3 + "Utilities\\Extensions\\Snippets\\Syncfusion\\HTML\\Syncfusion ASP.NET MVC 4\\";
                        }
                        if (Directory.Exists(text3 + "Utilities\\Extensions\\Snippets\\Syncfusion\\HTML\\Syncfusion ASP.NET MVC 3"))
                        {
                            value2 = text3 + "Utilities\\Extensions\\Snippets\\Syncfusion\\HTML\\Syncfusion ASP.NET MVC 3\\";
                        }
                        if (Directory.Exists(text3 + "Utilities\\Extensions\\Snippets\\Syncfusion\\HTML\\Syncfusion ASP.NET MVC 2"))
                        {
                            value = text3 + "Utilities\\Extensions\\Snippets\\Syncfusion\\HTML\\Syncfusion ASP.NET MVC 2\\";
                        }
                        // The C# snippet folder is probed and remembered independently of the
                        // three HTML folders.
                        if (Directory.Exists(text3 + "Utilities\\Extensions\\Snippets\\Syncfusion\\SyncfusionVC#"))
                        {
                            value4 = text3 + "Utilities\\Extensions\\Snippets\\Syncfusion\\SyncfusionVC#\\";
                        }
                    }
                }
            }
            // Filters the 10.0 HTML Path list. The value is read by its full hive path rather than
            // through the opened key, and it defaults to an empty string when absent.
            registryKey = Registry.CurrentUser.OpenSubKey(name3, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey != null)
            {
                string text4 = Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\VisualStudio\\10.0\\Languages\\CodeExpansions\\HTML\\", "Path", string.Empty).ToString();
                if (!string.IsNullOrEmpty(text4))
                {
                    string[] array = text4.Split(';');
                    string[] array2 = array;
                    foreach (string text5 in array2)
                    {
                        if (!string.IsNullOrEmpty(text5) && !text5.Contains(value5))
                        {
                            text += text5 + ";";
                        }
                    }
                    // The value is known to exist because it was just read as non-empty. It is
                    // rewritten even when nothing was removed. The rebuilt list always ends in a
                    // semicolon or is empty.
                    registryKey.DeleteValue("Path");
                    registryKey.SetValue("Path", text);
                }
            }
            RegistryKey registryKey3 = Registry.CurrentUser.OpenSubKey(name4, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey3 != null)
            {
                string text6 = Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\VisualStudio\\11.0\\Languages\\CodeExpansions\\HTML\\", "Path", string.Empty).ToString();
                if (!string.IsNullOrEmpty(text6))
                {
                    // Cleared here because text may still hold the 10.0 HTML list built above.
                    text = "";
                    string[] array = text6.Split(';');
                    string[] array3 = array;
                    foreach (string text7 in array3)
                    {
                        if (!string.IsNullOrEmpty(text7) && !text7.Contains(value5))
                        {
                            text += text7 + ";";
                        }
                    }
                    registryKey3.DeleteValue("Path");
                    registryKey3.SetValue("Path", text);
                }
            }
            // Per-user 10.0 HTML Paths key. Only the three MVC snippet value names are removed,
            // and all other values stay.
            registryKey = Registry.CurrentUser.OpenSubKey(name3 + "Paths\\", RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey != null)
            {
                // Any exception while listing or deleting abandons the rest of this key silently,
                // and the method continues with the next key.
                try
                {
                    string[] valueNames = registryKey.GetValueNames();
                    foreach (string text8 in valueNames)
                    {
                        if (text8 == "Syncfusion ASP.NET MVC 2" || text8 == "Syncfusion ASP.NET MVC 3" || text8 == "Syncfusion ASP.NET MVC 4")
                        {
                            registryKey.DeleteValue(text8);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            // Same removal for the per-user 10.0_Config HTML Paths key.
            registryKey = Registry.CurrentUser.OpenSubKey(name5, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey != null)
            {
                try
                {
                    string[] valueNames = registryKey.GetValueNames();
                    foreach (string text9 in valueNames)
                    {
                        if (text9 == "Syncfusion ASP.NET MVC 2" || text9 == "Syncfusion ASP.NET MVC 3" || text9 == "Syncfusion ASP.NET MVC 4")
                        {
                            registryKey.DeleteValue(text9);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            // Same removal for the machine-wide 10.0 HTML Paths key.
            registryKey = Registry.LocalMachine.OpenSubKey(name7, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey != null)
            {
                try
                {
                    string[] valueNames = registryKey.GetValueNames();
                    foreach (string text10 in valueNames)
                    {
                        if (text10 == "Syncfusion ASP.NET MVC 2" || text10 == "Syncfusion ASP.NET MVC 3" || text10 == "Syncfusion ASP.NET MVC 4")
                        {
                            registryKey.DeleteValue(text10);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            // The following three blocks repeat the removal for the 11.0 per-user, 11.0_Config
            // per-user and 11.0 machine-wide HTML Paths keys.
            registryKey3 = Registry.CurrentUser.OpenSubKey(name4 + "Paths\\", RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey3 != null)
            {
                try
                {
                    string[] valueNames = registryKey3.GetValueNames();
                    foreach (string text11 in valueNames)
                    {
                        if (text11 == "Syncfusion ASP.NET MVC 2" || text11 == "Syncfusion ASP.NET MVC 3" || text11 == "Syncfusion ASP.NET MVC 4")
                        {
                            registryKey3.DeleteValue(text11);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            registryKey3 = Registry.CurrentUser.OpenSubKey(name6, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey3 != null)
            {
                try
                {
                    string[] valueNames = registryKey3.GetValueNames();
                    foreach (string text12 in valueNames)
                    {
                        if (text12 == "Syncfusion ASP.NET MVC 2" || text12 == "Syncfusion ASP.NET MVC 3" || text12 == "Syncfusion ASP.NET MVC 4")
                        {
                            registryKey3.DeleteValue(text12);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            registryKey3 = Registry.LocalMachine.OpenSubKey(name8, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey3 != null)
            {
                try
                {
                    string[] valueNames = registryKey3.GetValueNames();
                    foreach (string text13 in valueNames)
                    {
                        if (text13 == "Syncfusion ASP.NET MVC 2" || text13 == "Syncfusion ASP.NET MVC 3" || text13 == "Syncfusion ASP.NET MVC 4")
                        {
                            registryKey3.DeleteValue(text13);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            // Write-back phase, which runs only after every HTML removal above. Each MVC folder
            // found earlier is registered again under its value name, and only when the folder
            // still exists on disk.
            registryKey = Registry.CurrentUser.OpenSubKey(name5, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey != null)
            {
                if (Directory.Exists(value))
                {
                    registryKey.SetValue("Syncfusion ASP.NET MVC 2", value);
                }
                if (Directory.Exists(value2))
                {
                    registryKey.SetValue("Syncfusion ASP.NET MVC 3", value2);
                }
                if (Directory.Exists(value3))
                {
                    registryKey.SetValue("Syncfusion ASP.NET MVC 4", value3);
                }
            }
            // Same write-back for the per-user 11.0_Config HTML Paths key.
            registryKey3 = Registry.CurrentUser.OpenSubKey(name6, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey3 != null)
            {
                if (Directory.Exists(value))
                {
                    registryKey3.SetValue("Syncfusion ASP.NET MVC 2", value);
                }
                if (Directory.Exists(value2))
                {
                    registryKey3.SetValue("Syncfusion ASP.NET MVC 3", value2);
                }
                if (Directory.Exists(value3))
                {
                    registryKey3.SetValue("Syncfusion ASP.NET MVC 4", value3);
                }
            }
            // Same write-back for the machine-wide 10.0 HTML Paths key. This call needs write
            // access to the local machine hive.
            registryKey = Registry.LocalMachine.OpenSubKey(name7, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey != null)
            {
                if (Directory.Exists(value))
                {
                    registryKey.SetValue("Syncfusion ASP.NET MVC 2", value);
                }
                if (Directory.Exists(value2))
                {
                    registryKey.SetValue("Syncfusion ASP.NET MVC 3", value2);
                }
                if (Directory.Exists(value3))
                {
                    registryKey.SetValue("Syncfusion ASP.NET MVC 4", value3);
                }
            }
            // Same write-back for the machine-wide 11.0 HTML Paths key.
            registryKey3 = Registry.LocalMachine.OpenSubKey(name8, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey3 != null)
            {
                if (Directory.Exists(value))
                {
                    registryKey3.SetValue("Syncfusion ASP.NET MVC 2", value);
                }
                if (Directory.Exists(value2))
                {
                    registryKey3.SetValue("Syncfusion ASP.NET MVC 3", value2);
                }
                if (Directory.Exists(value3))
                {
                    registryKey3.SetValue("Syncfusion ASP.NET MVC 4", value3);
                }
            }
            // Filters the C# Path lists with the same ProductVersion substring rule used for the
            // HTML lists. The key name here reads "Visual C#", while the Paths keys below use
            // "CSharp".
            registryKey = Registry.CurrentUser.OpenSubKey(name9, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey != null)
            {
                string text14 = Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\VisualStudio\\10.0\\Languages\\CodeExpansions\\Visual C#\\", "Path", string.Empty).ToString();
                if (!string.IsNullOrEmpty(text14))
                {
                    // Reset so the 11.0 HTML result is not prepended to this list.
                    text = "";
                    string[] array = text14.Split(';');
                    string[] array4 = array;
                    foreach (string text15 in array4)
                    {
                        if (!string.IsNullOrEmpty(text15) && !text15.Contains(value5))
                        {
                            text += text15 + ";";
                        }
                    }
                    registryKey.DeleteValue("Path");
                    registryKey.SetValue("Path", text);
                }
            }
            RegistryKey registryKey4 = Registry.CurrentUser.OpenSubKey(name10, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey4 != null)
            {
                string text16 = Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\VisualStudio\\11.0\\Languages\\CodeExpansions\\Visual C#\\", "Path", string.Empty).ToString();
                if (!string.IsNullOrEmpty(text16))
                {
                    // Reset so the 10.0 C# result is not carried into the 11.0 list.
                    text = "";
                    string[] array = text16.Split(';');
                    string[] array5 = array;
                    foreach (string text17 in array5)
                    {
                        if (!string.IsNullOrEmpty(text17) && !text17.Contains(value5))
                        {
                            text += text17 + ";";
                        }
                    }
                    registryKey4.DeleteValue("Path");
                    registryKey4.SetValue("Path", text);
                }
            }
            // C# removal deletes only the single C# snippet value name from each of the six C#
            // Paths keys, with the same silent catch as the HTML blocks.
            registryKey = Registry.CurrentUser.OpenSubKey(name9 + "Paths\\", RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey != null)
            {
                try
                {
                    string[] valueNames = registryKey.GetValueNames();
                    foreach (string text18 in valueNames)
                    {
                        if (text18 == "SyncfusionVC#")
                        {
                            registryKey.DeleteValue(text18);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            registryKey = Registry.CurrentUser.OpenSubKey(name11, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey != null)
            {
                try
                {
                    string[] valueNames = registryKey.GetValueNames();
                    foreach (string text19 in valueNames)
                    {
                        if (text19 == "SyncfusionVC#")
                        {
                            registryKey.DeleteValue(text19);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            // Machine-wide 10.0 C# Paths key. An exception here skips only this key.
            registryKey = Registry.LocalMachine.OpenSubKey(name13, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey != null)
            {
                try
                {
                    string[] valueNames = registryKey.GetValueNames();
                    foreach (string text20 in valueNames)
                    {
                        if (text20 == "SyncfusionVC#")
                        {
                            registryKey.DeleteValue(text20);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            // The next three blocks are the 11.0 per-user, 11.0_Config per-user and machine-wide
            // C# Paths keys.
            registryKey4 = Registry.CurrentUser.OpenSubKey(name10 + "Paths\\", RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey4 != null)
            {
                try
                {
                    string[] valueNames = registryKey4.GetValueNames();
                    foreach (string text21 in valueNames)
                    {
                        if (text21 == "SyncfusionVC#")
                        {
                            registryKey4.DeleteValue(text21);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            registryKey4 = Registry.CurrentUser.OpenSubKey(name12, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey4 != null)
            {
                try
                {
                    string[] valueNames = registryKey4.GetValueNames();
                    foreach (string text22 in valueNames)
                    {
                        if (text22 == "SyncfusionVC#")
                        {
                            registryKey4.DeleteValue(text22);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            registryKey4 = Registry.LocalMachine.OpenSubKey(name14, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey4 != null)
            {
                try
                {
                    string[] valueNames = registryKey4.GetValueNames();
                    foreach (string text23 in valueNames)
                    {
                        if (text23 == "SyncfusionVC#")
                        {
                            registryKey4.DeleteValue(text23);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            // Re-registers the C# folder in the _Config and machine-wide C# Paths keys once every
            // C# removal has run. A missing folder writes nothing.
            registryKey = Registry.CurrentUser.OpenSubKey(name11, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey != null && Directory.Exists(value4))
            {
                registryKey.SetValue("SyncfusionVC#", value4);
            }
            registryKey4 = Registry.CurrentUser.OpenSubKey(name12, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey4 != null && Directory.Exists(value4))
            {
                registryKey4.SetValue("SyncfusionVC#", value4);
            }
            registryKey = Registry.LocalMachine.OpenSubKey(name13, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey != null && Directory.Exists(value4))
            {
                registryKey.SetValue("SyncfusionVC#", value4);
            }
            registryKey4 = Registry.LocalMachine.OpenSubKey(name14, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (registryKey4 != null && Directory.Exists(value4))
            {
                registryKey4.SetValue("SyncfusionVC#", value4);
            }
            // The method returns this result only when every step completes. An exception outside
            // the try blocks leaves the method before this line, and any registry changes already
            // made stay in place.
            return ActionResult.Success;
        }
    }
}
