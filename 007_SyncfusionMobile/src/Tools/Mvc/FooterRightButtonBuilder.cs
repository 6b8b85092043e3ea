using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;


namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Provides the right buton properties for IOS footer.
    /// </summary>
    ///
    public class FooterRightButtonBuilder : FooterItemBuilder<FooterButton, FooterRightButtonBuilder>
    {
        /// <summary>
        /// The same instance the base class edits.
        /// </summary>
        FooterButton rightButton;
        HtmlHelper htmlHelper;
        /// <summary>
        /// Initializes the new instance of <see cref="FooterRightButtonBuilder"/>
        /// </summary>
        /// <param name="rightButton">The right button to configure.</param>
        /// <param name="htmlHelper">The html helper of the view.</param>
        public FooterRightButtonBuilder(FooterButton rightButton, HtmlHelper htmlHelper):base(rightButton,htmlHelper)
        {
            // This is the constructor for FooterRightButtonBuilder
            this.rightButton = rightButton;
            // The base class keeps its own copy of the helper reference as well.
            this.htmlHelper = htmlHelper;
        }
    }
}
