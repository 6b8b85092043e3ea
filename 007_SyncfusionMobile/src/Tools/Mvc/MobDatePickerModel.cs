namespace Syncfusion.Mobile.Tools.Mvc
{
    using System;
    using System.Linq;
    using Syncfusion.Mobile.Shared.MVC;
    using System.Web.Mvc;
    using System.Globalization;
    using System.Threading;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Holds every setting the DatePicker renderer reads. The base type is given the control name
    /// "DatePicker".
    /// </summary>
    public class MobDatePickerModel : BaseModel
    {
        #region Constructor

        public MobDatePickerModel() : base("DatePicker") 
        {
            // Created eagerly so Android builder calls and theme reads never find it null.
            Android = new AndroidDatePicker();
        }
        #endregion

        /// <summary>
        /// Shows the button in Input control and also shows the 
        /// Apply and Cancel buttons in the popup.
        /// </summary>
        private bool _showButton = true;

        /// <summary>
        /// The two messages match the two setters: each rejects a value that would put MaxDate
        /// below MinDate.
        /// </summary>
        private const string maxDateError = "Maximum date cannot be less than minimum date.";
        private const string minDateError = "Minimum date cannot be greater than maximum date.";

        /// <summary>
        /// Displays the default date in the Input control
        /// </summary>
        internal bool _displayDefaultDate = false;

        /// <summary>
        /// Sets the maximum selectable date.
        /// </summary>
        internal DateTime maxDate = DateTime.MaxValue;

        /// <summary>
        /// Sets the minimum selectable date.
        /// </summary>
        internal DateTime minDate = DateTime.MinValue;

        /// <summary>
        /// Sets the format for parsing, formatting, and displaying dates.
        /// </summary>
        private String _dateFormat = "dd/mm/yy";
        private bool _showOtherMonths = true;
        /// <summary>
        /// The en-US default means Localization below takes the culture branch unless Localize is
        /// given an empty string.
        /// </summary>
        private string _localize = "en-US";
        private int _stepMonths = 1;

        /// <summary>
        /// Gets or sets a value indicating whether is button enabled for this instance.
        /// </summary>
        /// <value><c>True</c> if this instance is button enabled; otherwise, <c>false</c>.</value>
        public bool ShowButton
        {
            get
            {
                return this._showButton;
            }
            set
            {
                this._showButton = value;
            }
        }

        /// <summary>
        /// Shows dates in next/previous months before and after the displayed month.
        /// </summary>
        public bool ShowOtherMonths
        {
            get
            {
                return this._showOtherMonths;
            }
            set
            {
                this._showOtherMonths = value;
            }
        }

        /// <summary>
        /// Gets or sets Android
        /// </summary> 
        /// <value>The android.</value>
        public AndroidDatePicker Android { get; set; }

        /// <summary>
        /// Sets the format for parsing, formatting, and displaying dates.
        /// </summary>
        public string DateFormat
        {
            get
            {
                return this._dateFormat;
            }
            set
            {
                this._dateFormat = value;
            }
        }

        /// <summary>
        /// Sets the number of months to move when clicking the Next/Previous links or swipe left/right.
        /// </summary>
        public int StepMonths
        {
            get
            {
                return this._stepMonths;
            }
            set
            {
                this._stepMonths = value;
            }
        }

        /// <summary>
        /// Gets or sets the index of the first day of the week under the week day displayed in calendar, starting from Sunday defined by
        /// 0 and the rest of the week days counted. ( Monday - 1 to Saturday -6)
        /// </summary>
        public int CalStartDay { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether text-entry manual number input is supported in the control. Default is false.
        /// </summary>
        public bool DisableManualInput { get; set; }

        /// <summary>
        /// Gets or sets the Mode
        /// </summary>  
        public Mode Mode { get; set; }

        /// <summary>
        /// Displays the default date in the Input control
        /// </summary>
        public bool DisplayDefaultDate
        {
            get
            {
                return this._displayDefaultDate;
            }
            set
            {
                this._displayDefaultDate = value;
            }
        }

        /// <summary>
        /// Sets the default date on initialization.
        /// </summary>
        private DateTime _defaultDate;

        /// <summary>
        /// Gets or sets the default date.
        /// </summary> 
        public DateTime DefaultDate
        {
            get
            {
                return this._defaultDate;
            }
            set
            {
                // Every assignment, including those from the builder and from model binding, drops
                // the time part.
                this._defaultDate = ZeroOutTime(value);
            }
        }

        /// <summary>
        /// Gets or sets the maximum display date.
        /// </summary>
        /// <value>The max date.</value>
        public DateTime MaxDate
        {
            get
            {
                return this.maxDate;
            }

            set
            {
                // Compares against the current MinDate, so widening both bounds has to be done in
                // an order where each step stays valid.
                if (value < this.MinDate)
                {
                    throw new ArgumentException(maxDateError);
                }
                else
                {
                    this.maxDate = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the minimum display date.
        /// </summary>
        /// <value>The min date.</value>
        public DateTime MinDate
        {
            get
            {
                return this.minDate;
            }

            set
            {
                // Compares against the current MaxDate, so moving the range past the current
                // maximum needs MaxDate set first.
                if (value > this.MaxDate)
                {
                    throw new ArgumentException(minDateError);
                }
                else
                {
                    this.minDate = value;
                }
            }
        }


        /// <summary>
        /// Gets or sets a value indicating whether the calendar header is shown. Default is false.
        /// </summary> 
        /// <value><c>true</c> if show header; otherwise, <c>false</c>.</value>
        public bool ShowHeader { get; set; }

        /// <summary>
        /// Gets or sets Localization. 
        /// </summary>
        /// <value>The Control supports the localization.</value>
        public string Localize
        {
            set
            {
                // Null is ignored so the property never becomes null; an empty string is still
                // stored and selects the thread-culture branch in Localization.
                if (value != null)
                {
                    this._localize = value;
                }
            }
            get
            {
                return this._localize;
            }
        }

        /// <summary>
        /// Gets or sets LocalizationPath. 
        /// </summary>
        /// <value>The control localization path.</value>
        public string LocalizationPath { get; set; }

        /// <summary>
        /// Construct  DatePicker localization string.
        /// </summary>
        /// <value> The control localization path.</value>
        protected internal MobDatePickerLocalizationString Localization
        {
           
            get
            {
                // Built once on first read and cached. Later changes to Localize or
                // LocalizationPath do not rebuild it unless the property is set to null.
                if (localization == null)
                {
                    // An empty culture falls back to the request thread's culture; otherwise
                    // GetCultureInfo throws for an unknown culture name.
                    if (string.IsNullOrEmpty(this.Localize))
                        localization = new MobDatePickerLocalizationString(Thread.CurrentThread.CurrentCulture);
                    else if (string.IsNullOrEmpty(this.LocalizationPath))
                        localization = new MobDatePickerLocalizationString(CultureInfo.GetCultureInfo(this.Localize));
                    else
                        localization = new MobDatePickerLocalizationString(this.LocalizationPath, CultureInfo.GetCultureInfo(this.Localize));
                }

                return localization;
            }

            set
            {
                localization = value;
            }
        }

        /// <summary>
        /// Zero out time.
        /// </summary>
        /// <param name="dt">The dt.</param>
        /// <returns>Returns the zero out time.</returns>
        private static DateTime ZeroOutTime(DateTime dt)
        {
            // Formats and parses in the current culture to drop the time, so a value at 14:30
            // comes back as midnight of the same day.
            return DateTime.Parse(dt.ToShortDateString());
        }

        private MobDatePickerLocalizationString localization;

        /// <summary>
        /// Gets or sets On Ready the event.
        /// </summary> 
        public string OnDatePickerLoad { get; set; }

        /// <summary>
        /// Gets or sets On Date selected event.
        /// </summary>
        public string OnDateSelected { get; set; }

        /// <summary>
        /// Gets or sets On Date Change event.
        /// </summary>
        public string OnMonthChanged { get; set; }
    }
}
