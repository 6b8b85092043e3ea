/*
 * Maps a ReleaseNotes element that wraps one Link child, null when the child is missing.
 */
using System;

namespace DashBoardGenerator
{
    [Serializable]
    public class ReleaseNotes
    {
        #region Constructors

        public ReleaseNotes()
        {
        }

        #endregion Constructors
        public Link Link
        {
            get;
            set;
        }
    }
}
