/*
 * Maps an XBAPOnlineSamples element holding a single Link child element, null when it is missing.
 */
using System;

namespace DashBoardGenerator
{

    [Serializable]
    public class XBAPOnlineSamples
    {
        #region Constructors

        public XBAPOnlineSamples()
        {
        }

        #endregion Constructors

        public Link Link
        {
            get;
            set;
        }
    }
}
