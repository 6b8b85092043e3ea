/*
 * Maps a LocateSource element wrapping one optional Link child element, null when absent.
 */
using System;

namespace DashBoardGenerator
{
    [Serializable]
    public class LocateSource
    {
        #region Constructors

        public LocateSource()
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
