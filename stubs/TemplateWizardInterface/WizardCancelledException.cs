// Stand-in for Visual Studio's template-wizard interface assembly: a wizard throws it to make the
// host stop creating the project or item.
using System;

namespace Microsoft.VisualStudio.TemplateWizard
{
    public class WizardCancelledException : Exception
    {
        public WizardCancelledException()
        {
        }

        public WizardCancelledException(string message) : base(message)
        {
        }
    }
}
