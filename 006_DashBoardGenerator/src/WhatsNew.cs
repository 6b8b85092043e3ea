/*
 * Maps a WhatsNew element holding one Link child, left null when absent.
 */
using System;

namespace DashBoardGenerator
{
    [Serializable]
    public class WhatsNew
    {
        #region Constructors

        public WhatsNew()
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
