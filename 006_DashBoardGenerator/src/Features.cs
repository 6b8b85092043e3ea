/*
 * List of Feature items read from a Platform's Features element; as a collection, only its items,
 * not the Feature property, go to XML.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace DashBoardGenerator
{
    [Serializable]
    public class Features : List<Feature>
    {
        #region <Constructor>

        public Features()
        {
        }

        #endregion <Constructor>

        #region <Elements>

        public Feature Feature
        {
            get;
            set;
        }

        #endregion <Elements>
    }
}
