/*
 * List of Product items; XmlSerializer writes each entry as a Product element.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace DashBoardGenerator
{
    [Serializable]
    public class Products : List<Product>
    {
        #region <Constructor>

        public Products()
        {
        }

        #endregion <Constructor>
    }
}
