using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Syncfusion.Install.Utils;

namespace WebConfigSwitcher
{
    class Program
    {
        /// <summary>
        /// Static, set only by the catch block in Main, and read to pick the process exit code.
        /// </summary>
        public static bool IsException = false;
        // This application is used to switch the webconfig of samples based on the environment.
        // If sdktools.exe passes no arguments, it will switch the configuration file of samples based on Framework
        //If VS2008-window8.0/VS2010-Winblue mode vs is installed this webconfig will be changed.
        //If IIS 7.5/7.0 is installed in system the IIS configuration sections within webconfig file will be pushed into applicationhost.config file. 
        static int Main(string[] args)
        {
            try
            {
                // Paths are built by joining strings, so this value has to end with a separator.
                string installPath = EssentialStudio.CurrentVersion.SamplesPath;
                DirectoryInfo dirinfo;
                // IIS ASP setup runs before any sample is processed. A failure here skips the
                // whole switch and is logged.
                IISConfig _iisObj = new IISConfig();
                _iisObj.ASPIIS();
                string strXmlDocument = "ConfigLocation.xml";
                // A relative file name, resolved against the current working directory, not the
                // executable's folder.
                XmlTextReader xmlSearchSamples = new XmlTextReader(strXmlDocument);
                while (xmlSearchSamples.Read())
                {
                    //Looking certain type of node
                    switch (xmlSearchSamples.NodeType)
                    {
                        //if we have a start element inside the root element
                        case XmlNodeType.Element:
                            // Saved before the attribute loop, because moving to an attribute
                            // replaces the reader's Name with the attribute name.
                            string strNameOfNode = xmlSearchSamples.Name;
                            if (xmlSearchSamples.HasAttributes)
                            {
                                //Reading the attributes of the items inside the root element(using the for loop)
                                for (int attribCount = 0; attribCount < xmlSearchSamples.AttributeCount; attribCount++)
                                {
                                    // MoveToAttribute puts the reader on the attribute, so from
                                    // here on Name and Value are the attribute's own. The element
                                    // name had to be saved at line 37 before this.
                                    xmlSearchSamples.MoveToAttribute(attribCount);
                                    if (xmlSearchSamples.Name.Equals("Path"))
                                    {
                                        // Names are compared lower-cased. A node can be web, mvc
                                        // or mobile, and each one checks its own Path attribute.
                                        if (strNameOfNode.ToLower().Equals("web"))
                                        {
                                            //Checking the Web texplorer folders are exists or not
                                            dirinfo = new DirectoryInfo(installPath + "Web\\" + xmlSearchSamples.Value);
                                            // Sample folders that aren't installed are skipped
                                            // quietly.
                                            if (dirinfo.Exists)
                                            {
                                                // With no arguments the environment picks the
                                                // config. The else-if order sets priority: VS2013
                                                // first, then 4.5 with the VS2012 server, then 4.5
                                                // alone, then 4.0, then 3.5 SP1/SP2. Only one branch
                                                // copies a config.
                                                if (args.Length == 0)
                                                {
                                                    //Checking whether VS2013 is installed
                                                    if (IDE.IsVS2013Installed)
                                                    {
                                                        //Checking web_2012_wind8.config file exists or not
                                                        if (File.Exists(dirinfo + @"\Web_2012_win8.config"))
                                                        {
                                                            // If exists, samples config is copied into designer host web config.
                                                            File.Copy(dirinfo + @"\Web_2012_win8.config", dirinfo + @"\Web.config", true);
                                                        }
                                                        else if (File.Exists(dirinfo + @"\Web_2012.config"))
                                                        {
                                                            // If exists, samples config is copied into designer host web config.
                                                            File.Copy(dirinfo + @"\Web_2012.config", dirinfo + @"\Web.config", true);
                                                        }
                                                    }
                                                    //If both framework 4.5 and VS2012 are installed, the VS2012 or VS2010 
                                                    //samples webconfig is used.
                                                    else if (Framework.IsFramework40Installed &&
                                                        Framework.Framework40Version.StartsWith("4.5") &&
                                                        ASPServer.IsVS2012ASPServerInstalled)
                                                    {
                                                        //Checking web_2012_wind8.config file exists or not
                                                        if (File.Exists(dirinfo + @"\Web_2012_win8.config"))
                                                        {
                                                            // If exists, samples config is copied into designer host web config.
                                                            File.Copy(dirinfo + @"\Web_2012_win8.config", dirinfo + @"\Web.config", true);
                                                        }
                                                        else if (File.Exists(dirinfo + @"\Web_2010.config"))
                                                        {
                                                            // If exists, samples config is copied into designer host web config.
                                                            File.Copy(dirinfo + @"\Web_2010.config", dirinfo + @"\Web.config", true);
                                                        }
                                                    }
                                                    else if (Framework.IsFramework40Installed &&
                                                        Framework.Framework40Version.StartsWith("4.5"))
                                                    {
                                                        //Checking web_2010.config file exists or not
                                                        if (File.Exists(dirinfo + @"\Web_2010.config"))
                                                        {
                                                            // If exists, samples config is copied into designer host web config.
                                                            File.Copy(dirinfo + @"\Web_2010.config", dirinfo + @"\Web.config", true);
                                                        }
                                                        // Runs right after the copy, so a freshly copied
                                                        // 2010 config gets its FrameWork value set to 4.5.
                                                        // The general check after the chain applies it
                                                        // again.
                                                        if (File.Exists(dirinfo + @"\Web.config"))
                                                        {
                                                            // If exists, web config framework version is updated from 4.0 to 4.5.
                                                            AppsFramework(dirinfo + @"\Web.config");
                                                        }
                                                    }
                                                    else if (Framework.IsFramework40Installed)
                                                    {
                                                        //Checking web_2010.config file exists or not
                                                        if (File.Exists(dirinfo + @"\Web_2010.config"))
                                                        {
                                                            //If exists, samples config is copied into designer host web config.
                                                            File.Copy(dirinfo + @"\Web_2010.config", dirinfo + @"\Web.config", true);
                                                        }
                                                        // In this branch the version is set to 4.5 only when
                                                        // the VS2012 server is also present.
                                                        if (File.Exists(dirinfo + @"\Web.config") && Framework.Framework40Version.StartsWith("4.5") &&
                                                            ASPServer.IsVS2012ASPServerInstalled)
                                                        {
                                                            // If exists, web config framework version is updated from 4.0 to 4.5.
                                                            AppsFramework(dirinfo + @"\Web.config");
                                                        }
                                                    }
                                                    else if (Framework.IsFramework35Installed)
                                                    {
                                                        // With 3.5 and no service pack, no config is copied,
                                                        // and the existing Web.config is left as it is.
                                                        if (Framework.IsFramework35ServicePackOne || Framework.IsFramework35ServicePackTwo)
                                                        {
                                                            //Checking web_2008.config file exists or not
                                                            if (File.Exists(dirinfo + @"\Web_2008.config"))
                                                            {
                                                                //If exists, samples config is copied into designer host web config.
                                                                File.Copy(dirinfo + @"\Web_2008.config", dirinfo + @"\Web.config", true);
                                                            }
                                                        }
                                                    }
                                                    //Checking Framework version
                                                    if (File.Exists(dirinfo + @"\Web.config") && Framework.Framework40Version.StartsWith("4.5"))
                                                    {
                                                        // If exists, web config framework version is updated from 4.0 to 4.5.
                                                        AppsFramework(dirinfo + @"\Web.config");
                                                    }
                                                }
                                                //As per the commandline argument for 2010
                                                if (args.Length == 2)
                                                {
                                                    // args[0] is compared case-sensitively, but args[1]
                                                    // is compared after lowering, so "Web" and "WEB"
                                                    // both match.
                                                    if (args[0].Equals("VS2010") && args[1].ToLower().Equals("web"))
                                                    {
                                                        // If VS 11 is installed, copy 2012_WinBlue and if VS 10 is installed copy VS2010 version of config file.
                                                        if (File.Exists(dirinfo + @"\Web_2012_win8.config") &&
                                                            Framework.Framework40Version.StartsWith("4.5") &&
                                                            ASPServer.IsVS2012ASPServerInstalled)
                                                        {
                                                            // If exists, samples config is copied into designer host web config.
                                                            File.Copy(dirinfo + @"\Web_2012_win8.config", dirinfo + @"\Web.config", true);
                                                        }
                                                        else if (File.Exists(dirinfo + @"\Web_2010.config"))
                                                        {
                                                            //Checking whether Web_2010.config file exists or not
                                                            File.Copy(dirinfo + @"\Web_2010.config", dirinfo + @"\Web.config", true);
                                                        }

                                                        // Same 4.5 rule as the no-argument path, but only
                                                        // when the VS2012 server is installed.
                                                        if (File.Exists(dirinfo + @"\Web.config") && 
                                                            Framework.Framework40Version.StartsWith("4.5") && ASPServer.IsVS2012ASPServerInstalled)
                                                        {
                                                            // If exists, web config framework version is updated from 4.0 to 4.5.
                                                            AppsFramework(dirinfo + @"\Web.config");
                                                        }
                                                    }
                                                    else if (args[0].Equals("VS2008") && args[1].ToLower().Equals("web"))
                                                    {
                                                        // The VS2008 path never changes the framework
                                                        // version.
                                                        if (File.Exists(dirinfo + @"\Web_2008.config"))
                                                        {
                                                            //Checking whether Web_2008.config file exists or not
                                                            File.Copy(dirinfo + @"\Web_2008.config", dirinfo + @"\Web.config", true);
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        if (strNameOfNode.ToLower().Equals("mvc"))
                                        {
                                            //Checking the MVC folders are exists or not.
                                            dirinfo = new DirectoryInfo(installPath + @"MVC\" + xmlSearchSamples.Value);
                                            if (dirinfo.Exists)
                                            {
                                                // Short-circuit evaluation reads args[1] only when
                                                // arguments were passed. With no arguments, every
                                                // MVC sample is switched.
                                                if (args.Length == 0 || args[1].ToLower().Equals("mvc"))
                                                {
                                                    // The 2012 config and bin_2012 go together. If
                                                    // Web_2012.config is missing, the 2010 pair is used
                                                    // even on 4.5.
                                                    if (Framework.IsFramework45Installed && File.Exists(dirinfo + @"\Web_2012.config"))
                                                    {
                                                        File.Copy(dirinfo + @"\Web_2012.config", dirinfo + @"\Web.config", true);
                                                        if (Directory.Exists(dirinfo + @"\bin_2012"))
                                                        {
                                                            CopyBinFolder(dirinfo + @"\bin_2012", dirinfo + @"\bin", true);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        //Checking Web_2010.config file exists or not
                                                        if (File.Exists(dirinfo + @"\Web_2010.config"))
                                                        {
                                                            //If exists, samples config is copied into designer host web config.
                                                            File.Copy(dirinfo + @"\Web_2010.config", dirinfo + @"\Web.config", true);
                                                        }
                                                        // bin_2010 is copied even when Web_2010.config is
                                                        // missing, and the old bin is then replaced.
                                                        if (Directory.Exists(dirinfo + @"\bin_2010"))
                                                        {
                                                            CopyBinFolder(dirinfo + @"\bin_2010", dirinfo + @"\bin", true);
                                                        }
                                                    }
                                                    //If VS2012 and SQL Server 2012 are installed on Windows 8 or later
                                                    // and framework version is 4.0, the Win8 config is used
                                                    if (File.Exists(dirinfo + @"\Web-Win8.config") && Framework.Framework40Version.StartsWith("4.0") &&
                                                        SQLServer.IsSQLServer2012Installed && ASPServer.IsVS2012ASPServerInstalled && Environment.OSVersion.Version.Major >= 6 && Environment.OSVersion.Version.Minor > 1)
                                                    {
                                                        // This overrides whatever config the branch above
                                                        // just copied. The OS test needs major >= 6 and
                                                        // minor > 1. For example, 6.2 and 6.3 pass, but 6.1
                                                        // does not.
                                                        File.Copy(dirinfo + @"\Web-Win8.config", dirinfo + @"\Web.config", true);
                                                    }
                                                    //Checking Framework version
                                                    if (File.Exists(dirinfo + @"\Web.config") && Framework.Framework40Version.StartsWith("4.5"))
                                                    {
                                                        // If exists, web config framework version is updated from 4.0 to 4.5.
                                                        AppsFramework(dirinfo + @"\Web.config");
                                                    }

                                                    //copying the sampleware bundle dll files (MVC)
                                                    string[] fileEntries = Directory.GetFiles(installPath + @"Common\Data\MVC\SampleBrowser", "*.dll");
                                                    foreach (string dllfileName in fileEntries)
                                                    {
                                                        FileInfo file = new FileInfo(dllfileName);
                                                        // This runs after CopyBinFolder, which deletes and
                                                        // rebuilds bin. If the order were swapped, these
                                                        // shared DLLs would be wiped out. Existing files
                                                        // with the same name are overwritten.
                                                        File.Copy(dllfileName, installPath + @"MVC\" + xmlSearchSamples.Value + @"\bin\" + file.Name, true);
                                                    }
                                                    // Compared lower-cased, so the path in
                                                    // ConfigLocation.xml may use any casing, but it must
                                                    // use a backslash separator.
                                                    if (xmlSearchSamples.Value.ToLower() == @"grid.mvc\samples")
                                                    {
                                                        // No search pattern is given, so every file in
                                                        // ReferenceAssemblies is copied into bin, not only
                                                        // DLLs.
                                                        string[] referenceAssembly = Directory.GetFiles(installPath + @"MVC\" + xmlSearchSamples.Value + @"\ReferenceAssemblies");
                                                        foreach (string dllfileName in referenceAssembly)
                                                        {
                                                            FileInfo file = new FileInfo(dllfileName);
                                                            File.Copy(dllfileName, installPath + @"MVC\" + xmlSearchSamples.Value + @"\bin\" + file.Name, true);
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        if (strNameOfNode.ToLower().Equals("mobile"))
                                        {
                                            //Checking the Mobile Web folders are exists or not.
                                            dirinfo = new DirectoryInfo(installPath + @"Mobile Web\" + xmlSearchSamples.Value);
                                            if (dirinfo.Exists)
                                            {
                                                if (args.Length == 0 || args[1].ToLower().Equals("mobile"))
                                                {
                                                    // The Mobile Web branch follows the same steps as
                                                    // the MVC branch. It has its own folder root and a
                                                    // "mobile" argument.
                                                    if (Framework.IsFramework45Installed && File.Exists(dirinfo + @"\Web_2012.config"))
                                                    {
                                                        File.Copy(dirinfo + @"\Web_2012.config", dirinfo + @"\Web.config", true);
                                                        if (Directory.Exists(dirinfo + @"\bin_2012"))
                                                        {
                                                            CopyBinFolder(dirinfo + @"\bin_2012", dirinfo + @"\bin", true);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        //Checking Web_2010.config file exists or not
                                                        if (File.Exists(dirinfo + @"\Web_2010.config"))
                                                        {
                                                            //If exists, samples config is copied into designer host web config.
                                                            File.Copy(dirinfo + @"\Web_2010.config", dirinfo + @"\Web.config", true);
                                                        }
                                                        if (Directory.Exists(dirinfo + @"\bin_2010"))
                                                        {
                                                            CopyBinFolder(dirinfo + @"\bin_2010", dirinfo + @"\bin", true);
                                                        }
                                                    }
                                                    //If VS2012 and SQL Server 2012 are installed on Windows 8 or later
                                                    // and framework version is 4.0, the Win8 config is used
                                                    if (File.Exists(dirinfo + @"\Web-Win8.config") && Framework.Framework40Version.StartsWith("4.0") &&
                                                        ASPServer.IsVS2012ASPServerInstalled && SQLServer.IsSQLServer2012Installed && Environment.OSVersion.Version.Major >= 6 && Environment.OSVersion.Version.Minor > 1)
                                                    {
                                                        File.Copy(dirinfo + @"\Web-Win8.config", dirinfo + @"\Web.config", true);
                                                    }
                                                    //Checking Framework version
                                                    if (File.Exists(dirinfo + @"\Web.config") && Framework.Framework40Version.StartsWith("4.5"))
                                                    {
                                                        // If exists, web config framework version is updated from 4.0 to 4.5.
                                                        AppsFramework(dirinfo + @"\Web.config");
                                                    }

                                                    //copying the sampleware bundle dll files (MVC)
                                                    string[] fileEntries = Directory.GetFiles(installPath + @"Common\Data\MVC\SampleBrowser", "*.dll");
                                                    foreach (string dllfileName in fileEntries)
                                                    {
                                                        FileInfo file = new FileInfo(dllfileName);
                                                        // Mobile samples get the same shared DLLs from the
                                                        // MVC SampleBrowser data folder.
                                                        File.Copy(dllfileName, installPath + @"Mobile Web\" + xmlSearchSamples.Value + @"\bin\" + file.Name, true);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                    }
                }
                //This copies the sample site webconfig to applicationHost.config file
                IISConfig _iis = new IISConfig();
                //Getting the samples parent directory path
                string InitialDirPath = Directory.GetCurrentDirectory();
                // IIS registration is done only for IIS 7.0 or 7.5. On other versions only the
                // config files are switched.
                if (IIS.IsIIS75Installed || IIS.IsIIS70Installed)
                {
                    if (args.Length == 0)
                    {
                        if (Framework.IsFramework40Installed)
                        {
                            // Existing sample registrations are removed before being added again.
                            // An empty string is passed when no sample group was named on the
                            // command line.
                            _iis.RemoveIISConfig(string.Empty);
                            // The working directory captured before the IIS steps is restored
                            // before ConfigIIS, so relative paths used after removal resolve
                            // against the starting folder again.
                            Directory.SetCurrentDirectory(InitialDirPath);
                            _iis.ConfigIIS("VS2010", string.Empty);
                        }
                        else if (Framework.IsFramework35Installed && (Framework.IsFramework35ServicePackOne || Framework.IsFramework35ServicePackTwo))
                        {
                            _iis.RemoveIISConfig(string.Empty);
                            Directory.SetCurrentDirectory(InitialDirPath);
                            _iis.ConfigIIS("VS2008", string.Empty);
                        }
                    }
                    else if (args.Length == 2)
                    {
                        // Only the sample group named by the second argument is removed and then
                        // added again.
                        _iis.RemoveIISConfig(args[1]);
                        Directory.SetCurrentDirectory(InitialDirPath);
                        // Any first argument other than VS2010 or VS2008 removes the registrations
                        // without adding them back.
                        if (args[0].Equals("VS2010"))
                        {
                            _iis.ConfigIIS("VS2010", args[1]);
                        }
                        else if (args[0].Equals("VS2008"))
                        {
                            _iis.ConfigIIS("VS2008", args[1]);
                        }
                    }
                }
                // Runs on every successful pass, whatever IIS version is installed.
                _iis.ReRegisterASPVersion();
            }
            catch (Exception ex)
            {
                // The log file sits in the current working directory. Each error is appended after
                // the earlier ones, with a 65-asterisk separator line.
                if (File.Exists("WebConfigSwitcher.log"))
                {
                    File.AppendAllText("WebConfigSwitcher.log", "\r\n\r\nDate Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                }
                else
                {
                    File.WriteAllText("WebConfigSwitcher.log", "Date Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + ex.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                }
                // The flag is set only here, so Main returns 1 only when an exception was caught.
                IsException = true;
            }
            if (IsException)
                return 1;
            else return 0;

        }
        //Update the .NET framework version from 4.0 to 4.5.
        public static void AppsFramework(string configFilePath)
        {
            // Only direct children of the root element are scanned. In the first appSettings that
            // holds a FrameWork key, every match is set to "4.5", and the scan then stops.
            XmlDocument myDoc = new XmlDocument();
            myDoc.Load(configFilePath);
            bool changed = false;
            foreach (XmlNode element in myDoc.DocumentElement)
            {
                if (element.Name.Equals("appSettings"))
                {
                    foreach (XmlNode node in element.ChildNodes)
                    {
                        // The key is expected as the first attribute and the value as the second,
                        // as in add key="..." value="...".
                        if (node.Attributes != null && node.Attributes[0].Value.Equals("FrameWork"))
                        {
                            node.Attributes[1].Value = "4.5";
                            changed = true;
                        }
                    }
                }
                if (changed == true)
                    break;
            }
            // The file is saved even when nothing changed, so its formatting may be rewritten
            // anyway.
            myDoc.Save(configFilePath);
        }

        //Copying bin folder contents
        public static void CopyBinFolder(string sourceDirName, string destDirName, bool copySubDirs)
        {
            // Subfolders are listed before the destination is deleted. The recursion below walks
            // this snapshot.
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);
            DirectoryInfo[] dirs = dir.GetDirectories();

            // This method create new directory for entered path and copies all files of source directory to destination direcotry
            if (Directory.Exists(destDirName))
            {
                // The whole destination folder is removed first, so files left over from the other
                // Visual Studio variant don't mix in. Anything put in bin before this call is
                // lost.
                Directory.Delete(destDirName, true);
            }

            // If the destination directory does not exist, create it.
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Get the file contents of the directory to copy.
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                // Create the path to the new copy of the file.
                string temppath = Path.Combine(destDirName, file.Name);

                // Copy the file.
                file.CopyTo(temppath, true);
            }

            // If copySubDirs is true, copy the subdirectories.
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    // Create the subdirectory.
                    string temppath = Path.Combine(destDirName, subdir.Name);

                    // Copy the subdirectories.
                    CopyBinFolder(subdir.FullName, temppath, copySubDirs);
                }
            }
        }
    }
}
