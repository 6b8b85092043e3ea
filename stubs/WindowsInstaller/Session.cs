// Stand-in for the installer session of the Windows Installer's managed API (the engine, msi.dll,
// runs on Windows only). It holds the properties and the messages the custom actions send; the
// runner in stubs/CustomActionRunner plays the engine.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("CustomActionRunner")]

namespace Microsoft.Deployment.WindowsInstaller
{
    /// <summary>Marks a method that the engine may call as a custom action.</summary>
    [System.AttributeUsage(System.AttributeTargets.Method)]
    public sealed class CustomActionAttribute : System.Attribute
    {
    }

    public enum ActionResult
    {
        Success,
    }

    public enum InstallMessage
    {
        Progress,
    }

    /// <summary>A record of fields 0..count, as the engine passes them with a message.</summary>
    public class Record
    {
        internal readonly string[] Fields;

        public Record(int fieldCount)
        {
            Fields = new string[fieldCount + 1];
        }

        public string this[int field]
        {
            set { Fields[field] = value; }
        }
    }

    /// <summary>The running installation: its properties, and the messages sent to the engine.</summary>
    public class Session
    {
        internal readonly SortedDictionary<string, string> Properties = new SortedDictionary<string, string>();

        internal readonly List<string> Messages = new List<string>();

        /// <summary>A property's value; the engine gives an empty string for one that is not set.</summary>
        public string this[string property]
        {
            get
            {
                string value;
                return Properties.TryGetValue(property, out value) ? value : string.Empty;
            }

            set
            {
                Properties[property] = value;
            }
        }

        public void Message(InstallMessage messageType, Record record)
        {
            Messages.Add(messageType + ": " + string.Join(" ", record.Fields, 1, record.Fields.Length - 1));
        }
    }
}
