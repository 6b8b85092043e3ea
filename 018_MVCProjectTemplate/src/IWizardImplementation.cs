/*
 * Runs as the Visual Studio template wizard for an MVC project template. RunStarted reads the
 * template's replacement tokens, shows the modal product and theme dialog, and stores the result
 * in static fields, then adds further tokens for the packages folder and the desktop or mobile
 * layout. ProjectFinishedGenerating keeps the generated project. RunFinished then relies on that
 * stored state: it may copy the package folder with xcopy, loads a product XML file that matches
 * the MVC version, and for each chosen product adds references and merges entries into Web.config
 * and, for Razor, into the Views web.config. The dialog result "CloseApp" cancels both item
 * generation and RunFinished.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Microsoft.VisualStudio.TemplateWizard;
using System.Collections;
using EnvDTE;
using System.Text.RegularExpressions;
using System.Reflection;
using System.IO;
using System.Xml.Linq;
using System.Diagnostics;
using VSLangProj;
using System.Windows;
using System.Xml;

namespace MVCProjectTemplate
{
    public class IWizardImplementation : IWizard
    {
        /// <summary>
        /// The version fragments below are plain substrings. In the .NET 4.5 branch of RunFinished,
        /// text holding this fragment is rewritten with the other fragments.
        /// </summary>
        private const string assembly40 = "040";
        private bool bProAdd = true;
        private MainWindow wizardFrm;
        private string sProject;
        public static string customMessage;
        private string sXmlPath;
        public static string[] products;
        private string configPath;
        /// <summary>
        /// Template token that NugetFolderPathReplacement maps to either the inner or the outer
        /// packages path.
        /// </summary>
        private string _packageFolderCode = "$pkgFolder$";
        private string _packageInnerFolder = "packages\\";
        private string _packageOuterFolder = "..\\packages\\";
        private string _projectPath = string.Empty;
        private string _solutionPath = string.Empty;
        private string _installPath = string.Empty;
        private CommonValidations _commonValidation = new CommonValidations();
        /// <summary>
        /// Script tag pattern. MobileMasterReplacement fills in $control$, and for Razor views it
        /// swaps the &lt;%= %&gt; markers for @.
        /// </summary>
        private string _mobileScript = "<script src=\"<%= Url.Content(\"~/Scripts/$control$\") %>\" type=\"text/javascript\"></script>";
        /// <summary>
        /// Holds one "True" or "False" per selected product, telling whether its name starts with
        /// "Mobile". The query is lazy, so each Contains call runs it again over the current
        /// products array.
        /// </summary>
        public static IEnumerable<string> pSelect; 
        private string sViewConfig;
        private EnvDTE80.DTE2 dte;
        public static string sScriptCombine;
        public static string sStyleCombine;
        public static string DeskTheme;
        public static string MobTheme;
        public static bool isRazor;
        public static string _mvcVersion;
        private string assembly45 = "045";
        private string assembly340 = "340";
        private string assembly440 = "440";
        private string assembly345 = "345";
        private string assembly445 = "445";
        public static Project wizardproject;
        private TargetFramework _targetFramework;

        // This method is called before opening any item that 
        // has the OpenInEditor attribute.
        public void BeforeOpeningFile(ProjectItem projectItem)
        {
        }


        /// <summary>
        /// Stores the generated project in the static field that RunFinished, AddAssembly and
        /// FindRazorWebConfig read. A null project leaves the earlier value in place.
        /// </summary>
        public void ProjectFinishedGenerating(Project project)
        {
            if (project != null)
            {
                wizardproject = project;
            }
        }

        // This method is only called for item templates,
        // not for project templates.
        public void ProjectItemFinishedGenerating(ProjectItem projectItem)
        {
        }

        /// <summary>
        /// This method to finding web.config file within the Views folder in MVC3 and MVC4 application.
        /// </summary>
        void FindRazorWebConfig()
        {
            // Sets sViewConfig to the full path of the item fetched with index 5 from the Views
            // folder's items. If no item is named Views, sViewConfig keeps its earlier value, and
            // AddAssembly then loads whatever that is.
            foreach (ProjectItem item in wizardproject.ProjectItems)
            {
                if (item.Name == "Views")
                {
                    var v = item.ProjectItems.Item(5);
                    sViewConfig = (string)v.Properties.Item("FullPath").Value;
                }
            }
        }

        //Product Selection Logic
        private int FindProduct()
        {
            // Returns a code that RunFinished maps to a common assembly group. It gives 1 when
            // DocIO is the only product, 2 when OlapGrid is the only product, 3 when exactly those
            // two are chosen, and 0 otherwise. For example, {"DocIO","Grid"} gives 0.
            if (products.Contains("DocIO") && products.Length == 1)
            {
                return 1;
            }
            if (products.Contains("OlapGrid") && products.Length == 1)
            {
                return 2;
            }
            if (products.Contains("DocIO") && products.Contains("OlapGrid") && products.Length == 2)
            {
                return 3;
            }
            return 0;
        }

        // This method is called after the project is created.
        public void RunFinished()
        {
            // Needs RunStarted and ProjectFinishedGenerating to have run first. A dialog that was
            // closed cancels the wizard at this point.
            if (customMessage.Equals("CloseApp"))
                throw new WizardCancelledException();

            // Package copying depends only on substrings of the install path and the MVC version
            // chosen in RunStarted.
            if (_installPath.Contains("11.0") || (_installPath.Contains("10.0") && _mvcVersion.Equals("MVC4")))
            {
                string sourcePackagePath = GetPackagePath();
                // The registry path is passed through Uri to get a local file path. The Packages
                // suffix is added to the field itself, so calling this again would add it twice.
                sourcePackagePath = new System.Uri(sourcePackagePath).LocalPath;
                _solutionPath += "\\Packages";

                if (!Directory.Exists(_solutionPath))
                    Directory.CreateDirectory(_solutionPath);

                // xcopy runs synchronously, so the packages are in place before the project's
                // references are edited below.
                ProcessCopy(sourcePackagePath, _solutionPath);
            }

            ProjectItem projItem = wizardproject.ProjectItems.Item("Web.config");
            configPath = (string)projItem.Properties.Item("FullPath").Value;

            //If we update the Sync library package, Web.Config file is also need to update. So that, it contains dll file name with version based on the MVC framework
            sXmlPath = _mvcVersion == "MVC2" ?
                "\\SyncProductsMVC2.xml" : _mvcVersion == "MVC3" ? "\\SyncProductsMVC3.xml" : "\\SyncProductsMVC4.xml";

            XElement xElement = XElement.Load(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().EscapedCodeBase).LocalPath) + sXmlPath);
            if (_targetFramework == TargetFramework.net45)
            {
                string version = GetVersion(xElement);
                string assemblyVersionWith45 = version.Replace(assembly40, assembly45);

                string assemblyVersionFormLessVersion = _mvcVersion.Equals("MVC3") ? version.Replace(assembly40, assembly340) : version.Replace(assembly40, assembly440);
                string assemblyVersionForVersion = _mvcVersion.Equals("MVC3") ? assemblyVersionFormLessVersion.Replace(assembly340, assembly345) : assemblyVersionFormLessVersion.Replace(assembly440, assembly445);

                XDocument itemdetails = XDocument.Load(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().EscapedCodeBase).LocalPath) + sXmlPath);
                var xDocument = itemdetails.ToString();
                xDocument = xDocument.Replace(version, assemblyVersionWith45).Replace(assemblyVersionFormLessVersion, assemblyVersionForVersion);
                itemdetails = XDocument.Parse(xDocument);
                xElement = itemdetails.Descendants("Products").First();
            }
            // The common mobile group is added when any selected product starts with "Mobile". The
            // desktop groups are added when any does not, so a mixed selection gets both.
            if (pSelect.Contains("True"))
                AddAssembly("Common-Mobile", xElement);
            if (pSelect.Contains("False"))
            {
                int val = FindProduct();
                
                switch (val)
                {
                    case 0:
                        AddAssembly("Common", xElement);
                        break;

                    case 1:
                        AddAssembly("Common-DocIO", xElement);
                        break;

                    case 2:
                        AddAssembly("Common-Olap", xElement);
                        break;

                    case 3:
                        AddAssembly("Common-DocIO", xElement);
                        AddAssembly("Common-Olap", xElement);
                        break;
                }
            }
            // Each selected product name must match a Product element's name attribute in the XML,
            // because AddAssembly calls First on that lookup.
            for (int i = 0; i < products.Length; i++)
            {
                AddAssembly(products[i], xElement);
            }
        }

        /// <summary>
        /// Asks the Global Assembly Cache, through fusion.dll, for an assembly's path. The buffer
        /// is first filled with 512 null characters. Each nonzero HRESULT, whether from creating
        /// the cache or from the query, is thrown as an exception by Marshal.ThrowExceptionForHR.
        /// </summary>
        public static string QueryAssemblyInfo(string assemblyName)
        {
            var aInfo = new AssemblyInfo();
            aInfo.cchBuf = 512;
            aInfo.currentAssemblyPath = new string('\0', aInfo.cchBuf);

            IAssemblyCache ac;
            IntPtr hr = GacApi.CreateAssemblyCache(out ac, 0);
            if (hr == IntPtr.Zero)
            {
                hr = ac.QueryAssemblyInfo(1, assemblyName, ref aInfo);

                if (hr != IntPtr.Zero)
                {
                    // If the assembly is not found, a COMException will be thrown. 
                    System.Runtime.InteropServices.Marshal.ThrowExceptionForHR(hr.ToInt32());
                }
            }
            else
            {
                System.Runtime.InteropServices.Marshal.ThrowExceptionForHR(hr.ToInt32());
            }

            return aInfo.currentAssemblyPath;
        }

        /// <summary>
        /// This method is to get the version for selected MVC framework product
        /// </summary>
        /// <param name="xElement"></param>
        /// <returns></returns>
        private string GetVersion(XElement xElement)
        {
            var products = from el in xElement.Elements("Product")
                           where (string)el.Attribute("name") == "Common"
                           select el;


            XElement product = products.First();

            var reference = product.Element("References").Elements();

            string version = string.Empty;
            foreach (var item in reference)
            {
               string versionUpdate =item.Value.Split(',')[1];
                version=versionUpdate.Split('=')[1];
                break;
            }
          
            return version;
        }

        /// <summary>
        /// This method for Xml file for adding the Product's dll file in references and add webconfig file.
        /// </summary>
        /// <param name="prod"></param>
        /// <param name="xElement"></param>
        private void AddAssembly(string prod, XElement xElement)
        {
            // Each call reloads and saves Web.config from disk, so edits from earlier calls in
            // RunFinished are kept and extended.
            Project prj = wizardproject;
            VSProject vsPrj = (VSProject)prj.Object;
            // First throws if no Product element has this name.
            var products = from el in xElement.Elements("Product")
                           where (string)el.Attribute("name") == prod
                           select el;

            var aItem = products.First();
            XElement assembly = aItem.Element("assemblies");
            XElement namespaces = aItem.Element("namespaces");
            XElement httpHandlers = aItem.Element("httpHandlers");
            XElement handlers = aItem.Element("handlers");
            if (aItem.Element("References") != null)
            {
                var reference = aItem.Element("References").Elements();
                string assemblyFullUrl = string.Empty;
                // Each reference string is expected in the form "Name, Version=x, ...". An index
                // or parse failure, or a failure while adding, is reported by message and skipped,
                // so the remaining references are still tried.
                foreach (var item in reference)
                {
                    assemblyFullUrl = string.Empty;
                    try
                    {
                        assemblyFullUrl = item.Value.Split(',')[0];
                        string assemblyVersion = item.Value.Split(',')[1];
                        string version = assemblyVersion.Split('=')[1];
                        // References whose name contains this string are added only if
                        // CommonValidations confirms that the name and version exist. All other
                        // references are added directly.
                        if (assemblyFullUrl.Contains("Syncfusion"))
                        {
                            if (_commonValidation.AssemblyExist(assemblyFullUrl, version))
                            {
                                vsPrj.References.Add(item.Value);
                            }
                            else
                                MessageBox.Show(" The Assembly " + assemblyFullUrl + " not found in GAC");
                        }
                        else
                            vsPrj.References.Add(item.Value);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(" The Assembly " + assemblyFullUrl + " is not found.");
                    }

                }
            }
            XElement xElem1 = XElement.Load(configPath);

            // Razor projects also get the product's namespaces in the Views web.config, which is
            // located again on each call.
            if (isRazor)
            {
                FindRazorWebConfig();
                XElement xElem2 = XElement.Load(sViewConfig);
                var xele = xElem2.Element("system.web.webPages.razor").Element("pages").Element("namespaces");

                Addhandlers(xele, namespaces, "namespace");
                xElem2.Save(sViewConfig);
            }

            var xeleHttp = xElem1.Element("system.web").Element("compilation").Element("assemblies");
            var xeleNamespaces = xElem1.Element("system.web").Element("pages").Element("namespaces");
            var xeleHttpHandlers = xElem1.Element("system.web").Element("httpHandlers");
            var webServer = xElem1.Element("system.webServer").Element("handlers");
            // A missing assemblies element under compilation is created so the assembly entries
            // have somewhere to go. The other target sections are not created; Addhandlers ignores
            // a null destination.
            if (xeleHttp == null)
            {
                xElem1.Element("system.web").Element("compilation").Add(new XElement("assemblies"));
                xeleHttp = xElem1.Element("system.web").Element("compilation").Element("assemblies");
            }
            Addhandlers(xeleHttp, assembly, "assembly");
            Addhandlers(xeleNamespaces, namespaces, "namespace");
            Addhandlers(xeleHttpHandlers, httpHandlers, "type");
            Addhandlers(webServer, handlers, "type");
            xElem1.Save(configPath);
        }

        /// <summary>
        /// This method for adding source element in webconfig file as element .
        /// </summary>
        /// <param name="destElement"></param>
        /// <param name="srcElement"></param>
        /// <param name="attr"></param>
        private void Addhandlers(XElement destElement, XElement srcElement, string attr)
        {
            // Merges each child of srcElement into destElement unless it is already there. A child
            // counts as present when some existing child has the same value for the attribute
            // named by attr, or the same name attribute. The name check is skipped when the new
            // child's first attribute is "GET,HEAD" or "*". Nothing happens when either side is
            // null.
            if (srcElement != null)
            {
                var remElm = srcElement.Elements().ToList();
                remElm.ForEach(x =>
                {
                    if (destElement != null && destElement.Elements() != null)
                    {
                        bool isExist = false;
                        destElement.Elements().ToList().ForEach(p =>
                        {
                            if (p != null && p.Attribute(attr) != null && x != null && x.Attribute(attr) != null &&
                                p.Attribute(attr).Value == x.Attribute(attr).Value)
                                isExist = true;
                        });
                        if (!isExist)
                        {
                            foreach (XElement element in destElement.Elements().ToList())
                            {
                                if (element.Attribute("name") != null && element.Attribute("name").Value.Equals(x.Attribute("name").Value) && !x.FirstAttribute.Value.Equals("GET,HEAD") && !x.FirstAttribute.Value.Equals("*"))
                                    isExist = true;
                            }

                            // remove entries go first so they come before the entries added below
                            // them. Because an XElement that already has a parent is cloned when
                            // added, the source document is left unchanged.
                            if (!isExist && (x.Name.LocalName.Equals("remove")))
                                destElement.AddFirst(x);

                            if (!isExist && !(x.Name.LocalName.Equals("remove")))
                                destElement.Add(x);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Reads the template tokens, shows the dialog, and adds the tokens the template files
        /// need. Any exception is only shown in a message box, which leaves the static state of the
        /// wizard partly set.
        /// </summary>
        public void RunStarted(object automationObject,
        Dictionary<string, string> replacementsDictionary,
        WizardRunKind runKind, object[] customParams)
        {


            try
            {

                dte = automationObject as EnvDTE80.DTE2;
                _projectPath = replacementsDictionary["$destinationdirectory$"];
                _installPath = replacementsDictionary["$installpath$"];
                var targetFrameWork = replacementsDictionary["$targetframeworkversion$"];
                // Only "3.0", "3.5" and "4.0" map to their own values; any other version string,
                // including "4.5", becomes net45.
                _targetFramework = targetFrameWork.Equals("3.0") ? TargetFramework.net30 : targetFrameWork.Equals("3.5") ? TargetFramework.net35 : targetFrameWork.Equals("4.0") ? TargetFramework.net40 : TargetFramework.net45;
                var projectName = replacementsDictionary["$safeprojectname$"];
                // The project name is used as a regular expression pattern. More than one match in
                // the destination path, as in ...\Shop\Shop, selects the outer packages path
                // further down.
                int matches = Regex.Matches(_projectPath, projectName).Count;

                wizardFrm = new MainWindow();
                // customParams[0] is searched for the substrings "Mobile", "Rzr", "Mvc2", "Mvc3"
                // and "Vb". Without "Mvc2" or "Mvc3" the version is MVC4.
                bool bMobButn = customParams[0].ToString().Contains("Mobile");
                if (bMobButn)
                {
                    wizardFrm.ShowDesktopTab = false;
                    wizardFrm.ShowMobileTab = true;
                    //Available mobile products based on the number of installed products 
                    wizardFrm.product.list.SelectedIndex = 1;
                }
                else
                {
                    wizardFrm.ShowDesktopTab = true;
                    wizardFrm.ShowMobileTab = false;
                    //Available Desktop products based on the number of installed products 
                    wizardFrm.product.list.SelectedIndex = 0;
                }
                isRazor = customParams[0].ToString().Contains("Rzr");
                _mvcVersion = customParams[0].ToString().Contains("Mvc2") ? "MVC2" : (customParams[0].ToString().Contains("Mvc3")) ? "MVC3" : "MVC4";

                // When the install path contains "10.0", the destination directory is used as the
                // solution path; otherwise the template's solution directory is used.
                if (_installPath.Contains("10.0"))
                    _solutionPath = replacementsDictionary["$destinationdirectory$"];
                else
                    _solutionPath = replacementsDictionary["$solutiondirectory$"];
                sProject = customParams[0].ToString();
                // Display a wizardFrm to the user. The wizardFrm is a 
                // custom dialog that I have created.
                wizardFrm.ShowDialog();

                customMessage = wizardFrm.get_CustomMessage();
                if (!customMessage.Equals("CloseApp"))
                {
                    // The dialog returns the selected product names joined by '_', with empty
                    // parts dropped. For example, "Grid_Mobile-Chart" gives
                    // {"Grid","Mobile-Chart"} and a pSelect of {"False","True"}.
                    products = customMessage.Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
                    pSelect = products.Select(p => p.StartsWith("Mobile").ToString());
                    sScriptCombine = Convert.ToString(wizardFrm.get_CompressScript()).ToLower();
                    sStyleCombine = Convert.ToString(wizardFrm.get_CompressStyle()).ToLower();
                    DeskTheme = wizardFrm.get_DeskTheme();
                    MobTheme = wizardFrm.get_MobileTheme();
                    // An empty theme choice falls back to "None" for desktop and "BlueLight" for
                    // mobile.
                    DeskTheme = string.IsNullOrEmpty(DeskTheme) ? "None" : DeskTheme;
                    MobTheme = string.IsNullOrEmpty(MobTheme) ? "BlueLight" : MobTheme;
                    if (matches > 1)
                    {
                        replacementsDictionary = NugetFolderPathReplacement(replacementsDictionary, false);
                        if (_installPath.Contains("10.0"))
                            _solutionPath = _solutionPath.Replace("\\" + projectName + "\\" + projectName, "\\" + projectName);
                    }
                    else
                        replacementsDictionary = NugetFolderPathReplacement(replacementsDictionary, true);
                    // Only one set of layout tokens is added. If any selected product is a mobile
                    // product, the mobile set is used, even when desktop products were also
                    // chosen.
                    if (pSelect.Contains("True"))
                    {
                        replacementsDictionary = MobileMasterReplacement(replacementsDictionary);
                    }
                    else
                    {
                        replacementsDictionary = DesktopMasterReplacement(replacementsDictionary);

                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Lets every item be added unless the dialog result is empty or "CloseApp". In that case
        /// it throws WizardCancelledException, which stops template generation. The | operator
        /// evaluates both sides.
        /// </summary>
        public bool ShouldAddProjectItem(string filePath)
        {
            if (((customMessage == string.Empty) | (customMessage.Equals("CloseApp"))) == false)
            {
                return true;
            }
            else
            {
                throw new Microsoft.VisualStudio.TemplateWizard.WizardCancelledException("Wizard Cancelled Exception thrown");
            }
        }

        /// <summary>
        /// Dictionary.Add throws if the token already exists, so this must run only once for each
        /// replacement dictionary. The same holds for the two methods below.
        /// </summary>
        private Dictionary<string, string> NugetFolderPathReplacement(Dictionary<string, string> cDictionary, bool isInnerPath)
        {
            if (isInnerPath)
                cDictionary.Add(_packageFolderCode, _packageInnerFolder);
            else
                cDictionary.Add(_packageFolderCode, _packageOuterFolder);
            return cDictionary;
        }

        /// <summary>
        /// Fills the desktop layout tokens. Each component line is emitted in VB or C# syntax when
        /// the product is selected. Otherwise the Grid and Chart tokens get a single space, and the
        /// Schedule and Tools tokens get an empty string.
        /// </summary>
        private Dictionary<string, string> DesktopMasterReplacement(Dictionary<string, string> cDictionary)
        {
            cDictionary.Add("$DeskTheme$", DeskTheme);
            cDictionary.Add("$sDeskStyleCombine$", sStyleCombine);
            cDictionary.Add("$sDeskScriptCombine$", sScriptCombine);
            if (sProject.Contains("Vb"))
            {
                cDictionary.Add("$DeskGridComponenet$", products.Contains("Grid") ? "styleManager.Register(Function(register) register.Add(ComponentType.Grid))" : " ");
                cDictionary.Add("$DeskChartComponenet$", products.Contains("Chart") ? "styleManager.Register(Function(register) register.Add(ComponentType.Chart))" : " ");
                cDictionary.Add("$DeskScheduleComponenet$", products.Contains("Schedule") ? "styleManager.Register(Function(register) register.Add(ComponentType.Schedule))" : "");
                cDictionary.Add("$DeskToolsComponenet$", products.Contains("Tools") ? "styleManager.Register(Function(register) register.Add(ComponentType.Accordion))" : "");
            }
            else
            {
                cDictionary.Add("$DeskGridComponenet$", products.Contains("Grid") ? "component.Add(ComponentType.Grid);" : " ");
                cDictionary.Add("$DeskChartComponenet$", products.Contains("Chart") ? "component.Add(ComponentType.Chart);" : " ");
                cDictionary.Add("$DeskScheduleComponenet$", products.Contains("Schedule") ? "component.Add(ComponentType.Schedule);" : "");
                cDictionary.Add("$DeskToolsComponenet$", products.Contains("Tools") ? "component.Add(ComponentType.Accordion);" : "");
            }
            return cDictionary;
        }

        private Dictionary<string, string> MobileMasterReplacement(Dictionary<string, string> cDictionary)
        {
            string stringReplace = _mobileScript.Replace("$control$", "sf.mobile.chart.min.js");
            string stringGaugeReplace = _mobileScript.Replace("$control$", "sf.mobile.gauge.min.js");
            string stringGridReplace = _mobileScript.Replace("$control$", "sf.mobile.grid.min.js");
            if (isRazor)
            {
                stringReplace = stringReplace.Replace("<%= ", "@").Replace("%>", "");
                stringGaugeReplace = stringGaugeReplace.Replace("<%= ", "@").Replace("%>", "");
                stringGridReplace = stringGridReplace.Replace("<%= ", "@").Replace("%>", "");
            }
            // Falls back to the DarkNight skin when MobTheme is empty.
            cDictionary.Add("$MobSkins$", "MobSkins." + (string.IsNullOrEmpty(MobTheme) ? "DarkNight" : MobTheme));
            cDictionary.Add("$MobTheme$", MobTheme);
            cDictionary.Add("$sMobStyleCombine$", sStyleCombine);
            cDictionary.Add("$sMobScriptCombine$", sScriptCombine);
            cDictionary.Add("$MobChartScript$", products.Contains("Mobile-Chart") ? stringReplace : string.Empty);
            cDictionary.Add("$MobGuageScript$ ", products.Contains("Mobile-Gauge") ? stringGaugeReplace : string.Empty);
            cDictionary.Add("$MobGridScript$", products.Contains("Mobile-Grid") ? stringGridReplace : string.Empty);
            if (sProject.Contains("Vb"))
            {
                cDictionary.Add("$MobGridComponenet$", products.Contains("Mobile-Grid") ? "styleManager.Register(Function(register) register.Add(MobComponentType.Grid).RenderMode(RenderMode.Normal))" : " ");
                cDictionary.Add("$MobToolsComponenet$", products.Contains("Mobile-Tools") ? "styleManager.Register(Function(register) register.Add(MobComponentType.Shared).RenderMode(RenderMode.Normal))" : " ");
            }

            else
            {
                cDictionary.Add("$MobGridComponenet$", products.Contains("Mobile-Grid") ? "stylesheets.Add(MobComponentType.Grid).RenderMode(RenderMode.Normal);" : " ");
                cDictionary.Add("$MobToolsComponenet$", products.Contains("Mobile-Tools") ? "stylesheets.Add(MobComponentType.Shared).RenderMode(RenderMode.Normal);" : " ");
            }
            return cDictionary;
        }

        /// <summary>
        /// Finds the package source folder. It reads this assembly's file version, then looks under
        /// HKLM at the InstalledVersions subkey named by that version, using the Wow6432Node path
        /// when ProgramFiles(x86) is defined. The key's default value is the install root, and the
        /// Sample Creator packages path and the MVC version are added to it.
        /// </summary>
        private string GetPackagePath()
        {
            //Get the current assembly version 
            var executable = Assembly.GetExecutingAssembly();
            FileVersionInfo info = FileVersionInfo.GetVersionInfo(executable.Location);
            string fileVersion = info.FileVersion;

            string sampleCreatorPath = string.Empty;
            if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("ProgramFiles(x86)")))
            {
                //HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\Syncfusion\Essential Suite\InstalledVersions
                var regkeyCompRccu = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Wow6432Node\\Syncfusion\\Essential Suite\\InstalledVersions\\" + fileVersion);
                sampleCreatorPath = regkeyCompRccu.GetValue(null).ToString();
            }
            else
            {
                var regkeyCompRccu = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Syncfusion\\Essential Suite\\InstalledVersions\\" + fileVersion);
                sampleCreatorPath = regkeyCompRccu.GetValue(null).ToString();
            }
            sampleCreatorPath = sampleCreatorPath + @"Utilities\Sample Creator\Resources\Packages\" + _mvcVersion;
            return sampleCreatorPath;
        }

        /// <summary>
        /// Copies the first folder into the second with xcopy and waits for it to finish. /e
        /// includes subfolders, even empty ones, /y overwrites without asking, and /I treats the
        /// target as a folder. A failure to start the process shows the stack trace, and no error
        /// is raised.
        /// </summary>
        private void ProcessCopy(string projectDirectory, string packageDirectory)
        {

            ProcessStartInfo psi = new ProcessStartInfo();
            psi.CreateNoWindow = false;
            // UseShellExecute must be false for CreateNoWindow to take effect. CreateNoWindow is
            // set again below, and that last value, true, is the one used.
            psi.UseShellExecute = false;
            psi.FileName = "xcopy";
            psi.WindowStyle = ProcessWindowStyle.Hidden;
            psi.Arguments = QuoteArgument(projectDirectory) + " " + QuoteArgument(packageDirectory) + " /e /y /I";
            psi.CreateNoWindow = true;
            try
            {
                using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(psi))
                    p.WaitForExit();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.StackTrace);
            }
        }

        /// <summary>
        /// Removes embedded quotes and doubles any trailing backslashes, so that the closing quote
        /// is not read as escaped. For example, C:\pkg\ becomes "C:\pkg\\" and a null becomes "".
        /// </summary>
        private static string QuoteArgument(string value)
        {
            value = (value ?? string.Empty).Replace("\"", string.Empty);
            int trailingSlashes = value.Length - value.TrimEnd('\\').Length;
            return "\"" + value + new string('\\', trailingSlashes) + "\"";
        }
    }

    /// <summary>
    /// P/Invoke entry point for fusion.dll's CreateAssemblyCache, which QueryAssemblyInfo calls
    /// with the reserved argument set to 0.
    /// </summary>
    internal class GacApi
    {
        [System.Runtime.InteropServices.DllImport("fusion.dll", EntryPoint = "CreateAssemblyCache")]
        internal static extern IntPtr CreateAssemblyCache(out IAssemblyCache ppAsmCache, int reserved);
    }

}
