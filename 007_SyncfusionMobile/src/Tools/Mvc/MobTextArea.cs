using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Mobile.Shared.MVC.Html;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Script.Serialization;
using System.Web.UI;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// MobTextArea is the base class for TextArea controls.
    /// </summary>
    public class MobTextArea
    {
        #region Fields

        /// <summary>
        /// Holds the control name; it becomes the name and id of the generated textarea.
        /// </summary>
        private string id;

        private string text;

        #endregion

        #region Fields (CommonFields)

        /// <summary>
        /// Row and column counts passed to the MVC TextArea helper as its rows and cols attributes.
        /// </summary>
        private int TextAreaRows;

        private int TextAreaColumns;

        /// <summary>
        /// Caller-supplied attribute dictionary. Rendering adds keys to this same instance, so it
        /// is changed in place.
        /// </summary>
        IDictionary<string, object> htmlAttributes;
        ModelMetadata metaData;

        #endregion

        #region Constructor

        /// <summary>
        /// MobTextArea
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <param name="htmlAttributes"></param>
        public MobTextArea(MobTextAreaModel model, ModelMetadata metadata, string name, string value, int rows, int cols, IDictionary<string, object> htmlattributes, HtmlHelper htmlHelper)
        {

            ID = name;

            Value = value;

            this.htmlAttributes = htmlattributes;

            TextAreaRows = rows;

            TextAreaColumns = cols;

            metaData = metadata;

            this.Model = model;

            this.HtmlHelper = htmlHelper;

        }
        #endregion

        #region Render Methods

        ///<summary>
        ///Render the TextArea control.
        ///</summary>
        ///<param name="writer"></param>
        internal void Render(HtmlTextWriter writer)
        {
            // Writes the built tag directly to the writer instead of building a string first.
            RenderControl().Render(writer);
        }

        ///<summary>
        ///Render the TextArea control.
        ///</summary>
        public string Render()
        {
            return RenderControl().ToString();
        }
        /// <summary>
        /// Render TextArea as Primitive
        /// </summary>
        /// <returns></returns>
        public HtmlTag RenderControl()
        {
            // The first class comes from the render mode. For example, RenderMode.Android gives
            // "sf-m-android".
            HtmlTag mainDiv = new HtmlTag("div").AddClasses(new string[] { "sf-m-" + this.Model.RenderMode.ToString().ToLower(), "sf-m-wraparea" });

            // Attributes must be added before the helper call below, because the helper reads them
            // only once. A key the caller already supplied is replaced.
            setAttributes();

            htmlAttributes["data-role"] = "sf-m-textarea";

            // The MVC helper looks up the value in ModelState and ViewData before it uses Value.
            MvcHtmlString div = HtmlHelper.TextArea(ID, Value, TextAreaRows, TextAreaColumns, htmlAttributes);

            mainDiv.Html(div.ToHtmlString());

            return mainDiv;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Android theme is always written, whatever the render mode.
        /// </summary>
        internal void setAttributes()
        {
            htmlAttributes["data-rendermode"] = this.Model.RenderMode.ToString().ToLower();

            htmlAttributes["data-android-theme"] = this.Model.Android.Theme.ToString().ToLower();
        }


        #endregion


        # region Properties
        /// <summary>
        /// Gets or sets the ID
        /// </summary>
        public string ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        /// <summary>
        /// Gets or sets the Value
        /// </summary>
        public string Value
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }

        /// <summary>
        /// Model Property
        /// </summary>
        public MobTextAreaModel Model
        {
            get;
            set;
        }


        /// <summary>
        /// Helper taken from the view. It provides the request, ViewData and output writer.
        /// </summary>
        public HtmlHelper HtmlHelper { get; private set; }

        #endregion
    }
}
