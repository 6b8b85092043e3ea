/*
 * Registers the site's CSS and script bundles with ASP.NET Web Optimization, after resetting the
 * ignore list so that only the patterns added here keep files out of bundles. RegisterBundles
 * calls AddDefaultIgnorePatterns before adding any bundle.
 */
using System;
using System.Web;
using System.Web.Optimization;

namespace MobileMVCSampleBrowser
{
    public class BundleConfig
    {
        /// <summary>
        /// Adds three file patterns to the given ignore list; a null list throws
        /// ArgumentNullException before anything is added.
        /// </summary>
        public static void AddDefaultIgnorePatterns(IgnoreList ignoreList)
        {
            if (ignoreList == null)
            {
                throw new ArgumentNullException("ignoreList");
            }
            ignoreList.Ignore("*.intellisense.js");
            ignoreList.Ignore("*-vsdoc.js");
            // Debug builds of scripts are left out only when bundle optimization is on, so they
            // can still be served while it is off.
            ignoreList.Ignore("*.debug.js", OptimizationMode.WhenEnabled);
        }

        public static void RegisterBundles(BundleCollection bundles)
        {
            // Clearing first drops any patterns the collection already held, which leaves exactly
            // the three added next.
            bundles.IgnoreList.Clear();
            AddDefaultIgnorePatterns(bundles.IgnoreList);
     
            bundles.Add(new StyleBundle("~/Themes/jquerymobile").Include("~/Themes/jquery.mobile-1.0.min.css"));
            bundles.Add(new StyleBundle("~/Themes/orubase").Include("~/Themes/Sfmobile/sf.mobile.shared.min.css").Include("~/Themes/Sfmobile/sf.mobile.grid.min.css"));
            bundles.Add(new StyleBundle("~/Themes/css").Include("~/Themes/samplebrowser.min.css"));  
            // Files in a bundle are emitted in Include order, so jquery-1.7.1.js comes before the
            // plugins that extend it.
            bundles.Add(new ScriptBundle("~/Scripts/jquery").Include("~/Scripts/jquery-1.7.1.js").Include("~/Scripts/jquery.linq.js").Include("~/Scripts/jquery.globalize.js").Include("~/Scripts/jquery.globalize.cultures.js"));
            bundles.Add(new ScriptBundle("~/Scripts/jquerymobile").Include("~/Scripts/jquery.mobile-1.0.js").Include("~/Scripts/jquery.mobile.ext.js"));
            bundles.Add(new ScriptBundle("~/Scripts/js").Include("~/Scripts/jsrender.js"));
            bundles.Add(new ScriptBundle("~/Scripts/orubase").Include("~/Scripts/sf.mobile.core.min.js").Include("~/Scripts/sf.data.js").Include("~/Scripts/sf.mobile.shared.min.js").Include("~/Scripts/sf.mobile.gauge.min.js").Include("~/Scripts/sf.mobile.grid.min.js").Include("~/Scripts/sf.mobile.chart.min.js"));
            bundles.Add(new ScriptBundle("~/Scripts/samplescript").Include("~/Scripts/SampleBrowser.js"));
        }
    }
}
