using System.IO;
using System.Xml.Serialization;
using DashBoardGenerator;

namespace DashboardGeneratorUtility
{
    /// <summary>
    /// The generator's start: fills the dashboard from what is installed and writes it to
    /// Dashboard.xml in the current folder, where the dashboard reads it.
    /// </summary>
    class Program
    {
        static void Main()
        {
            DashboardFiller filler = new DashboardFiller();
            using (StreamWriter writer = new StreamWriter("Dashboard.xml"))
            {
                new XmlSerializer(typeof(DashBoard)).Serialize(writer, filler.dashboard);
            }
        }
    }
}
