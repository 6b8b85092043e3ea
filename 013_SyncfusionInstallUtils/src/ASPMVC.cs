namespace Syncfusion.Install.Utils
{
    /// <summary>
    /// ASP.NET MVC runtimes, found by the InstallPath that each setup records under
    /// SOFTWARE\Microsoft\ASP.NET\ASP.NET MVC &lt;n&gt;\Runtime.
    /// </summary>
    public static class ASPMVC
    {
        public static bool IsMVC2Installed
        {
            get { return IsInstalled(2); }
        }

        public static bool IsMVC3Installed
        {
            get { return IsInstalled(3); }
        }

        public static bool IsMVC4Installed
        {
            get { return IsInstalled(4); }
        }

        private static bool IsInstalled(int version)
        {
            return RegistryValue.Read(@"SOFTWARE\Microsoft\ASP.NET\ASP.NET MVC " + version + @"\Runtime", "InstallPath") != null;
        }
    }
}
