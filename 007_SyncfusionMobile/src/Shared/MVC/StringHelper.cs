namespace Syncfusion.Mobile.Shared.MVC
{
    using System.Web.Mvc;

    /// <summary>
    /// Writes markup straight into the view's output, where the control is rendered.
    /// </summary>
    public static class StringHelper
    {
        public static void WriteTo(this HtmlHelper htmlHelper, string html)
        {
            htmlHelper.ViewContext.Writer.Write(html);
        }

        public static void WriteTo(this AjaxHelper ajaxHelper, string html)
        {
            ajaxHelper.ViewContext.Writer.Write(html);
        }
    }
}
