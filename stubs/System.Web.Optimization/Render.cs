// Stand-in for the bundling library System.Web.Optimization: Scripts.Render and Styles.Render,
// which a layout calls to write the tags of bundles. A bundle gives one tag per included file
// that exists in the application and is not on the ignore list; any other path gives one tag
// for itself.
namespace System.Web.Optimization
{
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Web.Hosting;

    public static class Scripts
    {
        public static IHtmlString Render(params string[] paths)
        {
            return Tags.Render("<script src=\"{0}\"></script>", paths);
        }
    }

    public static class Styles
    {
        public static IHtmlString Render(params string[] paths)
        {
            return Tags.Render("<link href=\"{0}\" rel=\"stylesheet\"/>", paths);
        }
    }

    internal static class Tags
    {
        internal static IHtmlString Render(string tagFormat, string[] paths)
        {
            var html = new StringBuilder();
            foreach (string path in paths)
            {
                Bundle bundle = BundleTable.Bundles.GetBundleFor(path);
                var files = bundle == null ? new[] { path } : bundle.Files.Where(f => !BundleTable.Bundles.IgnoreList.IsIgnored(f) && File.Exists(HostingEnvironment.MapPath(f)));
                foreach (string file in files)
                {
                    html.AppendFormat(tagFormat, HttpUtility.HtmlAttributeEncode(VirtualPathUtility.ToAbsolute(file))).AppendLine();
                }
            }
            return new HtmlString(html.ToString());
        }
    }
}
