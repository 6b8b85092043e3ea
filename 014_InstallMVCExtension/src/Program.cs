/*
 * Reads the suite's install folder from the registry, using this assembly's own version as the
 * key. It uses that folder for two jobs: copying text templates into the Visual Studio 10.0
 * item-template folder, and uninstalling and reinstalling VSIX packages for Visual Studio 10.0,
 * 11.0 and 12.0 through each IDE's VSIXInstaller.exe. Main drives the run in order: item templates
 * first, then deletion of old per-user project template folders, then one
 * InstallProjectTemplateFiles pass for each comma-separated platform in the first argument. Every
 * catch block writes the error to the console and to InstallMVCExtension.log, and sets the shared
 * IsException flag, which Main turns into exit code 1. The static platform field is rewritten
 * before each pass and read by InstallProjectTemplateFiles and RunESVSIX to choose which packages
 * to handle.
 */
namespace InstallMVCExtension
{
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

    /// <summary>
    /// Class Program
    /// </summary>
    internal class Program
    {
        /// <summary>
        /// The studio location
        /// </summary>
        private static string studioLocation = @"SOFTWARE\Syncfusion\Essential Suite\InstalledVersions";

        /// <summary>
        /// The current version of this assembly
        /// </summary>
        private static string CurrentVersions = Assembly.GetExecutingAssembly().GetName().Version.ToString();

        /// <summary>
        /// Whether an exception occurred.
        /// </summary>
        private static bool IsException = false;

        /// <summary>
        /// The installed path
        /// </summary>
        private static string installedPath;

        /// <summary>
        /// The platform.
        /// </summary>
        private static string platform = string.Empty;

