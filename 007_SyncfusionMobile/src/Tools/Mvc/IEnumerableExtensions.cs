/*
 * Reads a public property by name through reflection, returning null when the type has no such
 * property; a null source throws.
 */
using System.Web;

namespace Syncfusion.Mobile.Tools.Mvc
{
    internal static class IEnumerableExtensions
    {
        public static object Field(this object source, string propertyName)
        {
            var type = source.GetType();
            if (type.GetProperty(propertyName) != null)
                return type.GetProperty(propertyName).GetValue(source, null);
            else
                return null;
        }
    }
}
