/*
 * Stands in for the IDE's automation objects with proxies. Make wraps a table of handlers in a
 * RealProxy and returns its transparent proxy as the wanted interface, and Invoke answers each
 * call by looking up the method name. Project, Items and Item build a project, its item lists and
 * single items over a real folder, so a test can enumerate, find and copy files on disk. Items are
 * made anew on each call, so nothing is kept between calls.
 */
namespace VSIntegration.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;
    using EnvDTE;

    /// <summary>
    /// Visual Studio's automation objects, which only Visual Studio hands out: each answers the
    /// calls of its interface from a table of member names (getters as get_Name). Project builds
    /// a project over a folder on disk, its items being the files and folders there.
    /// </summary>
    internal sealed class Automation : RealProxy
    {
        /// <summary>
        /// Keyed by the method name the proxy sees, so a property read arrives as its get_
        /// accessor; each handler gets the call's arguments.
        /// </summary>
        private readonly Dictionary<string, Func<object[], object>> members;

        private Automation(Type type, Dictionary<string, Func<object[], object>> members)
            : base(type)
        {
            this.members = members;
        }

        public static T Make<T>(Dictionary<string, Func<object[], object>> members)
        {
            // T must be an interface or derive from MarshalByRefObject for a RealProxy to stand
            // behind it.
            return (T)new Automation(typeof(T), members).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            // A name missing from the table makes the dictionary lookup throw; the handler's
            // result is the return value, with no out arguments.
            return new ReturnMessage(this.members[call.MethodName](call.Args), null, 0, call.LogicalCallContext, call);
        }

        public static Project Project(string projectFile)
        {
            // get_Object gives a VSProject with an empty table, so any call on it throws.
            return Make<Project>(new Dictionary<string, Func<object[], object>>
            {
                { "get_FullName", a => projectFile },
                { "get_ProjectItems", a => Items(Path.GetDirectoryName(projectFile)) },
                { "get_Object", a => Make<VSLangProj.VSProject>(new Dictionary<string, Func<object[], object>>()) },
            });
        }

        private static ProjectItems Items(string folder)
        {
            // Item combines the folder with the given name without checking that it exists, and
            // enumeration yields an item per entry, or none for a missing folder.
            return Make<ProjectItems>(new Dictionary<string, Func<object[], object>>
            {
                { "Item", a => Item(Path.Combine(folder, (string)a[0])) },
                { "GetEnumerator", a => (Directory.Exists(folder) ? Directory.GetFileSystemEntries(folder) : new string[0]).Select(Item).GetEnumerator() },
                {
                    "AddFromFileCopy", a =>
                    {
                        // The wizard names the copied file with a Windows path.
                        string path = Path.Combine(folder, Path.GetFileName(((string)a[0]).Replace('\\', '/')));
                        // File.Copy throws if a file of that name already exists in the folder.
                        File.Copy((string)a[0], path);
                        return Item(path);
                    }
                },
            });
        }

        private static ProjectItem Item(string path)
        {
            // Properties.Item answers every key with this one property, whose Value is the item's
            // path; FileNames likewise ignores its index and gives the path with a trailing slash.
            var fullPath = Make<Property>(new Dictionary<string, Func<object[], object>> { { "get_Value", a => path } });
            return Make<ProjectItem>(new Dictionary<string, Func<object[], object>>
            {
                { "get_Name", a => Path.GetFileName(path) },
                { "get_ProjectItems", a => Items(path) },
                { "get_FileNames", a => path + "/" },
                { "get_Properties", a => Make<Properties>(new Dictionary<string, Func<object[], object>> { { "Item", b => fullPath } }) },
            });
        }
    }
}
