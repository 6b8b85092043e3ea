/*
 * Holds the settings for a non-Ajax action link and passes the name ActionLink to BaseModel. It
 * stores an Inline flag, iOS and Android sub-models, and two touch-handler strings. Every property
 * is a plain get/set over its field, with no checks or conversions, so whatever a caller assigns,
 * null included, is kept as given.
 */
using System.Web.Mvc.Html;
using System.Web.Mvc;

namespace Syncfusion.Mobile.Shared.MVC
{
    public class MobActionLinkModel : BaseModel
    {
        private bool inline;
        private IOSActionLinkModel ios;
        private AndroidActionLinkModel android;
        private string onTouchStart;
        private string onTouchEnd;

        public MobActionLinkModel()
            : base("ActionLink")
        {
            // Both sub-models exist from construction, so platform settings can be written through
            // IOS and Android before either property is reassigned.
            IOS = new IOSActionLinkModel();
            Android = new AndroidActionLinkModel();
            Inline = false;
        }

        public bool Inline
        {
            get
            {
                return inline;
            }
            set
            {
                inline = value;
            }
        }

        public IOSActionLinkModel IOS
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

        public AndroidActionLinkModel Android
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

        /// <summary>
        /// This string is stored as given; this class does not check or render it.
        /// </summary>
        public string OnTouchStart
        {
            get
            {
                return onTouchStart;
            }
            set
            {
                onTouchStart = value;
            }
        }

        public string OnTouchEnd
        {
            get
            {
                return onTouchEnd;
            }
            set
            {
                onTouchEnd = value;
            }
        }
    }
}
