using System;
using System.IO;

namespace Syncfusion.Install.Utils
{
    /// <summary>
    /// The development web server that Visual Studio installs under
    /// %CommonProgramFiles%\Microsoft Shared\DevServer\&lt;version&gt;: WebDev.WebServer.EXE
    /// for 2008 (9.0), WebDev.WebServer40.EXE for 2010 (10.0) and 2012 (11.0).
    /// </summary>
    public static class ASPServer
    {
        public static bool IsASPServerInstalled
        {
            get { return File.Exists(GetASPServerPath(ASPServerVersion.VisualStudio2008)) || IsVS2010ASPServerInstalled || IsVS2012ASPServerInstalled; }
        }

        public static bool IsVS2010ASPServerInstalled
        {
            get { return File.Exists(GetASPServerPath(ASPServerVersion.VisualStudio2010)); }
        }

        public static bool IsVS2012ASPServerInstalled
        {
            get { return File.Exists(GetASPServerPath(ASPServerVersion.VisualStudio2012)); }
        }

        /// <summary>
        /// The full path of the server executable of a Visual Studio release.
        /// </summary>
        public static string GetASPServerPath(ASPServerVersion version)
        {
            string devServer = Path.Combine(Environment.GetEnvironmentVariable("CommonProgramFiles") ?? string.Empty, "Microsoft Shared", "DevServer");
            switch (version)
            {
                case ASPServerVersion.VisualStudio2008:
                    return Path.Combine(devServer, "9.0", "WebDev.WebServer.EXE");
                case ASPServerVersion.VisualStudio2010:
                    return Path.Combine(devServer, "10.0", "WebDev.WebServer40.EXE");
                default:
                    return Path.Combine(devServer, "11.0", "WebDev.WebServer40.EXE");
            }
        }
    }
}
