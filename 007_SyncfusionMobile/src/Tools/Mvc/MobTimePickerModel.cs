/*
 * Holds every setting of one time picker: format, hour range, hour and time mode, enable and input
 * flags, value, culture and client script strings, plus platform sub-objects created in the
 * constructor. TimePickerBuilder and the extension methods write into it, and it is passed to
 * MobTimePicker for rendering. TimeFormat and MaxTime take defaults from HourMode and cache them
 * on first read, so HourMode must be set before either is read.
 */
using System;
using System.Globalization;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    public class MobTimePickerModel : BaseModel
    {
        private string _timeFormat;

        internal bool _displayDefaultTime = false;
        private bool _showButton = true;

        private MobTimePickerLocalizationString localization;
        private string _localize = "en-US";
        private DateTime _value;

        int _maxTime;
        int _minTime;

        internal bool enable = true;

        public MobTimePickerModel()
            : base("TimePicker")
        {
            // The platform objects are created up front so the platform builders can write into
            // them directly.
            this.Android = new AndroidTimePicker();
            this.Windows = new WindowsTimePicker();
            this.IOS = new IOSTimePicker();
        }

        public bool ShowButton
        {
            get
            {
                return _showButton;
            }
            set
            {
                _showButton = value;
            }
        }

        public string TimeFormat
        {
            get
            {
                // A null format falls back to "hh:mm t" in 12-hour mode or "HH:mm" otherwise and
                // is stored. Changing HourMode after the first read therefore leaves the format
                // unchanged.
                if (_timeFormat == null)
                    _timeFormat = (this.HourMode == HourMode.Hours12) ? "hh:mm t" : "HH:mm";
                return _timeFormat;
            }
            set
            {
                // Assigning null picks the fallback for the HourMode in effect at the moment of
                // the assignment.
                if (value == null)
                    value = (this.HourMode == HourMode.Hours12) ? "hh:mm t" : "HH:mm";
                _timeFormat = value;
            }
        }

        public AndroidTimePicker Android
        {
            get;
            set;
        }

        public WindowsTimePicker Windows
        {
            get;
            set;
        }

        public IOSTimePicker IOS
        {
            get;
            set;
        }

        public bool DisableManualInput
        {
            get;
            set;
        }
        public TimeMode TimeMode
        {
            get;
            set;
        }
        public HourMode HourMode
        {
            get;
            set;
        }

        public bool Enable
        {
            get
            {
                return enable;
            }
            set
            {
                enable = value;
            }
        }

        public bool DisplayDefaultTime
        {
            get
            {
                return _displayDefaultTime;
            }
            set
            {
                _displayDefaultTime = value;
            }
        }
        public DateTime Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Only the time of day is kept. ToShortTimeString and DateTime.Parse round-trip
                // through the current culture, so the date becomes today's, and with the usual
                // short patterns seconds are dropped; 14:37:52 on any day is stored as 14:37
                // today.
                _value = ZeroOutTime(value);

            }
        }

        public int MaxTime
        {
            get
            {
                // Zero means "not set": the getter resolves it to 12 in 12-hour mode or 23
                // otherwise and stores it. A later HourMode change does not alter MaxTime after
                // the first read.
                if (_maxTime == 0)
                    _maxTime = (this.HourMode == HourMode.Hours12) ? 12 : 23;
                return _maxTime;
            }
            set
            {
                if (value == 0)
                    value = (this.HourMode == HourMode.Hours12) ? 12 : 23;
                _maxTime = value;
            }
        }

        public int MinTime
        {
            get
            {
                if (_minTime == 0)
                    _minTime = 0;
                return _minTime;
            }
            set
            {
                if (value == 0)
                    value = 0;
                _minTime = value;
            }
        }


       

        #region "Localization"

        /// <summary>
        /// Culture name used to localize the timepicker control.
        /// </summary>
        public string Localize
        {
            get
            {
                return _localize;
            }
            set
            {
                // Null is ignored and the previous culture name is kept; the default is "en-US".
                if (value != null)
                {
                    _localize = value;
                }
            }
        }

        /// <summary>
        /// Determines the custom localization file path
        /// </summary>
        public string LocalizationPath
        {
            get;
            set;
        }

        protected internal MobTimePickerLocalizationString Localization
        {
            get
            {
                // Built once and cached. An empty Localize uses the current thread culture;
                // otherwise the named culture is used, together with LocalizationPath when that is
                // set. Later changes to Localize or LocalizationPath have no effect unless
                // Localization is set to null. GetCultureInfo throws CultureNotFoundException for
                // an unknown name.
                if (localization == null)
                    if (string.IsNullOrEmpty(this.Localize))
                        localization = new MobTimePickerLocalizationString(System.Threading.Thread.CurrentThread.CurrentCulture);
                    else if (string.IsNullOrEmpty(LocalizationPath))
                        localization = new MobTimePickerLocalizationString(System.Globalization.CultureInfo.GetCultureInfo(this.Localize));
                    else
                        localization = new MobTimePickerLocalizationString(this.LocalizationPath, System.Globalization.CultureInfo.GetCultureInfo(this.Localize));
                return localization;
            }

            set
            {
                localization = value;
            }
        }

        #endregion Localization

        private static DateTime ZeroOutTime(DateTime dt)
        {
            return DateTime.Parse(dt.ToShortTimeString());
        }

        /// <summary>
        /// Script strings for client events, set by the matching TimePickerBuilder methods.
        /// </summary>
        public string OnTimePickerLoad
        {
            get;
            set;
        }

        public string OnTimeSelected
        {
            get;
            set;
        }

        public string OnTimeChanged
        {
            get;
            set;
        }

        public string OnTouchStart
        {
            get;
            set;
        }

        public string OnTouchEnd
        {
            get;
            set;
        }

        public string OnTouchMove
        {
            get;
            set;
        }

        public string OnTransitionEnd
        {
            get;
            set;
        }
    }
}
