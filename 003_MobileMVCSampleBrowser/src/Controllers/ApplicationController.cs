/*
 * Base controller for the sample pages. On each request it decides from the user agent whether to
 * treat the client as a tablet and stores that flag in ViewData. It also builds the navigation
 * list for a product from ~/Sample.xml. Initialize must run before GetSBListDB, which reads the
 * flag to choose between in-page fragment links and full URLs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Mobile.Chart.MVC;
using System.Web.UI;
using System.Data;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Xml.Linq;
using System.Text.RegularExpressions;

namespace MobileMvcSampleBrowser.Controllers
{
    public abstract class ApplicationController : Controller
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);

            // Both patterns are lowercase and match anywhere in the string, so the agent is
            // lowercased first; a null agent becomes empty.
            Regex reg = new Regex("iphone|ipod|android|blackberry|opera|mini|windows\\sce|palm|smartphone|iemobile");
            Regex mob = new Regex("mobile");

            string userAgent = (HttpContext.Request.UserAgent ?? string.Empty).ToLower();
            // A client counts as a phone only when the agent contains one of the device words and
            // also "mobile". For example, "... android ... mobile ..." gives false, while an agent
            // with "android" but no "mobile", or an empty agent, gives true.
            ViewData["isTablet"] = (!reg.IsMatch(userAgent) || !mob.IsMatch(userAgent)); 
        }



        public  XElement GetCurrentProduct()
        {
            // The file is read from disk on every call, and its root must be SampleSettings or the
            // returned element is null.
            XDocument xEx = XDocument.Load(HttpContext.Server.MapPath("~/Sample.xml"));

            XElement xe = xEx.Element("SampleSettings");
            return xe;
        }

        public  IEnumerable GetSBListDB(string product)
        {
            SBModel model = new SBModel();
            var itemsList = GetCurrentProduct().Elements("Product").Select (item => item).ToList();
         
            foreach (var item in itemsList)
            {
                // Products are matched by exact, case-sensitive displayname. Several matches
                // append all their children, and no match returns an empty list.
                if ((item.Attribute("displayname").Value).ToString() == product)
                {
              
                    foreach (var items in item.Elements())
                    {
                        // Every child becomes one entry, including elements that are neither
                        // ControlNode nor SampleNode, which are added with no name.
                        ControlList clistitems = new ControlList();
                        if (items.Name == "ControlNode")
                        {
                  
                            clistitems.Name = items.Attribute("displayname").Value.ToString();
                            // The id must be present here and fit in a 16-bit integer, or the
                            // conversion throws; SampleNode ids are optional.
                            clistitems.id = Convert.ToInt16(items.Attribute("id").Value);
                        }
                        if (items.Name == "SampleNode")
                        {
                            clistitems.Name = items.Attribute("displayname").Value.ToString();
                            if (items.Attribute("id") != null)
                            {
                                clistitems.id = Convert.ToInt16(items.Attribute("id").Value);
                            }
                            if ((bool)ViewData["isTablet"])
                            {
                                // For controller "Button" and action "IconSupport", a tablet gets
                                // "#Button-IconSupport" and other clients get the resolved path of
                                // "~/Button/IconSupport".
                                clistitems.NavUrl = "#" + items.Attribute("controller").Value.ToString() +"-" + items.Attribute("action").Value.ToString();
                            }
                            else
                            {
                                clistitems.NavUrl = Url.Content("~/" + items.Attribute("controller").Value.ToString() + "/" + items.Attribute("action").Value.ToString());
                            }
                        }

                        // Each grandchild becomes a feature link and must carry displayname,
                        // controller and action attributes.
                        foreach (var featureitem in items.Elements())
                        {
                            FeatureList flist = new FeatureList();
                            flist.Name = featureitem.Attribute("displayname").Value.ToString();
                          
                            if ((bool)ViewData["isTablet"])
                            {
                                flist.NavUrl = "#" + featureitem.Attribute("controller").Value.ToString() + "-" + featureitem.Attribute("action").Value.ToString();
                            }
                            else
                            {
                                flist.NavUrl = Url.Content("~/" + featureitem.Attribute("controller").Value.ToString() + "/" + featureitem.Attribute("action").Value.ToString());
                            }
                            clistitems.Feature.Add(flist);
                        }
                        model.ControlList.Add(clistitems);
                       
                    }
                }
               
            }
            return (IEnumerable)model.ControlList;
        }
    }
}
