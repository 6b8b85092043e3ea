/*
 * Answers whether any SQL Server instance of one major version is installed: each property passes
 * its version prefix to a single scan that stops at the first matching instance and otherwise
 * returns false.
 */
using Microsoft.Win32;

namespace Syncfusion.Install.Utils
{
    /// <summary>
    /// SQL Server releases: each instance listed under
    /// SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL records its version under
    /// &lt;instance id&gt;\Setup (9.x is 2005, 10.x 2008, 11.x 2012).
    /// </summary>
    public static class SQLServer
    {
        private const string ServerKey = @"SOFTWARE\Microsoft\Microsoft SQL Server\";

        public static bool IsSQLServer2005Installed
        {
            get { return HasInstance("9."); }
        }

        public static bool IsSQLServer2008Installed
        {
            get { return HasInstance("10."); }
        }

        public static bool IsSQLServer2012Installed
        {
            get { return HasInstance("11."); }
        }

        private static bool HasInstance(string majorVersion)
        {
            using (RegistryKey instances = Registry.LocalMachine.OpenSubKey(ServerKey + @"Instance Names\SQL"))
            {
                // A missing instance list gives an empty array, so the loop never runs while
                // instances is null.
                foreach (string name in instances == null ? new string[0] : instances.GetValueNames())
                {
                    string version = RegistryValue.Read(ServerKey + instances.GetValue(name) + @"\Setup", "Version") as string;
                    // The prefix keeps its dot, so "10.50.1600.1" starts with "10." and counts as
                    // 2008, while "11.0.2100.60" does not.
                    if (version != null && version.StartsWith(majorVersion))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
