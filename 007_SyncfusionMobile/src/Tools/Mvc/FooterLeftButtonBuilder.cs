using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Provides the left buton properties for the IOS footer.
    /// </summary>
    ///
    public class FooterLeftButtonBuilder : FooterItemBuilder<FooterButton ,FooterLeftButtonBuilder>
    {
        /// <summary>
        /// The same instance the base class edits.
        /// </summary>
        FooterButton leftButton;
        HtmlHelper htmlHelper;
        /// <summary>
        /// Initializes the new instance of <see cref="FooterLeftButtonBuilder"/>
        /// </summary>
        /// <param name="leftButton">The left button to configure.</param>
        /// <param name="htmlHelper">The html helper of the view.</param>
        public FooterLeftButtonBuilder(FooterButton leftButton, HtmlHelper htmlHelper):base(leftButton,htmlHelper)
        {
            // This is the constructor for FooterLeftButtonBuilder
            this.leftButton = leftButton;
            // The base class keeps its own copy of the helper reference as well.
            this.htmlHelper = htmlHelper;
        }
    }
}
