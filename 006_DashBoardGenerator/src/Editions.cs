/*
 * List of Edition items for DashBoard.EditionCollection; XmlSerializer handles a List subclass as
 * a collection, writing its items but not its own Edition property.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace DashBoardGenerator
{
    [Serializable]
    public class Editions : List<Edition>
    {
        #region <Constructor>

        public Editions()
        {
        }

        #endregion <Constructor>

        #region <Elements>

        public Edition Edition
        {
            get;
            set;
        }

        #endregion <Elements>
    }
}
