/*
 * Maps a Product element: Name is a string attribute and Link is an optional Link child element.
 * Products collects these items as a list.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DashBoardGenerator
{
    [Serializable]
    public class Product
    {
        #region Constructors

        public Product()
        {
        }

        #endregion Constructors
        #region <Attributes>

        [XmlAttribute]
        public string Name
        {
            get;
            set;
        }

        #endregion <Attributes>

        #region <Elements>

        public Link Link
        {
            get;
            set;
        }

        #endregion <Elements>
    }
}
