/*
 * Maps a UtilityLink element whose content is one optional Link child element, null if missing.
 */
using System;

namespace DashBoardGenerator
{
    [Serializable]
    public class UtilityLink
    {
        #region Constructors

        public UtilityLink()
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
