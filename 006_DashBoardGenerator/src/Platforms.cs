/*
 * List of Platform items; each Platform child element of Platforms becomes one entry.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace DashBoardGenerator
{
    [Serializable]
    public class Platforms :List<Platform>
    {
        #region Constructor
        public Platforms()
        {
        }
        #endregion Constructor
    }
}
