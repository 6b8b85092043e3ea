/*
 * Maps one Platform element of an Edition: Name is an attribute, and each other property is an
 * optional child element named after it and mapped to its own class. Features and Links hold lists
 * whose items are Feature and Link children; the rest hold a single node. XmlSerializer leaves a
 * property null when its element is absent and omits null properties on write, so code reading a
 * Platform must check each one for null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DashBoardGenerator
{
    [Serializable]
    public class Platform
    {
        #region Constructors
        public Platform()
        {
        }
        #endregion Constructors
        #region Attributes
        [XmlAttribute]
        public string Name
        {
            get;
            set;
        }
        #endregion

        #region <Elements>

        public LocalSamples LocalSamples
        {
            get;
            set;
        }

        public OnlineSamples OnlineSamples
        {
            get;
            set;
        }

        public LocateOnDisk LocateOnDisk
        {
            get;
            set;
        }

        public UtilityLink UtilityLink
        {
            get;
            set;
        }

        public OnlineDocumentation OnlineDocumentation
        {
            get;
            set;
        }

        public LocalDocumentation LocalDocumentation
        {
            get;
            set;
        }

        public LocateSource LocateSource
        {
            get;
            set;
        }

        public Title Title
        {
            get;
            set;
        }

        /// <summary>
        /// Features is a list of Feature items, while Feature below holds a lone Feature element;
        /// both can appear in the same Platform.
        /// </summary>
        public Features Features
        {
            get;
            set;
        }

        public Image Image
        {
            get;
            set;
        }

        public Links<Link> Links
        {
            get;
            set;
        }

        public ReadMe ReadMe
        {
            get;
            set;
        }

        public ReleaseNotes ReleaseNotes
        {
            get;
            set;
        }

        public BuildManager BuildManager
        {
            get;
            set;
        }

        public Feature Feature
        {
            get;
            set;
        }

        public WhatsNew WhatsNew
        {
            get;
            set;
        }

        public PlatformNotAvailableInfo PlatformNotAvailableInfo
        {
            get;
            set;
        }

        /// <summary>
        /// OnlineProducts and DownloadTrial keep their link as a string attribute rather than as a
        /// Link child.
        /// </summary>
        public OnlineProducts OnlineProducts
        {
            get;
            set;
        }

        public DownloadTrial DownloadTrial
        {
            get; 
            set;
        }

        #endregion <Elements>
    }
}
