/*
 * Holds the wizard's option state (desktop and mobile themes, target flags, compression flags,
 * selected language) next to fixed markup snippets for ASPX and Razor views in C# and VB. Each
 * snippet registers Site.css through a style manager or renders a script manager, with combine and
 * minify turned off. The compress strings give the same manager calls in true and false forms, and
 * the false forms occur word for word inside the snippets above them.
 */
namespace MVCProjectTemplate
{
    /// <summary>
    /// Contains common object that handled by various classes 
    /// </summary>
    public class CommonObjects
    {

        internal string DesktopTheme
        {
            get;
            set;
        }

        internal string MobileTheme
        {
            get;
            set;
        }

        /// <summary>
        /// IsDesktop and IsMobile are separate flags, so both can be true at once.
        /// </summary>
        internal bool IsDesktop
        {
            get;
            set;
        }

        internal bool IsMobile
        {
            get;
            set;
        }

        internal bool IsCompressStyle 
        {
            get;
            set;
        }

        internal bool IsCompressScript
        {
            get;
            set;
        }

        internal string SelectedLanguage
        {
            get;
            set;
        }

        #region CSASPX
        /// <summary>
        /// The ASPX form writes the manager's output with an expression tag, while the Razor form
        /// uses an @( ) expression wrapping the same fluent chain.
        /// </summary>
        internal string CSharpASPXStyleManagerScript = "\r\n<%=Html.Syncfusion().StyleManager().Combine(false).Minify(false).Register(s => {  s.Add(\"~/Content/Site.css\");})%>\r\n";

        internal string CSharpRazorStyleManagerScript = "\r\n@(Html.Syncfusion().StyleManager().Combine(false).Minify(false).Register(s => {  s.Add(\"~/Content/Site.css\");}))\r\n";

        internal string CSharpASPXScriptMangerScript = "<%=Html.Syncfusion().ScriptManager().Combine(false).Minify(false)%>\r\n";

        /// <summary>
        /// Razor renders the script manager inside a code block by calling Render() explicitly,
        /// whereas the ASPX form writes the expression directly.
        /// </summary>
        internal string CSharpRazorScriptMangerScript = "@{Html.Syncfusion().ScriptManager().Combine(false).Minify(false).Render();}\r\n";
        #endregion

        #region VB
        /// <summary>
        /// The VB style snippet keeps the manager in a local variable, sets Minify and Combine as
        /// separate property statements, then calls Render(). That is why VB has its own minify and
        /// combine strings further down.
        /// </summary>
        internal string VBASPXStyleManagerScript = "\r\n<% " +
                           "Dim styleManager = Html.Syncfusion.StyleManager " +
                           "\r\nstyleManager.Register(Function(s) s.Add(\"~/Content/Site.css\")) " +
                           "\r\nstyleManager.Minify = false " +
                           "\r\nstyleManager.Combine = false " +
                           "\r\nstyleManager.Render() %>\r\n";

        internal string VBRazorStyleManagerScript = "\r\n@code\r\n " +
                           "Dim styleManager = Html.Syncfusion.StyleManager " +
                           "\r\nstyleManager.Register(Function(s) s.Add(\"~/Content/Site.css\")) " +
                            "\r\nstyleManager.Minify = false " +
                            "\r\nstyleManager.Combine = false " +
                           "\r\nstyleManager.Render() " +
                           "\r\nEnd Code\r\n";

        internal string VBASPXScriptManagerScript = "<%= Html.Syncfusion().ScriptManager().Combine(false).Minify(false) %>\r\n";

        internal string VBRazorcriptManagerScript = "@code\r\nHtml.Syncfusion().ScriptManager().Combine(false).Minify(false).Render() \r\nEnd Code\r\n";
        #endregion

        #region JavaScripts
        internal string AspxJSAjax = "\r\n<script src=|<%: Url.Content(|~/Scripts/MicrosoftAjax.js|) %>| type=|text/javascript|></script>\r\n";

        internal string AspxJSMVCAjax = "\r\n<script src=|<%: Url.Content(|~/Scripts/MicrosoftMvcAjax.js|) %>| type=|text/javascript|></script>\r\n";

        internal string RazorJSAjax = "\r\n<script src=|@Url.Content(|~/Scripts/MicrosoftAjax.js|)| type=|text/javascript|></script>\r\n";

        internal string RazorJSMVCAjax = "\r\n<script src=|@Url.Content(|~/Scripts/MicrosoftMvcAjax.js|)| type=|text/javascript|></script>\r\n";


        #endregion

        #region Views
        /// <summary>
        /// These are the master page or layout file names, one for ASPX and one for each Razor
        /// language.
        /// </summary>
        internal string ASPXDesktopMaster = "Site.Master";

        internal string CSharpRazorDesktopMaster = "_Layout.cshtml";

        internal string VBRazorDesktopMaster = "_Layout.vbhtml";
        #endregion

        #region Css
        /// <summary>
        /// The ASPX link reaches Site.css through a path two folders up, while the Razor link
        /// resolves the app-root ~ path through Url.Content.
        /// </summary>
        internal string CSSAspxContentScript = "<link href=|../../Content/Site.css| rel=|stylesheet| type=|text/css| />";

        internal string CSSRazorContentScript = "<link href=|@Url.Content(|~/Content/Site.css|)| rel=|stylesheet| type=|text/css| />";
        #endregion

        #region Css Combine Scrip
        /// <summary>
        /// These hold only the fluent chain, with no Html. prefix or tags. For example,
        /// ScriptCompressFalse appears verbatim inside CSharpASPXScriptMangerScript, and
        /// CSharpStyleCompressFalse inside CSharpASPXStyleManagerScript.
        /// </summary>
        internal string ScriptCompressTrue = "Syncfusion().ScriptManager().Combine(true).Minify(true)";
        
        internal string ScriptCompressFalse = "Syncfusion().ScriptManager().Combine(false).Minify(false)";

        internal string CSharpStyleCompressTrue = "Syncfusion().StyleManager().Combine(true).Minify(true)";

        internal string CSharpStyleCompressFalse = "Syncfusion().StyleManager().Combine(false).Minify(false)";

        /// <summary>
        /// VB sets minify and combine as separate statements, so each gets its own true/false pair;
        /// VBStyleMinifyFalse matches a line of the VB style snippets exactly.
        /// </summary>
        internal string VBStyleMinifyTrue = "styleManager.Minify = true";

        internal string VBStyleMinifyFalse = "styleManager.Minify = false";

        internal string VBStyleCombineTrue = "styleManager.Combine = true";

        internal string VBStyleCombineFalse = "styleManager.Combine = false";

        #endregion

    }
}
