// Stand-in for Visual Studio's template-wizard interface assembly: what kind of template the
// host is running when it calls IWizard.RunStarted.
namespace Microsoft.VisualStudio.TemplateWizard
{
    public enum WizardRunKind
    {
        AsNewItem = 1,
        AsNewProject = 2,
        AsMultiProject = 3
    }
}
