/*
 * Maps a PlatformNotAvailableInfo element whose Information attribute is held as a string, null
 * when the attribute is missing.
 */
using System;
using System.Xml.Serialization;

namespace DashBoardGenerator
{
    [Serializable]
    public class PlatformNotAvailableInfo
    {
        #region Constructors

        public PlatformNotAvailableInfo()
        {
        }

        #endregion Constructors

        #region Attribute

        [XmlAttribute]
        public string Information
        {
            get;
            set;
        }

        #endregion Attribute
    }
}
