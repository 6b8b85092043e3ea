using Syncfusion.Mobile.Shared.MVC;
using System.Web.UI;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Settings holder for a masked text box; the "MaskEditTextBox" name passed to the base
    /// identifies the control type, and every member is a plain field-backed property with no
    /// validation.
    /// </summary>
    public class MobMaskEditTextboxModel : Syncfusion.Mobile.Shared.MVC.BaseModel
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MobMaskEditTextboxModel"/> class.
        /// </summary>
        public MobMaskEditTextboxModel()
            : base("MaskEditTextBox")
        {
            // String settings start empty rather than null so callers can test or concatenate them
            // without a null check.
            ClientSideFocusIn = string.Empty;
            ClientSideFocusOut = string.Empty;
            ClientSideValueChange = string.Empty;
            WaterMarkText = string.Empty;
            Value = "";
            Mask = "";
            CssClass = string.Empty;
            Error = false;
            // Binding defaults to the stripped value, so unless changed the bound value is the one
            // under the StrippedValue mode rather than the text as shown with the mask.
            BindingMode = MobMaskEditTextbox.BindingModes.StrippedValue;
            // Created eagerly so callers can set Android options through the property without
            // creating the object first.
            Android = new AndroidMaskedTextbox();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="MobMaskEditTextboxModel"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="mask">The mask.</param>
        public MobMaskEditTextboxModel(string value, string mask)
            : this()
        {
            // Runs after the parameterless constructor, so these two arguments replace its empty
            // defaults; a null argument is stored as null.
            this.Mask = mask;
            this.Value = value;
        }
        #endregion

        private MobMaskEditTextbox.BindingModes bindingmodes;
        private bool error;
        private bool isinitialrendered;
        private string clientsidefocusin;
        private string clientsidefocusout;
        private string clientsidevaluechange;
        private string cssclass;
        private string mask;
        private string value;
        private string watermarktext;
        private System.Web.UI.WebControls.Unit height;
        private System.Web.UI.WebControls.Unit width;
        private AndroidMaskedTextbox android;

        /// <summary>
        /// Gets or sets the BindingMode
        /// </summary>
        public Syncfusion.Mobile.Tools.Mvc.MobMaskEditTextbox.BindingModes BindingMode
        {
            get { return this.bindingmodes; }
            set { this.bindingmodes = value; }
        }


        /// <summary>
        /// Gets or sets the Error
        /// </summary>
        public bool Error
        {
            get { return this.error; }
            set { this.error = value; }
        }


        /// <summary>
        /// Gets or sets the IsInitialRendered
        /// </summary>
        public bool IsInitialRendered
        {
            // Nothing in this class reads or sets this flag; it defaults to false.
            get { return this.isinitialrendered; }
            set { this.isinitialrendered = value; }
        }


        /// <summary>
        /// Gets or sets the ClientSideFocusIn
        /// </summary>
        public string ClientSideFocusIn
        {
            get { return this.clientsidefocusin; }
            set { this.clientsidefocusin = value; }
        }


        /// <summary>
        /// Gets or sets the ClientSideFocusOut
        /// </summary>
        public string ClientSideFocusOut
        {
            get { return this.clientsidefocusout; }
            set { this.clientsidefocusout = value; }
        }


        /// <summary>
        /// Gets or sets the ClientSideValueChange
        /// </summary>
        public string ClientSideValueChange
        {
            get { return this.clientsidevaluechange; }
            set { this.clientsidevaluechange = value; }
        }


        /// <summary>
        /// Gets or sets the CssClass
        /// </summary>
        public string CssClass
        {
            get { return this.cssclass; }
            set { this.cssclass = value; }
        }


        /// <summary>
        /// Gets or sets the Mask
        /// </summary>
        public string Mask
        {
            get { return this.mask; }
            set { this.mask = value; }
        }


        /// <summary>
        /// Gets or sets the Value
        /// </summary>
        public string Value
        {
            get { return this.value; }
            set { this.value = value; }
        }


        /// <summary>
        /// Gets or sets the WaterMarkText
        /// </summary>
        public string WaterMarkText
        {
            get { return this.watermarktext; }
            set { this.watermarktext = value; }
        }


        /// <summary>
        /// Gets or sets the Height
        /// </summary>
        public System.Web.UI.WebControls.Unit Height
        {
            // Height and Width are never set here, so they stay at the default Unit, which reports
            // IsEmpty.
            get { return this.height; }
            set { this.height = value; }
        }


        /// <summary>
        /// Gets or sets the Width
        /// </summary>
        public System.Web.UI.WebControls.Unit Width
        {
            get { return this.width; }
            set { this.width = value; }
        }


        /// <summary>
        /// Gets or sets the Android
        /// </summary>
        public AndroidMaskedTextbox Android
        {
            get { return this.android; }
            set { this.android = value; }
        }
    }
}
