using System;
using Microsoft.Win32;

namespace Syncfusion.Install.Utils
{
    /// <summary>
    /// The installed product version this library belongs to, read from the InstalledVersions and
    /// SamplesFolder keys that its installer writes.
    /// </summary>
    public static class EssentialStudio
    {
        internal const string SuiteKey = @"SOFTWARE\Syncfusion\Essential Suite\";

        private static InstalledVersion currentVersion;

        /// <summary>
        /// The install of this library's own version, read once.
        /// </summary>
        public static InstalledVersion CurrentVersion
        {
            get
            {
                if (currentVersion == null)
                {
                    currentVersion = new InstalledVersion(typeof(EssentialStudio).Assembly.GetName().Version.ToString());
                }
                return currentVersion;
            }
        }

        /// <summary>
        /// True when the installer recorded a minimal install (MinimalInstall = 1 under the
        /// version's InstalledVersions key): the samples are not registered with IIS.
        /// </summary>
        public static bool IsMinimalInstall()
        {
            return RegistryValue.Number(SuiteKey + @"InstalledVersions\" + CurrentVersion.VersionNumber, "MinimalInstall") == 1;
        }

        /// <summary>
        /// The newest framework installed: 4.0 (or later), else 3.5, else 2.0.
        /// </summary>
        public static FrameworkVersion GetCurrentTargetFrameworkVersion()
        {
            if (Framework.IsFramework40Installed)
            {
                return FrameworkVersion.V4;
            }
            return Framework.IsFramework35Installed ? FrameworkVersion.V35 : FrameworkVersion.V2;
        }
    }

    /// <summary>
    /// One installed version: its install and samples folders (each ending with a backslash, as
    /// the installer writes them) and the unlock keys stored with it.
    /// </summary>
    public class InstalledVersion
    {
        public InstalledVersion(string versionNumber)
        {
            VersionNumber = versionNumber;
            StudioPath = RegistryValue.Read(EssentialStudio.SuiteKey + @"InstalledVersions\" + versionNumber, string.Empty) as string;
            SamplesPath = RegistryValue.Read(EssentialStudio.SuiteKey + @"SamplesFolder\" + versionNumber, string.Empty) as string;
            Key = new string[1000];
            using (RegistryKey keys = Registry.LocalMachine.OpenSubKey(EssentialStudio.SuiteKey + @"InstalledVersions\" + versionNumber + @"\UnlockKeys"))
            {
                for (int slot = 0; keys != null && slot < Key.Length; slot++)
                {
                    Key[slot] = keys.GetValue(slot.ToString()) as string;
                }
            }
        }

        public string VersionNumber { get; private set; }

        public string StudioPath { get; private set; }

        public string SamplesPath { get; private set; }

        /// <summary>
        /// The stored unlock keys by slot (values "0" to "999" of the UnlockKeys key); null where
        /// a slot is empty.
        /// </summary>
        public string[] Key { get; private set; }
    }
}
