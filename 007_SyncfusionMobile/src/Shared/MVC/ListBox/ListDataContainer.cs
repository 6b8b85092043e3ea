/*
 * Implements IViewDataContainer with one ViewDataDictionary that is stored and returned as given;
 * nothing creates it here, so ViewData stays null until a caller assigns one.
 */
using System.Web.Mvc;
using System.Runtime.Serialization.Json;
using System.Web;
namespace Syncfusion.Mobile.Shared.MVC.ListBox
{
    /// <summary>
    /// Represents the ListBox DataBinding container
    /// </summary>
    public class ListDataContainer : IViewDataContainer
    {
        #region Fields

        #region Private Fields

        private ViewDataDictionary viewData;

        #endregion

        #endregion

        #region Properties

        #region Public Properties
        public ViewDataDictionary ViewData
        {
            get
            {
                return (this.viewData);
            }

            set
            {
                // Only the reference is kept, so later edits made through another holder of the
                // same dictionary show here.
                this.viewData = value;
            }
        }
        #endregion

        #endregion
    }
}
