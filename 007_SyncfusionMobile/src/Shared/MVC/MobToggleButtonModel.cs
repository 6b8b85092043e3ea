using System.Web.Mvc;

using Syncfusion.Mobile.Shared.MVC.Html;
using System.Web.UI;

namespace Syncfusion.Mobile.Shared.MVC
{
    public class MobToggleButtonModel : BaseModel
    {
        /// <summary>
        /// The base is given the control name "ToggleButton"; defaults are "On"/"Off" texts,
        /// animation enabled, no images and the On state.
        /// </summary>
        public MobToggleButtonModel()
            : base("ToggleButton")
        {
            OnText = "On";
            OffText = "Off";
            this.Animate = true;
            OnStateImageUrl = null;
            OffStateImageUrl = null;
            ToggleState = MobToggleState.On;
        }

        /// <summary>
        /// Property to specify the Text associated with the OnState of the ToggleButton
        /// </summary>
        public string OnText { get; set; }

        /// <summary>
        /// Property to specify the text associated with the OffState of the ToggleButton
        /// </summary>
        public string OffText { get; set; }

        /// <summary>
        /// Property to specify the Url for the On state image on the ToggleButton
        /// </summary>
        public string OnStateImageUrl { get; set; }

        /// <summary>
        /// Proeprty to specify the Url for the Off state Image on the ToggleButton
        /// </summary>
        public string OffStateImageUrl { get; set; }

        /// <summary>
        /// Proeprty to specify the animate animation the ToggleButton
        /// </summary>
        public bool Animate { get; set; }

        /// <summary>
        /// Property to specify the ToggleState of the ToggleButton
        /// </summary>
        public MobToggleState ToggleState { get; set; }

        /// <summary>
        /// Specifies the render mode of the ToggleButton
        /// </summary>
        public RenderMode Mode { get; set; }

        /// <summary>
        /// Property for OnTouchStart event
        /// </summary>
        public string OnTouchStart { get; set; }

        /// <summary>
        /// Proeprty for OnTouchEnd event
        /// </summary>
        public string OnTouchEnd { get; set; }
    }
}
