// Stand-in for the bundling library System.Web.Optimization: bundles of script and style files
// registered under a virtual path, and the ignore list of file name patterns. Files are never
// combined or minified (the library's behaviour with optimizations off), so a pattern ignored
// "WhenEnabled" does not apply and one ignored "WhenDisabled" does.
namespace System.Web.Optimization
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    public enum OptimizationMode
    {
        Always,
        WhenEnabled,
        WhenDisabled
    }

    /// <summary>
    /// File name patterns ("*.debug.js") whose files are left out of every bundle.
    /// </summary>
    public class IgnoreList
    {
        private readonly List<KeyValuePair<Regex, OptimizationMode>> patterns = new List<KeyValuePair<Regex, OptimizationMode>>();

        public void Clear()
        {
            patterns.Clear();
        }

        public void Ignore(string item)
        {
            Ignore(item, OptimizationMode.Always);
        }

        public void Ignore(string pattern, OptimizationMode mode)
        {
            var regex = new Regex("^" + Regex.Escape(pattern).Replace("\\*", ".*") + "$", RegexOptions.IgnoreCase);
            patterns.Add(new KeyValuePair<Regex, OptimizationMode>(regex, mode));
        }

        internal bool IsIgnored(string virtualPath)
        {
            string fileName = VirtualPathUtility.GetFileName(virtualPath);
            return patterns.Any(p => p.Value != OptimizationMode.WhenEnabled && p.Key.IsMatch(fileName));
        }
    }

    /// <summary>
    /// The files of one bundle, in include order.
    /// </summary>
    public class Bundle
    {
        private readonly List<string> files = new List<string>();

        public Bundle(string virtualPath)
        {
            Path = virtualPath;
        }

        public string Path { get; private set; }

        public virtual Bundle Include(params string[] virtualPaths)
        {
            files.AddRange(virtualPaths);
            return this;
        }

        internal IEnumerable<string> Files
        {
            get { return files; }
        }
    }

    public class StyleBundle : Bundle
    {
        public StyleBundle(string virtualPath) : base(virtualPath)
        {
        }
    }

    public class ScriptBundle : Bundle
    {
        public ScriptBundle(string virtualPath) : base(virtualPath)
        {
        }
    }

    public class BundleCollection
    {
        private readonly Dictionary<string, Bundle> bundles = new Dictionary<string, Bundle>(StringComparer.OrdinalIgnoreCase);

        public BundleCollection()
        {
            IgnoreList = new IgnoreList();
        }

        public IgnoreList IgnoreList { get; set; }

        public void Add(Bundle bundle)
        {
            bundles[bundle.Path] = bundle;
        }

        public Bundle GetBundleFor(string bundleVirtualPath)
        {
            Bundle bundle;
            return bundles.TryGetValue(bundleVirtualPath, out bundle) ? bundle : null;
        }
    }

    public static class BundleTable
    {
        private static readonly BundleCollection bundles = new BundleCollection();

        public static BundleCollection Bundles
        {
            get { return bundles; }
        }
    }
}
