/*
 * iOS settings for an Ajax action link, all inherited from IOSButton.
 */
namespace Syncfusion.Mobile.Shared.MVC
{
    public class IOSAjaxActionLinkModel : IOSButton
    {
        public IOSAjaxActionLinkModel() : base()
        {
        }
    }
}
