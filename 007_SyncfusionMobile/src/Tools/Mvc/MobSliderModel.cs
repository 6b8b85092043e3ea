using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// <para>
    /// <b>Introduction</b>
    /// </para> 
    /// <para>
    /// The Slider control allows users to choose a value from a given range of values. A slider is effective over a 
    /// range of values (for example volume, brightness, or contrast.). Elements that can be modified using a slider are typically 
    /// displayed simultaneously with the slider. This provides users with immediate feedback.
    /// </para>
    /// </summary>
    public class MobSliderModel : BaseModel
    {
        private const string maxError = "Slider maximum value {0} cannot be less than minimum value {1}";
        private const string minError = "Slider minimum value {0} cannot be greater than maximum value {1}";
        private const string rangeError = "{0} is an invalid range. Range should be 'min' or true";
        private const string stepError = "{0} is an invalid step value";
        private const string valueError = "Value {0} should be between maxmium value and minimum value";
        private const string valuesLengthError = "Values length should be equal to 2";
        private const string valuesError = "Invalid Values";
        private bool m_textBox = true;
        private int max = 100;
        /// <summary>
        /// The text box width defaults to 50 pixels.
        /// </summary>
        private Unit m_textBoxWidth = Unit.Pixel(50);
        private int min = 0;
        private SliderOrientation orient = SliderOrientation.Horizontal;
        private int step = 1;
        private List<TickLabel> labels;
        private bool range;
        private int[] values;
        /// <summary>
        /// The field starts at 0, which matches Minimum. The constructor then assigns it again
        /// through Value.
        /// </summary>
        private int? slideValue = 0;
        private Unit height;
        private Unit width;
        private bool shwtool;
        private bool shwThb;
        private bool shwLbl;
        private bool amte;
        private bool tickMrk;
        private int tckFrq;
        private TickPosition sldrTckPst;
        private string orientation;
        private List<TickLabel> lblsCol;
        private string custThbCls;
        private ThumbStyle thumbStle;
        private bool enable;
        private bool enableButtonMode;
        private string clientsideOnstart;
        private string clientsideOnslide;
        private string clientsideOnLoad;
        private string clientsideOnchange;
        private string clientsideOnstop;

        /// <summary>
        /// Simple constructor of Slider.
        /// </summary>
        public MobSliderModel()
            : base("Slider")
        {
            // Orientation is assigned through the property, not the field, so the lowercase Orient
            // string is computed. The field initializer alone would leave Orient null.
            Orientation = SliderOrientation.Horizontal;
            Minimum = 0;
            // Minimum is assigned before Value so Value copies it (0). Range is still false at
            // this point, so the Value setter keeps the number instead of forcing null.
            Value = Minimum;
            Maximum = 100;
            EnableButtonMode = false;
            Step = 1;
            SliderTickPosition = TickPosition.BottomRight;
            EnableTickMark = false;
            Animate = true;
            Enable = true;
            ShowThumb = true;
            ShowLabel = false;
            ShowToolTip = true;
            Thumb = ThumbStyle.Circle;
        }

        /// <summary>
        /// Validate the data.
        /// </summary>
        public void Validate()
        {
            // The main checks run only when Minimum >= 0, Maximum > 0, Step > 0 and Value is not
            // negative. A null Value passes "!(Value < 0)" because a lifted comparison with null
            // is false. Example: Minimum 0, Maximum 100, Step 5, Value 50 passes every check in
            // this block.
            if (Minimum >= 0 && Maximum > 0 && Step > 0 && !(Value < 0))
            {
                if (Minimum > Maximum)
                {                   
                    throw new Exception(" Minimum value is greater than Maximum value");
                }
                // A Step larger than Maximum is rejected. With Maximum 100, a Step of 150 throws.
                if ((Maximum - Minimum) % Step < 0 || Step > Maximum)
                {
                    throw new Exception("Step Increment value is invalid");
                }
                // A Value above Maximum is always rejected. A Value below Minimum is rejected only
                // when Range is false. A null Value fails both comparisons and passes.
                if (Value > Maximum || (Value < Minimum && Range.GetType() == typeof(bool) && !Convert.ToBoolean(Range)))
                {

                    throw new Exception(" Slider value is invalid");
                }
            }
            else if (Value < 0)
            {
                throw new Exception("Slide Value cannot be negative");
            }
            else if (Step < 0)
            {
                throw new Exception("Step value cannot be negative");
            }
            else if (Step == 0)
            {
                throw new Exception("Invalid value for Step ");
            }
            // Values is null unless Range is true, so this pair check applies only to range
            // sliders. It reads indexes 0 and 1, so an array with fewer than two elements throws
            // IndexOutOfRangeException. With Minimum 0 and Maximum 100, {20, 80} passes, while
            // {80, 20} and {-5, 50} throw.
            if (Values != null)
            {
                if (Values[0] < Minimum || Values[0] > Maximum || Values[1] < Minimum || Values[1] > Maximum || Values[0] > Values[1])
                {
                    throw new Exception("Values out of range");
                }
            }
            // This line is reached only with Step greater than zero, because a zero or negative
            // Step has already thrown above. The remainder therefore never divides by zero. A
            // negative span gives a negative remainder and throws here. Example: Minimum 5,
            // Maximum 0 gives (0 - 5) % 1 = 0, which passes, while Step 2 gives -1, which throws.
            if (((Maximum - Minimum) % Step >= 0) && (Step >= 0 || Step < Maximum))
                return;
            throw new Exception("Step Increment value is invalid");
        }


        /// <summary>
        /// Gets or sets height of a MobSlider.
        /// </summary>
        public Unit Height
        {
            get
            {
                return height;
            }
            set
            {
                height = value;
            }
        }

        /// <summary>
        /// Gets or sets width of a MobSlider.
        /// </summary>
        public Unit Width
        {
            get
            {
                return width;
            }
            set
            {
                width = value;
            }
        }

        /// <summary>
        /// Get or Sets value indicating whether a tooltip should be shown for the thumb of MobSlider.
        /// </summary>
        public bool ShowToolTip
        {
            get
            {
                return shwtool;
            }
            set
            {
                shwtool = value;
            }
        }

        /// <summary>
        /// Gets Sets value indicating whether the default thumb should be shown or hidden.
        /// </summary>
        public bool ShowThumb
        {
            get
            {
                return shwThb;
            }
            set
            {
                shwThb = value;
            }
        }

        /// <summary>
        /// Maximum value of MobSlider.
        /// </summary>
        public int Maximum
        {
            get
            {
                return max;
            }
            set
            {
                max = value;
            }
        }

        /// <summary>
        /// Gets or Sets value indicating whether a labels should be shown for the thumb of MobSlider.
        /// </summary>
        public bool ShowLabel
        {
            get
            {
                return shwLbl;
            }
            set
            {
                shwLbl = value;
            }
        }

        /// <summary>
        /// Shows/Hides a textbox, which allows users to enter a numeric value.
        /// </summary>
        public bool ShowTextBox
        {
            get
            {
                return m_textBox;
            }
            set
            {
                m_textBox = value;
            }
        }

        /// <summary>
        /// Gets or sets the width of the number field.
        /// </summary>
        public Unit TextBoxWidth
        {
            get
            {
                return m_textBoxWidth;
            }
            set
            {
                m_textBoxWidth = value;
            }
        }

        /// <summary>
        /// Gets or Sets value indicating whether the Slider animates when you click on it.
        /// </summary>
        public bool Animate
        {
            get
            {
                return amte;
            }
            set
            {
                amte = value;
            }
        }

        /// <summary>
        /// Gets or Sets value indicating whether the Slider can shows the tick marks.
        /// </summary>
        public bool EnableTickMark
        {
            get
            {
                return tickMrk;
            }
            set
            {
                tickMrk = value;
            }
        }

        /// <summary>
        /// Gets or sets the tick frequency.
        /// </summary>
        public int TickFrequency
        {
            get
            {
                return tckFrq;
            }
            set
            {
                tckFrq = value;
            }
        }

        /// <summary>
        /// Gets or sets the position of tick marks.
        /// </summary>
        public TickPosition SliderTickPosition
        {
            get
            {
                return sldrTckPst;
            }
            set
            {
                sldrTckPst = value;
            }
        }

        /// <summary>
        /// Minimum value of MobSlider.
        /// </summary>
        public int Minimum
        {
            get
            {
                return min;
            }
            set
            {
                min = value;
            }
        }

        private string Orient
        {
            get
            {
                return orientation;
            }
            set
            {
                orientation = value;
            }
        }

        internal List<TickLabel> LabelsCollection
        {
            get
            {
                return lblsCol;
            }
            set
            {
                lblsCol = value;
            }
        }

        /// <summary>
        /// Gets or Sets the labels of the MobSlider.
        /// </summary>
        public List<TickLabel> Label
        {
            get
            {
                return labels;
            }
            set
            {
                // The list is rebuilt only when a different list reference is assigned. Mutating
                // the current list and assigning it again leaves LabelsCollection unchanged.
                // Assigning null over a non-null list makes generateBaseLabels iterate null and
                // throw.
                if (labels != value)
                {
                    labels = value;
                    LabelsCollection = this.generateBaseLabels(labels, new List<TickLabel>());
                }
            }
        }

        /// <summary>
        /// Each label's Text and Value are copied into a new TickLabel, so LabelsCollection never
        /// shares TickLabel objects with the caller's list. The copies are appended to
        /// labelListToAdd, and that same list is returned.
        /// </summary>
        private List<TickLabel> generateBaseLabels(List<TickLabel> labelList, List<TickLabel> labelListToAdd)
        {
            foreach (TickLabel currentLabel in labelList)
            {
                var label = new TickLabel();
                label.Text = currentLabel.Text;
                label.Value = currentLabel.Value;
                labelListToAdd.Add(label);
            }
            return labelListToAdd;
        }

        /// <summary>
        /// Gets or Sets the orientation of MobSlider.
        /// </summary>
        public SliderOrientation Orientation
        {
            get
            {
                return orient;
            }
            set
            {
                orient = value;
                // Orient holds the lowercase enum name; for example, Horizontal becomes
                // "horizontal". Enum.GetName returns null for an undefined enum value, so casting
                // an out-of-range number makes this line throw.
                this.Orient = System.Enum.GetName(typeof(SliderOrientation), orient).ToLowerInvariant();
            }
        }

        /// <summary>
        /// Gets or sets the custom CSS class name of the thumb.
        /// </summary>
        public string CustomThumbClass
        {
            get
            {
                return custThbCls;
            }
            set
            {
                custThbCls = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of thumb to be displayed.
        /// </summary>
        public ThumbStyle Thumb
        {
            get
            {
                return thumbStle;
            }
            set
            {
                thumbStle = value;
            }
        }

        /// <summary>
        /// Gets or Sets value indicating whether a Slider has multiple values. 
        /// </summary>
        public bool Range
        {
            get
            {
                return range;
            }
            set
            {
                range = value;
            }
        }

        /// <summary>
        /// Gets or Sets value indicating the steps along the Slider.
        /// </summary>
        public int Step
        {
            get
            {
                return step;
            }
            set
            {
                step = value;
            }
        }

        /// <summary>
        /// Gets or Sets value indicating multiple smallest and largest values.
        /// </summary>
        public int[] Values
        {
            get
            {
                // The stored array is returned only while Range is true. Turning Range off hides
                // the array without clearing it, and turning Range back on exposes it again.
                if (Range.GetType() == typeof(bool) && Convert.ToBoolean(Range))
                {
                    return values;
                }
                return null;
            }
            set
            {
                // Range must be set to true before Values is assigned, otherwise this setter
                // throws.
                if (Range.GetType() == typeof(bool) && Range.Equals(false))
                {
                    throw new Exception("Range should be set to true");
                }
                values = value;
            }
        }

        /// <summary>
        /// Gets or Sets value indicating whether the Slider is in enabled state.
        /// </summary>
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

        /// <summary>
        /// Gets or Sets value indicating whether the Slider is rendered in button mode.
        /// </summary>
        public bool EnableButtonMode
        {
            get
            {
                return enableButtonMode;
            }
            set
            {
                enableButtonMode = value;
            }
        }


        /// <summary>
        /// Gets or Sets value indicating current value of Slider.
        /// </summary>
        public int? Value
        {
            get
            {
                return slideValue;
            }
            set
            {
                // While Range is true every assignment stores null. Range should therefore be set
                // after Value if a single value must be kept. Setting Range to true later does not
                // clear a Value that was already stored.
                if (Range.GetType() == typeof(bool) && Convert.ToBoolean(Range))
                    slideValue = null;
                else
                    slideValue = value;
            }
        }

        /// <summary>
        /// Client-side script method that will be executed when starting the slide on MobSlider
        /// </summary>
        public string ClientSideOnStart
        {
            get
            {
                return clientsideOnstart;
            }
            set
            {
                clientsideOnstart = value;
            }
        }

        /// <summary>
        /// Client-side script method that will be executed while sliding on MobSlider
        /// </summary>
        public string ClientSideOnSlide
        {
            get
            {
                return clientsideOnslide;
            }
            set
            {
                clientsideOnslide = value;
            }
        }

        /// <summary>
        /// Client-side script method that will be executed before loading on Slider
        /// </summary>
        public string ClientSideOnLoad
        {
            get
            {
                return clientsideOnLoad;
            }
            set
            {
                clientsideOnLoad = value;
            }
        }

        /// <summary>
        /// Client-side script method that will be executed on changing the value on Slider
        /// </summary>
        public string ClientSideOnChange
        {
            get
            {
                return clientsideOnchange;
            }
            set
            {
                clientsideOnchange = value;
            }
        }
        /// <summary>
        /// Client-side script method that will be executed when Stopping the slide on MobSlider
        /// </summary>
        public string ClientSideOnStop
        {
            get
            {
                return clientsideOnstop;
            }
            set
            {
                clientsideOnstop = value;
            }
        }

    }


}
