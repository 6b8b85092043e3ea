using System;
using System.Runtime.InteropServices;

namespace MVCProjectTemplate
{
    /// <summary>
    /// The global assembly cache as fusion.dll hands it out (GacApi.CreateAssemblyCache). The
    /// methods keep the native order; UninstallAssembly holds the first slot only.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("e707dcde-d1cd-11d2-bab9-00c04f8eceae")]
    internal interface IAssemblyCache
    {
        [PreserveSig]
        IntPtr UninstallAssembly(int flags, [MarshalAs(UnmanagedType.LPWStr)] string assemblyName, IntPtr refData, out int disposition);

        [PreserveSig]
        IntPtr QueryAssemblyInfo(int flags, [MarshalAs(UnmanagedType.LPWStr)] string assemblyName, ref AssemblyInfo assemblyInfo);
    }

    /// <summary>
    /// What QueryAssemblyInfo fills in: the assembly's path in the cache, in a buffer of cchBuf
    /// characters that the caller allocates.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct AssemblyInfo
    {
        public int cbAssemblyInfo;
        public int assemblyFlags;
        public long assemblySizeInKB;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string currentAssemblyPath;
        public int cchBuf;
    }
}
