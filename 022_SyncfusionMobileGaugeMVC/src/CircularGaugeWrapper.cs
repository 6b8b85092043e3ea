using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC.Html;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Class CircularGauge that renders CircularGauge widget
    /// </summary>
    public partial class CircularGauge
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CircularGauge"/> class
        /// </summary>
        /// <param name="name"></param>
        /// <param name="model"></param>
        /// <param name="htmlAttributes"></param>
        /// <param name="htmlHelper"></param>
        public CircularGauge(string name, CircularGaugeModel model, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            //parameter validation
            if (!string.IsNullOrEmpty(name))
                ID = name;
            else
                throw new ArgumentNullException("Control name cannot be null or empty");
            // The model is stored by reference, so configuration changes made after construction
            // still affect the output.
            Model = model;
            this.htmlAttributes = htmlAttributes;
            this.htmlHelper = htmlHelper;
        }
        #endregion

        #region Private Members
        private string id;
        private CircularGaugeModel model;
        #endregion

        #region Protected Members
        protected HtmlHelper htmlHelper;
        protected IDictionary<string, object> htmlAttributes; 
        #endregion

        #region Public Methods
        /// <summary>
        /// Gets or sets the name of the Circular Gauge
        /// </summary>
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Gets or sets the model of the Circular Gauge
        /// </summary>
        public CircularGaugeModel Model
        {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        /// Method to render the control content
        /// </summary>
        /// <returns></returns>
        public string RenderControl()
        {
            //Registering resources to be in the same page
            RegisterResources();
            // An empty div carrying the caller's attributes and the id is emitted; the id is what
            // ties the element to the registered resources, so it must be unique on the page.
            HtmlTag tag = new HtmlTag("div")
      .Attributes(htmlAttributes).Id(ID);     

            return tag.ToString();
        }
        #endregion
    }
}
