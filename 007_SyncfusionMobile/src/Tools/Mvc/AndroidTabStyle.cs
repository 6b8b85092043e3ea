/*
 * Three Android tab styles, numbered 0 to 2 in declaration order.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{
    public enum AndroidTabStyle
    {
        Normal,
        Auto,
        Scrollable
    }
}
