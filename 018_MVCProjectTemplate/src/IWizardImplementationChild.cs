using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Microsoft.VisualStudio.TemplateWizard;
using EnvDTE;

namespace MVCProjectTemplate
{
    /// <summary>
    /// Child template wizard: it adds this template's replacements and decides whether its items
    /// are added, from selections stored statically on IWizardImplementation.
    /// </summary>
    public class IWizardImplementationChild : IWizard
    {
        /// <summary>
        /// Set in RunStarted from the template path and the desktop/mobile selection;
        /// ShouldAddProjectItem cancels the item when it is false.
        /// </summary>
        private bool bProAdd = true;
        private MainWindow wizardFrm = null;
        /// <summary>
        /// Template path from customParams[0]; the VB checks look for "Vb" in it, and it stays null
        /// until RunStarted assigns it.
        /// </summary>
        private string sProject = null;
        // This method is called before opening any item that
        // has the OpenInEditor attribute.
        public void BeforeOpeningFile(ProjectItem projectItem)
        {
        }

        //The onus is on whatever is calling these methods to perform the actions referred to in
        //the name of the method (such as removing the file etc.) 

        //The END OF EXECUTION OF THE WIZARD MANAGING A NEW PROJECT. This 
        //method is only called for wizards of type TemplateWizard.ProjectTemplate
        //Invoked after TemplateWizard.ProjectTemplate finishes generating the project.

        public void ProjectFinishedGenerating(Project project)
        {
            if (project != null)
            {
                // The generated project is kept in a static field on IWizardImplementation; a null
                // project leaves the earlier value there.
                IWizardImplementation.wizardproject = project;
            }

        }

        //This method is only called for item templates,
        //not for project templates.
        public void ProjectItemFinishedGenerating(ProjectItem projectItem)
        {
        }

        //called to inform the wizard that it has completed
        public void RunFinished()
        {
        }

        //this method is used to replace the generated common for all assigned properties to desktop master
        private Dictionary<string, string> DesktopMasterReplacement(Dictionary<string, string> cDictionary)
        {
            // Dictionary.Add throws on a duplicate key, so this must run only once per dictionary;
            // any exception lands in the catch in RunStarted.
            cDictionary.Add("$DeskTheme$", IWizardImplementation.DeskTheme);
            //Styleswheet Replacement
            cDictionary.Add("$sDeskStyleCombine$", IWizardImplementation.sStyleCombine);
            cDictionary.Add("$sDeskScriptCombine$", IWizardImplementation.sScriptCombine);

            //Defining the Components Property
            if (sProject.Contains("Vb"))
            {
                // A chosen product gives a registration line; otherwise a single space, so the
                // placeholder is still replaced.
                cDictionary.Add("$DeskGridComponenet$", (IWizardImplementation.products.Contains<string>("Grid")) ? "styleManager.Register(Function(register) register.Add(ComponentType.Grid))" : " ");
                cDictionary.Add("$DeskChartComponenet$", (IWizardImplementation.products.Contains<string>("Chart")) ? "styleManager.Register(Function(register) register.Add(ComponentType.Chart))" : " ");
                // Schedule falls back to an empty string, not a space as Grid and Chart do.
                cDictionary.Add("$DeskScheduleComponenet$", (IWizardImplementation.products.Contains<string>("Schedule")) ? "styleManager.Register(Function(register) register.Add(ComponentType.Schedule))" : "");
            }
            else
            {
                // C# templates get a statement that ends in a semicolon; VB templates get a
                // Register lambda.
                cDictionary.Add("$DeskGridComponenet$", (IWizardImplementation.products.Contains<string>("Grid")) ? "component.Add(ComponentType.Grid);" : " ");
                cDictionary.Add("$DeskChartComponenet$", (IWizardImplementation.products.Contains<string>("Chart")) ? "component.Add(ComponentType.Chart);" : " ");
                cDictionary.Add("$DeskScheduleComponenet$", (IWizardImplementation.products.Contains<string>("Schedule")) ? "component.Add(ComponentType.Schedule);" : "");
            }
            return cDictionary;
        }

