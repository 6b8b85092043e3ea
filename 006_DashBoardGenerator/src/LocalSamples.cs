/*
 * Maps a LocalSamples element that wraps a single Link child, null when the child is absent.
 */
using System;

namespace DashBoardGenerator
{
    [Serializable]
    public class LocalSamples
    {
        #region Constructors

        public LocalSamples()
        {
        }

        #endregion Constructors

        #region <Elements>

        public Link Link
        {
            get;
            set;
        }

        #endregion <Elements>
    }
}
