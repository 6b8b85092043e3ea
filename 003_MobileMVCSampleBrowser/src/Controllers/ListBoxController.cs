/*
 * Serves the list box samples, where each sample pairs a GET action, which sets the page title in
 * ViewData and returns the full view, with a POST twin that returns only the partial view. The
 * databinding sample is built from one hard-coded hierarchy of countries, cities and streets
 * produced by lstCountries. That hierarchy either goes to a view as its model or is passed with
 * iDataBound to the list box helper. The helper uses the mappings in iDataBound to turn each level
 * into list box items and to walk down to the children.
 */
using System.Collections;
using System.Collections.Generic;
using System.Web;
using Syncfusion.Mobile.Tools.Mvc;
using MobileMvcSampleBrowser.Models;
using System.Web.Mvc;

namespace MobileMvcSampleBrowser.Controllers
{
    public class ListBoxController : ApplicationController
    {
        public ActionResult FirstLook()
        {
            this.ViewData["CurrentTitle"] = "Core Features";
            return View();
        }

        /// <summary>
        /// Both FirstLook overloads match a POST, but MVC prefers the one carrying the verb
        /// attribute, so this one answers posts and the other answers GETs. The args value is bound
        /// from the request but never read here, and the same holds for the other POST twins below.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult FirstLook(ListBoxParams args)
        {
            return PartialView();
        }

