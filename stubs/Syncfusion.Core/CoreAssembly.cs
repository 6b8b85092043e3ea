// Stand-in for the outside core library's CoreAssembly (namespace Syncfusion), which the mobile
// controls' assembly resolver answers with: the library's own assembly and its simple name.
namespace Syncfusion
{
    using System.Reflection;

    public static class CoreAssembly
    {
        public static readonly Assembly Assembly = typeof(CoreAssembly).Assembly;

        public static readonly string Name = Assembly.GetName().Name;
    }
}
