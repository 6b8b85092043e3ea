using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using System.Linq.Expressions;
using Syncfusion.Mobile.Shared.MVC.Html;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Grid.MVC
{
    /// <summary>
    /// Represents the builder for the <see cref="Syncfusion.Mobile.Grid.MVC.MobGrid{T}"/>
    /// </summary>
    /// <typeparam name="T">The T is of type MobGrid</typeparam>
    public class MobGridBuilder<T> where T: class
    {
       
        private MobGrid<T> grid;
       
        private HtmlHelper htmlHelper { get; set; }

        public ViewContext ViewContext { get; private set; }
        public MobGridBuilder(MobGrid<T> gridObj, HtmlHelper helper)
        {
            grid =gridObj;

            htmlHelper = helper;

            ViewContext=helper.ViewContext;
        }
       
        /// <summary>
        /// For customizing the grid by passing datasource.
        /// </summary>
        /// <param name="datasource">The datasource contains source to construct the grid</param>
        /// <returns>It returns the grid</returns>
        public MobGridBuilder<T> Datasource(IEnumerable<T> datasource)
        {
            // Setting DataSource on the model also counts the rows once if TotalRecordsCount is
            // still zero.
            grid.MobGridModel.DataSource = datasource;
            return this;
        }
        /// <summary>
        /// For customizing the grid by passing datasource.
        /// </summary>
        /// <param name="datasource">The datasource contains source to construct the grid</param>
        /// <returns>It returns the grid</returns>
        public MobGridBuilder<T> Datasource(IEnumerable datasource)
        {
            grid.MobGridModel.DataSource = datasource;
            return this;
        }
        /// <summary>
        /// For enabling the pager
        /// </summary>        
        public MobGridBuilder<T> EnablePaging()
        {
            grid.MobGridModel.AllowPaging = true;
            return this;
        }
        /// <summary>
        /// For enabling the scrolling
        /// </summary>        
        public MobGridBuilder<T> EnableScrolling()
        {
            grid.MobGridModel.ScrollSettings.AllowScrolling = true;
            return this;
        }
        /// <summary>
        /// For enabling the filtering
        /// </summary>        
        public MobGridBuilder<T> EnableFiltering()
        {
            // Sets the flag on Filters, the same value that AllowFiltering on the model reads.
            grid.MobGridModel.Filters.AllowFiltering = true;
            return this;
        }

        /// <summary>
        /// For customizing the filtering by passing action parameter
        /// </summary>
        /// <param name="filtering">The action parameter used to customize the filtering settings</param>

        public MobGridBuilder<T> Filtering(Action<GridFilterBuilder<T>> filtering)
        {
            GridFilterBuilder<T> gridfilter = new GridFilterBuilder<T>(grid.MobGridModel.Filters);
            grid.MobGridModel.Filters.AllowFiltering = true;
            if (filtering != null)
                filtering(gridfilter);
            return this;
        }

        /// <summary>
        /// For customizing the paging by passing action parameter
        /// </summary>
        /// <param name="pageSetting">The action parameter used to customize the paging settings</param>        
        public MobGridBuilder<T> PageSettings(Action<PageBuilder> pageSetting)
        {
            // Creates page settings on demand so the builder always has an object to fill; calling
            // this also turns paging on.
            if (grid.MobGridModel.PageSetting == null)
                grid.MobGridModel.PageSetting = new PageSettings();
            PageBuilder pageBuilder = new PageBuilder(grid.MobGridModel.PageSetting);
            grid.MobGridModel.PageSetting.AllowPaging = true;
            if (pageSetting != null)
                pageSetting(pageBuilder);
            return this;
        }
        /// <summary>
        /// For customizing the scrolling by passing action parameter
        /// </summary>
        /// <param name="scrollSetting">The action parameter used to customize the scrolling settings</param>        
        public MobGridBuilder<T> ScrollSettings(Action<ScrollBuilder> scrollSetting)
        {
            ScrollBuilder scrollBuilder = new ScrollBuilder(grid.MobGridModel.ScrollSettings);
            grid.MobGridModel.ScrollSettings.AllowScrolling = true;
            if (scrollSetting != null)
                scrollSetting(scrollBuilder);
            return this;
        }
        /// <summary>
        /// For customizing the grid selection by passing boolean value
        /// </summary>      
        public MobGridBuilder<T> AllowSelection(Boolean AllowSelection)
        {
            grid.MobGridModel.AllowSelection =AllowSelection;
            return this;
        }
        /// <summary>
        /// For enabling the grid sorting
        /// </summary>      
        public MobGridBuilder<T> EnableSorting()
        {
            grid.MobGridModel.AllowSorting=true;
            return this;
        }

       
        /// <summary>
        /// For customizing the caption
        /// </summary>
        public MobGridBuilder<T> Caption(string caption)
        {
            grid.MobGridModel.Caption = caption;
            return this;
        }       
        /// <summary>
        /// For customizing the rendering mode as desktop or any mobile 
        /// </summary>
        public MobGridBuilder<T> RenderMode(Syncfusion.Mobile.Shared.MVC.RenderMode mode)
        {
            grid.MobGridModel.RenderMode = mode;
            return this;
        }
        public virtual MobGridBuilder<T> Android(Action<GridAndroidBuilder<T>> events)
        {
            // Replaces any earlier Android settings, so repeated calls start from the default
            // theme.
            this.grid.MobGridModel.Android = new AndroidGridModel();
            GridAndroidBuilder<T> androidevents = new GridAndroidBuilder<T>(grid.MobGridModel);
            // A null action throws here, unlike the other builder methods that check for null.
            events(androidevents);
            return this;
        }
        /// <summary>
        /// For customizing the view of grid header
        /// </summary>
        public MobGridBuilder<T> ShowCaption(bool show)
        {
            grid.MobGridModel.ShowCaption = show;
            return this;
        }
        
        /// <summary>
        /// For customizing the url where external xml or json file is located
        /// </summary>
        public MobGridBuilder<T> DataUrl(string url)
        {
            grid.MobGridModel.DataUrl = url;
            return this;
        }

        /// <summary>
        /// For customizing grid events
        /// </summary>
        /// <param name="ClientSideEvents"> The action parameter used to customize event settings</param>
        /// <returns>It returns the builder to continue configuring the grid</returns>
        public MobGridBuilder<T> Events(Action<GridEventsBuilder<T>> ClientSideEvents)
        {
            GridEventsBuilder<T> events = new GridEventsBuilder<T>(grid.MobGridModel);
            // A null action throws here; the events builder writes straight into the grid model.
            ClientSideEvents(events);
            return this;
        }

        /// <summary>
        /// For customizing the sorting by passing action parameter
        /// </summary>
        /// <param name="sortSetting">The action parameter used to customize the sorting settings</param>     
        public MobGridBuilder<T> SortSettings(Action<SortingBuilder<T>> sortSetting)
        {
            SortingBuilder<T> sortBuilder = new SortingBuilder<T>(grid.MobGridModel.SortSettings);
            grid.MobGridModel.SortSettings.AllowSorting = true;
            if (sortSetting != null)
                sortSetting(sortBuilder);
            return this;
        }

       
        /// <summary>
        /// For rendering the grid
        /// </summary>        
        public void Render()
        {
            // For AJAX requests the startup scripts are written inline after the markup, because
            // the page's script output does not run again for a partial response.
            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                using (HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    grid.Render(writer);
                    writer.Write(MvcStaticResourceManagerHelper.ScriptManager(htmlHelper.MobSyncfusion()));
                }
            }
            else
            {
                using (HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    grid.Render(writer);
                }

            }
        }
        /// <summary>
        /// Returns the string by calling Render method
        /// </summary>
        /// <returns>rendered string</returns>
        public override string ToString()
        {
            // Writes the grid to the view's writer as a side effect and returns null, so Razor
            // output of the builder prints nothing extra.
            Render(); return null;
        }
 
        /// <summary>
        /// For customizing each of the columns used for the grid
        /// </summary>
        public MobGridBuilder<T> Column(Action<GridColumnBuilder<T>> colum)
        {
            // The column builder gets the grid itself, so columns are added to the grid's current
            // model.
            GridColumnBuilder<T> gridColumnBuilder = new GridColumnBuilder<T>(grid);
            if (colum != null)
                colum(gridColumnBuilder);

            return this;
        }
        
    }
}
