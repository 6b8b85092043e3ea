/*
 * Serves the grid samples. Each has a GET action that sets the title and passes a list to the full
 * view as its model, and a [HttpPost] overload that passes the same kind of list to the partial
 * view. Flat grid, sorting, menu sorting, QueryCellInfo and column formatting use the list from
 * StandingsDetails.GetData. Paging and filter bar query the first 40 orders through a new
 * NorthwindDataContext on every call. The POST overloads set no title.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using MobileMvcSampleBrowser.Models;

namespace MobileMvcSampleBrowser.Controllers
{
    public class GridController : ApplicationController
    {
        #region FlatGrid

        public ActionResult FlatGrid()
        {
            ViewData["CurrentTitle"] = "Flat Grid";
            List<Standings> data = StandingsDetails.GetData();
            return View(data);
        }

        /// <summary>
        /// The nullable dummy parameter sets this overload's signature apart from the GET one.
        /// Because it is int?, it binds as null when the request carries no value, where a plain
        /// int would fail binding.
        /// </summary>
        [HttpPost]
        public ActionResult FlatGrid(int? dummy)
        {
            List<Standings> data = StandingsDetails.GetData();
            return PartialView(data);
        }

        #endregion

        public ActionResult Paging()
        {
            ViewData["CurrentTitle"] = "Paging";
            // Take(40) caps the list at 40 orders, fewer if the source holds fewer. ToList runs
            // the query here, so the view gets an in-memory list rather than a query still to run.
            List<MobileMvcSampleBrowser.Models.Order> data = new MobileMvcSampleBrowser.Models.NorthwindDataContext().Orders.Take(40).ToList();
            return View(data);
        }

        [HttpPost]
        public ActionResult Paging(int? dummy)
        {
            List<MobileMvcSampleBrowser.Models.Order> data = new MobileMvcSampleBrowser.Models.NorthwindDataContext().Orders.Take(40).ToList();
            return PartialView(data);
        }

        public ActionResult Sorting()
        {
            ViewData["CurrentTitle"] = "Sorting";
            List<Standings> data = StandingsDetails.GetData();
            return View(data);
        }

        [HttpPost]
        public ActionResult Sorting(int? dummy)
        {
            List<Standings> data = StandingsDetails.GetData();
            return PartialView(data);
        }

        #region MenuSorting

        public ActionResult MenuSorting()
        {
            ViewData["CurrentTitle"] = "Menu Sorting";
            List<Standings> data = StandingsDetails.GetData();
            return View(data);
        }

        [HttpPost]
        public ActionResult MenuSorting(int? dummy)
        {
            List<Standings> data = StandingsDetails.GetData();
            return PartialView(data);
        }

        #endregion

        #region QueryCellInfo

        public ActionResult QueryCellInfo()
        {
            ViewData["CurrentTitle"] = "QueryCellInfo";
            List<Standings> data = StandingsDetails.GetData();
            return View(data);
        }

        [HttpPost]
        public ActionResult QueryCellInfo(int? dummy)
        {
            List<Standings> data = StandingsDetails.GetData();
            return PartialView(data);
        }

        #endregion

        #region ColumnFormatting

        /// <summary>
        /// Routes and views use the action name CFormatting, while the page title reads "Column
        /// Formatting".
        /// </summary>
        public ActionResult CFormatting()
        {
            ViewData["CurrentTitle"] = "Column Formatting";
            List<Standings> data =StandingsDetails.GetData();
            return View(data);
        }

        [HttpPost]
        public ActionResult CFormatting(int? dummy)
        {
            List<Standings> data = StandingsDetails.GetData();
            return PartialView(data);
        }

        #endregion
        #region FilterBar
        public ActionResult FilterBar()
        {
            ViewData["CurrentTitle"] = "Filter Bar";
            List<MobileMvcSampleBrowser.Models.Order> data = new MobileMvcSampleBrowser.Models.NorthwindDataContext().Orders.Take(40).ToList();
            return View(data);
        }

        /// <summary>
        /// Same 40-order query as Paging, run again for this request.
        /// </summary>
        [HttpPost]
        public ActionResult FilterBar(int? dummy)
        {
            List<MobileMvcSampleBrowser.Models.Order> data = new MobileMvcSampleBrowser.Models.NorthwindDataContext().Orders.Take(40).ToList();
            return PartialView(data);
        }
        #endregion


    }
}
