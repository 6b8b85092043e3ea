/*
 * Holds one installed platform name, bound as an item of PlatformList.
 */
using System.Windows;



namespace Dashboard
{
    public class InstalledPlatforms
    {
        public InstalledPlatforms()
        {

        }


        public string platform { get; set; }
    }
}
