using System;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Shell;

namespace Syncfusion.MVC.VSPackage.Mobile
{
    #region MVC.VSPackage class

    /// <summary>
    /// MVCPackage.
    /// </summary>
    [PackageRegistration(UseManagedResourcesOnly = true)]
    [InstalledProductRegistration("#110", "#112", "1.0",IconResourceID = 400)]
    [ProvideProjectFactoryAttribute(typeof(SyncfusionProjectFactory), "Syncfusion", "Syncfusion Project Files (*.zzproj);*.zzproj", "zzproj", "zzproj", ".\\NullPath", LanguageVsTemplate = "Syncfusion")]
    [Guid("272b1685-7b0a-4f29-8e47-eea4d422b5cc")]
    public sealed class SyncfusionPackage : Package
    {

        #region ctor

        /// <summary>
        /// Default constructor of the package.
        /// Inside this method you can place any initialization code that does not require
        /// any Visual Studio service because at this point the package object is created but
        /// not sited yet inside Visual Studio environment. The place to do all the other
        /// initialization is the Initialize method.
        /// </summary>
        public SyncfusionPackage()
        {

        }
        #endregion

        /// <summary>
        /// Overload base package initiale method.
        /// </summary>
        protected override void Initialize()
        {
            // The base call sites the package and sets up its service provider, so it must run
            // before the factory is registered; registering earlier would give the factory a
            // package with no Visual Studio services. The attributes only write registry entries,
            // so the factory instance for zzproj files exists only after this registration runs.
            base.Initialize();

            // Register project factory (make sure that it is never created in the constructor)
            base.RegisterProjectFactory(new SyncfusionProjectFactory(this));
        }
    }
    #endregion
}
