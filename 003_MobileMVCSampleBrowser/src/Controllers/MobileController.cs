/*
 * Drives the sample browser's product pages for tools, chart, grid and gauge. Each product's GET
 * action fills ViewData with the product and left-pane titles and marks the page as the home page
 * unless the device is a tablet. It then renders the full view with the sample list that
 * GetSBListDB returns for that product's name. Its POST twin fetches the same list and has the
 * list box helper render it, with RenderSBList mapping the two levels, controls and their
 * features, into items.
 */
using MobileMvcSampleBrowser.Models;
using Syncfusion.Mobile.Tools.Mvc;
using System.Data.Linq;
using System.Web;
using System.Web.Mvc;

namespace MobileMvcSampleBrowser.Controllers
{
    /// <summary>
    /// Mobile Controller
    /// </summary>
    public class MobileController : ApplicationController
    {
        // GET: /Mobile/ Tools page loading
        public ActionResult Tools()
        {
            // The cast unboxes ViewData["isTablet"], so that entry must already hold a bool when
            // the action runs; a missing entry makes the cast throw. On tablets isHomePage is left
            // unset.
            if (!((bool)ViewData["isTablet"]))
            {
                ViewData["isHomePage"] = true;
            }
            ViewData["CurrentProduct"] = "Tools";
            ViewData["LeftTitle"] = "Controls";
            var data = GetSBListDB("Essential Tools");
            return View(data);
        }

        /// <summary>
        /// Renders the Tools sample list.
        /// </summary>
        [HttpPost]
        public ActionResult Tools(ListBoxParams args)
        {
            var data = GetSBListDB("Essential Tools");
            // The product name here matches the GET action's, so both requests show the same list.
            // The helper then calls back into RenderSBList for the item mappings; the same pattern
            // repeats for each product below.
            return MobileMvcListBoxExtensions.ListBoxHtmlAction<ControlList>(data, RenderSBList);
        }

        // GET: /Mobile/ Chart page loading
        public ActionResult Chart()
        {
            if (!((bool)ViewData["isTablet"]))
            {
                ViewData["isHomePage"] = true;
            }
            ViewData["CurrentProduct"] = "Chart";
            ViewData["LeftTitle"] = "Features";
            var data = GetSBListDB("Essential Chart");
            return View(data);
        }

        /// <summary>
        /// Renders the Chart sample list.
        /// </summary>
        [HttpPost]
        public ActionResult Chart(ListBoxParams args)
        {
            var data = GetSBListDB("Essential Chart");
            return MobileMvcListBoxExtensions.ListBoxHtmlAction<ControlList>(data, RenderSBList);
        }

        // GET: /Mobile/ Grid page loading
        public ActionResult Grid()
        {
            if (!((bool)ViewData["isTablet"]))
            {
                ViewData["isHomePage"] = true;
            }
            ViewData["CurrentProduct"] = "Grid";
            ViewData["LeftTitle"] = "Features";
            var data = GetSBListDB("Essential Grid");
            return View(data);
        }

        /// <summary>
        /// Renders the Grid sample list.
        /// </summary>
        [HttpPost]
        public ActionResult Grid(ListBoxParams args)
        {
            var data = GetSBListDB("Essential Grid");
            return MobileMvcListBoxExtensions.ListBoxHtmlAction<ControlList>(data, RenderSBList);
        }

        // GET: /Mobile/ Gauge page loading
        public ActionResult Gauge()
        {
            if (!((bool)ViewData["isTablet"]))
            {
                ViewData["isHomePage"] = true;
            }
            ViewData["CurrentProduct"] = "Gauge";
            ViewData["LeftTitle"] = "Controls";
            var data = GetSBListDB("Essential Gauge");
            return View(data);
        }

        /// <summary>
        /// Renders the Gauge sample list.
        /// </summary>
        [HttpPost]
        public ActionResult Gauge(ListBoxParams args)
        {
            var data = GetSBListDB("Essential Gauge");
            return MobileMvcListBoxExtensions.ListBoxHtmlAction<ControlList>(data, RenderSBList);
        }

        /// <summary>
        /// This is passed only as a callback to the list box helper. The attribute keeps MVC from
        /// serving it as a direct request.
        /// </summary>
        [ChildActionOnly]
        public void RenderSBList(DataBindingFactory<ListBoxItem> data)
        {
            // Top level: each control becomes an item with its name, image, id as key and
            // navigation link. Its Feature collection supplies the child items.
            data.MapTo<ControlList>(binding =>
            {
                binding.ItemDataBound((item, nd) =>
                {
                    item.Text = nd.Name;
                    item.ImageUrl = nd.ImageUrl;
                    item.PrimaryKeyValue = nd.id;
                    item.NavigateUrl = nd.NavUrl;
                }).Children(nd => nd.Feature);
            });
            // Feature items are leaves that get only a link and a name, with no key or image.
            data.MapTo<FeatureList>(binding =>
            {
                binding.ItemDataBound((item, md) =>
                {
                    item.NavigateUrl = md.NavUrl;
                    item.Text = md.Name;
                });
            });
        }
    }
}
