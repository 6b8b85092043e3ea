/*
 * Holds the settings of a mobile numeric text box: range, value, step, decimal places, spinner
 * layout, watermark, width, client event names and localization. The constructor fills in defaults
 * through the properties. The Value and MaxValue setters keep the value inside the range as it is
 * written, and CssClass and Localize guard against null. Validate is a separate pass that repairs
 * inconsistent combinations, such as inverted bounds or negative decimals, and marks repairs by
 * setting Error to true. Nothing in it sets Error back to false.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Syncfusion;
    using Syncfusion.Mobile.Shared.MVC;
    using Syncfusion.Mobile.Tools.Mvc;

    /// <summary>
    /// Class holding details about MobNumericTextbox Component
    /// </summary>
    public class MobNumericTextboxModel : BaseModel
    {
        #region private Variables
        private const string maxError = "Numeric Textbox maximum value {0} cannot be less than minimum value {1}.";
        private const string minError = "Numeric Textbox minimum value {0} cannot be greater than maximum value {1}.";
        private const string stepError = "{0} is an invalid increment step value.";
        private const string valueError = "Value {0} should be between maximum value and minimum value.";
        private const string negativeError = "{0} is negative. Decimal value can't be negative.";
        /// <summary>
        /// The range starts as the full double span, so any non-null Value is accepted until a
        /// bound is narrowed.
        /// </summary>
        private double minValue = double.MinValue;
        private double maxValue = double.MaxValue;
        private string cssClass = string.Empty;
        private double? numericValue;

        private string _localize = "en-US";
        private SpinnerPosition _spinnerPosition;
        private MobStyle _style;
        private bool _strictMode;
        private string _clientSideFocusIn;
        private bool _sfdisplay;
        private string _clientSideFocusOut;
        private string _clientSideValueChange;
        private float _incrementStep;
        private int _decimal;
        private bool _showSpinButton;
        private string _watermarkText;
        private Unit _width;
        private bool _error;
        private MvcTemplate _template;
        private NumericTextboxEvents _clientSideEvents;
        private string _localizationpath;
        private AndroidNumericTextbox _android;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public MobNumericTextboxModel()
            : base("NumericTextBox")
        {
            // Defaults are written through the property setters. Value is not set here and stays
            // null, and MinValue and MaxValue keep their field defaults.
            this.ClientSideEvents = new NumericTextboxEvents();
            this.Error = false;
            this.StrictMode = true;
            this.WaterMarkText = string.Empty;
            this.ShowSpinButton = true;
            this.Decimal = 0;
            this.IncrementStep = 1;
            this.Position = SpinnerPosition.Vertical;
            this.Style = MobStyle.OnDemand;
            // Width defaults to 143 pixels.
            this.Width = Unit.Pixel(143);
            this.Android = new AndroidNumericTextbox();
        }
        #endregion

        #region Interface
        public SpinnerPosition Position
        {
            get { return this._spinnerPosition; }
            set { this._spinnerPosition = value; }
        }
        public MobStyle Style
        {
            get { return this._style; }
            set { this._style = value; }
        }
        public bool StrictMode
        {
            get { return this._strictMode; }
            set { this._strictMode = value; }
        }
        public string ClientSideFocusIn
        {
            get { return this._clientSideFocusIn; }
            set { this._clientSideFocusIn = value; }
        }
        public bool IsInitialRendered
        {
            get { return _sfdisplay; }
            set { this._sfdisplay = value; }
        }
        public string ClientSideFocusOut
        {
            get { return this._clientSideFocusOut; }
            set { this._clientSideFocusOut = value; }
        }
        public string ClientSideValueChange
        {
            get { return this._clientSideValueChange; }
            set { this._clientSideValueChange = value; }
        }
        public float IncrementStep
        {
            get { return this._incrementStep; }
            set { this._incrementStep = value; }
        }
        public int Decimal
        {
            get { return this._decimal; }
            set { this._decimal = value; }
        }
        public bool ShowSpinButton
        {
            get { return this._showSpinButton; }
            set { this._showSpinButton = value; }
        }
        public string WaterMarkText
        {
            get { return this._watermarkText; }
            set { this._watermarkText = value; }
        }
        public Unit Width
        {
            get { return this._width; }
            set { this._width = value; }
        }
        /// <summary>
        /// Gets or sets the Error
        /// </summary>
        public bool Error
        {
            get { return this._error; }
            set { this._error = value; }
        }
        /// <summary>
        /// Gets or sets the Template
        /// </summary>
        public MvcTemplate Template
        {
            get { return this._template; }
            set { this._template = value; }
        }
        /// <summary>
        /// Gets or sets the ClientSideEvents
        /// </summary>
        public NumericTextboxEvents ClientSideEvents
        {
            get { return this._clientSideEvents; }
            set { this._clientSideEvents = value; }
        }

        /// <summary>
        /// Gets or sets the CssClass
        /// </summary>
        public string CssClass
        {
            get
            {
                // A null assigned through the setter turns into an empty string on the next read,
                // so callers never get null back.
                if ((object)this.cssClass == null)
                    this.cssClass = "";
                return this.cssClass;
            }

            set
            {
                this.cssClass = value;
            }
        }

        /// <summary>
        /// Gets or sets the MaxValue
        /// </summary>
        public double MaxValue
        {
            get
            {
                return this.maxValue;
            }

            set
            {
                // The new maximum is stored before Value is reassigned so that the Value setter
                // checks against it. Example: Value 50 with MaxValue set to 30 makes Value 30; if
                // 30 were below MinValue, the Value setter would store 0 instead. A null Value is
                // left alone.
                this.maxValue = value;
                if (this.Value > value && this.Value != null)
                    this.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the MinValue
        /// </summary>
        public double MinValue
        {
            get
            {
                return this.minValue;
            }

            set
            {
                // Unlike MaxValue, changing the minimum does not touch a Value already stored.
                this.minValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the Value
        /// </summary>
        public double? Value
        {
            get
            {
                return this.numericValue;
            }

            set
            {
                // Out-of-range input is stored as 0, not moved to the nearest bound: with MinValue
                // 10 and MaxValue 20, setting 25 stores 0. Comparisons with null are false in C#,
                // so null is stored as null.
                if (value < this.MinValue || value > this.MaxValue )
                    this.numericValue = 0;
                else
                     this.numericValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the globalize value
        /// </summary>
        public string Localize
        {
            get
            {
                return this._localize;
            }

            set
            {
                // Null is ignored, so the culture name set last, or the initial one, stays in
                // place.
                if (value != null)
                {
                    this._localize = value;
                }
            }
        }
        public string LocalizationPath
        {
            get { return this._localizationpath; }
            set { this._localizationpath = value; }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Validates the control properties
        /// </summary>
        public void Validate()
        {
            // IncrementStep is a float compared against the double MaxValue. For example, MaxValue
            // 0.5 with a step of 2 sets Error and resets the step to 1.
            if (this.IncrementStep > this.MaxValue)
            {
                this.Error = true;
                this.IncrementStep = 1;
            }

            // Inverted bounds are not swapped; both are reset to the full double span. MaxValue is
            // assigned first, and since no value exceeds double.MaxValue, its setter leaves Value
            // unchanged.
            if (this.MaxValue < this.MinValue || this.MinValue > this.MaxValue)
            {
                this.Error = true;
                this.MaxValue = double.MaxValue;
                this.MinValue = double.MinValue;
            }
            // Runs after the range repair, so it compares against the final bounds. This catches a
            // Value that fell outside after MinValue was raised. An out-of-range Value becomes 0
            // when no minimum was set, otherwise the minimum: Value 5 set before MinValue was
            // raised to 10 becomes 10. Error is not set here.
            if (this.Value < this.MinValue || this.Value > this.MaxValue )
            {
                if (this.MinValue == double.MinValue)
                    this.Value = Convert.ToDouble(0);
                else
                    this.Value = Convert.ToDouble(this.MinValue);
            }

            // A negative decimal count is reset to 0 and flagged through Error.
            if (this.Decimal < 0)
            {
                this.Error = true;
                this.Decimal = 0;
            }

            // A null watermark is normalized to an empty string.
            if (string.IsNullOrEmpty(this.WaterMarkText))
                this.WaterMarkText = string.Empty;
        }
        #endregion

        public AndroidNumericTextbox Android
        {
            get { return this._android; }
            set { this._android = value; }
        }

    }
}
