/*
 * Holds the Android theme that MobTextArea writes as data-android-theme.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{
    public class AndroidTextArea
    {
        public AndroidTextArea()
        {
        }

        public Shared.MVC.AndroidTheme Theme { get; set; }

    }
}
