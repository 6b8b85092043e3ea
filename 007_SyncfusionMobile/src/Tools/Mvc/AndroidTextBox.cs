/*
 * Holds the Android theme that MobTextBox emits only in Android render mode.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{
    public class AndroidTextBox
    {
        public AndroidTextBox()
        {

        }

        public Shared.MVC.AndroidTheme Theme { get; set; }

       

    }
}
