/*
 * Maps a DownloadTrial element whose only data is its Link attribute, a plain string that stays
 * null when absent.
 */
using System;
using System.Xml.Serialization;

namespace DashBoardGenerator
{
    [Serializable]
    public class DownloadTrial
    {
        #region Constructors

        public DownloadTrial()
        {
        }

        #endregion Constructors

        #region Attribute

        [XmlAttribute]
        public string Link
        {
            get;
            set;
        }

        #endregion Attribute
    }
}
