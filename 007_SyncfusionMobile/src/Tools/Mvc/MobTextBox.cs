using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Mobile.Shared.MVC.Html;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.UI;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// MobTextBox class contains basic methods and properties regarding the look and feel of the TextBox
    /// </summary>
    public class MobTextBox
    {
        #region Fields
        IDictionary<string, object> htmlAttributes;

        object Value;

        string id;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MobTextBox"/> class.
        /// </summary>
        /// <param name="name">Name of the Control</param>
        /// <param name="model">TextBox Model Class</param>
        /// <param name="htmlAttributes">Custom HtmlAttrributes</param>
        /// <param name="htmlHelper">HTML Helper class</param>
        public MobTextBox(string name, object value,MobTextBoxModel model, IDictionary<string, object> htmlAttributes,
            HtmlHelper htmlHelper)
        {
            // A null or empty name is rejected before anything else is stored.
            if (!String.IsNullOrEmpty(name))
                this.ID = name;
            else
                throw new ArgumentNullException("Control name can't be null or empty.");

            this.Model = model;
            this.Value = value;
            this.htmlAttributes = htmlAttributes;
            this.HtmlHelper = htmlHelper;

        }
        #endregion

        #region Render Methods
        internal void Render(HtmlTextWriter writer)
        {
            RenderControl().Render(writer);
        }
        public string Render()
        {
            return RenderControl().ToString();
        }

        /// <summary>
        /// Sets up the Tag Structure/Hierarchy of the component
        /// </summary>
        /// <returns></returns>
        public HtmlTag RenderControl()
        {
            HtmlTag mainDiv = new HtmlTag("div");

            // All data- attributes are added to the caller's dictionary before the MVC helper is
            // called, replacing keys already there.
            setAttributes();

            htmlAttributes["data-role"] = "sf-m-textbox";
            htmlAttributes["type"] = Model.Type;

            // The MVC helper looks up the value in ModelState and ViewData before it uses Value.
            MvcHtmlString textbox = HtmlHelper.TextBox(this.ID, this.Value ,htmlAttributes);

            mainDiv.Html(textbox.ToHtmlString());
            return mainDiv;
        }

        #endregion



        
        #region Methods

        /// <summary>
        /// data-autoformat is written only in Normal mode and data-android-theme only in Android
        /// mode. Render mode, reset and type attributes are always written.
        /// </summary>
        internal void setAttributes()
        {
            // Set the Autoformat Property.
            if (this.Model.RenderMode == RenderMode.Normal)
                htmlAttributes["data-autoformat"] = this.Model.AutoFormat.ToString().ToLower();
            // Set the Android theme.
            else if (this.Model.RenderMode == RenderMode.Android)
            {
                htmlAttributes["data-android-theme"] = this.Model.Android.Theme.ToString().ToLower();
            }
            htmlAttributes["data-rendermode"] = this.Model.RenderMode.ToString().ToLower();

            htmlAttributes["data-showreset"] = this.Model.Windows.ShowReset.ToString().ToLower();
            
            // Set the textbox type
            htmlAttributes["data-type"] = this.Model.Type.ToString().ToLower();
        }


        #endregion

        #region Properties

        /// <summary>
        /// Allows to get or set the ID for the control
        /// </summary>
        public string ID { get { return id; } set { id = value; } }

        /// <summary>
        /// Get or set value:allows to set the model
        /// </summary>
        public MobTextBoxModel Model { get; set; }

        /// <summary>
        /// Get or set value : allows to set the html helos
        /// </summary>
        public HtmlHelper HtmlHelper { get; private set; }


        #endregion

    }

    /// <summary>
    /// MobTextBox class contains basic methods and properties regarding the look and feel of the TextBox
    /// </summary>
    public class MobTextBox<TModel>
    {
        IDictionary<string, object> htmlAttributes;

        Expression<Func<TModel, string>> expression;

        /// <summary>
        /// Initializes a new instance of the <see cref="MobTextBox"/> class.
        /// </summary>
        /// <param name="name">Name of the Control</param>
        /// <param name="model">TextBox Model Class</param>
        /// <param name="htmlAttributes">Custom HtmlAttrributes</param>
        /// <param name="htmlHelper">HTML Helper class</param>
        public MobTextBox(Expression<Func<TModel,string>>exp ,string name, MobTextBoxModel model, IDictionary<string, object> htmlAttributes,
            HtmlHelper<TModel> htmlHelper)
        {
            if (!String.IsNullOrEmpty(name))
                this.ID = name;
            else
                throw new ArgumentNullException("Control name can't be null or empty.");

            this.Model = model;

            this.expression = exp;
            this.htmlAttributes = htmlAttributes;
            this.HtmlHelper = htmlHelper;

        }

        #region Render Methods
        internal void Render(HtmlTextWriter writer)
        {
            RenderControl().Render(writer);
        }
        public string Render()
        {
            return RenderControl().ToString();
        }



        /// <summary>
        /// Sets up the Tag Structure/Hierarchy of the component
        /// </summary>
        /// <returns></returns>
        public HtmlTag RenderControl()
        {
            // Set the Autoformat Property.
            if (this.Model.RenderMode == RenderMode.Normal)
                htmlAttributes["data-autoformat"] = this.Model.AutoFormat.ToString().ToLower();
            // Set the Android theme.
            else if (this.Model.RenderMode == RenderMode.Android)
            {
                htmlAttributes["data-android-theme"] = this.Model.Android.Theme.ToString().ToLower();
            }
            htmlAttributes["data-rendermode"] = this.Model.RenderMode.ToString().ToLower();

            htmlAttributes["data-showreset"] = this.Model.Windows.ShowReset.ToString().ToLower();

            // Set the textbox type
            htmlAttributes["data-type"] = this.Model.Type.ToString().ToLower();
            htmlAttributes["id"] = ID;
            htmlAttributes["data-role"] = "sf-m-textbox";
            htmlAttributes["data-modelbinding"] = "true";
            // TextBoxFor takes its name and value from the expression, not from ID.
            MvcHtmlString textbox = HtmlHelper.TextBoxFor(expression,htmlAttributes);
            HtmlTag mainDiv = new HtmlTag("span");

            // The input markup is put inside the span as its content.
            mainDiv = mainDiv.Prepend(textbox.ToHtmlString());
            return mainDiv;
        }

        internal HtmlTag setAttributes(HtmlTag mainDiv)
        {
            // Set the Autoformat Property.
            if (this.Model.RenderMode == RenderMode.Normal)
                mainDiv.Attributes("data-autoformat", this.Model.AutoFormat.ToString().ToLower().ToLower());
            // Set the Android theme.
            else if (this.Model.RenderMode == RenderMode.Android)
            {
                mainDiv.Attributes("data-android-theme", this.Model.Android.Theme.ToString().ToLower());
            }
            mainDiv.Attributes("data-rendermode", this.Model.RenderMode.ToString().ToLower());


            mainDiv.Attributes("data-showreset", this.Model.Windows.ShowReset.ToString().ToLower());


            // Set the textbox type
            mainDiv.Attributes("data-type", this.Model.Type.ToString().ToLower());

            return mainDiv;
        }


        #endregion

        #region Properties

        /// <summary>
        /// Allows to get or set the ID for the control
        /// </summary>
        public string ID { get { return id; } set { id = value; } }

        private string id;

        /// <summary>
        /// Get or set value:allows to set the model
        /// </summary>
        public MobTextBoxModel Model { get; set; }

        /// <summary>
        /// Get or set value : allows to set the html helos
        /// </summary>
        public HtmlHelper<TModel> HtmlHelper { get; private set; }


        #endregion
    }
}
