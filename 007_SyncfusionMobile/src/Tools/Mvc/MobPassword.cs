/*
 * Turns a MobPasswordModel into HTML for a mobile password input. The non-generic MobPassword
 * builds an input tag itself, with the control name as id, a data-role marker and type password.
 * MobPassword<TModel> instead passes a copy of the caller's attributes to MVC's PasswordFor for a
 * bound model property and wraps the result in a span. Both write the model's render mode, skin,
 * Android theme and Windows ShowPassword flag as lowercase data-* attributes. Each Render call
 * rebuilds the markup from the current model state.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Web.UI;
    using Syncfusion.Mobile.Shared.MVC;
    using System.Linq;
    using Syncfusion.Mobile.Shared.MVC.Html;

    /// <summary>
    /// Class holding details about MobPassword Component
    /// </summary>
    public class MobPassword
    {
        #region field

        private IDictionary<string, object> htmlAttributes;

        private string _id;
        private MobPasswordModel _mobpassword;
        private HtmlHelper htmlHelper;
        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public MobPassword(string name, MobPasswordModel model, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            // A null or empty name throws before the model, attributes and helper are stored. The
            // ID set here becomes the element id.
            if (!string.IsNullOrEmpty(name))
                this.ID = name;
            else
                throw new ArgumentNullException("Control name can't be null or empty.");
            this.Model = model;
            this.htmlAttributes = htmlAttributes;
            this.HtmlHelper = htmlHelper;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Renders the MobPassword
        /// </summary>
        /// <param name="writer">HtmlTextWriter.</param>
        internal void Render(HtmlTextWriter writer)
        {
            // Both Render overloads go through RenderControl, so the output reflects the model as
            // it is at the time of the call.
            RenderControl().Render(writer);
        }

        /// <summary>
        /// Return the rendered MobPassword as string
        /// </summary>
        public string Render()
        {
            return RenderControl().ToString();
        }
        /// <summary>
        /// Return the rendered MobPassword
        /// </summary>
        public HtmlTag RenderControl()
        {
            // The tag gets its id and data-role first. setAttributes then adds the mode-dependent
            // entries and the type.
            HtmlTag maintag = new HtmlTag("input");
            maintag.Id(this.ID).Attributes("data-role", "sf-m-password");
            maintag = setAttributes(maintag);
            return maintag;
        }
        #endregion
        internal HtmlTag setAttributes(HtmlTag mainDiv)
        {
            // Only the Normal and Android modes add a mode-specific attribute: Normal emits the
            // skin as data-autoformat, and Android emits the theme as data-android-theme. Any
            // other mode gets neither, and enum names are lowercased.
            if (this.Model.RenderMode == RenderMode.Normal)
                mainDiv.Attributes("data-autoformat", this.Model.AutoFormat.ToString().ToLower());
            else if (this.Model.RenderMode == RenderMode.Android)
            {
                    mainDiv.Attributes("data-android-theme", this.Model.Android.Theme.ToString().ToLower());
            }
            mainDiv.Attributes("data-rendermode", this.Model.RenderMode.ToString().ToLower());
            // Written in every render mode, not only for Windows. bool.ToString gives True or
            // False, which is lowered to true or false. Model.Windows must not be null.
            mainDiv.Attributes("data-showpassword", this.Model.Windows.ShowPassword.ToString().ToLower());
             mainDiv.Attributes("type", "password");
            return mainDiv;
        }
        #region Properties
        /// <summary>
        /// Gets or sets the ID
        /// </summary>
        public string ID
        {
            get
            {
                return this._id;
            }

            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// Gets or sets the model
        /// </summary>
        public MobPasswordModel Model
        {
            get
            {
                return this._mobpassword;
            }

            set
            {
                this._mobpassword = value;
            }
        }

        /// <summary>
        /// DataBinding with HTML
        /// </summary>
        public HtmlHelper HtmlHelper
        {
            get
            {
                return this.htmlHelper;
            }
            // The helper can only be set through the constructor.
            private set
            {
                this.htmlHelper = value;
            }
        }
        #endregion

        

    }
        /// <summary>
    /// Class holding details about MobPassword Component
    /// </summary>
    public class MobPassword<TModel>
    {
        #region field

        private IDictionary<string, object> htmlAttributes;
        private Expression<Func<TModel, string>> expression;

        private string _id;
        private MobPasswordModel _mobpassword;
        private HtmlHelper<TModel> htmlHelper;
        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public MobPassword(Expression<Func<TModel, string>> exp, string name, MobPasswordModel model, IDictionary<string, object> htmlAttributes, HtmlHelper<TModel> htmlHelper)
        {
            // Uses the same name check as the non-generic constructor. The expression is kept for
            // the PasswordFor call in RenderControl.
            if (!string.IsNullOrEmpty(name))
                this.ID = name;
            else
                throw new ArgumentNullException("Control name can't be null or empty.");
            this.Model = model;
            this.expression = exp;
            this.htmlAttributes = htmlAttributes;
            this.HtmlHelper = htmlHelper;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Renders the MobPassword
        /// </summary>
        /// <param name="writer">HtmlTextWriter.</param>
        internal void Render(HtmlTextWriter writer)
        {
           RenderControl().Render(writer);
        }

        /// <summary>
        /// Return the rendered MobPassword as string
        /// </summary>
        public string Render()
        {
            return RenderControl().ToString();
        }
        /// <summary>
        /// Return the rendered MobPassword
        /// </summary>
        public HtmlTag RenderControl()
        {
            // Entries are set on a copy of the caller's dictionary, so that dictionary must not be null.
            // A key the caller already supplied is overwritten by the value set here.
            IDictionary<string, object> attributes = new Dictionary<string, object>(htmlAttributes);
            // Follows the same mode rule as setAttributes: only Normal adds data-autoformat and
            // only Android adds data-android-theme.
            if (this.Model.RenderMode == RenderMode.Normal)
                attributes["data-autoformat"] = this.Model.AutoFormat.ToString().ToLower();
            else if (this.Model.RenderMode == RenderMode.Android)
            {
                    attributes["data-android-theme"] = this.Model.Android.Theme.ToString().ToLower();
            }
            attributes["data-rendermode"] = this.Model.RenderMode.ToString().ToLower();
            attributes["data-showpassword"] = this.Model.Windows.ShowPassword.ToString().ToLower();
            attributes["id"] = this.ID;
            attributes["data-role"] = "sf-m-password";
            // Only the bound variant adds data-modelbinding.
            attributes["data-modelbinding"] = "true";
            
            // MVC's PasswordFor builds the input, taking its name from the expression and its
            // attributes from the dictionary above. It is called through the HtmlHelper property,
            // so that property must not be null.
            MvcHtmlString MaskBoxControl = HtmlHelper.PasswordFor(expression, attributes);
            // The generated input markup is passed to Prepend on an otherwise empty span, and that
            // span is what RenderControl returns.
            HtmlTag maintag = new HtmlTag("span");
            maintag = maintag.Prepend(MaskBoxControl.ToHtmlString());
            return maintag;
        }
        #endregion
        /// <summary>
        /// Adds to the given tag the same mode-dependent data attributes that RenderControl puts in
        /// its dictionary, without setting type.
        /// </summary>
        internal HtmlTag setAttributes(HtmlTag mainDiv)
        {
            if (this.Model.RenderMode == RenderMode.Normal)
                mainDiv.Attributes("data-autoformat", this.Model.AutoFormat.ToString().ToLower());
            else if (this.Model.RenderMode == RenderMode.Android)
            {
                mainDiv.Attributes("data-android-theme", this.Model.Android.Theme.ToString().ToLower());
            }
            mainDiv.Attributes("data-rendermode", this.Model.RenderMode.ToString().ToLower());
            mainDiv.Attributes("data-showpassword", this.Model.Windows.ShowPassword.ToString().ToLower());
            return mainDiv;
        }
        #region Properties
        /// <summary>
        /// Gets or sets the ID
        /// </summary>
        public string ID
        {
            get
            {
                return this._id;
            }

            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// Gets or sets the model
        /// </summary>
        public MobPasswordModel Model
        {
            get
            {
                return this._mobpassword;
            }

            set
            {
                this._mobpassword = value;
            }
        }

        /// <summary>
        /// DataBinding with HTML
        /// </summary>
        public HtmlHelper<TModel> HtmlHelper
        {
            get
            {
                return this.htmlHelper;
            }
            private set
            {
                this.htmlHelper = value;
            }
        }
        #endregion
    }
}
