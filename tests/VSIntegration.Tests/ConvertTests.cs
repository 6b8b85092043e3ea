/*
 * Tests run WizardImplementation's conversion steps against a temporary project through
 * reflection. Convert creates a converter without running its constructor and fills its private
 * project fields. It sets private options on a CommonObjects, merges the Common product's
 * assemblies and namespaces into Web.config, and then calls the theme, embedded-file and
 * master-page steps in that order. The static isRazor flag set along the way is shared by every
 * Convert call in the process. One test converts a VB ASPX project; the other converts a Razor C#
 * project twice and checks that only the theme changes on the second run.
 */
namespace VSIntegration.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Xml.Linq;
    using MVCProjectTemplate;
    using TestSupport;
    using Xunit;

    /// <summary>
    /// Converting an existing project (WizardImplementation, started from MainWindow's Done): the
    /// products' references and Web.config entries, the theme setting, and the master page.
    /// </summary>
    public class ConvertTests
    {
        /// <summary>
        /// Convert compares the language argument with CSharp only; any other value picks
        /// ConvertLangauage.VB for the embedded master page.
        /// </summary>
        private const string CSharp = "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}";
        private const string VB = "{F184B08F-C81C-45F6-A57F-5ABD9991F28F}";

        /// <summary>
        /// Holds exactly one assemblies element and one namespaces element, because Convert finds
        /// each with Single. It has no appSettings, so the first test's theme entry must come from
        /// the conversion.
        /// </summary>
        private const string WebConfig = "<configuration><system.web><compilation><assemblies /></compilation><pages><namespaces /></pages></system.web><system.webServer /></configuration>";

        /// <summary>
        /// ConvertToSyncfusionMVC's steps on the converter as its constructor leaves it for a
        /// project that is not MVC 4 (the constructor reads the project type from Visual Studio's
        /// solution service, which only Visual Studio has). The method itself, and the
        /// AddAssembly that adds the products, cannot be compiled here: their error paths show a
        /// WPF message box. Web.config gets the Common product's entries through AddAssembly's
        /// merge.
        /// </summary>
        private static WizardImplementation Convert(string projectFile, string language, string theme, bool compress)
        {
            // Skipping the constructor leaves every field at its default, so only the two fields
            // set below are filled.
            var converter = (WizardImplementation)FormatterServices.GetUninitializedObject(typeof(WizardImplementation));
            var project = Automation.Project(projectFile);
            Set(converter, "_project", project);
            Set(converter, "_projectItems", project.ProjectItems);
            var options = new CommonObjects();
            // Each key names a non-public CommonObjects property; a misspelled key makes
            // GetProperty return null and SetValue throw. Both compress options follow the one
            // compress flag, which the tests see as Minify(true) or Combine(false).
            foreach (var pair in new Dictionary<string, object> { { "SelectedLanguage", language }, { "DesktopTheme", theme }, { "IsDesktop", true }, { "IsCompressScript", compress }, { "IsCompressStyle", compress } })
            {
                typeof(CommonObjects).GetProperty(pair.Key, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(options, pair.Value);
            }

            // Web.config is read from the project file's own folder.
            string config = Path.Combine(Path.GetDirectoryName(projectFile), "Web.config");
            // The product list is loaded from the test output folder, and Single throws unless
            // exactly one Product is named Common.
            var common = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SyncProductsMVC3.xml")).Elements("Product").Single(e => (string)e.Attribute("name") == "Common");
            var web = XElement.Load(config);
            // The Razor test converts twice and still expects a single assemblies and a single
            // namespaces entry, so this merge must not add duplicates.
            Call(converter, "Addhandlers", web.Descendants("assemblies").Single(), common.Element("assemblies"), "assembly");
            Call(converter, "Addhandlers", web.Descendants("namespaces").Single(), common.Element("namespaces"), "namespace");
            // Saved before the later steps, because KeyValuePairReference gets the file path
            // rather than this in-memory element.
            web.Save(config);

            // isRazor is static, so this value stays on the type after Convert returns.
            WizardImplementation.isRazor = (bool)Call(converter, "IsRazorProject", options);
            Call(converter, "KeyValuePairReference", options, config);
            // Only non-Razor projects get Site.Master; the Razor test checks that the file does
            // not exist.
            if (!WizardImplementation.isRazor)
            {
                Call(converter, "AddEmbeddedFiles", "Views\\Shared", "Site.Master", language == CSharp ? ConvertLangauage.CSharp : ConvertLangauage.VB);
            }

            Call(converter, "UpdateMasterPage", options, new List<string>());
            return converter;
        }

        private static void Set(object target, string field, object value)
        {
            // A wrong field name makes GetField return null, so the call fails with
            // NullReferenceException.
            target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }

        private static object Call(object target, string method, params object[] arguments)
        {
            // Exceptions thrown inside the called method come out wrapped in
            // TargetInvocationException; an overloaded name makes GetMethod throw
            // AmbiguousMatchException.
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, arguments);
        }

        [Fact]
        public void AspxProjectGetsTheMasterPageWithTheManagersAndTheSharedAssembly()
        {
            // Views/Shared is created empty, so Site.Master can only come from AddEmbeddedFiles.
            using (var box = new Sandbox())
            {
                string projectFile = box.File("Web1/Web1.vbproj", "<Project />");
                string config = box.File("Web1/Web.config", WebConfig);
                box.Dir("Web1/Views/Shared");

                var converter = Convert(projectFile, VB, "BlueLight", true);

                string master = File.ReadAllText(Path.Combine(box.Root, "Web1/Views/Shared/Site.Master"));
                Assert.Contains("Language=\"VB\"", master);
                // The style manager has to follow the head tag directly, with a CRLF in between.
                Assert.Matches("<head runat=\"server\">\\r\\n<%\\s+Dim styleManager = Html.Syncfusion.StyleManager", master);
                Assert.Contains("styleManager.Minify = true", master);
                Assert.Contains("<%= Html.Syncfusion().ScriptManager().Combine(true).Minify(true) %>\r\n</body>", master);
                // The test requires MicrosoftAjax.js to be emitted before MicrosoftMvcAjax.js.
                Assert.True(master.IndexOf("MicrosoftAjax.js") < master.IndexOf("MicrosoftMvcAjax.js"));
                Assert.DoesNotContain("Content/Site.css\" rel", master);

                var web = XElement.Load(config);
                Assert.Equal("Syncfusion.Mobile.Shared.MVC, Version=11.4.0.26, Culture=neutral, PublicKeyToken=null", (string)web.Descendants("assemblies").Elements("add").Single().Attribute("assembly"));
                Assert.Equal("Syncfusion.Mobile.Shared.MVC", (string)web.Descendants("namespaces").Elements("add").Single().Attribute("namespace"));
                // The theme entry under appSettings was created by the conversion, since the
                // starting Web.config had no appSettings.
                Assert.Equal("BlueLight", (string)web.Element("appSettings").Elements("add").Single(e => (string)e.Attribute("key") == "SyncfusionTheme").Attribute("value"));

                // A later call on the same converter finds Views\Shared from the project's root again.
                Call(converter, "AddEmbeddedFiles", "Views\\Shared", "Site.Master", ConvertLangauage.VB);
                Assert.Contains("Language=\"VB\"", File.ReadAllText(Path.Combine(box.Root, "Web1/Views/Shared/Site.Master")));
            }
        }

        [Fact]
        public void RazorProjectKeepsItsLayoutAndASecondConversionOnlyChangesTheTheme()
        {
            using (var box = new Sandbox())
            {
                string projectFile = box.File("Web2/Web2.csproj", "<Project />");
                // Starts with a SyncfusionTheme entry set to Old, so the conversion has to replace
                // an existing value.
                string config = box.File("Web2/Web.config", WebConfig.Replace("<system.web>", "<appSettings><add key=\"SyncfusionTheme\" value=\"Old\" /></appSettings><system.web>"));
                string layout = box.File("Web2/Views/Shared/_Layout.cshtml", "<html>\r\n<head>\r\n<link href=\"@Url.Content(\"~/Content/Site.css\")\" rel=\"stylesheet\" type=\"text/css\" />\r\n</head>\r\n<body>\r\n@RenderBody()\r\n</body>\r\n</html>");

                // Convert takes its compress argument as false here, so the layout is expected to
                // carry Combine(false).Minify(false).
                Convert(projectFile, CSharp, "DarkNight", false);
                string once = File.ReadAllText(layout);
                Convert(projectFile, CSharp, "Spinach", false);

                // The second run must leave the layout byte for byte as the first run wrote it,
                // with no second set of managers.
                Assert.Equal(once, File.ReadAllText(layout));
                Assert.False(File.Exists(Path.Combine(box.Root, "Web2/Views/Shared/Site.Master")));
                Assert.StartsWith("<html>\r\n<head>\r\n@(Html.Syncfusion().StyleManager().Combine(false).Minify(false)", once);
                Assert.Contains("@{Html.Syncfusion().ScriptManager().Combine(false).Minify(false).Render();}\r\n</body>", once);
                Assert.Contains("<script src=\"@Url.Content(\"~/Scripts/MicrosoftMvcAjax.js\")\"", once);
                Assert.DoesNotContain("Content/Site.css\" rel", once);
                var web = XElement.Load(config);
                // Single shows that the theme was rewritten in place to the last run's value
                // rather than appended.
                Assert.Equal("Spinach", (string)web.Element("appSettings").Elements("add").Single().Attribute("value"));
                Assert.Single(web.Descendants("assemblies").Elements());
                Assert.Single(web.Descendants("namespaces").Elements());
            }
        }
    }
}
