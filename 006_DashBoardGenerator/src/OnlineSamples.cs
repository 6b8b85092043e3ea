using System;

namespace DashBoardGenerator
{
    /// <summary>
    /// This class is for Online Sample node creation
    /// </summary>
    [Serializable]
    public class OnlineSamples
    {
        #region Constructors
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor.
        /// </summary>
        public OnlineSamples()
        {
        }
        #endregion Constructors
        #region <Elements>

        /// <summary>
        /// A missing Link element leaves this null.
        /// </summary>
        public Link Link
        {
            get;
            set;
        }

        #endregion <Elements>
    }
}
