namespace Syncfusion.Mobile.Shared.MVC
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// This class provides all inbuilt text used in mobile date picker.
    /// </summary>
    /// <remarks>
    /// <example>
    /// The following options allow users to change inbuilt text
    /// <code>
    ///     DatePicker.Localization.SetDate = "Setting Date";
    /// </code>
    /// </example>
    /// </remarks> 

    public sealed class MobDatePickerLocalizationString : LocalizationBase
    {
        #region Constructor

        public MobDatePickerLocalizationString()
            : this(null)
        {
        }

        /// <summary>
        /// A null resource path lets the base class use its default resource location.
        /// </summary>
        public MobDatePickerLocalizationString(CultureInfo culture) : this(null, culture)
        {
        }

        public MobDatePickerLocalizationString(string resourcePath, CultureInfo culture) : base(resourcePath, "MobDatePickerResource", culture)
        {
            // Set after the base constructor runs, so the base constructor does not see this path.
            this.DefaultPath = "Syncfusion.Mobile.Shared.MVC.DatePicker.Resource.";
        }

        #endregion

        #region  Public Method

        /// <summary>
        /// Converts the localization resources to json string.
        /// </summary>
        /// <returns>Returns the localization resources in json format.</returns>
        public IDictionary<string, string> ConvertToJson()
        {
            // Keys are lower-cased for the client script. Two keys that differ only in case would
            // collide, and ToDictionary throws on duplicates.
            return Resources.ToDictionary(k => k.Key.ToString(CultureInfo.CurrentCulture).ToLower(), k => k.Value);
        }

        #endregion

        #region LocalizationProperties

        /// <summary>
        /// Gets a value indicating whether resource  is default.
        /// </summary>
        /// <value><c>true</c> if this instance is default; otherwise, <c>false</c>.</value>
        public bool IsDefault
        {
            get { return this.IsDefaultResource; }
        }

        /// <summary>
        /// Gets set date text.
        /// </summary>
        public string SetDate
        {
            get
            {
                return GetLocalizedString("SetDate");
            }
        }

        /// <summary>
        /// Gets cancel text.
        /// </summary>
        public string Cancel
        {
            get
            {
                return GetLocalizedString("Cancel");
            }
        }

        #endregion

        #region Could be declare after any conversion with js to support .net


        public string[] dayNames { get; set; }

        public string[] dayNamesShort { get; set; }

        public string[] monthNames { get; set; }

        public string[] monthNamesShort { get; set; }

        public string dateformat { get; set; }


        #endregion



    }
}
