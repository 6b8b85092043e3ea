/*
 * Lets a caller set the Android theme and button style of an action link: the builder writes each
 * value onto the Android part of the model it wraps and returns itself so calls chain.
 * AndroidButton holds those two values, and AndroidActionLinkModel derives from it without adding
 * any.
 */
using System.Web;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;
namespace Syncfusion.Mobile.Shared.MVC
{
    public class AndroidActionLinkBuilder
    {
        private MobActionLinkModel Model;

        public AndroidActionLinkBuilder(MobActionLinkModel model)
        {
            Model = model;
        }

        #region Public methods
        public virtual AndroidActionLinkBuilder Theme(AndroidTheme theme)
        {
            Model.Android.Theme = theme;
            return this;
        }

        public virtual AndroidActionLinkBuilder ButtonStyle(AndroidButtonStyle style)
        {
            Model.Android.AndroidButtonStyle = style;
            return this;
        }

        #endregion
    }

    public class AndroidButton
    {

        public AndroidButton()
        {

        }

        public AndroidTheme Theme { get; set; }

        public AndroidButtonStyle AndroidButtonStyle { get; set; }
    }

    public class AndroidActionLinkModel : AndroidButton
    {
        public AndroidActionLinkModel()
            : base()
        {

        }
    }
}
