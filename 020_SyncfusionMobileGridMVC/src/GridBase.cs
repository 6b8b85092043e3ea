/*
 * Abstract base for grid renderers that keeps the HtmlHelper given at construction and exposes its
 * ViewContext, while subclasses produce the markup through Render.
 */
using System.Web.Mvc;
using System;
using Syncfusion.Linq;

namespace Syncfusion.Mobile.Grid.MVC
{
    public abstract class GridBase<T> where T : class
    {
        /// <summary>
        /// Provides methods to Render the Grid Control.
        /// </summary>
        protected internal abstract String Render();

        protected GridBase(HtmlHelper helper)
        {
            HtmlHelper = helper;
        }


        public HtmlHelper HtmlHelper { get; private set; }

        public ViewContext ViewContext
        {
            get { return HtmlHelper.ViewContext; }
        }
    }
}
