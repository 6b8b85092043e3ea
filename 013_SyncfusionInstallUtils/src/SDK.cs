namespace Syncfusion.Install.Utils
{
    /// <summary>
    /// The Silverlight SDK, found by the "Install Path" it records under
    /// SOFTWARE\Microsoft\Microsoft SDKs\Silverlight\&lt;version&gt;\Install Path.
    /// </summary>
    public static class SDK
    {
        public static bool IsSilverlightSDK4Installed
        {
            get { return RegistryValue.Read(@"SOFTWARE\Microsoft\Microsoft SDKs\Silverlight\v4.0\Install Path", "Install Path") != null; }
        }
    }
}
