/*
 * Provides two runtime checks and an assembly-resolution hook. ValidateLicense constructs a
 * LicensedWebComponent for the given type while MvcSharedAssembly.AssemblyResolver is attached to
 * the current AppDomain's AssemblyResolve event. Assembly loads that fail during that construction
 * can then be answered from CoreAssembly or from assemblies already loaded.
 * IsSecurityPermissionAvailable reports whether a demand for unrestricted SecurityPermission
 * succeeds.
 */
namespace Syncfusion.Mobile.Shared.MVC.Common
{
    using System;
    using System.Reflection;
    using System.Security;
    using System.Security.Permissions;
    using System.Runtime;
    using System.Security.Policy;
    using Syncfusion.Core.Licensing;

    public class Utils
    {
        public static void ValidateLicense(Type typeToValidate)
        {
            try
            {
                // The handler is attached only while the constructor runs, and the finally block
                // detaches it even if construction throws.
                AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(MvcSharedAssembly.AssemblyResolver);
                new LicensedWebComponent(typeToValidate);
            }
            finally
            {
                // A new delegate instance still removes the one added above, because delegates to
                // the same static method compare equal.
                AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(MvcSharedAssembly.AssemblyResolver);
            }
        }




        public static bool IsSecurityPermissionAvailable()
        {
            bool isSecurityPermissionAvailable = true;
            SecurityPermission perTest = new SecurityPermission(PermissionState.Unrestricted);
            try
            {
                // Demand throws SecurityException when a caller on the stack lacks the permission,
                // and that exception becomes false below.
                perTest.Demand();
            }
            catch (SecurityException)
            {
                isSecurityPermissionAvailable = false;
            }
            return isSecurityPermissionAvailable;
        }
    }

    public class MvcSharedAssembly
    {
        public const string RootVirtualDir = "/Syncfusion_6_3_0_2/";
        public static readonly Assembly Assembly;
        public static readonly string Name;
        public static readonly string RootNamespace;
        /// <summary>
        /// The static constructor sets Assembly, Name and RootNamespace once, before any member is
        /// first used.
        /// </summary>
        static MvcSharedAssembly()
        {
            Assembly = typeof(MvcSharedAssembly).Assembly;
            RootNamespace = "Syncfusion.Mobile.Shared.MVC";
            string fullName = Assembly.FullName;
            int commaIndex = fullName.IndexOf(",");
            Name = fullName.Substring(0, commaIndex);
        }
        public static Assembly AssemblyResolver(object sender, ResolveEventArgs e)
        {
            // A requested name that starts with CoreAssembly.Name gets CoreAssembly.Assembly.
            // Otherwise the first loaded assembly whose simple name equals the requested name
            // exactly is returned, and null lets the runtime report the load failure.
            if (e.Name.StartsWith(CoreAssembly.Name))
            {
                return CoreAssembly.Assembly;
            }
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            for (int i = 0; i < assemblies.Length; i++)
            {
                if (assemblies[i].GetName().Name == e.Name)
                {
                    return assemblies[i];
                }
            }
            return null;
        }
    }

}