        public ActionResult GroupList()
        {
            this.ViewData["CurrentTitle"] = "Group List";
            return View();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult GroupList(ListBoxParams args)
        {
            return PartialView();
        }

        public ActionResult NumberedList()
        {
            this.ViewData["CurrentTitle"] = "Numbered List";
            return View();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult NumberedList(ListBoxParams args)
        {
            return PartialView();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult LBDatabindingReq(ListBoxParams args)
        {
            // A fresh hierarchy is built on each request, so nothing done to one response's data
            // carries over to the next.
            List<Countries> ds = lstCountries();
            // Instead of rendering a view, the helper builds the list box markup itself. It calls
            // back into iDataBound to learn how each level of objects becomes an item.
            return MobileMvcListBoxExtensions.ListBoxHtmlAction<ControlList>(ds, iDataBound);
        }

        public ActionResult LBDatabinding()
        {
            this.ViewData["CurrentTitle"] = "Databinding";

            // The full page gets the hierarchy as its view model. The POST twin below hands an
            // equal, newly built copy to the partial view.
            IEnumerable datasource = lstCountries();
            return View(datasource);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult LBDatabinding(ListBoxParams args)
        {
            IEnumerable datasource = lstCountries();
            return PartialView(datasource);
        }

        /// <summary>
        /// The attribute makes MVC refuse a direct browser request for this public method. It is
        /// meant only to be handed to the list box helper as a callback.
        /// </summary>
        [ChildActionOnly]
        public void iDataBound(DataBindingFactory<ListBoxItem> data)
        {
            // Country level: each item shows the country name, keeps the country id as its key,
            // and takes the country's Children list of cities as the next level down.
            data.MapTo<Countries>(binding => { 
                binding.ItemDataBound(((item, nd) => { item.Text = nd.Text; item.PrimaryKeyValue = nd.id; })).Children(nd => nd.Children);
            });
            // City level works the same way, with each city's streets as its children. In the data
            // from lstCountries only London has streets, and the other cities leave Children
            // unset.
            data.MapTo<Cities>(binding => {
                binding.ItemDataBound(((item, snd) => { item.Text = snd.Text; item.PrimaryKeyValue = snd.id; })).Children(snd => snd.Children);
            });

            // Streets are the leaf level, so no Children mapping is given. Only the text is set,
            // because the street objects built in lstCountries carry no id.
            data.MapTo<Streets>(binding => {
                binding.ItemDataBound((item, chnd) => { item.Text = chnd.Text; });
            });
        }

        /// <summary>
        /// Returns a new list on every call, built by one object initializer: sixteen countries
        /// with ids 101 to 116, each with an image path and at least one city. For example, UK
        /// (101) holds London (11) and Manchester (12), and London holds three streets.
        /// </summary>
        public List<Countries> lstCountries()
        {
            CountriesModel cnts = new CountriesModel()
            {
                CountryList = new List<Countries>()
                {
                    new Countries() { Text = "UK", ImageUrl = "~/Content/ListBox/Images/uk.png", id = 101, Children =  new List<Cities>(){

                            new Cities() { Text = "London", id = 11, Children = new List<Streets>()
                            {
                               new Streets(){Text="Cambridge"},
                               new Streets(){Text="SouthWark"},
                               new Streets(){Text="RatCliff"}
                                }
                                        },
                            new Cities() { Text = "Manchester", id = 12}
                      }
                    },
                    
                    new Countries() { Text = "USA", ImageUrl = "~/Content/ListBox/Images/usa.png", id = 102, Children =  new List<Cities>(){

                            new Cities() { Text = "Boston", id = 21 },
                            new Cities() { Text = "Bend", id = 22},
                            new Cities() { Text = "New Orleans", id = 23},
                            new Cities() { Text = "Ann Arbor", id = 24}
                      }
                    },
                    
                    new Countries() { Text = "Australia", ImageUrl = "~/Content/ListBox/Images/australia.png", id = 103, Children =  new List<Cities>(){

                            new Cities() { Text = "Melbourne", id = 31},
                            new Cities() { Text = "Sydney", id = 32}
                      }
                    },
                    
                    new Countries() { Text = "Brazil", ImageUrl = "~/Content/ListBox/Images/brazil.png", id = 104,  Children =  new List<Cities>(){

                            new Cities() { Text = "Sau Paulo", id = 41},
                        }
                    },  
                    new Countries() { Text = "Canada", ImageUrl = "~/Content/ListBox/Images/canada.png", id = 105, Children =  new List<Cities>(){

                            new Cities() { Text = "Montreal", id = 51},
                            new Cities() { Text = "Ste-Hyacinthe", id = 52}
                        }
                    },
                    new Countries() { Text = "Denmark", ImageUrl = "~/Content/ListBox/Images/denmark.png", id = 106, Children =  new List<Cities>(){

                            new Cities() { Text = "Lyngby", id = 61},
                        }
                    },
                    new Countries() { Text = "Finland", ImageUrl = "~/Content/ListBox/Images/finland.png", id = 107, Children =  new List<Cities>(){

                            new Cities() { Text = "Lappeenranta", id = 71},
                        }
                    },
                    new Countries() { Text = "France", ImageUrl = "~/Content/ListBox/Images/france.png", id = 108,  Children = new List<Cities>(){

                            new Cities() { Text = "Paris", id = 81},
                            new Cities() { Text = "Monticeau", id = 82},
                            new Cities() { Text = "Annecy", id = 83},
                        }
                    },
                    new Countries() { Text = "Germany", ImageUrl = "~/Content/ListBox/Images/germany.png", id = 109, Children =  new List<Cities>(){

                            new Cities() { Text = "Berlin", id = 91},
                            new Cities() { Text = "Frankfurt", id = 92},
                            new Cities() { Text = "Cuxhaven", id = 93}
                        }                    
                    },
                    new Countries() { Text = "Italy", ImageUrl = "~/Content/ListBox/Images/italy.png", id = 110 , Children =  new List<Cities>(){

                            new Cities() { Text = "Ravenno", id = 1101},
                            new Cities() { Text = "Salerno", id = 1102}
                        }                        
                    },
                    new Countries() { Text = "Japan", ImageUrl = "~/Content/ListBox/Images/japan.png", id = 111, Children =  new List<Cities>(){

                            new Cities() { Text = "Tokyo", id = 1111},
                            new Cities() { Text = "Osako", id = 1112},
                        }
                    },
                    new Countries() { Text = "Netherlands", ImageUrl = "~/Content/ListBox/Images/netherlands.png", id = 112, Children =  new List<Cities>(){

                            new Cities() { Text = "Tokyo", id = 1121},
                            new Cities() { Text = "Osako", id = 1122},
                        }
                    },
                    new Countries() { Text = "Norway", ImageUrl = "~/Content/ListBox/Images/norway.png", id = 113, Children =  new List<Cities>(){

                            new Cities() { Text = "Sandvika", id = 1131},
                        }
                    },
                    new Countries() { Text = "Singapore", ImageUrl = "~/Content/ListBox/Images/singapore.png", id = 114, Children =  new List<Cities>(){

                            new Cities() { Text = "Singapore", id = 1141},
                        }
                    },
                    new Countries() { Text = "Spain", ImageUrl = "~/Content/ListBox/Images/singapore.png", id = 115,  Children =  new List<Cities>(){

                            new Cities() { Text = "Oviedo", id = 1511},
                        }
                    },
                    new Countries() { Text = "Sweden", ImageUrl = "~/Content/ListBox/Images/sweden.png", id = 116,  Children = new List<Cities>(){

                            new Cities() { Text = "Goteborg", id = 1611},
                            new Cities() { Text = "Stockholm", id = 1162}
                      }
                    }
                }
            };
            // Only the country list leaves the method; the wrapping CountriesModel is dropped.
            return cnts.CountryList;
        }
   }
}
