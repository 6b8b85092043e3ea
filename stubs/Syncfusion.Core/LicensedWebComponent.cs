// Stand-in for the outside licence component (namespace Syncfusion.Core.Licensing) that the
// mobile controls construct to validate a licence. There is no licence server here: it always
// refuses.
namespace Syncfusion.Core.Licensing
{
    using System;
    using System.ComponentModel;

    public class LicensedWebComponent
    {
        public LicensedWebComponent(Type type)
        {
            throw new LicenseException(type);
        }
    }
}
