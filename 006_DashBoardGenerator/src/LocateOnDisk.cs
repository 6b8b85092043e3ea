/*
 * Maps a LocateOnDisk element whose only content is one Link child element, left null if the XML
 * lacks it.
 */
using System;
using System.Xml.Serialization;

namespace DashBoardGenerator
{
    [Serializable]
    public class LocateOnDisk
    {
        #region Constructors

        public LocateOnDisk()
        {
        }

        #endregion Constructors

        #region <Elements>

        public Link Link
        {
            get;
            set;
        }

        #endregion <Elements>
    }
}
