/*
 * Adds Grid entry points to ComponentFactory. One renders a grid at once from a supplied
 * properties model. The other returns a fluent builder over a model found in ViewData under the
 * grid's name, or a new one. Both wrap the model in a MobGrid bound to the factory's HtmlHelper.
 */
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Web;
using System.Web.UI;
using System.Web.Script.Serialization;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Grid.MVC
{
    public static class GridExtensions
    {
        public static MvcHtmlString Grid<T>(this ComponentFactory factory, string name, MobGridPropertiesModel<T> gridModel)
            where T : class
        {

            var grid = new MobGrid<T>(name, gridModel, factory.htmlHelper);
            string gridRendered = grid.Render();
            // For AJAX requests the script manager output is appended after the grid markup, so a
            // partial response carries its scripts; full page requests get the markup alone.
            if (factory.htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                return MvcHtmlString.Create(gridRendered.ToString() + factory.htmlHelper.MobSyncfusion().ScriptManager());
                
            }
            else
            {
                return MvcHtmlString.Create(gridRendered.ToString());
            }
               
        }

        public static MobGridBuilder<T> Grid<T>(this ComponentFactory factory, string name)
            where T : class
        {
            MobGridPropertiesModel<T> gridModel;    
            // A model stored in ViewData under the grid name is reused; the cast throws
            // InvalidCastException if that entry holds another type.
            if (factory.htmlHelper.ViewData.ContainsKey(name))
                gridModel = (MobGridPropertiesModel<T>)factory.htmlHelper.ViewData[name];
            else
                gridModel = new MobGridPropertiesModel<T>();
            var grid = new MobGrid<T>(name, gridModel, factory.htmlHelper);
            var gridBuilder = new MobGridBuilder<T>(grid, factory.htmlHelper);
            return gridBuilder;
        }
    }

}
