/*
 * Maps a LocalDocumentation element holding one Link, a Links list of Link children and one
 * Feature, each optional and null when missing.
 */
using System;

namespace DashBoardGenerator
{
    [Serializable]
    public class LocalDocumentation
    {
        #region Constructors

        public LocalDocumentation()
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
