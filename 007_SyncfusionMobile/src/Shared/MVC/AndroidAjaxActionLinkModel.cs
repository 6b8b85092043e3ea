/*
 * Android settings for an Ajax action link, all inherited from AndroidButton.
 */
using Syncfusion.Mobile.Shared.MVC;
namespace Syncfusion.Mobile.Shared.MVC
{
    public class AndroidAjaxActionLinkModel : AndroidButton
    {
        public AndroidAjaxActionLinkModel() : base()
        {
        }
    }
}
