namespace Syncfusion.Mobile.Shared.MVC
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Base of the controls' localized texts. The texts come from the resource named
    /// DefaultPath + resource name embedded in this library, or, when a resource path is given,
    /// from the compiled resource files (name.culture.resources) in that folder.
    /// </summary>
    public abstract class LocalizationBase
    {
        private readonly string resourcePath;
        private readonly string resourceName;
        private readonly CultureInfo culture;
        private ResourceManager manager;

        protected LocalizationBase(string resourcePath, string resourceName, CultureInfo culture)
        {
            this.resourcePath = resourcePath;
            this.resourceName = resourceName;
            this.culture = culture;
        }

        /// <summary>
        /// Namespace prefix of the built-in resources, ending with a dot. Read at the first lookup,
        /// so derived classes may set it after this constructor.
        /// </summary>
        protected string DefaultPath { get; set; }

        /// <summary>
        /// True when the built-in English texts are in use: no resource path, and no culture or an
        /// English (United States) or invariant one.
        /// </summary>
        protected bool IsDefaultResource
        {
            get
            {
                return string.IsNullOrEmpty(resourcePath) && (culture == null || culture.Name == "en-US" || culture.Name.Length == 0);
            }
        }

        /// <summary>
        /// Every key of the resource with its text in this culture.
        /// </summary>
        protected IEnumerable<KeyValuePair<string, string>> Resources
        {
            get
            {
                foreach (DictionaryEntry entry in Manager.GetResourceSet(CultureInfo.InvariantCulture, true, true))
                {
                    string key = (string)entry.Key;
                    yield return new KeyValuePair<string, string>(key, GetLocalizedString(key));
                }
            }
        }

        protected string GetLocalizedString(string key)
        {
            return Manager.GetString(key, culture);
        }

        private ResourceManager Manager
        {
            get
            {
                if (manager == null)
                {
                    manager = string.IsNullOrEmpty(resourcePath)
                        ? new ResourceManager(DefaultPath + resourceName, typeof(LocalizationBase).Assembly)
                        : ResourceManager.CreateFileBasedResourceManager(resourceName, resourcePath, null);
                }
                return manager;
            }
        }
    }
}
