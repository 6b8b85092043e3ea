using System;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio;
using Microsoft.VisualStudio.Shell.Interop;
using IOleServiceProvider = Microsoft.VisualStudio.OLE.Interop.IServiceProvider;

namespace Syncfusion.MVC.VSPackage.Mobile
{
    #region Project factory class

    /// <summary>
    /// Project factory that the package registers for *.zzproj. The registration only gives the
    /// project templates their node in the New Project dialog (its templates folder is a null
    /// path), so no zzproj project is ever opened through it.
    /// </summary>
    [Guid("9705dc85-3306-4316-813c-9ba52c1a5d7c")]
    public sealed class SyncfusionProjectFactory : IVsProjectFactory
    {
        private SyncfusionPackage package;

        public SyncfusionProjectFactory(SyncfusionPackage package)
        {
            this.package = package;
        }

        /// <summary>
        /// There is no zzproj project system behind the template node, so no file can be opened.
        /// </summary>
        public int CanCreateProject(string pszFilename, uint grfCreateFlags, out int pfCanCreate)
        {
            pfCanCreate = 0;
            return VSConstants.S_OK;
        }

        public int CreateProject(string pszFilename, string pszLocation, string pszName, uint grfCreateFlags, ref Guid iidProject, out IntPtr ppvProject, out int pfCanceled)
        {
            ppvProject = IntPtr.Zero;
            pfCanceled = 0;
            return VSConstants.E_NOTIMPL;
        }

        public int SetSite(IOleServiceProvider psp)
        {
            return VSConstants.S_OK;
        }

        public int Close()
        {
            return VSConstants.S_OK;
        }
    }
    #endregion
}
