/*
 * A plain holder for integer X and Y values with public setters.
 */
namespace Syncfusion.Mobile.Shared.MVC
{
    public class MobCooridnates
    {
        public int X { get; set; }

        public int Y { get; set; }
    }
}
