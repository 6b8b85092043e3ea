namespace Syncfusion.Install.Utils
{
    /// <summary>
    /// The .NET Framework versions, as their setups record them under
    /// SOFTWARE\Microsoft\NET Framework Setup\NDP, and the MSBuild that each one registers.
    /// </summary>
    public static class Framework
    {
        private const string SetupKey = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\";

        public static bool IsFramework20Installed
        {
            get { return RegistryValue.Number(SetupKey + "v2.0.50727", "Install") == 1; }
        }

        public static bool IsFramework35Installed
        {
            get { return RegistryValue.Number(SetupKey + "v3.5", "Install") == 1; }
        }

        public static bool IsFramework35ServicePackOne
        {
            get { return IsFramework35Installed && RegistryValue.Number(SetupKey + "v3.5", "SP") == 1; }
        }

        public static bool IsFramework35ServicePackTwo
        {
            get { return IsFramework35Installed && RegistryValue.Number(SetupKey + "v3.5", "SP") == 2; }
        }

        public static bool IsFramework40Installed
        {
            get { return RegistryValue.Number(SetupKey + @"v4\Full", "Install") == 1; }
        }

        /// <summary>
        /// 4.5 and later update the 4.0 key in place and add a Release number (378389 for 4.5).
        /// </summary>
        public static bool IsFramework45Installed
        {
            get { return IsFramework40Installed && RegistryValue.Number(SetupKey + @"v4\Full", "Release") >= 378389; }
        }

        /// <summary>
        /// The full version of the 4.x framework ("4.0.30319", "4.5.50709", ...); empty when 4.x
        /// is not installed.
        /// </summary>
        public static string Framework40Version
        {
            get { return RegistryValue.Read(SetupKey + @"v4\Full", "Version") as string ?? string.Empty; }
        }

        public static string MSBuild20
        {
            get { return MSBuild("2.0"); }
        }

        public static string MSBuild35
        {
            get { return MSBuild("3.5"); }
        }

        public static string MSBuild40
        {
            get { return MSBuild("4.0"); }
        }

        /// <summary>
        /// The full path of MSBuild for a tools version, from the folder it registers under
        /// SOFTWARE\Microsoft\MSBuild\ToolsVersions; empty when that tools version is missing.
        /// </summary>
        private static string MSBuild(string toolsVersion)
        {
            string folder = RegistryValue.Read(@"SOFTWARE\Microsoft\MSBuild\ToolsVersions\" + toolsVersion, "MSBuildToolsPath") as string;
            return folder == null ? string.Empty : folder + "Msbuild.exe";
        }
    }
}
