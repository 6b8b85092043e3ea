/*
 * Maps a ReadMe element holding one optional Link child, null when absent.
 */
using System;

namespace DashBoardGenerator
{
    [Serializable]
    public class ReadMe
    {
        #region Constructors
        public ReadMe()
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
