// Stand-in for the maker's update web service, which cannot be reached here. It answers from a
// plain local file that the DASHBOARD_UPDATES_FILE environment variable names: its first line is
// the latest published version, its second line that version's download link. With no variable or
// no file it throws, as an unreachable server does.
using System;
using System.IO;
using System.Net;

namespace Syncfusion.Installer
{
    public class CheckUpdateService
    {
        /// <summary>
        /// The latest revision known for a version: [2] its download link, [3] its version.
        /// </summary>
        public string[] LatestRevision(string ver)
        {
            string[] latest = ReadLatest();
            return new string[] { ver, string.Empty, latest.Length > 1 ? latest[1].Trim() : string.Empty, latest[0].Trim() };
        }

        /// <summary>
        /// True when the given version is not older than the latest published one.
        /// </summary>
        public bool isLatestRevision(string ver)
        {
            return new Version(ver) >= new Version(ReadLatest()[0].Trim());
        }

        private static string[] ReadLatest()
        {
            string path = Environment.GetEnvironmentVariable("DASHBOARD_UPDATES_FILE");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                throw new WebException("The update service cannot be reached.", WebExceptionStatus.ConnectFailure);
            return File.ReadAllLines(path);
        }
    }
}
