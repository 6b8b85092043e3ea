/*
 * Holds the settings for an Ajax action link that MobAjaxActionLink reads when rendering, and
 * passes the name MobAjaxActionLink to BaseModel.
 */
namespace Syncfusion.Mobile.Shared.MVC
{
    public class MobAjaxActionLinkModel : BaseModel
    {
        private IOSAjaxActionLinkModel ios;
        private AndroidAjaxActionLinkModel android;

        public MobAjaxActionLinkModel()
            : base("MobAjaxActionLink")
        {
            // The iOS and Android builders write through these sub-models. Replacing either with
            // null would make those writes throw.
            IOS = new IOSAjaxActionLinkModel();
            Android = new AndroidAjaxActionLinkModel();
        }

        /// <summary> Sets the IOS Settings of the MobAnchor</summary>
        public IOSAjaxActionLinkModel IOS
        {
            get
            {
                return ios;
            }
            set
            {
                ios = value;
            }
        }

        /// <summary> Sets the Android Settings of the MobAnchor</summary>
        public AndroidAjaxActionLinkModel Android
        {
            get
            {
                return android;
            }
            set
            {
                android = value;
            }
        }
    }
}
