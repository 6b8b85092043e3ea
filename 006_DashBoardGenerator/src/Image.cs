/*
 * Maps a Platform's Image element, whose FileName attribute is kept as a string, null if absent.
 */
using System;

namespace DashBoardGenerator
{
    [Serializable]
    public class Image
    {
        #region Constructors

        public Image()
        {
        }

        #endregion Constructors

        #region Attribute

        [System.Xml.Serialization.XmlAttribute]
        public string FileName
        {
            get;
            set;
        }

        #endregion Attribute
    }
}
