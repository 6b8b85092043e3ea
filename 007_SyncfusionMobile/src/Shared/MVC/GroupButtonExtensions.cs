using System.Linq;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC.Html;
using System.Web.Routing;

namespace Syncfusion.Mobile.Shared.MVC
{
    public static class GroupButtonExtensions
    {

        /// <summary>
        /// Creates a new instance of the GroupButtonBuilder
        /// </summary>
        /// <param name="controlId">UniqueId of the button</param>
        /// <returns>Control builder instance that uses default htmlAttributes</returns>
        public static GroupButtonBuilder GroupButton(this ComponentFactory factory, string controlId)
        {
            // The cast throws if a different type is stored under the control id; a missing entry
            // falls back to a new default model.
            GroupButtonModel model = (GroupButtonModel)factory.htmlHelper.ViewData[controlId];
            return model != null ? factory.GroupButton(controlId, model) :
                   factory.GroupButton(controlId, new GroupButtonModel());
        }



        /// <summary>
        /// Creates a new instance of the GroupButtonBuilder
        /// </summary>
        /// <param name="controlId">UniqueId of the Button</param>
        /// <param name="viewdatakey">key to get the control model from the viewdata</param>
        /// <returns>Control builder instance that uses default htmlAttributes</returns>
        public static GroupButtonBuilder GroupButton(this ComponentFactory factory, string controlId, string viewdatakey)
        {
            GroupButtonModel model = (GroupButtonModel)factory.htmlHelper.ViewData[viewdatakey];
            // A missing ViewData entry yields a default model, so the builder never receives null
            // from this overload.
            return factory.GroupButton(controlId, model ?? new GroupButtonModel());
        }



        /// <summary>
        /// Method to create the group button with model
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="controlId"></param>
        /// <param name="Model"></param>
        /// <returns></returns>
        public static GroupButtonBuilder GroupButton(this ComponentFactory factory, string controlId,GroupButtonModel Model) 
        {
            GroupButtonBuilder builder = new GroupButtonBuilder(factory.htmlHelper, controlId,Model);
            return builder;
        }
    }
}
