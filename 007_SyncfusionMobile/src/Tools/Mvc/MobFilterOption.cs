using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Mobile.Tools.Mvc;
using System.Web;
namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Shares its name with the Shared.MVC enum; the namespace decides which one is used.
    /// </summary>
    public enum MobFilterOption
    {
        /// <summary>
        /// To select that the suggestion should start with the character
        /// </summary>
        StartsWith,
        /// <summary>
        /// To select that the suggestion should start with the character or contains that character.
        /// </summary>
        Contains
    }
}
