// Stand-in for the maker's update web service, which cannot be reached here. It knows of no
// revision newer than the one it is asked about, and calls no server.
namespace Syncfusion.Installer
{
    public class CheckUpdateService
    {
        /// <summary>
        /// The latest revision known for a version: [2] its download link, [3] its version. Only the
        /// version asked about is known, with no link.
        /// </summary>
        public string[] LatestRevision(string ver)
        {
            return new string[] { string.Empty, string.Empty, string.Empty, ver };
        }

        /// <summary>
        /// True when no revision newer than the given version is known: always, here.
        /// </summary>
        public bool isLatestRevision(string ver)
        {
            return true;
        }
    }
}
