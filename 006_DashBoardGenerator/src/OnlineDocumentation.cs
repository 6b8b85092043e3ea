/*
 * Maps an OnlineDocumentation element with an optional Link, a Links list of Link children and a
 * Feature, the same shape as LocalDocumentation.
 */
using System;

namespace DashBoardGenerator
{
    [Serializable]
    public class OnlineDocumentation
    {
        #region Constructors

        public OnlineDocumentation()
        {
        }

        #endregion Constructors

        public Link Link
        {
            get;
            set;
        }

        public Links<Link> Links
        {
            get;
            set;
        }

        public Feature Feature
        {
            get;
            set;
        }
    }
}
