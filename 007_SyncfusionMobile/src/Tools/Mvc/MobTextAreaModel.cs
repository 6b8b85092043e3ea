/*
 * Holds text-area settings. MobTextArea reads its RenderMode and Android theme into data-
 * attributes.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// MobTextAreaModel class
    /// </summary>
    public class MobTextAreaModel : Shared.MVC.BaseModel
    {
        #region Constructor

        /// <summary>
        /// MobTextAreaModel
        /// </summary>
        public MobTextAreaModel()
            : base("TextArea")
        {
            // This is created up front so that AndroidTextAreaBuilder.Theme and MobTextArea can
            // dereference Android.
            this.Android = new AndroidTextArea();
        }
        #endregion

        #region Properties

        public AndroidTextArea Android { get; set; }
        #endregion
    }
}
