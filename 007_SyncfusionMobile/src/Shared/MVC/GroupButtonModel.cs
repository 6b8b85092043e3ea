/*
 * Holds the settings a group button is rendered from: an item list, option objects for iOS,
 * Android and Windows, a render style, and the names of touch handlers. The constructor passes
 * "GroupButton" to BaseModel and creates every sub-object and an empty list, so a fresh model can
 * be read and filled in without null checks. A value assigned later through a setter can still be
 * null.
 */
using System.Collections.Generic;
using Syncfusion.Mobile.Shared.MVC.Html;
using System.Web.Mvc;
using System.Web.UI;
using Syncfusion.Mobile.Tools.Mvc;

namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Specifies the properties of the GroupButton
    /// </summary>
    public class GroupButtonModel : BaseModel
    {
        List<GroupButtonItem> items1;
        IOSGroup group1;
        AndroidGroup group2;
        WindowsGroup group3;
        RenderStyle renderStyle;
        string OnTouch1;
        string OnTouch2;
        /// <summary>
        /// Only the sub-objects and the list are created here. Enum properties left unset keep
        /// their default value, which MobGroupButton writes as lowercase attribute text.
        /// </summary>
        public GroupButtonModel() : base("GroupButton")
        {
            IOS = new IOSGroup();
            Android = new AndroidGroup();
            Windows = new WindowsGroup();
            ItemsCollection = new List<GroupButtonItem>();
        }
        /// <summary>
        /// GroupButtonBuilder.Items replaces this list rather than adding to it.
        /// </summary>
        public List<GroupButtonItem> ItemsCollection { get { return items1; } set { items1 = value; } }
        public IOSGroup IOS { get { return group1; } set { group1 = value; } }
        public AndroidGroup Android { get { return group2; } set { group2 = value; } }
        public WindowsGroup Windows { get { return group3; } set { group3 = value; } }
       
        public RenderStyle RenderStyle { get { return renderStyle; } set { renderStyle = value; } }
       
        public string OnTouchStart { get { return OnTouch1; } set { OnTouch1 = value; } }
        
        public string OnTouchEnd { get { return OnTouch2; } set { OnTouch2 = value; } }
    }
    public class AndroidGroup
    {
        GroupButtonPosition pos;
        string Target;
       AndroidTheme theme1;
        public GroupButtonPosition Position { get { return pos; } set { pos = value; } }
        public string TargetId { get { return Target; } set { Target = value; } }
        public AndroidTheme Theme { get { return theme1; } set { theme1 = value; } }

    }
    public class WindowsGroup
    {
        GroupButtonPosition pos;
        string Target;
        public GroupButtonPosition Position { get { return pos; } set { pos = value; } }
        public string TargetId { get { return Target; } set { Target = value; } }
        
    }
    public class IOSGroup
    {
        IOSTheme iostheme;
        public IOSTheme Theme { get { return iostheme; } set { iostheme = value; } }
    }
}
