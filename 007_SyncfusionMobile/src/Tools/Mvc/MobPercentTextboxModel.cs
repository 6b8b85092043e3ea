/*
 * Holds the settings for a percentage textbox: range, value, increment step, decimal places,
 * spinner and style options, client events, localization and Android options. The constructor sets
 * the defaults, and the range setters adjust the value as they go. Setting MaxValue can pull Value
 * down. Setting Value below MinValue stores 0. Validate repairs inconsistent combinations and sets
 * Error when it does so.
 */
#region Namespaces
using System;
using Syncfusion.Mobile.Shared.MVC;
using System.Web;
using System.Web.UI.WebControls;
#endregion

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// The base constructor receives the control type name "PercentageTextBox".
    /// </summary>
    public class MobPercentTextboxModel : BaseModel
    {

        #region Internal Variables

        /// <summary>
        /// These are format templates whose placeholders take the offending values, for example the
        /// maximum and then the minimum in maxError.
        /// </summary>
        const string maxError = "Percent Textbox maximum value {0} cannot be less than minimum value {1}.";
        const string minError = "Percent Textbox minimum value {0} cannot be greater than maximum value {1}.";
        const string stepError = "{0} is an invalid increment step value";
        const string valueError = "Value {0} should be between maxmium value and minimum value.";
        const string negativeError = "{0} is negative. Decimal value can't be negative.";

        #endregion

        #region Fields

        #region Private
        /// <summary>
        /// The range defaults to 0 to 100, and the value starts as null until something assigns it.
        /// </summary>
        private double maxValue = 100;
        private double minValue = 0;
        private double? percentValue;
        private SpinnerPosition position;
        private MobStyle mobstyle;
        private bool strictMode;
        private bool isInitialRendered;
        private float incrementStep;
        private int decimalPoints;
        private bool showSpinButton;
        private string watermarkText;
        private Unit width;
        private string cssClass = string.Empty;
        private bool error;
        private MvcTemplate spinnerTemplate;
        private PercentTextboxEvents clientsideevents;
        /// <summary>
        /// Defaults to "en-US"; the Localize setter refuses null, so this field never becomes null.
        /// </summary>
        private string _localize = "en-US";
        private string localizationPath;
        private AndroidPercentTextbox android;

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Defaults: strict mode on, spin button shown, 0 decimals, step 1, 143 px wide, OnDemand
        /// style, vertical spinner, and fresh event and Android objects.
        /// </summary>
        public MobPercentTextboxModel() : base("PercentageTextBox")
        {
            this.ClientSideEvents = new PercentTextboxEvents();
            this.Error = false;
            this.StrictMode = true;
            this.WaterMarkText = string.Empty;
            this.ShowSpinButton = true;
            this.Decimal = 0;
            this.IncrementStep = 1;
            this.Width = Unit.Pixel(143);
            this.Style = MobStyle.OnDemand;
            this.Position = SpinnerPosition.Vertical;
            this.Android = new AndroidPercentTextbox();
        }

        #endregion

        #region Properties

        public SpinnerPosition Position
        {
            get
            {
                return this.position;
            }
            set
            {
                this.position = value;
            }
        }

        public MobStyle Style
        {
            get
            {
                return this.mobstyle;
            }
            set
            {
                this.mobstyle = value;
            }

        }

        public bool StrictMode
        {
            get
            {
                return this.strictMode;
            }
            set
            {
                this.strictMode = value;
            }
        }

        public bool IsInitialRendered
        {
            get
            {
                return this.isInitialRendered;
            }
            set
            {
                this.isInitialRendered = value;
            }
        }
        public float IncrementStep
        {
            get
            {
                return this.incrementStep;
            }
            set
            {
                this.incrementStep = value;
            }
        }



        public int Decimal
        {
            get
            {
                return this.decimalPoints;
            }
            set
            {
                this.decimalPoints = value;
            }
        }

        public bool ShowSpinButton
        {
            get
            {
                return this.showSpinButton;
            }
            set
            {
                this.showSpinButton = value;
            }
        }

        public string WaterMarkText
        {
            get
            {
                return this.watermarkText;
            }
            set
            {
                this.watermarkText = value;
            }
        }

        public Unit Width
        {
            get
            {
                return this.width;
            }
            set
            {
                this.width = value;
            }
        }

        public bool Error
        {
            get
            {
                return this.error;
            }
            set
            {
                this.error = value;
            }
        }

        public MvcTemplate Template
        {
            get { return spinnerTemplate; }
            set { spinnerTemplate = value; }
        }

        public PercentTextboxEvents ClientSideEvents
        {
            get
            {
                return clientsideevents;
            }
            set
            {
                clientsideevents = value;
            }
        }



        public AndroidPercentTextbox Android
        {
            get
            {
                return this.android;
            }
            set
            {
                this.android = value;
            }
        }
        #endregion

        #region Public Methods

        public string CssClass
        {
            get
            {
                // A null class name is normalised to an empty string on read.
                if (this.cssClass == null)
                    this.cssClass = "";
                return this.cssClass;
            }
            set
            {
                this.cssClass = value;
            }
        }



        /// <summary>
        /// Sets and returns maximum value of Spin box.
        /// </summary>
        public double MaxValue
        {
            get
            {
                return this.maxValue;
            }

            set
            {
                this.maxValue = value;

                // Lowering the maximum below the current value pulls the value down: Value 80 with
                // MaxValue set to 50 gives 50. The assignment goes through the Value setter, so if
                // the new maximum is also below MinValue, Value becomes 0. A null Value compares
                // false and is left alone.
                if (this.Value > value)
                    this.Value = value;
            }
        }

        /// <summary>
        /// Sets and returns minimum value of Spin box.
        /// </summary>

        public double MinValue
        {
            get
            {
                return this.minValue;
            }

            set
            {
                // Unlike MaxValue, changing the minimum does not adjust the current value;
                // Validate handles that later.
                this.minValue = value;
            }
        }


        /// <summary>
        /// Sets and returns the value of the SpinBox.
        /// </summary>
        public double? Value
        {
            get
            {
                return this.percentValue;
            }

            set
            {
                // A value below the minimum is stored as 0, not as MinValue: with MinValue 10,
                // setting 5 stores 0. Null compares false and is stored as null.
                if (value < this.MinValue)
                    this.percentValue = 0;
                else
                    this.percentValue = value;
            }
        }

        public string Localize
        {
            get
            {
                return this._localize;
            }
            set
            {
                // Null is ignored, keeping the previous culture name.
                if (value != null)
                {
                    this._localize = value;
                }
            }
        }

        public string LocalizationPath
        {
            get
            {
                return this.localizationPath;
            }
            set
            {
                this.localizationPath = value;
            }
        }

        /// <summary>
        /// validate conditions
        /// </summary>
        public void Validate()
        {
            // A step larger than the whole maximum is reset to 1, and Error is set.
            if (IncrementStep > MaxValue)
            {
                Error = true;
                IncrementStep = 1;
            }
            // An inverted range is widened to the full double range and flagged as an error.
            // MaxValue is set first, so the MaxValue setter never lowers Value here.
            if ((MaxValue < MinValue) || (MinValue > MaxValue))
            {
                Error = true;
                MaxValue = double.MaxValue;
                MinValue = double.MinValue;
            }
            // An out-of-range value falls back to MinValue, or to 0 when the range was widened
            // above. For example, min 10, max 100 and value 150 give 10. A null Value fails both
            // comparisons and stays null.
            if (Value < MinValue || Value > MaxValue)
            {
                if (MinValue == double.MinValue)
                    Value = 0;
                else
                    Value = MinValue;
            }
            // Negative decimal places are reset to 0, and Error is set.
            if (Decimal < 0)
            {
                Error = true;
                Decimal = 0;
            }
            // A null watermark is normalised to an empty string.
            if (string.IsNullOrEmpty(WaterMarkText))
                WaterMarkText = string.Empty;
        }

        #endregion

    }
}
