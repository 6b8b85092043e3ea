/*
 * Four accordion icon choices, numbered 0 to 3 in declaration order.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{
    public enum AccordionIconTypes
    {
        ArrowReturn,
        PlayPause,
        PlusMinus,
        Pin
    }
}
