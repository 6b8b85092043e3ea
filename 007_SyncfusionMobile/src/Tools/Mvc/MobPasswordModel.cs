/*
 * Holds one password control's settings: the shared BaseModel members, such as RenderMode and
 * AutoFormat, plus one settings object for each platform.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{
    using Syncfusion.Mobile.Shared.MVC;
    /// <summary>
    /// Class holding details about MobPassword Component
    /// </summary>
    public class MobPasswordModel : BaseModel
    {
        private AndroidPassword _android;
        private IOSPassword _ios;
        private WindowsPassword _windows;
        /// <summary>
        /// Creates all three platform objects up front. MobPassword reads Android and Windows
        /// without null checks, so these must stay non-null.
        /// </summary>
        public MobPasswordModel() : base("Password")
        {
            this.Android = new AndroidPassword();
            this.IOS = new IOSPassword();
            this.Windows = new WindowsPassword();
        }

        public AndroidPassword Android
        {
            get { return this._android; }
            set { this._android = value; }
        }

        public IOSPassword IOS
        {
            get { return this._ios; }
            set { this._ios = value; }
        }

        public WindowsPassword Windows
        {
            get { return this._windows; }
            set { this._windows = value; }
        }
      
    }
}
