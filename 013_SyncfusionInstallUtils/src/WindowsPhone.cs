namespace Syncfusion.Install.Utils
{
    /// <summary>
    /// The Windows Phone SDKs, found by the "Install Path" each records under
    /// SOFTWARE\Microsoft\Microsoft SDKs\Windows Phone\&lt;version&gt;\Install Path.
    /// </summary>
    public static class WindowsPhone
    {
        public static bool IsWP71Installed
        {
            get { return IsInstalled("v7.1"); }
        }

        public static bool IsWp8Installed
        {
            get { return IsInstalled("v8.0"); }
        }

        private static bool IsInstalled(string version)
        {
            return RegistryValue.Read(@"SOFTWARE\Microsoft\Microsoft SDKs\Windows Phone\" + version + @"\Install Path", "Install Path") != null;
        }
    }
}
