/*
 * Fluent sub-builder that sets the Windows-only RenderNative flag on the shared MobHeaderModel and
 * returns itself so calls can be chained.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{
    using System.Web.Mvc;
    using Syncfusion.Mobile.Shared.MVC;

    /// <summary>
    /// WindowsHeaderBuilder.
    /// </summary>
    public class WindowsHeaderBuilder
    {
        private MobHeaderModel headerModel;
        public WindowsHeaderBuilder(MobHeaderModel model)
        {
            this.Model = model;
        }

        private MobHeaderModel Model
        {
            get { return headerModel; }
            set { headerModel = value; }
        }

        public virtual WindowsHeaderBuilder RenderNative(bool value)
        {
            // MobHeader writes this flag as data-rendernative only on the client path.
            // WindowsHeader defaults it to true.
            Model.Windows.RenderNative = value;
            return this;
        }
    }
}
