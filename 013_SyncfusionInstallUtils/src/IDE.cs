namespace Syncfusion.Install.Utils
{
    /// <summary>
    /// Visual Studio releases, found by the InstallDir that each one records under
    /// SOFTWARE\Microsoft\VisualStudio\&lt;version&gt;.
    /// </summary>
    public static class IDE
    {
        public static bool IsVS2012Installed
        {
            get { return IsInstalled("11.0"); }
        }

        public static bool IsVS2013Installed
        {
            get { return IsInstalled("12.0"); }
        }

        private static bool IsInstalled(string version)
        {
            return !string.IsNullOrEmpty(RegistryValue.Read(@"SOFTWARE\Microsoft\VisualStudio\" + version, "InstallDir") as string);
        }
    }
}
