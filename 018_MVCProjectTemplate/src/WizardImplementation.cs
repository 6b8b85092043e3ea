/*
 * Converts a newly created web project so that it uses a set of MVC component products, driven by
 * a product XML file that is chosen by project type. The constructor reads the project's aggregate
 * type GUIDs, picks the MVC4 or MVC3 product XML next to the executing assembly, and sets the
 * static isMVC4 flag that the master-page step reads later. The conversion entry point finds the
 * root Web.config and decides between Razor and ASPX by looking for known layout file names. It
 * then adds references and config entries for each product, writes the theme app setting, copies
 * an embedded master page when none exists, and injects script and style manager markup into the
 * master page. State passes through the fields configPath and sViewConfig and the statics isRazor
 * and isMVC4, so these steps have to run in that order.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
#region Ensure Implementation for proprietary templates
using Microsoft.VisualStudio.TemplateWizard;

using EnvDTE80;
using System.Windows;
using EnvDTE;
using System.Xml.Linq;
using Microsoft.VisualStudio.Shell.Interop;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
#endregion
using MessageBox = System.Windows.MessageBox;
using iEnvDTEProject = EnvDTE.Project;
using System.Resources;

namespace MVCProjectTemplate
{
    /// <summary>
    /// Wraps one target project and its root items, so each conversion works on its own instance.
    /// isRazor and isMVC4 are static, so every instance shares them.
    /// </summary>
    public class WizardImplementation
    {
        /// <summary>
        /// Path of the product XML. Both constructor branches replace this relative default with an
        /// absolute path beside the executing assembly.
        /// </summary>
        private string sXmlPath = "SyncProductsMVC3.xml";
        public static string customMessage;
        /// <summary>
        /// Full path of the root Web.config. The conversion entry point sets it before AddAssembly
        /// loads and saves the file; it is null until then.
        /// </summary>
        private string configPath;
        /// <summary>
        /// Path of Views\Web.config, set by FindRazorWebConfig and read only on the Razor path of
        /// AddAssembly.
        /// </summary>
        private string sViewConfig;
        private DTE2 _dte;
        /// <summary>
        /// Asked by AddAssembly whether a vendor assembly of a given version is available before
        /// that assembly is referenced.
        /// </summary>
        private CommonValidations _commonValidation = new CommonValidations();
        /// <summary>
        /// Set by the conversion entry point before any product is added. It is read by AddAssembly
        /// and by the master page writer.
        /// </summary>
        public static bool isRazor;
        
        private EnvDTE.Project _project;
        private EnvDTE.ProjectItems _projectItems;
        private ConvertLangauage _language;
        /// <summary>
        /// Reset by every constructor call. When it is true, the master page writer skips both Ajax
        /// script includes.
        /// </summary>
        public static bool isMVC4 = false;
        
        public WizardImplementation(EnvDTE.Project project)
        {
            // Cleared first, so a true value left by an earlier instance does not carry over to a
            // project that is not MVC4.
            isMVC4 = false;
            _project = project;
            _projectItems = _project.ProjectItems;
            string kind = GetProjectTypeGuids(project);
            // The aggregate string is compared exactly, including order and case. Any other
            // combination falls to the MVC3 list, and so does the empty string returned when the
            // solution cannot resolve the project.
            if (kind.Equals("{E3E379DF-F4C6-4180-9B81-6769533ABE47};{349c5851-65df-11da-9384-00065b846f21};{fae04ec0-301f-11d3-bf4b-00c04f79efbc}") || kind.Equals("{E3E379DF-F4C6-4180-9B81-6769533ABE47};{349c5851-65df-11da-9384-00065b846f21};{F184B08F-C81C-45F6-A57F-5ABD9991F28F}"))
            {
               // The escaped code base URI is turned into a local path first.
               sXmlPath = Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().EscapedCodeBase).LocalPath) +"\\SyncProductsMVC4.xml";
                isMVC4 = true;
            }
            else
            {
                 sXmlPath = Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().EscapedCodeBase).LocalPath) +"\\SyncProductsMVC3.xml";
            }
        }
        /// <summary>
        /// Gets Project type Guids
        /// </summary>
        /// <param name="proj"></param>
        /// <returns></returns>
        public string GetProjectTypeGuids(EnvDTE.Project proj)
        {
            // Stays empty unless the solution resolves the project by its full name (a result of
            // 0). The result of the aggregate lookup itself is not checked.
            string projectTypeGuids = "";
            object service = null;
            IVsSolution solution = null;
            IVsHierarchy hierarchy = null;
            IVsAggregatableProject aggregatableProject = null;
            int result = 0;

            // The DTE object is queried as an OLE service provider to reach the solution service.
            service = GetService(proj.DTE, typeof(IVsSolution));
            solution = (IVsSolution)service;
            result = solution.GetProjectOfUniqueName(proj.FullName, out hierarchy);
            if (result == 0)
            {
                // This is a COM interface cast, so a hierarchy that does not implement the
                // aggregatable interface throws InvalidCastException here.
                aggregatableProject = (IVsAggregatableProject)hierarchy;
                result = aggregatableProject.GetAggregateProjectTypeGuids(out projectTypeGuids);
            }
            return projectTypeGuids;
        }
        /// <summary>
        /// Get Ttoatl Service
        /// </summary>
        /// <param name="serviceProvider"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public object GetService(object serviceProvider, Type type)
        {
            // For a COM interface type, Type.GUID is its interface id, so passing
            // typeof(IVsSolution) queries the service by that id.
            return GetService(serviceProvider, type.GUID);
        }
        /// <summary>
        /// Gets the service
        /// </summary>
        /// <param name="serviceProviderObject"></param>
        /// <param name="guid"></param>
        /// <returns></returns>
        public object GetService(object serviceProviderObject, Guid guid)
        {
            object service = null;
            Microsoft.VisualStudio.OLE.Interop.IServiceProvider serviceProvider = null;
            IntPtr serviceIntPtr;
            int hr = 0;
            // The same GUID is passed as both the service id and the interface id, so the pointer
            // that comes back is that interface on the service.
            Guid g1 = guid;
            Guid g2 = g1;
            serviceProvider = (Microsoft.VisualStudio.OLE.Interop.IServiceProvider)serviceProviderObject;
            hr = serviceProvider.QueryService(ref g1, ref g2, out serviceIntPtr);
            if (hr != 0)
            {
                // A failing HRESULT becomes a managed exception. The method returns null only when
                // the query succeeds but yields a zero pointer.
                Marshal.ThrowExceptionForHR(hr);
            }
            else if (!serviceIntPtr.Equals(IntPtr.Zero))
            {
                service = Marshal.GetObjectForIUnknown(serviceIntPtr);
                // GetObjectForIUnknown keeps its own reference, so the reference added by
                // QueryService is released here to keep the count balanced.
                Marshal.Release(serviceIntPtr);
            }
            return service;
        }              
        #region Syncfusion Initialize Code
        /// <summary>
        /// Converting the project to Syncfusion MVC project by setting the DLL's and configurations
        /// </summary>
        /// <param name="products"></param>
        /// <param name="commonObjects"></param>
        public void ConvertToSyncfusionMVC(List<string> products, CommonObjects commonObjects)
        {
            try
            {
                // Item throws if the root has no Web.config. That failure, like every later one in
                // this method, ends in the message box below, and any edits already saved stay in
                // place.
                ProjectItem item = _projectItems.Item("Web.config");
                configPath = item.Properties.Item("FullPath").Value.ToString();
                // Must run before AddAndRegisterAssemblies, because AddAssembly reads isRazor to
                // decide whether Views\Web.config is edited too.
                isRazor = IsRazorProject(commonObjects);
                AddAndRegisterAssemblies(products, commonObjects);
                //adding key and value in configfile.
                KeyValuePairReference(commonObjects, configPath);
                // Only desktop mode copies an embedded master page, and only when no item of that
                // name is already found. The GUID compared below is the one that selects CSharp
                // here; any other value is handled as VB.
                if (commonObjects.IsDesktop)
                {
                    if (isRazor)
                    {
                        if (commonObjects.SelectedLanguage == "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}")
                        {
                            if (MasterPage(commonObjects.CSharpRazorDesktopMaster) == null)
                            {
                                AddEmbeddedFiles("Views\\Shared", commonObjects.CSharpRazorDesktopMaster, ConvertLangauage.CSharp);
                            }
                        }
                        else
                        {
                            if (MasterPage(commonObjects.VBRazorDesktopMaster) == null)
                            {
                                AddEmbeddedFiles("Views\\Shared", commonObjects.VBRazorDesktopMaster, ConvertLangauage.VB);
                            }
                        }
                    }
                    else
                    {
                        // ASPX projects use the same master file name for both languages. The
                        // language only changes how AddEmbeddedFiles rewrites the text.
                        if (MasterPage(commonObjects.ASPXDesktopMaster) == null)
                        {
                            if (commonObjects.SelectedLanguage == "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}")
                            {
                                AddEmbeddedFiles("Views\\Shared", commonObjects.ASPXDesktopMaster, ConvertLangauage.CSharp);
                            }
                            else
                            {
                                AddEmbeddedFiles("Views\\Shared", commonObjects.ASPXDesktopMaster, ConvertLangauage.VB);
                            }
                        }
                    }
                }
                // Runs in every mode and expects one of the three known master pages to exist by
                // now. If none does, the write step throws and the catch below reports it.
                UpdateMasterPage(commonObjects, products);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        
        /// <summary>
        /// To check whether the selcted project is a razor application or previous one
        /// </summary>
        internal bool IsRazorProject(CommonObjects commonObjects)
        {
            // Razor is decided only by whether either known Razor layout name is found by
            // MasterPage. A project with neither is treated as ASPX.
            if (MasterPage(commonObjects.CSharpRazorDesktopMaster) != null ||
                MasterPage(commonObjects.VBRazorDesktopMaster) != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks each root item, then the items two levels below it, for example Views, then
        /// Shared, then the file; items one level down are not compared. Matching is exact and
        /// case-sensitive, and the first match in project order wins.
        /// </summary>
        private ProjectItem MasterPage(string fileName)
        {
            foreach (EnvDTE.ProjectItem file in _projectItems)
            {
                if (file.Name.Equals(fileName))
                {
                    return file;
                }
                else
                {
                    foreach (ProjectItem item in file.ProjectItems)
                    {
                        foreach (ProjectItem p in item.ProjectItems)
                        {
                            if (p.Name.Equals(fileName))
                            {
                                return p;
                            }
                        }
                    }
                }
            }
            return null;
        }

        #region Adding Assembly in References
        /// <summary>
        /// adding sfmvc assemblies to the web.config
        /// </summary>
        /// <param name="products"></param>
        /// <param name="commonObjects"></param>
        internal void AddAndRegisterAssemblies(List<string> products, CommonObjects commonObjects)
        {
            // Desktop mode registers the Common product before the selected ones. Empty names are
            // skipped, and a repeated name runs AddAssembly again, which relies on Addhandlers to
            // keep config entries from repeating.
            if (commonObjects.IsDesktop)
            {
                AddAssembly("Common");
            }
            foreach (string prod in products)
            {
                if (prod != string.Empty)
                    AddAssembly(prod);
            }
        }

        private void AddAssembly(string prod)
        {
            // Each call reloads the product XML and Web.config from disk and saves Web.config at
            // the end. Products applied one after another therefore build on the previous
            // product's saved changes.
            VSLangProj.VSProject project = (VSLangProj.VSProject)_project.Object;
            XElement xelement = XElement.Load(sXmlPath);
            IEnumerable<XElement> xEle = xelement.Elements("Product").Where(el => (string)el.Attribute("name") == prod);
            // First throws InvalidOperationException when no Product element has exactly this
            // name. The exception escapes to the conversion entry point's catch.
            XElement firstElement = xEle.First();
            // Any of these four sections may be absent. Addhandlers ignores a null source, so a
            // product can define only some of them.
            XElement assemblyElement = firstElement.Element("assemblies");
            XElement namespaceElement = firstElement.Element("namespaces");
            XElement httphandlersElement = firstElement.Element("httpHandlers");
            XElement handlersElement = firstElement.Element("handlers");
            if (firstElement.Element("References") != null)
            {
                IEnumerable<XElement> xEleRef = firstElement.Element("References").Elements();
                foreach (XElement reference in xEleRef)
                {
                    string assemblyName = string.Empty;
                    //This assembly Name is used for showing the name of the assemlby which will be used in catch.
                    try
                    {
                        assemblyName = reference.Value.Split(',')[0];
                        string version = reference.Value.Split(',')[1];
                        string versionNo = version.Split('=')[1];
                        // An assembly whose name contains the vendor name is referenced only when
                        // the validation helper confirms that name and version; otherwise it is
                        // skipped silently. Other assemblies are added without a check.
                        if (assemblyName.Contains("Syncfusion"))
                        {
                            if (_commonValidation.AssemblyExist(assemblyName, versionNo)) project.References.Add(reference.Value); else continue;
                        }
                        else
                        {
                            project.References.Add(reference.Value);
                        }
                    }
                    catch (Exception)
                    {
                        // A failure is reported and the loop moves on to the next reference, so
                        // one bad entry does not stop the rest of the product.
                        MessageBox.Show(" The Assembly " + assemblyName + " not found.");
                    }
                }
            }            
            XElement configxElement = XElement.Load(configPath);
            if (isRazor)
            {
                // Sets sViewConfig. If Views holds no Web.config, the field keeps its earlier
                // value, which is null on first use, and the Load below throws.
                FindRazorWebConfig();
                XElement viewelement = XElement.Load(sViewConfig);
                // The product's namespaces also go into the Razor pages section, because Razor
                // views take their namespaces from Views\Web.config rather than from
                // system.web/pages.
                XElement rvElement = viewelement.Element("system.web.webPages.razor").Element("pages").Element("namespaces");
                Addhandlers(rvElement, namespaceElement, "namespace");
                viewelement.Save(sViewConfig);
            }
            // The assemblies, httpHandlers and handlers containers are created when missing so
            // that Addhandlers has a target. system.web, compilation and system.webServer must
            // already exist, or the chained Element calls throw NullReferenceException.
            XElement rsElement = configxElement.Element("system.web").Element("compilation").Element("assemblies");
            if (rsElement == null)
            {
                configxElement.Element("system.web").Element("compilation").Add(new XElement("assemblies"));
                rsElement = configxElement.Element("system.web").Element("compilation").Element("assemblies");
            }
            // pages/namespaces is not created when missing. In that case rnsElement is null and
            // Addhandlers adds no namespaces, without an error.
            XElement rnsElement = configxElement.Element("system.web").Element("pages").Element("namespaces");
            XElement rhhElement = configxElement.Element("system.web").Element("httpHandlers");
            if (rhhElement == null)
            {
                configxElement.Element("system.web").Add(new XElement("httpHandlers"));
                rhhElement = configxElement.Element("system.web").Element("httpHandlers");
            }
            XElement rhElement = configxElement.Element("system.webServer").Element("handlers");
            if (rhElement == null)
            {
                configxElement.Element("system.webServer").Add(new XElement("handlers"));
                rhElement = configxElement.Element("system.webServer").Element("handlers");
            }
            // The third argument is the duplicate key: assembly for assemblies, namespace for
            // namespaces, and type for both handler lists.
            Addhandlers(rsElement, assemblyElement, "assembly");
            Addhandlers(rnsElement, namespaceElement, "namespace");
            Addhandlers(rhhElement, httphandlersElement, "type");
            Addhandlers(rhElement, handlersElement, "type");
            configxElement.Save(configPath);
        }
        /// <summary>
        /// Copies each child of srcElement into destElement unless a matching entry is already
        /// there. Because each child still belongs to the product XML, Add and AddFirst insert
        /// copies of it. A null source or destination adds nothing.
        /// </summary>
        private void Addhandlers(XElement destElement, XElement srcElement, string attr)
        {
            if (srcElement != null)
            {
                List<XElement> Elements = srcElement.Elements().ToList();
                Elements.ForEach(x =>
                {
                    if (destElement != null && destElement.Elements() != null)
                    {
                        bool isExist = false;
                        // check for duplicate Register before addition
                        destElement.Elements().ToList().ForEach(p =>
                        {
                            // Example: an existing element whose assembly attribute has the same
                            // exact text blocks the new one. Elements that lack the attribute on
                            // either side never match here.
                            if (p != null && p.Attribute(attr) != null && x != null && x.Attribute(attr) != null && p.Attribute(attr).Value == x.Attribute(attr).Value)
                            {
                                isExist = true;
                            }
                        });

                        // check for duplicate properties before addition
                        if (!isExist)
                        {
                            foreach (XElement element in destElement.Elements().ToList())
                            {
                                // Failing an attr match, a shared name attribute also counts as a
                                // duplicate, except when the new entry's first attribute is
                                // exactly "GET,HEAD" or "*". That exception lets verb-specific
                                // handlers that share a name both be added.
                                if (element.Attribute("name") != null && element.Attribute("name").Value.Equals(x.Attribute("name").Value) &&
                                    !x.FirstAttribute.Value.Equals("GET,HEAD") && !x.FirstAttribute.Value.Equals("*"))
                                {
                                    isExist = true;
                                }
                            }
                            // A remove entry goes to the front so that it comes before the add
                            // entries it clears. Each AddFirst pushes to the top, so source
                            // removes A then B end up as B, A.
                            if (!isExist && x.Name.LocalName.Equals("remove"))
                            {
                                destElement.AddFirst(x);
                            }
                            if (!isExist && !x.Name.LocalName.Equals("remove"))
                            {
                                destElement.Add(x);
                            }
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Looks only at items directly inside a root item named exactly "Views". The last
        /// Web.config match wins, and sViewConfig is left unchanged when there is none.
        /// </summary>
        private void FindRazorWebConfig()
        {
            foreach (EnvDTE.ProjectItem file in _projectItems)
            {
                if (file.Name == "Views")
                {
                    foreach (EnvDTE.ProjectItem item in file.ProjectItems)
                    {
                        if (item.Name == "Web.config")
                        {
                            sViewConfig =
                                item.Properties.Item("FullPath").Value.ToString();
                        }
                    }
                }

            }
        }

        #endregion
        #region Adding Key and value in Appsettings of web.config
        /// <summary>
        /// A missing appSettings is added under the root and saved at once, because
        /// InsertKeyValuePair reloads the file with XmlDocument instead of sharing this XElement.
        /// </summary>
        internal void KeyValuePairReference(CommonObjects commonObjects, string webConfigPath)
        {
            XElement configxElement = XElement.Load(webConfigPath);
            XElement appSettings = configxElement.Element("appSettings");
            if (appSettings == null)
            {
                configxElement.Add(new XElement("appSettings"));
                appSettings =
                    configxElement.Element("appSettings");
                configxElement.Save(webConfigPath);
            }
            // With no theme, nothing is written, and any theme key already in the file stays as it
            // is.
            if (!string.IsNullOrEmpty(commonObjects.DesktopTheme))
            {
                InsertKeyValuePair("SyncfusionTheme", commonObjects.DesktopTheme, webConfigPath);
            }
        }

        /// <summary>
        /// Whether the key exists is tested on the raw file text. The key name appearing anywhere
        /// in the file, even in a comment, counts as present.
        /// </summary>
        private void InsertKeyValuePair(string key, string value, string configPath)
        {
            XmlDocument configDocument = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities that the file refers
            // to.
            configDocument.XmlResolver = null;
            configDocument.Load(configPath);
            if (!File.ReadAllText(configPath).Contains("SyncfusionTheme"))
            {
                RegisterAppKeys(configDocument, key, value);
            }
            else
            {
                //Removing Sync App Setting
                XmlNode appSetting = configDocument.SelectSingleNode("//appSettings");
                // The first appSettings child whose markup contains the key is cut out by a text
                // replace over the root's InnerXml, and a fresh entry with the new value is
                // appended. A rerun therefore changes the theme rather than adding a second key.
                // The break is needed because setting InnerXml rebuilds every child, which
                // detaches the nodes being iterated.
                foreach (XmlNode node in appSetting.ChildNodes)
                {
                    if (node.OuterXml.Contains("SyncfusionTheme"))
                    {
                        XmlNode syncKeyNode = configDocument.SelectSingleNode("SyncfusionTheme");
                        configDocument.DocumentElement.InnerXml = configDocument.DocumentElement.InnerXml.Replace(node.OuterXml, "");
                        RegisterAppKeys(configDocument, key, value);
                        break;
                    }
                }
            }
            //// Saving Configuration
            configDocument.Save(configPath);
        }

        /// <summary>
        /// Appends an add element with key and value attributes to the first appSettings at any
        /// depth. KeyValuePairReference ensures a root-level one exists first, because a document
        /// without one would make AppendChild fail on null.
        /// </summary>
        private void RegisterAppKeys(XmlDocument configDocument, string key, string value)
        {
            XmlNode appSettings = configDocument.SelectSingleNode("//appSettings");
            XmlElement node = configDocument.CreateElement("add");
            XmlAttribute keyAttribute = configDocument.CreateAttribute("key");
            XmlAttribute valueAttribute = configDocument.CreateAttribute("value");
            keyAttribute.Value = key;
            valueAttribute.Value = value;
            node.Attributes.Append(keyAttribute);
            node.Attributes.Append(valueAttribute);
            appSettings.AppendChild(node);
        }
        #endregion        
        #region Adding Embedded Files to Project
        /// <summary>
        /// Add Embedded files into project
        /// </summary>
        /// <param name="targetFolder"></param>
        /// <param name="sourceFileName"></param>
        /// <param name="language"></param>
        internal void AddEmbeddedFiles(string targetFolder, string sourceFileName, ConvertLangauage language)
        {
            // Every manifest resource whose name contains sourceFileName is copied, so a short
            // name can match more than one resource.
            var assembly = GetType().Assembly;
            var resources = assembly.GetManifestResourceNames();
            foreach (string resource in resources)
            {
                if (resource.Contains(sourceFileName))
                {
                    string tempFile = Path.GetTempPath();
                    // Each resource gets a new random directory under the temp path, so the file
                    // keeps its real name, and AddFromFileCopy uses that name for the project
                    // item.
                    string tempPath = GetTemporaryDirectory() + "\\" + ExtractFileName(resource);
                    Stream stream = assembly.GetManifestResourceStream(resource);
                    StreamReader reader = new StreamReader(stream);
                    // Only Site.Master is rewritten. For VB, every "C#" becomes "VB" and "@;" is
                    // removed; for C#, "@;" becomes ";". Other resources are copied unchanged. The
                    // target file is new, so AppendAllText creates it.
                    if (sourceFileName == "Site.Master" && language == ConvertLangauage.VB)
                        File.AppendAllText(tempPath, reader.ReadToEnd().Replace("C#", "VB").Replace("@;", string.Empty));
                    else if (sourceFileName == "Site.Master" && language == ConvertLangauage.CSharp)
                        File.AppendAllText(tempPath, reader.ReadToEnd().Replace("@;", ";"));
                    else
                        File.AppendAllText(tempPath, reader.ReadToEnd());
                    ProjectItem pItem = null;
                    ProjectItems projectItems = _projectItems;
                    foreach (string p in targetFolder.Split('\\'))
                    {
                        pItem = GetProjectItem(_project, pItem, p);
                        // Walks from the project root into each folder of targetFolder, so after
                        // the loop it holds the innermost folder's items.
                        projectItems = projectItems.Item(p).ProjectItems;
                    }
                    // FileNames[0], ProjectItem's indexed FileNames, gives the folder's path on
                    // disk.
                    string target = pItem.FileNames[0] + ExtractFileName(resource);
                    // Project-relative path, for example Views\Shared\Site.Master, which is
                    // searched for in the raw project file text.
                    string tGt = targetFolder + "\\" + ExtractFileName(resource);
                    // When the project file does not mention the file, any file already on disk at
                    // the destination is deleted first so the copy does not collide with it. When
                    // it is mentioned, nothing is added.
                    if (!IsFileExistInProject(tGt))
                    {
                        if (File.Exists(target))
                        {
                            File.Delete(target);
                        }
                        projectItems.AddFromFileCopy(tempPath);
                    }
                    // The temporary copy is deleted whether or not it was added to the project.
                    File.Delete(tempPath);
                }
            }
        }
        #region Add Helper Methods for AddEmbeddedFiles
        /// <summary>
        /// Returns a directory that already exists, named by GetRandomFileName, so repeated calls
        /// do not collide.
        /// </summary>
        internal string GetTemporaryDirectory()
        {
            // Get temp file path with random directory name
            string tempDirectory = System.IO.Path.Combine(System.IO.Path.GetTempPath(),
                                                          System.IO.Path.GetRandomFileName());
            // Create directory
            System.IO.Directory.CreateDirectory(tempDirectory);
            return tempDirectory;
        }
        internal bool IsFileExistInProject(string fileName)
        {
            // A plain case-sensitive substring test over the whole project file. A name that
            // appears only as part of a longer path still counts as present.
            string res = File.ReadAllText(_project.FullName);
            return res.Contains(fileName);
        }
        internal string ExtractFileName(string resourcepath)
        {
            // Returns the text starting two characters after the first underscore. The embedded
            // templates are named "Templates_." and the file name, so "Templates_.Site.Master" gives
            // "Site.Master" and "Templates_._Layout.cshtml" gives "_Layout.cshtml". A name with no
            // underscore yields its text from index 1.
            return resourcepath.Substring(resourcepath.IndexOf('_') + 2, resourcepath.Length - (resourcepath.IndexOf('_') + 2));
        }
        #endregion End Add Helper Methods for AddEmbeddedFiles
        /// <summary>
        /// A null pitem means the walk starts at the project root. Item throws when the folder is
        /// absent, and that exception reaches the conversion entry point's catch.
        /// </summary>
        internal ProjectItem GetProjectItem(Project project, ProjectItem pitem, string folderName)
        {
            if (pitem == null)
            {
                return project.ProjectItems.Item(folderName);
            }
            return pitem.ProjectItems.Item(folderName);
        }
        #endregion End Adding Embedded Files to Project
        #endregion End Syncfusion Initialize Code       
        #region Script and Helcore for each Master Page
        #region MasterPage Updation
        /// <summary>
        /// Updates the master page.
        /// </summary>
        /// <param name="commonObjects">The wizard options.</param>
        /// <param name="products">The selected products.</param>
        private void UpdateMasterPage(CommonObjects commonObjects, List<string> products)
        {
            // The same GUID string that selects CSharp in the conversion entry point; every other
            // value is treated as VB.
            bool isCS = false;
            if (commonObjects.SelectedLanguage == "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}")
            {
                isCS = true;
            }
            else
            {
                isCS = false;
            }
            ProjectItem masterPage = null;
            // The ASPX master wins when present. The C# Razor layout is tried only for C#
            // projects, and otherwise the VB Razor name is tried. masterPage stays null when
            // nothing matches.
            if (MasterPage(commonObjects.ASPXDesktopMaster) != null)
            {
                masterPage = MasterPage(commonObjects.ASPXDesktopMaster);
            }
            else if (isCS && MasterPage(commonObjects.CSharpRazorDesktopMaster) != null)
            {
                masterPage = MasterPage(commonObjects.CSharpRazorDesktopMaster);
            }
            else if (MasterPage(commonObjects.VBRazorDesktopMaster) != null)
            {
                masterPage = MasterPage(commonObjects.VBRazorDesktopMaster);
            }
            WriteContentinMasterPage(masterPage, isCS, commonObjects, products);
        }
        #region HelperMethods

        private void WriteContentinMasterPage(ProjectItem masterPage, bool isCS, CommonObjects commonObjects, List<string> products)
        {
            // The page is edited as one string and written back once at the end.
            string masterpageFile = masterPage.Properties.Item("FullPath").Value.ToString();
            StreamReader reader = new StreamReader(masterpageFile);

            string contents = reader.ReadToEnd().ToString();
            reader.Close();
            string masterContents = string.Empty;

            string tempBConent = "</body>";
            // If the page has no </body>, IndexOf gives -1, and the Insert below throws
            // ArgumentOutOfRangeException whenever the script manager still has to be added.
            int bValue = contents.IndexOf(tempBConent);
            string Scont = GetScriptManager(isRazor, isCS, commonObjects);
            string scriptCheck = "Syncfusion().ScriptManager()";
            // A substring check on the script manager call keeps reruns from inserting it twice.
            if (!contents.Contains(scriptCheck))
            {
                masterContents = contents.Insert(bValue, Scont);
            }
            else
                masterContents = contents;

            string headCont = "</head>";
            // Taken from the original text. The script manager insertion sits near </body>, after
            // </head>, so this offset still points at </head> in masterContents.
            int hValue = contents.LastIndexOf(headCont);
            // The stored snippets hold '|' where the markup needs a double quote, so each one is
            // converted before insertion. Both inserts use the same offset, so the MicrosoftAjax
            // include ends up in front of the MicrosoftMvcAjax one.
            if (!masterContents.Contains("MicrosoftMvcAjax.js") && !isMVC4)
            {
                if (!isRazor)
                    masterContents = masterContents.Insert(hValue, commonObjects.AspxJSMVCAjax.Replace('|', '"'));
                else
                    masterContents = masterContents.Insert(hValue, commonObjects.RazorJSMVCAjax.Replace('|', '"'));
            }
            if (!masterContents.Contains("MicrosoftAjax.js") && !isMVC4)
            {
                if (!isRazor)
                    masterContents = masterContents.Insert(hValue, commonObjects.AspxJSAjax.Replace('|', '"'));
                else
                    masterContents = masterContents.Insert(hValue, commonObjects.RazorJSAjax.Replace('|', '"'));
            }
            //Method to add style mamager in head tag in aspx & razor pages
            Regex regex = new Regex(@"<\s*head.*?>");
            // The first opening head tag, which may have spaces after '<' and any attributes,
            // marks where the style markup goes. With no match, bIndex stays 0 and the style text
            // goes at the very start of the page.
            MatchCollection matches = regex.Matches(masterContents);
            int bIndex = 0;
            if (matches.Count > 0)
            {
                bIndex = masterContents.IndexOf(matches[0].ToString());
                bIndex += matches[0].ToString().Length;
            }

            string styCont = GetStyleManager(isRazor, isCS, commonObjects);
            string styleCheck = "Syncfusion().StyleManager()";
            string styleCheckCompress = "Syncfusion.StyleManager";
            if (!masterContents.Contains(styleCheck) && !masterContents.Contains(styleCheckCompress))
            {
                // Each themed product adds a component registration in front of the site
                // stylesheet line, with Tools mapped to Accordion. For example, Grid in a C# page
                // inserts "s.Add(ComponentType.Grid); " just before s.Add("~/Content/Site.css").
                foreach (string stprod in products)
                {
                    if (stprod.Equals("Tools") || stprod.Equals("Grid") || stprod.Equals("Chart") || stprod.Equals("Schedule"))
                    {
                        string completeValue = string.Empty;
                        if (stprod.Equals("Tools"))
                        {
                            completeValue = "Accordion";
                        }
                        else
                        {
                            completeValue = stprod;
                        }
                        if (!masterContents.Contains("ComponentType." + completeValue))
                        {
                            int styContIndex = 0;
                            string sValue = string.Empty;
                            if (commonObjects.SelectedLanguage != "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}")
                            {
                                // If the snippet lacks this Site.css line, IndexOf gives -1 and
                                // the Insert below throws.
                                styContIndex = styCont.IndexOf("\r\nstyleManager.Register(Function(s) s.Add(\"~/Content/Site.css\"))");
                                sValue = "\r\nstyleManager.Register(Function(s) s.Add(ComponentType." + completeValue + ")) ";
                            }
                            else
                            {
                                styContIndex = styCont.IndexOf("s.Add(\"~/Content/Site.css\")");
                                sValue = "s.Add(ComponentType." + completeValue + "); ";
                            }
                            styCont = styCont.Insert(styContIndex, sValue);
                        }
                    }
                }
                // The finished style block goes right after the opening head tag.
                masterContents = masterContents.Insert(bIndex, styCont);
            }
            else
                masterContents = contents;
                

            if (isCS)
            {
                #region Compress from compression Options
                // Compression is applied by replacing known "false" fragments with their "true"
                // forms; when the option is off, each replacement leaves the text unchanged. VB
                // has separate combine and minify fragments for styles.
                masterContents = masterContents.Replace(commonObjects.CSharpStyleCompressFalse, commonObjects.IsCompressStyle ? commonObjects.CSharpStyleCompressTrue : commonObjects.CSharpStyleCompressFalse);
                masterContents = masterContents.Replace(commonObjects.ScriptCompressFalse, commonObjects.IsCompressScript ? commonObjects.ScriptCompressTrue : commonObjects.ScriptCompressFalse);
                #endregion
            }
            else
            {
                #region Compress from compression Options
                masterContents = masterContents.Replace(commonObjects.VBStyleCombineFalse, commonObjects.IsCompressStyle ? commonObjects.VBStyleCombineTrue : commonObjects.VBStyleCombineFalse);
                masterContents = masterContents.Replace(commonObjects.VBStyleMinifyFalse, commonObjects.IsCompressStyle ? commonObjects.VBStyleMinifyTrue : commonObjects.VBStyleMinifyFalse);
                masterContents = masterContents.Replace(commonObjects.ScriptCompressFalse, commonObjects.IsCompressScript ? commonObjects.ScriptCompressTrue : commonObjects.ScriptCompressFalse);
                #endregion
            }
            // The known stylesheet include snippets for ASPX and Razor are removed from the page,
            // using the same '|' to quote conversion.
            string cssAspxContentScript = commonObjects.CSSAspxContentScript.Replace('|', '"');
            string cssRazorContentScript = commonObjects.CSSRazorContentScript.Replace('|', '"');
            masterContents = masterContents.Replace(cssAspxContentScript, string.Empty);
            masterContents = masterContents.Replace(cssRazorContentScript, string.Empty);
            // Overwrites the master page with the edited text.
            File.WriteAllText(masterpageFile, masterContents);
        }

        /// <summary>
        /// Picks one of four stored snippets by language and view engine. With script compression
        /// on, every "false" in the snippet becomes "true", not just the compression flag.
        /// </summary>
        private string GetScriptManager(bool isRazor, bool isCS, CommonObjects commonObjects)
        {
            string scriptManagerScript = string.Empty;
            if (isCS)
            {
                if (isRazor)
                {
                    scriptManagerScript = commonObjects.IsCompressScript ? commonObjects.CSharpRazorScriptMangerScript.Replace("false", "true") : commonObjects.CSharpRazorScriptMangerScript;
                }
                else
                {
                    scriptManagerScript = commonObjects.IsCompressScript ? commonObjects.CSharpASPXScriptMangerScript.Replace("false", "true") : commonObjects.CSharpASPXScriptMangerScript;
                }
            }
            else
            {
                if (isRazor)
                {
                    scriptManagerScript = commonObjects.IsCompressScript ? commonObjects.VBRazorcriptManagerScript.Replace("false", "true") : commonObjects.VBRazorcriptManagerScript;
                }
                else
                {
                    scriptManagerScript = commonObjects.IsCompressScript ? commonObjects.VBASPXScriptManagerScript.Replace("false", "true") : commonObjects.VBASPXScriptManagerScript;
                }
            }
            return scriptManagerScript;
        }

        /// <summary>
        /// Same selection as GetScriptManager but for style snippets. Here the style compression
        /// option decides the "false" to "true" swap, again over the whole snippet.
        /// </summary>
        private string GetStyleManager(bool isRazor, bool isCS, CommonObjects commonObjects)
        {
            string styleManagerScript = string.Empty;
            if (isCS)
            {
                if (isRazor)
                {
                    styleManagerScript = commonObjects.IsCompressStyle ? commonObjects.CSharpRazorStyleManagerScript.Replace("false", "true") : commonObjects.CSharpRazorStyleManagerScript;
                }
                else
                {
                    styleManagerScript = commonObjects.IsCompressStyle ? commonObjects.CSharpASPXStyleManagerScript.Replace("false", "true") : commonObjects.CSharpASPXStyleManagerScript;
                }
            }
            else
            {
                if (isRazor)
                {
                    styleManagerScript = commonObjects.IsCompressStyle ? commonObjects.VBRazorStyleManagerScript.Replace("false", "true") : commonObjects.VBRazorStyleManagerScript;
                }
                else
                {
                    styleManagerScript = commonObjects.IsCompressStyle ? commonObjects.VBASPXStyleManagerScript.Replace("false", "true") : commonObjects.VBASPXStyleManagerScript;
                }
            }
            return styleManagerScript;
        }
        #endregion
        #endregion
        #endregion
    }
}
