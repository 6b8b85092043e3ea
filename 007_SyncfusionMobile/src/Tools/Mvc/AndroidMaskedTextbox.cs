/*
 * Carries one Android theme value for a masked textbox, with no behavior beyond getting and
 * setting it.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    public class AndroidMaskedTextbox
    {
        public Syncfusion.Mobile.Shared.MVC.AndroidTheme Theme { get; set; }
    }
}
