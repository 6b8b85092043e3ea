/*
 * Reads the local IIS configuration, finds the site named "Default Web Site" and prints the port
 * taken from its first http binding. If no such site or binding exists, it prints an empty line;
 * any exception prints nothing.
 */
using System;

namespace FindIISPortNo
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                 string portno = string.Empty;
                 using (Microsoft.Web.Administration.ServerManager iisMng = new Microsoft.Web.Administration.ServerManager())
                 {
                     Microsoft.Web.Administration.SiteCollection sites = iisMng.Sites;
                     foreach (Microsoft.Web.Administration.Site site in sites)
                     {
                         if (site.Name == "Default Web Site")
                         {
                             Microsoft.Web.Administration.BindingCollection bindings = site.Bindings;
                             foreach (Microsoft.Web.Administration.Binding binding in bindings)
                             {
                                 if (binding.Protocol == "http")
                                 {
                                     // Binding text has the form "address:port:host". For
                                     // "*:8080:" (length 7), Substring(2, 4) gives "8080", which
                                     // holds only for a one-character address and an empty host.
                                     portno = binding.BindingInformation.ToString();
                                     int strCount = portno.Length;
                                     portno = portno.Substring(2, strCount - 3);
                                     // Leaves only the binding loop, so the remaining sites are
                                     // still scanned.
                                     break;
                                 }
                             }
                         }
                     }
                 }
                 Console.WriteLine(portno);
            }
            catch (Exception)
            { }
        }
    }
}
