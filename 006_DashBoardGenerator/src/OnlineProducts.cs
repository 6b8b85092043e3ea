/*
 * Maps an OnlineProducts element whose Link is a string attribute, not a Link child element as in
 * ReadMe or WhatsNew.
 */
using System;
using System.Xml.Serialization;

namespace DashBoardGenerator
{
    [Serializable]
    public class OnlineProducts
    {
        #region Constructors

        public OnlineProducts()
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
