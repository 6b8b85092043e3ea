/*
 * Dialog that moves a project's component assembly references to the version chosen in cmbversion.
 * On convert it optionally backs up the project folder, makes sure Web.config lists the theme base
 * assembly, and saves Web.config. Migrate then rewrites the version numbers in that file. Next,
 * each matched project reference is replaced with one at the new version, and Syncfusion HintPath
 * entries are stripped from the project file. Migrate leaves its matches in the static synMatches
 * that the convert loop walks, so it must run first.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Text.RegularExpressions;
using System.IO;
using System.Xml.Linq;
using System.Linq;
using EnvDTE;
using VSLangProj;
using System.Collections.Generic;


namespace MVCProjectTemplate
{
    /// <summary>
    /// Interaction logic for MigrationWindow.xaml
    /// </summary>
    public partial class MigrationWindow
    {
        //Field initialization for version numbers in migration

        public static readonly RoutedCommand ConvertCommand = new RoutedCommand("ConvertCommand", typeof(MigrationWindow));
        public static readonly RoutedCommand CancelCommand = new RoutedCommand("CancelCommand", typeof(MigrationWindow));
        private string mvc2Version = string.Empty;
        private string mvc3Version = string.Empty;
        private string mvc4Version = string.Empty;
        private EnvDTE.Project _project;
        /// <summary>
        /// Starts as the selected version and is then rewritten with MVC-specific digits; Migrate
        /// and the reference loop use it for assembly names containing "mvc".
        /// </summary>
        private String mvcAssemblyVersion;
        /// <summary>
        /// This is the selected version with digits inserted after its first four characters. It is
        /// used for the theme entry and for every non-MVC assembly.
        /// </summary>
        private String defaultVersion = string.Empty;
        private String currentVersion = string.Empty;        
        private CommonValidations _commonValidations = new CommonValidations();
        private bool bisExist = false;
        /// <summary>
        /// The counter is static, so it is shared by every window in the process and grows by one
        /// after each conversion. It names the second backup folder, for example Backup1.
        /// </summary>
        private static int backIncr = 1;
        private string version = string.Empty;
        /// <summary>
        /// Sets the upper digit count for the second version segment in the version regex. Both
        /// branches of the convert handler set it to "4" before Migrate runs, so inserted forms
        /// such as 2045 still match.
        /// </summary>
        private string _subversion = "3";
        /// <summary>
        /// Static, and filled by Migrate with the Web.config matches that the convert handler then
        /// walks.
        /// </summary>
        private static MatchCollection synMatches;

        //Constructor 
        public MigrationWindow()
        {
            InitializeComponent();
        }

        public MigrationWindow(EnvDTE.Project Project)
        {
            InitializeComponent();
            _project = Project;
        }

        #region Command Binding
        private void CommandBinding_CanExecute_1(object sender, CanExecuteRoutedEventArgs e)
        {
            // Convert is enabled only once an item is selected in cmbversion.
            e.CanExecute = !(cmbversion.SelectedIndex == -1);
        }

        private void CommandBinding_Executed_1(object sender, ExecutedRoutedEventArgs e)
        {          

            if (chkbackup.IsChecked.Value)
            {
                // The project folder is the project file's full name cut at its last backslash.
                string sourceDirectory = _project.FullName.Substring(0, _project.FullName.LastIndexOf('\\'));
                string targetDirectory = _project.FullName.Substring(0, _project.FullName.LastIndexOf('\\')) + "\\Backup";
                // When Backup already exists it is kept, and Backup plus backIncr is used instead;
                // any folder already at that name is deleted first.
                if (Directory.Exists(targetDirectory))
                {
                    targetDirectory = _project.FullName.Substring(0, _project.FullName.LastIndexOf('\\')) + "\\Backup" + backIncr;
                    if (Directory.Exists(targetDirectory))
                    {
                        Directory.Delete(targetDirectory, true);
                    }
                }
                // The subfolder list is read before the destination is created, so the new backup
                // folder is not copied into itself, though any earlier backup folders are.
                DirectoryCopy(sourceDirectory, targetDirectory, true);
            }
            // Finds "Web.config" at the root of this project.
            ProjectItem item = _project.ProjectItems.Item("Web.config");

            String path = (string)item.Properties.Item("FullPath").Value;
            XElement xelement = XElement.Load(path);
            // The chained Element calls expect system.web and compilation to exist; only the
            // assemblies element is created if it is missing.
            XElement compilationSettings = xelement.Element("system.web").Element("compilation").Element("assemblies");
            if (compilationSettings == null)
            {
                compilationSettings = new XElement("assemblies");
                xelement.Element("system.web").Element("compilation").Add(compilationSettings);
            }

            // Casting the project's automation object to VSProject gives access to its reference
            // list.
            VSProject vsproj = (VSLangProj.VSProject)_project.Object;
            Reference reference = null; 
            reference = vsproj.References.Find("System.Web.Mvc");

            mvcAssemblyVersion = cmbversion.SelectedItem.ToString();

            string tempstr = mvcAssemblyVersion.Substring(0, 4);
            tempstr = tempstr.Replace(".", string.Empty);
            int versionCheck = 0;
            int.TryParse(tempstr, out versionCheck);
            if (versionCheck >= 112)
            {
                defaultVersion = mvcAssemblyVersion.Insert(4, "040");
                if (_project.DTE.Version != "10.0")
                {
                    defaultVersion = mvcAssemblyVersion.Insert(4, "045");
                }
                _subversion = "4";
            }
            else 
            {
                defaultVersion = mvcAssemblyVersion.Insert(4, "04");
                _subversion = "4";
            }

            if (reference.Version == "2.0.0.0")
            {
                if (versionCheck >= 112)
                {
                    mvcAssemblyVersion = _project.DTE.Version =="10.0"?mvcAssemblyVersion.Insert(4, "240"):mvcAssemblyVersion.Insert(4, "245");
                }
                else
                {
                    mvcAssemblyVersion = mvcAssemblyVersion.Insert(4, "24");
                }
            }
            else if (reference.Version == "3.0.0.0")
            {
                if (versionCheck >= 112)
                {
                    mvcAssemblyVersion = _project.DTE.Version == "10.0" ? mvcAssemblyVersion.Insert(4, "340") : mvcAssemblyVersion.Insert(4, "345");
                }
                else
                {
                    mvcAssemblyVersion = mvcAssemblyVersion.Insert(4, "34");
                }
            }
            else
            {
                if (versionCheck >= 112)
                {
                    mvcAssemblyVersion = _project.DTE.Version =="10.0"?mvcAssemblyVersion.Insert(4, "440"):mvcAssemblyVersion.Insert(4, "445");
                }
                else
                {
                    mvcAssemblyVersion = mvcAssemblyVersion.Insert(4, "44");
                }
            }
            // The attributes are copied to a list before scanning. bisExist stays true for the
            // rest of this window's life once any entry mentions the theme base assembly.
            IEnumerable<XAttribute> attrList = compilationSettings.Elements("add").Attributes("assembly").ToList();
            foreach (XAttribute xa in attrList)
            {
                if (xa.Value.Contains("Syncfusion.Theme.Base"))
                {
                    bisExist = true;
                    break;
                }
            }

            if (cmbversion.SelectedItem.ToString() == "10.3.0.43")
            {
                version = "10.304.0.43";
                if (!bisExist)
                {
                    compilationSettings.Add(new XElement("add", new XAttribute("assembly", "Syncfusion.Theme.Base, Version=10.304.0.43, Culture=neutral, PublicKeyToken=3d67ed1f87d44c89")));
                }
                // The theme reference is added to the project whether or not Web.config already
                // listed it.
                vsproj.References.Add("Syncfusion.Theme.Base, Version=10.304.0.43, Culture=neutral, PublicKeyToken=3d67ed1f87d44c89");
            }
            else
            {
                version = defaultVersion;
                if (!bisExist)
                {
                    compilationSettings.Add(new XElement("add", new XAttribute("assembly", "Syncfusion.Theme.Base, Version=" + defaultVersion + ", Culture=neutral, PublicKeyToken=3d67ed1f87d44c89")));
                }
                vsproj.References.Add("Syncfusion.Theme.Base, Version=" + defaultVersion + ", Culture=neutral, PublicKeyToken=3d67ed1f87d44c89");
            }
            // Saving first matters because Migrate rereads the file from disk, so the new theme
            // entry must already be there to be matched and versioned.
            xelement.Save(path);
            Migrate(path,version);
            // Each match runs from "Syncfusion" up to the first "Culture" and still holds the old
            // version text. The part before the first comma is the assembly name, for example
            // "Syncfusion.Core".
            foreach (Match m in synMatches)
            {
                try
                {
                    string syncOutVersion= string.Empty;
                    string assemblyName = string.Empty;
                    string tempAssemblyName = string.Empty;
                    string temp;
                    if (m.Value.Contains(','))
                    {
                        temp = m.Value.Split(',')[0];
                    }
                    else
                    {
                        temp = m.Value;
                    }

                    tempAssemblyName = temp;
                    assemblyName = temp;
                    string token = string.Empty;
                    if (assemblyName == "Syncfusion.Core")
                    {
                        // Because the match stops at "Culture", appending "=neutral" and a public
                        // key token produces a full assembly name; Syncfusion.Core gets a
                        // different token from the rest.
                        token = m.Value + "=neutral, PublicKeyToken=632609B4D040F6B4";
                    }
                    else
                    {
                        token = m.Value + "=neutral, PublicKeyToken=3d67ed1f87d44c89";
                    }
                    // Only references already in the project are touched. Each one is removed
                    // first and re-added only if AssemblyExist confirms that version; otherwise
                    // the reference stays removed and a message is shown.
                    Reference tempref = vsproj.References.Find(assemblyName);
                    if (tempref != null)
                    {
                        vsproj.References.Find(assemblyName).Remove();
                        // Matches Version= followed by four dotted numbers. The second number may
                        // have up to _subversion digits, so with "4" it accepts values like 2040.
                        string pattern = "[V|v]ersion\\s*=\\s*[\\d]{1,2}\\.[\\d]{1,"+_subversion+"}\\.[\\d]{1,2}\\.[\\d]{1,3}";
                        if (m.Value.ToLower().Contains("mvc"))
                        {
                            syncOutVersion = mvcAssemblyVersion;
                            temp = Regex.Replace(token, pattern, "Version=" + mvcAssemblyVersion, RegexOptions.Singleline);
                        }
                        else
                        {
                            syncOutVersion = defaultVersion;
                            temp = Regex.Replace(token, pattern, "Version=" + defaultVersion, RegexOptions.Singleline);
                        }
                        
                        if (assemblyName.Contains("Syncfusion"))
                        {                        
                                if (_commonValidations.AssemblyExist(assemblyName, syncOutVersion))
                                {
                                    vsproj.References.Add(temp);
                                }
                                else
                                {
                                    MessageBox.Show(" The Assembly " + assemblyName + " not found in GAC");
                                }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure on one assembly is shown and the loop carries on with the next
                    // match.
                    MessageBox.Show(ex.Message);
                }
            }
            // The project file is passed here, not the folder, because the HintPath entries live
            // in the project file.
            RemoveHintPath(_project.FullName);
            backIncr += 1;
            this.Close();
        }

        /// <summary>
        /// Rewrites version text in the given file and records the component matches in synMatches.
        /// Non-MVC entries get the version argument, while MVC entries get the mvcAssemblyVersion
        /// field, which must already be set. AjaxMin entries get a fixed version.
        /// </summary>
        internal void Migrate(String filePath,string version)
        {
            string fileData = File.ReadAllText(filePath);
            Regex reg = new Regex(@"Syncfusion(.*?)Culture");
            MatchCollection synmatch = reg.Matches(fileData);
            synMatches = synmatch;

            Regex reg1 = new Regex(@"AjaxMin(.*?)Culture");
            MatchCollection ajaxmatch = reg1.Matches(fileData);
            string pattern = "[V|v]ersion\\s*=\\s*[\\d]{1,2}\\.[\\d]{1,"+_subversion+"}\\.[\\d]{1,2}\\.[\\d]{1,3}";
            string replacement;
            string defaultajaxversion = "4.57.4561.28951";
            // Nothing is written unless at least one component match exists, so AjaxMin entries
            // alone are left as they are.
            if (synmatch.Count>0)
            {
            try
            {
               foreach (Match m in synmatch)
               {
                    if (m.Value.ToLower().Contains("mvc"))
                    {
                        replacement = Regex.Replace(m.Value, pattern, "Version=" + mvcAssemblyVersion, RegexOptions.Singleline);
                    }
                    else
                    {
                        replacement = Regex.Replace(m.Value, pattern, "Version=" + version, RegexOptions.Singleline);
                    }
                    // String Replace acts on the whole file, so identical entries are all
                    // rewritten on the first pass and later duplicates find nothing left to
                    // change.
                    fileData = fileData.Replace(m.Value, replacement);
                }

                if (ajaxmatch.Count > 0)
                {
                    foreach (Match m in ajaxmatch)
                    {
                        replacement = Regex.Replace(m.Value, pattern, "Version=" + defaultajaxversion, RegexOptions.Singleline);
                        fileData = fileData.Replace(m.Value, replacement);
                    }
                }

                // Any exception here is swallowed, and the file keeps its earlier content.
                File.WriteAllText(filePath, fileData);
            }
            catch (Exception)
            {
            }
            }
        }

        internal void RemoveHintPath(string projectFilePath)
        {
            string fileData = File.ReadAllText(projectFilePath);
            // Removes every HintPath element that points to a Syncfusion assembly, including ones
            // that span lines; the file is written only if one was found.
            Regex oreg = new Regex(@"<HintPath>[^<]*Syncfusion[^<]*</HintPath>");
            MatchCollection match = oreg.Matches(fileData);            
            fileData = oreg.Replace(fileData,"");
            try
            {
                if (match.Count > 0)
                {
                    File.WriteAllText(projectFilePath, fileData);
                }
            }
            catch (Exception)
            {
               
            }
        }

        /// <summary>
        /// Copies the files and, when copySubDirs is set, recurses into each subfolder. Files are
        /// copied with overwrite off, so a name that already exists in the destination throws.
        /// </summary>
        private static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);
            DirectoryInfo[] dirs = dir.GetDirectories();

            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }
          

            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {                
                string temppath = Path.Combine(destDirName, file.Name);
                file.CopyTo(temppath, false);
            }

            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs);
                }
            }
        }

        /// <summary>
        /// Closes the dialog without changing the project or Web.config.
        /// </summary>
        private void CommandBinding_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.Close();
        }
    }
#endregion
}
