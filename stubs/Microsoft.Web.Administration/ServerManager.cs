// Stand-in for IIS's Microsoft.Web.Administration (IIS cannot run here): the sites and their
// bindings, read from a configuration file in IIS's own applicationHost.config format at
// %windir%\system32\inetsrv\config\applicationHost.config (the windir environment variable
// points it at a folder of this machine). Only the members that part 011 calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    public sealed class ServerManager : IDisposable
    {
        public ServerManager()
        {
            string config = Path.Combine(Environment.GetEnvironmentVariable("windir") ?? string.Empty, "system32", "inetsrv", "config", "applicationHost.config");
            Sites = new SiteCollection();
            foreach (XElement site in XDocument.Load(config).Root.Elements("system.applicationHost").Elements("sites").Elements("site"))
            {
                Sites.Add(new Site(site));
            }
        }

        public SiteCollection Sites { get; private set; }

        public void Dispose()
        {
        }
    }

    public sealed class SiteCollection : List<Site>
    {
    }

    public sealed class Site
    {
        internal Site(XElement site)
        {
            Name = (string)site.Attribute("name");
            Bindings = new BindingCollection();
            foreach (XElement binding in site.Elements("bindings").Elements("binding"))
            {
                Bindings.Add(new Binding((string)binding.Attribute("protocol"), (string)binding.Attribute("bindingInformation")));
            }
        }

        public string Name { get; private set; }

        public BindingCollection Bindings { get; private set; }
    }

    public sealed class BindingCollection : List<Binding>
    {
    }

    public sealed class Binding
    {
        internal Binding(string protocol, string bindingInformation)
        {
            Protocol = protocol;
            BindingInformation = bindingInformation;
        }

        public string Protocol { get; private set; }

        public string BindingInformation { get; private set; }
    }
}