        //this method is used to replace the generated common for all assigned properties to mobile master
        private Dictionary<string, string> MobileMasterReplacement(Dictionary<string, string> cDictionary)
        {

            cDictionary.Add("$MobTheme$", IWizardImplementation.MobTheme);

            //Styleswheet Replacement
            cDictionary.Add("$sMobStyleCombine$", IWizardImplementation.sStyleCombine);
            cDictionary.Add("$sMobScriptCombine$", IWizardImplementation.sScriptCombine);

            //Defining the Components Property
            if (sProject.Contains("Vb"))
            {
                // Mobile entries add RenderMode.Normal; VB uses styleManager.Register and C# uses
                // stylesheets.Add.
                cDictionary.Add("$MobGridComponenet$", (IWizardImplementation.products.Contains<string>("Mobile-Grid")) ? "styleManager.Register(Function(register) register.Add(MobComponentType.Grid).RenderMode(RenderMode.Normal))" : " ");
                cDictionary.Add("$MobToolsComponenet$", (IWizardImplementation.products.Contains<string>("Mobile-Tools")) ? "styleManager.Register(Function(register) register.Add(MobComponentType.Shared).RenderMode(RenderMode.Normal))" : " ");
            }
            else
            {
                cDictionary.Add("$MobGridComponenet$", (IWizardImplementation.products.Contains<string>("Mobile-Grid")) ? "stylesheets.Add(MobComponentType.Grid).RenderMode(RenderMode.Normal);" : " ");
                cDictionary.Add("$MobToolsComponenet$", (IWizardImplementation.products.Contains<string>("Mobile-Tools")) ? "stylesheets.Add(MobComponentType.Shared).RenderMode(RenderMode.Normal);" : " ");
            }
            return cDictionary;
        }

        //The START POINT OF EXECUTION OF THE WIZARD.
        public void RunStarted(object automationObject, Dictionary<string, string> replacementsDictionary, WizardRunKind runKind, object[] customParams)
        {
            // Any failure, such as customParams being empty, shows a message box instead of
            // failing the template run.
            try
            {
                //Initialize the wizard window here itself
                wizardFrm = new MainWindow();

                //Updating the Razor Support
                IWizardImplementation.isRazor = (customParams[0].ToString().Contains("Rzr")) ? true : false;
                // "SyncMvc2" gives MVC2 and "SyMvc3" gives MVC3; any other path counts as MVC4.
                IWizardImplementation._mvcVersion = (customParams[0].ToString().Contains("SyncMvc2")) ? "MVC2" : (customParams[0].ToString().Contains("SyMvc3") ? "MVC3" : "MVC4");
                sProject = customParams[0].ToString();
                // "CloseApp" means the main dialog was closed, so no replacements are added;
                // ShouldAddProjectItem then cancels the item.
                if (!IWizardImplementation.customMessage.Equals("CloseApp"))
                {
                    //Desktop and Mobile both selected
                    if (IWizardImplementation.pSelect.Contains<string>("False") && IWizardImplementation.pSelect.Contains<string>("True"))
                    {
                        // When both are chosen, the desktop-only and mobile-only child templates
                        // are skipped, which leaves the hybrid one.
                        if (customParams[0].ToString().Contains("Child\\Des\\MyTemplate.vstemplate") || customParams[0].ToString().Contains("Child\\Mob\\MyTemplate.vstemplate"))
                        {
                            bProAdd = false;
                        }
                        else
                        {
                            bProAdd = true;
                        }

                        // Both helpers add to the same dictionary, so desktop and mobile keys must
                        // not overlap or Add throws.
                        Dictionary<string, string> cDictionary = DesktopMasterReplacement(replacementsDictionary);
                        replacementsDictionary = MobileMasterReplacement(cDictionary);
                    }
                    //Only Mobile is selected
                    else if (IWizardImplementation.pSelect.Contains<string>("True"))
                    {
                        // Mobile only: the desktop and hybrid child templates are skipped.
                        if (customParams[0].ToString().Contains("Child\\Des\\MyTemplate.vstemplate") || customParams[0].ToString().Contains("Child\\Hy\\MyTemplate.vstemplate"))
                        {
                            bProAdd = false;
                        }
                        else
                        {
                            bProAdd = true;
                        }
                        replacementsDictionary = MobileMasterReplacement(replacementsDictionary);
                    }
                    //Only Desktop is selected
                    else if (IWizardImplementation.pSelect.Contains<string>("False"))
                    {
                        // Desktop only: the mobile and hybrid child templates are skipped.
                        if (customParams[0].ToString().Contains("Child\\Mob\\MyTemplate.vstemplate") || customParams[0].ToString().Contains("Child\\Hy\\MyTemplate.vstemplate"))
                        {
                            bProAdd = false;
                        }
                        else
                        {
                            bProAdd = true;
                        }
                        replacementsDictionary = DesktopMasterReplacement(replacementsDictionary);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        //This method is only called for item templates,
        //not for project templates.If it returns false, the item will not be added to the project.
        public bool ShouldAddProjectItem(string filePath)
        {
            // An empty or "CloseApp" message cancels the whole wizard, whatever bProAdd is.
            if (IWizardImplementation.customMessage != string.Empty && !IWizardImplementation.customMessage.Equals("CloseApp"))
            {
                if (bProAdd)
                {
                  return true;
                }
                else
                {
                    // A skipped template is refused by throwing WizardCancelledException.
                    throw new WizardCancelledException("Wizard Cancelled");
                }
            }
            else
            {
                throw new WizardCancelledException("Wizard Cancelled Exception thrown");

            }
        }
    }
}