        /// <summary>
        /// Defines the entry point of the application.
        /// </summary>
        /// <param name="args">The arguments.</param>
        /// <returns>Integer value</returns>
        private static int Main(string[] args)
        {
            // Get platforms from args
            if (args.Length > 0)
            {
                // The first argument is a comma-separated platform list; with no arguments
                // platform stays empty, which later selects every platform category.
                platform = args[0];
            }

            // Split always yields at least one element: an empty platform gives one empty entry,
            // so a single pass handles every category, while "asp.net mvc,mobilemvc" gives two
            // passes. Entries are compared later exactly as split, without trimming, so a space
            // after a comma stays part of the name.
            string[] platforms = platform.Split(new char[] { ',' });
            // Copy Item Templates files of SyncfusionMVC to Visual Studio 2010 Item Templates directory
            string vsItemTemplatePath = GetVSItemTemplates();
            // GetVSItemTemplates returns empty when the 10.0 registry key, its InstallDir value or
            // the template folder is missing, so copying is skipped instead of failing.
            if (vsItemTemplatePath != string.Empty && vsItemTemplatePath != null)
            {
                // Item templates are copied once per run, before and independent of the platform
                // list.
                InstallItemTemplateFiles(vsItemTemplatePath);
            }

            // Get Visual Studio 2010 and 2012 Project Templates directories
            string vsProjectTemplatePath2010 = GetVSProjectTemplates("2010");
            // Each call returns the per-user ProjectTemplates folder under Documents, or an empty
            // string if that folder does not exist; these paths are used only for the deletions
            // below.
            string vsProjectTemplatePath2012 = GetVSProjectTemplates("2012");

            // Delete old directory
            try
            {
                // All eight deletions share one try block, so the first one that throws skips the
                // rest. Both folder spellings, with and without a space, are removed for both
                // languages and both versions.
                if (Directory.Exists(vsProjectTemplatePath2010 + "\\Visual C#\\Syncfusion MVC"))
                {
                    Directory.Delete(vsProjectTemplatePath2010 + "\\Visual C#\\Syncfusion MVC", true);
                }

                if (Directory.Exists(vsProjectTemplatePath2010 + "\\Visual Basic\\Syncfusion MVC"))
                {
                    Directory.Delete(vsProjectTemplatePath2010 + "\\Visual Basic\\Syncfusion MVC", true);
                }

                if (Directory.Exists(vsProjectTemplatePath2012 + "\\Visual C#\\Syncfusion MVC"))
                {
                    Directory.Delete(vsProjectTemplatePath2012 + "\\Visual C#\\Syncfusion MVC", true);
                }

                if (Directory.Exists(vsProjectTemplatePath2012 + "\\Visual Basic\\Syncfusion MVC"))
                {
                    Directory.Delete(vsProjectTemplatePath2012 + "\\Visual Basic\\Syncfusion MVC", true);
                }

                if (Directory.Exists(vsProjectTemplatePath2010 + "\\Visual C#\\SyncfusionMVC"))
                {
                    Directory.Delete(vsProjectTemplatePath2010 + "\\Visual C#\\SyncfusionMVC", true);
                }

                if (Directory.Exists(vsProjectTemplatePath2010 + "\\Visual Basic\\SyncfusionMVC"))
                {
                    Directory.Delete(vsProjectTemplatePath2010 + "\\Visual Basic\\SyncfusionMVC", true);
                }

                if (Directory.Exists(vsProjectTemplatePath2012 + "\\Visual C#\\SyncfusionMVC"))
                {
                    Directory.Delete(vsProjectTemplatePath2012 + "\\Visual C#\\SyncfusionMVC", true);
                }

                if (Directory.Exists(vsProjectTemplatePath2012 + "\\Visual Basic\\SyncfusionMVC"))
                {
                    Directory.Delete(vsProjectTemplatePath2012 + "\\Visual Basic\\SyncfusionMVC", true);
                }
            }
            catch (Exception ex)
            {
                // The failure is logged but Main goes on to the package passes; only the exit code
                // reflects it.
                System.Console.WriteLine(ex.Message);
                // The log name is relative, so the file lands in the current working directory.
                // The first entry creates it, and later entries are appended after a blank-line
                // gap, each ending in a row of 65 asterisks.
                if (File.Exists("InstallMVCExtension.log"))
                {
                    File.AppendAllText("InstallMVCExtension.log", "\r\n\r\nDate Time : " + System.DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                }
                else
                {
                    File.WriteAllText("InstallMVCExtension.log", "Date Time : " + System.DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                }

                // Every other catch block sets this same shared flag; Main reads it once at the
                // end.
                IsException = true;
            }
            
            bool isExtensionInstall = true;
            // Only a second argument equal to "false", in any letter case, turns installs off, so
            // each pass only uninstalls and cleans up. A missing or any other value keeps installs
            // on.
            if (args.Length > 1 && args[1].ToLower() == "false")
            {
                isExtensionInstall = false;
            }

            foreach (string val in platforms)
            {
                // platform is a shared static field, so it must be set before each pass;
                // InstallProjectTemplateFiles and RunESVSIX read it instead of taking a parameter.
                platform = val;
                InstallProjectTemplateFiles(isExtensionInstall);
            }

            // Returns 1 if any step in the whole run hit a caught exception, otherwise 0.
            if (IsException)
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Gets VisualStudio ItemTemplates
        /// </summary>
        /// <returns>Visual Studio path</returns>
        private static string GetVSItemTemplates()
        {
            // Looks only at the 10.0 key. The result is InstallDir followed directly by the
            // relative template folder, so the concatenation expects InstallDir to end in a
            // separator.
            RegistryKey Key;
            string path = string.Empty;
            string vsItemTemplatesPath = @"ItemTemplates\CSharp\Web\MVC 2\CodeTemplates\AddView";
            Key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\VisualStudio\10.0");

            if (Key != null)
            {
                // Side effect: stores InstallDir in the static installedPath field.
                installedPath = (string)Key.GetValue("InstallDir");
                // The path is returned only if the folder exists; otherwise path stays empty.
                if (installedPath != string.Empty && installedPath != null && Directory.Exists(string.Format(installedPath + vsItemTemplatesPath)))
                {
                    path = installedPath + vsItemTemplatesPath;
                }
            }

            return path;
        }

        /// <summary>
        /// Installs the item template files.
        /// </summary>
        /// <param name="vsItemTemplatePath">The vs item template path.</param>
        private static void InstallItemTemplateFiles(string vsItemTemplatePath)
        {
                // Copies every .tt file from the ASPNETMVC item templates folder under the
                // extensions path into the given folder. Any failure, including a missing source
                // folder, is logged and sets IsException.
                try
                {
                    string path = MVCExtensionsdPath();
                    // MVCExtensionsdPath returns empty when the registry has no entry for this
                    // version and null on error; both cases skip copying.
                    if (path != string.Empty && path != null && Directory.Exists(path))
                    {
                        DirectoryInfo itmeTemplateDirInfo = new DirectoryInfo(path + @"\ASPNETMVC\Item Templates");
                        FileInfo[] files = itmeTemplateDirInfo.GetFiles("*.tt");
                        foreach (FileInfo file in files)
                        {
                            // Overwrite is true, so a rerun replaces files copied earlier under
                            // the same name.
                            File.Copy(file.FullName, vsItemTemplatePath + @"\" + file.Name, true);
                        }
                    }
                }
                catch (Exception ex)
                {

                    System.Console.WriteLine(ex.Message);
                    if (File.Exists("InstallMVCExtension.log"))
                    {
                        File.AppendAllText("InstallMVCExtension.log", "\r\n\r\nDate Time : " + System.DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                    }
                    else
                    {
                        File.WriteAllText("InstallMVCExtension.log", "Date Time : " + System.DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                    }

                IsException = true;
            }
        }

        /// <summary>
        /// Gets VisualStudio ProjectTemplates
        /// </summary>
        /// <param name="visualstudio">The visualstudio.</param>
        /// <returns>Visual Studio path</returns>
        private static string GetVSProjectTemplates(string visualstudio)
        {
            // Returns empty when the folder does not exist; a caught exception is logged and also
            // gives an empty result.
            string path = string.Empty;
            try
            {
                string myDocumentPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                // For "2010" the full path is <Documents>\Visual Studio
                // 2010\Templates\ProjectTemplates.
                string projectTemplatesPath = @"\Visual Studio " + visualstudio + @"\Templates\ProjectTemplates";

                if (Directory.Exists(myDocumentPath + projectTemplatesPath))
                {
                    path = myDocumentPath + projectTemplatesPath;
                }
            }
            catch (Exception ex)
            {

                System.Console.WriteLine(ex.Message);
                if (File.Exists("InstallMVCExtension.log"))
                {
                    File.AppendAllText("InstallMVCExtension.log", "\r\n\r\nDate Time : " + System.DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                }
                else
                {
                    File.WriteAllText("InstallMVCExtension.log", "Date Time : " + System.DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                }

                IsException = true;
            }

            return path;
        }

        /// <summary>
        /// Installs the project template files.
        /// </summary>
        /// <param name="isExtensionInstall">if set to <c>true</c> [is extension install].</param>
        private static void InstallProjectTemplateFiles(bool isExtensionInstall)
        {
            try
            {
                string mobilemvcExtensionsPath;
                string aspnetmvcExtensionsPath;
                // The extensions folder is resolved through StudioPath and the registry on every
                // pass. mvcPath ends in a separator, so the two template folders are direct
                // children of it.
                string mvcPath = MVCExtensionsdPath();
                mobilemvcExtensionsPath = mvcPath + @"MobileMVC\Project Templates";
                aspnetmvcExtensionsPath = mvcPath + @"ASPNETMVC\Project Templates";
                string vs2010Path = string.Empty;
                string vs2012Path = string.Empty;
                string vs2013Path = string.Empty;
                RegistryKey Key;
                // InstallDir is read for 10.0, 11.0 and 12.0; a missing key leaves that path
                // empty, which the checks below treat as not installed.
                Key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\VisualStudio\10.0");
                if (Key != null)
                {
                    vs2010Path = (string)Key.GetValue("InstallDir");
                }

                RegistryKey vs2012;
                vs2012 = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\VisualStudio\11.0");

                if (vs2012 != null)
                {
                    vs2012Path = (string)vs2012.GetValue("InstallDir");
                }

                RegistryKey vs2013;
                vs2013 = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\VisualStudio\12.0");

                if (vs2013 != null)
                {
                    vs2013Path = (string)vs2013.GetValue("InstallDir");
                }

                // A version counts as installed only when its key exists and devenv.exe is present
                // in InstallDir. Each block below needs both this and a non-empty path.
                bool vs2010Installed = IsVisualStudioInstalled("10.0");
                bool vs2012Installed = IsVisualStudioInstalled("11.0");
                bool vs2013Installed = IsVisualStudioInstalled("12.0");

                if (vs2010Installed && vs2010Path != string.Empty)
                {
                    // RemoveOldFiles has no try block of its own, so a failed delete jumps to this
                    // method's catch and skips all remaining package work in this pass.
                    RemoveOldFiles(vs2010Path);

                    // Calls with isInstall false only uninstall by identifier and clean folders;
                    // they never reinstall.
                    RunESVSIX(vs2010Path, mvcPath + @"\4.0\Syncfusion.MVC.VSPackage.vsix", "25c4e6bf-380c-4a91-bbf8-4e268107a06b", false);
                    RunESVSIX(vs2010Path, mvcPath + @"\SyncfusionAssemblyReference\SyncfusionAssemblyReference.vsix", "0ed99109-8d24-43b5-a382-0597906aae35", false);

                    // Platform names are compared lowercased against fixed strings; an empty
                    // platform matches every branch.
                    if (platform.ToLower() == "asp.net mvc" || platform == string.Empty)
                    {
                        RunESVSIX(vs2010Path, mvcPath + @"\Syncfusion.ASP.NET.MVC.Extension.vsix", "ad46d12f-a7c0-40c2-b6aa-804c29179093", isExtensionInstall);
                        RunESVSIX(vs2010Path, aspnetmvcExtensionsPath + @"\4.0\Syncfusion.MVC.VSPackage.Web.vsix", "3925b607-b293-4878-bc53-9c276d839417", isExtensionInstall);
                    }

                    if (platform.ToLower() == "mobilemvc" || platform == string.Empty)
                    {
                        RunESVSIX(vs2010Path, mobilemvcExtensionsPath + @"\4.0\Syncfusion.MVC.VSPackage.Mobile.vsix", "07265e5f-339b-417c-990c-5204f5927dd5", isExtensionInstall);
                    }

                    // Example: platform "wpf" skips the web and mobile packages. When
                    // isExtensionInstall is true, it reinstalls the reference package that the
                    // call above just uninstalled.
                    if (platform.ToLower() == "windows" || platform.ToLower() == "wpf" || platform == string.Empty)
                    {
                        RunESVSIX(vs2010Path, mvcPath + @"\SyncfusionAssemblyReference\SyncfusionAssemblyReference.vsix", "0ed99109-8d24-43b5-a382-0597906aae35", isExtensionInstall);
                    }
                }

                // Same sequence as for 10.0, using the 4.5 package files and their own
                // identifiers.
                if (vs2012Installed && vs2012Path != string.Empty)
                {
                    RemoveOldFiles(vs2012Path);

                    RunESVSIX(vs2012Path, mvcPath + @"\4.5\Syncfusion.MVC.VSPackage.vsix", "272b1685-7b0a-4f29-8e47-eea4d422b5cc", false);
                    RunESVSIX(vs2012Path, mvcPath + @"\SyncfusionAssemblyReference\SyncfusionAssemblyReference.vsix", "0ed99109-8d24-43b5-a382-0597906aae35", false);

                    if (platform.ToLower() == "asp.net mvc" || platform == string.Empty)
                    {
                        RunESVSIX(vs2012Path, mvcPath + @"Syncfusion.ASP.NET.MVC.Extension.vsix", "ad46d12f-a7c0-40c2-b6aa-804c29179093", isExtensionInstall);
                        RunESVSIX(vs2012Path, aspnetmvcExtensionsPath + @"\4.5\Syncfusion.MVC.VSPackage.Web.vsix", "80caeb2a-6faf-4f55-8db5-d1df63951b58", isExtensionInstall);
                    }

                    if (platform.ToLower() == "mobilemvc" || platform == string.Empty)
                    {
                        RunESVSIX(vs2012Path, mobilemvcExtensionsPath + @"\4.5\Syncfusion.MVC.VSPackage.Mobile.vsix", "0a95a4cf-a5a6-4729-b929-1d985f567aa3", isExtensionInstall);
                    }

                    if (platform.ToLower() == "windows" || platform.ToLower() == "wpf" || platform == string.Empty)
                    {
                        RunESVSIX(vs2012Path, mvcPath + @"\SyncfusionAssemblyReference\SyncfusionAssemblyReference.vsix", "0ed99109-8d24-43b5-a382-0597906aae35", isExtensionInstall);
                    }
                }

                // 12.0 gets no RemoveOldFiles call and no base, web or mobile package. Only the
                // reference package is uninstalled, then reinstalled for a windows, wpf or empty
                // platform.
                if (vs2013Installed && vs2013Path != string.Empty)
                {
                    //No need to install MVC extension for VS2013, since it is bundled with the product.
                    RunESVSIX(vs2013Path, mvcPath + @"\SyncfusionAssemblyReference\SyncfusionAssemblyReference.vsix", "0ed99109-8d24-43b5-a382-0597906aae35", false);

                    if (platform.ToLower() == "windows" || platform.ToLower() == "wpf" || platform == string.Empty)
                    {
                        RunESVSIX(vs2013Path, mvcPath + @"\SyncfusionAssemblyReference\SyncfusionAssemblyReference.vsix", "0ed99109-8d24-43b5-a382-0597906aae35", isExtensionInstall);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure here ends the pass for every remaining version, but Main still runs
                // the next platform pass.
                System.Console.WriteLine(ex.Message);
                if (File.Exists("InstallMVCExtension.log"))
                {
                    File.AppendAllText("InstallMVCExtension.log", "\r\n\r\nDate Time : " + System.DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                }
                else
                {
                    File.WriteAllText("InstallMVCExtension.log", "Date Time : " + System.DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                }

                IsException = true;
            }
        }

        /// <summary>
        /// Installs or Uninstalls the EssnatialStudio VSIX packages
        /// </summary>
        /// <param name="commonIDELocation">Location of the IDE</param>
        /// <param name="vsixFilePath">Path where .vsix file is located</param>
        /// <param name="identifier">Unique Identifier of the package</param>
        /// <param name="isInstall">Install.</param>
        private static void RunESVSIX(string commonIDELocation, string vsixFilePath, string identifier, bool isInstall)
        {
            try
            {
                // Always starts with a quiet uninstall by identifier through the IDE's
                // VSIXInstaller.exe and waits for it, whatever isInstall is. The executable path
                // is built by plain concatenation, so commonIDELocation must end in a separator.
                Process uninstallprocess = new Process();
                uninstallprocess.StartInfo.FileName = commonIDELocation + "VSIXInstaller.exe";
                uninstallprocess.StartInfo.Arguments = "/u:" + identifier + " /q";
                uninstallprocess.StartInfo.CreateNoWindow = true;
                uninstallprocess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // If VSIXInstaller.exe cannot be started, Start throws and the catch below logs
                // it, so the folder cleanup and install steps are skipped for this call.
                uninstallprocess.Start();
                uninstallprocess.WaitForExit();

                // The IDE version is recognised from the text of its path. For a 10.0 path where
                // neither the Mobile nor the Web package folder exists, the whole vendor folder
                // under Extensions is removed.
                if (commonIDELocation.Contains("10.0") && !Directory.Exists(commonIDELocation + "Extensions\\Syncfusion\\Syncfusion.MVC.VSPackage.Mobile") && !Directory.Exists(commonIDELocation + "Extensions\\Syncfusion\\Syncfusion.MVC.VSPackage.Web"))
                {
                    if (Directory.Exists(commonIDELocation + "Extensions\\Syncfusion"))
                    {
                        Directory.Delete(commonIDELocation + "Extensions\\Syncfusion", true);
                    }
                }
                else
                {
                    // Otherwise, for a 10.0 path only, the Web and Mobile folders are removed
                    // according to the platform; for other versions this branch does nothing.
                    if (commonIDELocation.Contains("10.0"))
                    {
                        if (platform.ToLower() == "asp.net mvc" || platform == string.Empty)
                        {
                            if (Directory.Exists(commonIDELocation + "Extensions\\Syncfusion\\Syncfusion.MVC.VSPackage.Web"))
                            {
                                Directory.Delete(commonIDELocation + "Extensions\\Syncfusion\\Syncfusion.MVC.VSPackage.Web", true);
                            }
                        }
                    }

                    if (commonIDELocation.Contains("10.0"))
                    {
                        if (platform.ToLower() == "mobilemvc" || platform == string.Empty)
                        {
                            if (Directory.Exists(commonIDELocation + "Extensions\\Syncfusion\\Syncfusion.MVC.VSPackage.Mobile"))
                            {
                                Directory.Delete(commonIDELocation + "Extensions\\Syncfusion\\Syncfusion.MVC.VSPackage.Mobile", true);
                            }
                        }
                    }
                }
                // For 11.0, every folder directly under Extensions is scanned and deleted if it
                // holds the base, web or mobile package DLL; the web and mobile checks depend on
                // platform. After a deletion the later File.Exists checks find nothing, so a
                // folder is not deleted twice.
                if (commonIDELocation.Contains("11.0") && Directory.Exists(commonIDELocation + "Extensions"))
                {
                    string[] filenames = Directory.GetDirectories(commonIDELocation + "Extensions");
                    foreach (string filename in filenames)
                    {
                        if (File.Exists(filename + "\\Syncfusion.MVC.VSPackage.dll"))
                        {
                            Directory.Delete(filename, true);
                        }

                        if (platform.ToLower() == "asp.net mvc" || platform == string.Empty)
                        {
                            if (File.Exists(filename + "\\Syncfusion.MVC.VSPackage.Web.dll"))
                            {
                                Directory.Delete(filename, true);
                            }
                        }

                        if (platform.ToLower() == "mobilemvc" || platform == string.Empty)
                        {
                            if (File.Exists(filename + "\\Syncfusion.MVC.VSPackage.Mobile.dll"))
                            {
                                Directory.Delete(filename, true);
                            }
                        }
                    }
                }

                // Install runs only when requested and the .vsix exists; a missing file is skipped
                // without a log entry.
                if (isInstall)
                {
                    if (File.Exists(vsixFilePath))
                    {
                        Process installprocess = new Process();
                        installprocess.StartInfo.FileName = commonIDELocation + "VSIXInstaller.exe";
                        // The vsix path is quoted because some folder names in it, such as Project
                        // Templates, contain spaces.
                        installprocess.StartInfo.Arguments = "\"" + vsixFilePath + "\" /q";
                        installprocess.StartInfo.CreateNoWindow = true;
                        installprocess.Start();
                        installprocess.WaitForExit();

                        // The same quiet install is started a second time, again waiting for it to
                        // finish before returning.
                        Process installprocess1 = new Process();
                        installprocess1.StartInfo.FileName = commonIDELocation + "VSIXInstaller.exe";
                        installprocess1.StartInfo.Arguments = "\"" + vsixFilePath + "\" /q";
                        installprocess1.StartInfo.CreateNoWindow = true;
                        installprocess1.Start();
                        installprocess1.WaitForExit();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from either process or any folder operation are logged, and the method
                // returns without rethrowing.
                System.Console.WriteLine(ex.Message);
                if (File.Exists("InstallMVCExtension.log"))
                {
                    File.AppendAllText("InstallMVCExtension.log", "\r\n\r\nDate Time : " + System.DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                }
                else
                {
                    File.WriteAllText("InstallMVCExtension.log", "Date Time : " + System.DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                }
                IsException = true;
            }
        }

        /// <summary>
        /// Gets the studio path.
        /// </summary>
        /// <returns>Studio installed path</returns>
        public static string StudioPath()
        {
            // Looks up the install path under the installed-versions key, in a subkey named by
            // this assembly's four-part version, and reads that subkey's default value. Returns
            // empty when either key is missing and null after a logged exception, so callers check
            // both.
            string strStudioPath = string.Empty;

            try
            {
                RegistryKey installedStudioProductKey = Registry.LocalMachine.OpenSubKey(studioLocation);

                if (installedStudioProductKey != null)
                {
                    // The subkey is opened by its full path from LocalMachine, not from
                    // installedStudioProductKey; the parent check only stops early when the parent
                    // key is missing.
                    RegistryKey installedVersionKey = Registry.LocalMachine.OpenSubKey(studioLocation + "\\" + CurrentVersions);

                    if (installedVersionKey != null)
                    {
                        // "as string" yields null instead of throwing when the default value is
                        // absent or of another type.
                        strStudioPath = installedVersionKey.GetValue("") as string;
                    }
                }

                return strStudioPath;
            }
            catch (Exception ex)
            {

                System.Console.WriteLine(ex.Message);
                if (File.Exists("InstallMVCExtension.log"))
                {
                    File.AppendAllText("InstallMVCExtension.log", "\r\n\r\nDate Time : " + System.DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                }
                else
                {
                    File.WriteAllText("InstallMVCExtension.log", "Date Time : " + System.DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                }
                IsException = true;

                return null;
            }
        }

        /// <summary>
        /// MVCs the extensions path.
        /// </summary>
        /// <returns>MVC extension path</returns>
        public static string MVCExtensionsdPath()
        {
            string path = string.Empty;
            string mvcExtensionPath = string.Empty;

            try
            {
                // Appends Utilities\Extensions\ to the studio path, so the result keeps a trailing
                // separator that callers rely on when appending folder names. Empty and null
                // studio paths both give an empty result.
                path = StudioPath();
                if (path != string.Empty && path != null)
                {
                    mvcExtensionPath = path + @"Utilities\Extensions\";
                }

                return mvcExtensionPath;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                if (File.Exists("InstallMVCExtension.log"))
                {
                    File.AppendAllText("InstallMVCExtension.log", "\r\n\r\nDate Time : " + System.DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                }
                else
                {
                    File.WriteAllText("InstallMVCExtension.log", "Date Time : " + System.DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                }

                IsException = true;
                // Null is returned only when an exception is caught in this method itself.
                return null;
            }
        }

        /// <summary>
        /// To check if visual studio is installed for the give version.
        /// </summary>
        /// <param name="VSVersion">Visual Studio version</param>
        /// <returns>Status</returns>
        private static bool IsVisualStudioInstalled(string VSVersion)
        {
            // Checks HKLM\SOFTWARE\Microsoft\VisualStudio\<version>, for example 11.0, and returns
            // true only if devenv.exe exists in its InstallDir. A missing key or file gives false;
            // with no try block, registry errors reach the caller's catch.
            string visualstudioLocation = string.Empty;
            RegistryKey Key;
            Key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\VisualStudio\" + VSVersion);
            if (Key != null)
            {
                visualstudioLocation = (string)Key.GetValue("InstallDir");
                // A separator is inserted before devenv.exe; Windows accepts the doubled backslash
                // when InstallDir already ends in one.
                if (File.Exists(string.Format("{0}\\devenv.exe", visualstudioLocation)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Remove the old xml files created from the installation path
        /// </summary>
        /// <param name="IDELocation">IDE path</param>
        private static void RemoveOldFiles(string IDELocation)
        {
            // Deletes the same four XML file names first from the IDE folder and then from its
            // PublicAssemblies subfolder. Null or empty input does nothing, and a failed delete
            // propagates to the caller.
            if (!string.IsNullOrEmpty(IDELocation))
            {
                    if (File.Exists(Path.Combine(IDELocation, "SyncProductsMVC2.xml")))
                    {
                        File.Delete(Path.Combine(IDELocation, "SyncProductsMVC2.xml"));
                    }

                    if (File.Exists(Path.Combine(IDELocation, "SyncProductsMVC3.xml")))
                    {
                        File.Delete(Path.Combine(IDELocation, "SyncProductsMVC3.xml"));
                    }

                    if (File.Exists(Path.Combine(IDELocation, "SyncProducts.xml")))
                    {
                        File.Delete(Path.Combine(IDELocation, "SyncProducts.xml"));
                    }

                    if (File.Exists(Path.Combine(IDELocation, "Themes.xml")))
                    {
                        File.Delete(Path.Combine(IDELocation, "Themes.xml"));
                    }

                    // The parameter is reused to hold the PublicAssemblies path for the second
                    // round of deletions.
                    IDELocation = Path.Combine(IDELocation, "PublicAssemblies");

                    if (File.Exists(Path.Combine(IDELocation, "SyncProductsMVC2.xml")))
                    {
                        File.Delete(Path.Combine(IDELocation, "SyncProductsMVC2.xml"));
                    }


                    if (File.Exists(Path.Combine(IDELocation, "SyncProductsMVC3.xml")))
                    {
                        File.Delete(Path.Combine(IDELocation, "SyncProductsMVC3.xml"));
                    }

                    if (File.Exists(Path.Combine(IDELocation, "SyncProducts.xml")))
                    {
                        File.Delete(Path.Combine(IDELocation, "SyncProducts.xml"));
                    }

                    if (File.Exists(Path.Combine(IDELocation, "Themes.xml")))
                    {
                        File.Delete(Path.Combine(IDELocation, "Themes.xml"));
                    }
            }
        }
    }
}
