using System.Resources;
using System.Globalization;
using System.Xml.Serialization;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Represents contain properties to localize watermark texts in different lanugages
    /// </summary>
    public sealed class MobTimePickerLocalizationString : LocalizationBase
    {
        /// <summary>
        /// A null culture is passed on, and the chain below also passes a null resource path to the
        /// base.
        /// </summary>
        public MobTimePickerLocalizationString():this((CultureInfo)null)
        {
        }

        /// <summary>
        /// The resource path is left null, so the lookup depends on how the base treats a missing
        /// path.
        /// </summary>
        public MobTimePickerLocalizationString( CultureInfo culture):this(null,culture)
        {
        }
        /// <summary>
        /// Localize watermark text to specified language
        /// </summary>
        /// <param name="resourcePath">Specifies the resource (vocabulary) file path</param>
        /// <param name="culture">Specifies culture info of a specified language</param>
        public MobTimePickerLocalizationString(string resourcePath, CultureInfo culture)
            : base(resourcePath, "MobTimePickerResource", culture)
        {
            // This namespace prefix locates the built-in time picker resources. It is assigned
            // after the base constructor has run.
            DefaultPath = "Syncfusion.Mobile.Shared.MVC.TimePicker.Resources.";
        }


        ///<summary>
        /// Gets a value indicating whether the resource string is default or not.
        /// </summary>
        public bool IsDefault
        {
            get
            {
                // Reports the base flag as is, so callers can tell whether the built-in resources
                // are in use.
                return IsDefaultResource;
            }
        }

        /// <summary>
        /// Localized string for set Time
        /// </summary>
        public string SetTime
        {
            // Each access looks the key up again. The key string must match the resource entry
            // exactly, including case.
            get { return GetLocalizedString("SetTime"); }
        }

        /// <summary>
        /// Localized string for cancel
        /// </summary>
        public string Cancel
        {
            get { return GetLocalizedString("Cancel"); }
        }

        /// <summary>
        /// Localized string for am
        /// </summary>
        public string AM
        {
            // AM and PM are separate keys, so each language can supply its own day-period labels.
            get { return GetLocalizedString("AM"); }
        }

      
        /// <summary>
        /// Localized string for pm
        /// </summary>
        public string PM
        {
            get { return GetLocalizedString("PM"); }
        }

        /// <summary>
        /// Localized string for Hour 
        /// </summary>
        public string Hour
        {
            // Singular and plural forms are separate keys, so languages whose forms differ each
            // get their own label.
            get { return GetLocalizedString("Hour"); }
        }

        /// <summary>
        /// Localized string for Hours 
        /// </summary>
        public string Hours
        {
            get { return GetLocalizedString("Hours"); }
        }

        /// <summary>
        /// Localized string for Minute
        /// </summary>
        public string Minute
        {
            get { return GetLocalizedString("Minute"); }
        }

        /// <summary>
        /// Localized string for Minutes
        /// </summary>
        public string Minutes
        {
            get { return GetLocalizedString("Minutes"); }
        }

        /// <summary>
        /// Gets or sets the timeSeparator
        /// </summary>
        public string timeSeparator { get; set; }

    }
}
