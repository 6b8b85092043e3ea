/*
 * Defines Link, the record that many other nodes hold, and Links<T>, a list of Link items. All
 * Link data sits in XML attributes, and Links<T> writes each item as a Link child element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DashBoardGenerator
{
    /// <summary>
    /// This class is for Creating Link node
    /// </summary>
    [Serializable]
    public class Link
    {
        #region Constructors

        public Link()
        {
        }

        #endregion Constructors

        #region Attributes

        [XmlAttribute]
        public string DisplayName
        {
            get;
            set;
        }

        [XmlAttribute]
        public string Content
        {
            get;
            set;
        }

        [XmlAttribute]
        public string ButtonContent
        {
            get;
            set;
        }

        [XmlAttribute]
        public string Location
        {
            get;
            set;
        }

        [XmlAttribute]
        public string Argument
        {
            get;
            set;
        }

        [XmlAttribute]
        public string ToolTip
        {
            get;
            set;
        }

        /// <summary>
        /// An Int32 attribute: its XML text must parse as an integer, and when the attribute is
        /// absent it reads as 0.
        /// </summary>
        [XmlAttribute]
        public Int32 CanSourceBtnVisible
        {
            get;
            set;
        }

        /// <summary>
        /// Bool attributes follow xs:boolean (true, false, 1, 0) and default to false when missing;
        /// unlike null strings, they are always written.
        /// </summary>
        [XmlAttribute]
        public bool CreateNoWindow
        {
            get;
            set;
        }

        [XmlAttribute]
        public bool IsAdminAccess
        {
            get;
            set;
        }

        #endregion Attributes
    }

    [Serializable]
    public class Links<T> : System.Collections.Generic.List<T> where T : Link
    {
        #region Constructors

        public Links()
        {
        }

        #endregion Constructors
    }
}
