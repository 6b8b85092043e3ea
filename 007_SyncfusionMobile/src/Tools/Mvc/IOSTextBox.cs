/*
 * Has no members beyond a parameterless constructor that does nothing.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{
    public class IOSTextBox
    {
        public IOSTextBox()
        {
            
        }
    }
}
