using System.Collections;
using System.Collections.Generic;
using System.Web.Mvc;
namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Represents the Web Service ActionResult
    /// </summary>
    public class ListBoxWebService
    {
        // Public properties 

        #region Properties

        #region Builtin Propeties
        /// <summary>
        /// Get/Set the count and number of items count.
        /// </summary>
        public int Total
        {
            // Zero until set; the constructor taking data leaves it at zero.
            get;
            set;
        }
        /// <summary>
        /// Get/Set the collection of data items.
        /// </summary>
        public IEnumerable Data
        {
            get;
            set;
        }
        #endregion

        #endregion

        /// <summary>
        /// Intializes a new instance of the <see cref="ListBoxWebService"/> class.
        /// </summary>
        public ListBoxWebService()
        {
        }
        /// <summary>
        /// Intializes a new instance of the <see cref="ListBoxWebService"/> class.
        /// </summary>
        /// <param name="data">The collection of data items.</param>
        public ListBoxWebService(IEnumerable data)
        {
            // Total is not derived from data here; callers set it themselves.
            this.Data = data;
        }
    }
}
