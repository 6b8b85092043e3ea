/*
 * Serves the autocomplete text box demos from a fixed list of 23 countries built in lstCountries.
 * Each sample has three actions. A GET sets the title and renders the full view with the first ten
 * countries. A POST that takes the control model renders the partial view with the same ten. A
 * ...Req POST hands all 23 countries to the library's AutoCompleteHtmlAction, together with a
 * mapping method that copies each country's Text into an AutoCompleteItem. Because lstCountries
 * uses Url.Content, every action needs a live request context.
 */
using System.Linq;
#region Includes
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Mobile.Tools.Mvc;
using MobileMvcSampleBrowser.Models;
#endregion


namespace MobileMvcSampleBrowser.Controllers
{
    public class AutoCompleteTextBoxController : ApplicationController
    {
        #region Actions
        public ActionResult CoreFeature()
        {
            ViewData["CurrentTitle"] = "Core Features";
            // Take(10) keeps list order, not alphabetical order, so the page gets Australia
            // through England.
            var lst = lstCountries().Take(10);
            return View(lst);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CoreFeature(MobAutoCompleteTextBoxModel model)
        {
            // The posted model is not read, and the result is the same ten countries as the GET
            // action.
            var lst = lstCountries().Take(10);
            return PartialView(lst);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CoreFeatureReq(AutoCompleteParams args)
        {

            int type = Convert.ToInt32(args.RequestType);
            var lst = lstCountries().ToList<Countries>(); 

            // The whole list is passed, not only the ten the page was rendered with. The callback
            // tells the library how to fill each AutoCompleteItem from a Countries item.
            return lst.AutoCompleteHtmlAction<Countries>(iDataBound);

        }

        /// <summary>
        /// ChildActionOnly keeps MVC from routing a direct request here; the method is reached only
        /// as the delegate handed to AutoCompleteHtmlAction.
        /// </summary>
        [ChildActionOnly]
        public void iDataBound(AutoCompleteDataBindingFactory<AutoCompleteItem> data)
        {

            // MapTo selects Countries as the source type. ItemDataBound then runs for each item,
            // with item as the AutoCompleteItem being filled and nd as the Countries it comes
            // from.
            data.MapTo<Countries>(binding =>
             {
                 // Here end point is AutoCompleteItem model and binding point is Countries model. Need to code like this format
                 binding.ItemDataBound((item, nd) =>
                 {
                     item.Text = nd.Text;  // Here Text is end point member & Text is binding point member.
                 });
             });

        }

        /// <summary>
        /// Follows the same three-action pattern as CoreFeature, but its ...Req action maps items
        /// with iDataImage.
        /// </summary>
        public ActionResult AutoFill()
        {
            ViewData["CurrentTitle"] = "Auto Fill";
            var lst = lstCountries().Take(10);
            return View(lst);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult AutoFill(MobAutoCompleteTextBoxModel model)
        {
            var lst = lstCountries().Take(10);
            return PartialView(lst);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult AutoFillReq(AutoCompleteParams args)
        {

            int type = Convert.ToInt32(args.RequestType);
            var lst = lstCountries().ToList<Countries>();

            // iDataImage sets only Text, exactly as iDataBound does, so the country's ImageUrl is
            // not assigned in the mapping.
            return lst.AutoCompleteHtmlAction<Countries>(iDataImage);

        }

        /// <summary>
        /// Follows the same pattern again; the server side differs from AutoFill only in the title.
        /// </summary>
        public ActionResult RightToLeft()
        {
            ViewData["CurrentTitle"] = "Right To Left";
            var lst = lstCountries().Take(10);
            return View(lst);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RightToLeft(MobAutoCompleteTextBoxModel model)
        {
            var lst = lstCountries().Take(10);
            return PartialView(lst);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RightToLeftReq(AutoCompleteParams args)
        {

            int type = Convert.ToInt32(args.RequestType);
            var lst = lstCountries().ToList<Countries>();

            return lst.AutoCompleteHtmlAction<Countries>(iDataImage);

        }



        /// <summary>
        /// Apart from the title, the server side is identical to AutoFill: same list, same ten
        /// items and the same mapping.
        /// </summary>
        public ActionResult CaseSensitive()
        {
            ViewData["CurrentTitle"] = "Case Sensitive";
            var lst = lstCountries().Take(10);
            return View(lst);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CaseSensitive(MobAutoCompleteTextBoxModel model)
        {
            var lst = lstCountries().Take(10);
            return PartialView(lst);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CaseSensitiveReq(AutoCompleteParams args)
        {

            int type = Convert.ToInt32(args.RequestType);
            var lst = lstCountries().ToList<Countries>();

            return lst.AutoCompleteHtmlAction<Countries>(iDataImage);

        }

        /// <summary>
        /// Apart from the title, the server side is identical to AutoFill: same list, same ten
        /// items and the same mapping.
        /// </summary>
        public ActionResult FilterType()
        {
            ViewData["CurrentTitle"] = "Filter Type";
            var lst = lstCountries().Take(10);
            return View(lst);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult FilterType(MobAutoCompleteTextBoxModel model)
        {
            var lst = lstCountries().Take(10);
            return PartialView(lst);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult FilterTypeReq(AutoCompleteParams args)
        {

            int type = Convert.ToInt32(args.RequestType);
            var lst = lstCountries().ToList<Countries>();

            return lst.AutoCompleteHtmlAction<Countries>(iDataImage);

        }


        /// <summary>
        /// Its body matches iDataBound line for line. The AutoFill, RightToLeft, CaseSensitive and
        /// FilterType request actions use it.
        /// </summary>
        [ChildActionOnly]
        public void iDataImage(AutoCompleteDataBindingFactory<AutoCompleteItem> data)
        {

            data.MapTo<Countries>(binding =>
             {
                 // Here end point is AutoCompleteItem model and binding point is Countries model. Need to code like this format
                 binding.ItemDataBound((item, nd) =>
                 {
                     item.Text = nd.Text;  // Here Text is end point member & Text is binding point member.
                 });
             });

        }



        // This method used to bind Countries as values for AutComplete TestBox
        public List<Countries> lstCountries()
        {


            // A new list is built on every call, so a caller can trim it with Take without
            // affecting other calls. Each ImageUrl is resolved by Url.Content from an app-relative
            // path under ~/Content/AutoCompleteTextBox/Images.
            var newstd = new CountriesModel
            {
                CountryList = new List<Countries>
              
                                    {
                                        new Countries { Text="Australia", ImageUrl= Url.Content("~/Content/AutoCompleteTextBox/Images/australia.png")},
                                        new Countries { Text="Afghanistan", ImageUrl= Url.Content("~/Content/AutoCompleteTextBox/Images/afghanistan.png")},
                                        new Countries { Text="Argentina", ImageUrl= Url.Content("~/Content/AutoCompleteTextBox/Images/argentina.png")},
                                        new Countries { Text="Brazil", ImageUrl= Url.Content("~/Content/AutoCompleteTextBox/Images/brazil.png")},
                                        new Countries { Text="Bangladesh", ImageUrl= Url.Content("~/Content/AutoCompleteTextBox/Images/Bang.png")},
                                        new Countries { Text="Burma", ImageUrl= Url.Content("~/Content/AutoCompleteTextBox/Images/Burma.png")},
                                        new Countries { Text="Canada", ImageUrl= Url.Content("~/Content/AutoCompleteTextBox/Images/canada.png")},
                                        new Countries { Text="China", ImageUrl= Url.Content("~/Content/AutoCompleteTextBox/Images/china.png")},
                                        new Countries { Text="Denmark", ImageUrl= Url.Content("~/Content/AutoCompleteTextBox/Images/denmark.png")},
                                        new Countries { Text="England", ImageUrl= Url.Content("~/Content/AutoCompleteTextBox/Images/England.png")},
                                        new Countries { Text="Finland", ImageUrl= Url.Content("~/Content/AutoCompleteTextBox/Images/Finland.png")},
                                        new Countries { Text="France", ImageUrl= Url.Content("~/Content/AutoCompleteTextBox/Images/France.png")},
                                        new Countries { Text="Germany", ImageUrl= Url.Content("~/Content/AutoCompleteTextBox/Images/Germany.png")},
                                        new Countries { Text="Italy", ImageUrl= Url.Content("~/Content/AutoCompleteTextBox/Images/Italy.png")},
                                        new Countries { Text="Japan", ImageUrl= Url.Content("~/Content/AutoCompleteTextBox/Images/Japan.png")},
                                        new Countries { Text="Netherlands", ImageUrl= Url.Content("~/Content/AutoCompleteTextBox/Images/Netherlands.png")},
                                        new Countries { Text="New Zealand", ImageUrl= Url.Content("~/Content/AutoCompleteTextBox/Images/newzealand.png")},
                                        new Countries { Text="Norway", ImageUrl= Url.Content("~/Content/AutoCompleteTextBox/Images/norway.png")},
                                        new Countries { Text="Singapore", ImageUrl= Url.Content("~/Content/AutoCompleteTextBox/Images/singapore.png")},
                                        new Countries { Text="Spain", ImageUrl= Url.Content("~/Content/AutoCompleteTextBox/Images/spain.png")},
                                        new Countries { Text="Sweden", ImageUrl= Url.Content("~/Content/AutoCompleteTextBox/Images/sweden.png")},
                                        new Countries { Text="UK", ImageUrl= Url.Content("~/Content/AutoCompleteTextBox/Images/UK.png")},
                                        new Countries { Text="USA", ImageUrl= Url.Content("~/Content/AutoCompleteTextBox/Images/USA.png")}
                                    }
            };
            // Only the list is returned; the CountriesModel wrapper goes no further.
            return newstd.CountryList;

        }
        #endregion

    }
}
