/*
 * Lets a caller set the iOS button style and color of an action link: the builder writes each
 * value onto the IOS part of the model it wraps and returns itself for chaining. IOSButton holds
 * those two values, and IOSActionLinkModel derives from it without adding any.
 */
using System.Web;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Shared.MVC
{
    public class IOSActionLinkBuilder
    {
        private MobActionLinkModel Model;

        public IOSActionLinkBuilder(MobActionLinkModel model)
        {
            Model = model;
        }

        #region Public methods

        public virtual IOSActionLinkBuilder ButtonStyle(IOSButtonStyle style)
        {
            Model.IOS.ButtonStyle = style;
            return this;
        }

        public virtual IOSActionLinkBuilder ButtonColor(IOSButtonColor color)
        {
            Model.IOS.ButtonColor = color;
            return this;
        }

        #endregion
    }

    public class IOSButton
    {
        public IOSButton()
        {

        }

        public IOSButtonStyle ButtonStyle { get; set; }

        public IOSButtonColor ButtonColor { get; set; }
    }

    public class IOSActionLinkModel : IOSButton
    {
        public IOSActionLinkModel()
            : base()
        {

        }
    }
}
