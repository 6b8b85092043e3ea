/*
 * Groups a ReadMe, ReleaseNotes and OnlineDocumentation, each written by XmlSerializer as a child
 * element named after its property and left null when that element is absent.
 */
using System;
using System.Xml.Serialization;

namespace DashBoardGenerator
{
    [Serializable]
    public class Documentation
    {
        #region Constructor
        public Documentation()
        {
        }
        #endregion
        #region Properties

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

        public OnlineDocumentation OnlineDocumentation
        {
            get;
            set;
        }

        #endregion Properties
    }
}
