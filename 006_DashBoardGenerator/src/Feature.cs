/*
 * Maps a Feature element carrying one FeatureContent string attribute, null when the attribute is
 * absent.
 */
using System;

namespace DashBoardGenerator
{
    [Serializable]
    public class Feature
    {
        #region Constructors

        public Feature()
        {
        }

        #endregion Constructors
        #region Attribute

        [System.Xml.Serialization.XmlAttribute]
        public string FeatureContent
        {
            get;
            set;
        }

        #endregion Attribute
    }
}
