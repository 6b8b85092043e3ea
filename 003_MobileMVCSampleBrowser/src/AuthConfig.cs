namespace MobileMVCSampleBrowser
{
    /// <summary>
    /// No external login providers are registered; RegisterAuth exists but adds nothing.
    /// </summary>
    public static class AuthConfig
    {
        public static void RegisterAuth()
        {
            // To let users of this site log in using their accounts from other sites such as Microsoft, Facebook, and Twitter,
            // you must update this site. For more information visit http://go.microsoft.com/fwlink/?LinkID=252166
           
        }
    }
}
