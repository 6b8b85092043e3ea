// Stand-in for the maker's WPF controls library: its window without the system frame. Here it is
// a plain Window (its callers use Close, ShowDialog, Closed and CommandBindings) whose default
// template (Themes/Generic.xaml) puts a title strip above the content, holding the parts that the
// dashboard (021) looks up by name: "AllTitleContents", "subtitle", "BuyNowBtn" and "CloseButton".
using System.Windows;
using System.Windows.Controls;

// The default template is found in this assembly's Themes/Generic.xaml.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

namespace Syncfusion.Windows.Tools.Controls
{
    public class ChromelessWindow : Window
    {
        static ChromelessWindow()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ChromelessWindow), new FrameworkPropertyMetadata(typeof(ChromelessWindow)));
        }

        /// <summary>
        /// The title strip's close button closes the window.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            var closeButton = GetTemplateChild("CloseButton") as Button;
            if (closeButton != null)
            {
                closeButton.Click += delegate { Close(); };
            }
        }
    }

    /// <summary>
    /// A button of the window's title strip.
    /// </summary>
    public class TitleButton : Button
    {
    }
}
