using System;
using System.Diagnostics;
using System.IO;

namespace Syncfusion.Install.Utils
{
    /// <summary>
    /// IIS, as its setup records itself under SOFTWARE\Microsoft\InetStp (MajorVersion,
    /// MinorVersion), and the port of its Default Web Site.
    /// </summary>
    public static class IIS
    {
        private const string InetStpKey = @"SOFTWARE\Microsoft\InetStp";

        public static bool IsIIS70Installed
        {
            get { return RegistryValue.Number(InetStpKey, "MajorVersion") == 7 && RegistryValue.Number(InetStpKey, "MinorVersion") == 0; }
        }

        public static bool IsIIS75Installed
        {
            get { return RegistryValue.Number(InetStpKey, "MajorVersion") == 7 && RegistryValue.Number(InetStpKey, "MinorVersion") == 5; }
        }

        /// <summary>
        /// The http port of the Default Web Site, as FindIISPortNo.exe (installed beside this
        /// library) prints it; empty when it finds none.
        /// </summary>
        public static string IISPortNo
        {
            get
            {
                Process finder = new Process();
                finder.StartInfo.FileName = Path.Combine(Path.GetDirectoryName(typeof(IIS).Assembly.Location), "FindIISPortNo.exe");
                finder.StartInfo.UseShellExecute = false;
                finder.StartInfo.RedirectStandardOutput = true;
                finder.StartInfo.CreateNoWindow = true;
                finder.Start();
                string port = finder.StandardOutput.ReadToEnd().Trim();
                finder.WaitForExit();
                return port;
            }
        }
    }
}
