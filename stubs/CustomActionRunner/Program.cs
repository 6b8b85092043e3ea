// Stand-in for the installer engine's part in running a custom action (the engine runs on Windows
// only): mono CustomActionRunner.exe <action dll> <ActionName> NAME=VALUE ...
// It loads the DLL, makes a session holding the given properties, calls the [CustomAction] method
// of that name, and prints the ActionResult, the properties afterwards and the messages sent.
using System;
using System.Linq;
using System.Reflection;
using Microsoft.Deployment.WindowsInstaller;

namespace CustomActionRunner
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: CustomActionRunner.exe <action dll> <ActionName> [NAME=VALUE ...]");
                return 2;
            }

            MethodInfo action = Assembly.LoadFrom(args[0]).GetTypes()
                .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .FirstOrDefault(m => m.Name == args[1] && m.IsDefined(typeof(CustomActionAttribute), false));
            if (action == null)
            {
                Console.Error.WriteLine("no [CustomAction] method " + args[1] + " in " + args[0]);
                return 2;
            }

            var session = new Session();
            foreach (string pair in args.Skip(2))
            {
                int equals = pair.IndexOf('=');
                session[pair.Substring(0, equals)] = pair.Substring(equals + 1);
            }

            ActionResult result = (ActionResult)action.Invoke(null, new object[] { session });
            Console.WriteLine("ActionResult: " + result);
            foreach (var property in session.Properties)
            {
                Console.WriteLine("property " + property.Key + "=" + property.Value);
            }

            foreach (string message in session.Messages)
            {
                Console.WriteLine("message " + message);
            }

            return 0;
        }
    }
}
