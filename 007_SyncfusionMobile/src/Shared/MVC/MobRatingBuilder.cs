/*
 * Builds one rating control's settings through chained calls and then writes its HTML to the view.
 * The constructor looks up the control's name in the helper's view data and reuses a
 * MobRatingModel found there, or else starts from a new model with default values. Each fluent
 * method sets one model property and returns the same builder, so all calls in a chain change one
 * shared model instance. Render reads that model only once, when it is called, and adds the script
 * manager output on AJAX requests. AndroidRating holds the glow brush, which is reached through
 * Model.Android.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Represents a fluent interface for configuring an MobRating run-time.
    /// </summary>
    public class MobRatingBuilder
    {
        #region private members

        /// <summary>
        /// Defines the MobRatingModel.
        /// </summary>
        private MobRatingModel mobratingModel;

        /// <summary>
        /// Defines the htmlHelper.
        /// </summary>
        private HtmlHelper mobhtmlHelper;

        /// <summary>
        /// Defines the HtmlAttributes. 
        /// </summary>
        private IDictionary<string, object> mobhtmlAttributes;

        /// <summary>
        /// Defines the id. 
        /// </summary>
        private string mobid;

        #endregion

        #region public properties

        /// <summary>
        /// Gets or sets the MobRatingModel.
        /// </summary>
        public MobRatingModel Model
        {
            get
            {
                return mobratingModel;
            }
            set
            {
                mobratingModel = value;
            }
        }
        /// <summary>
        /// Gets or sets the HtmlHelper.
        /// </summary>
        private HtmlHelper htmlHelper
        {
            get
            {
                return mobhtmlHelper;
            }
            set
            {
                mobhtmlHelper = value;
            }
        }

        /// <summary>
        /// Gets or sets the HtmlAttributes. 
        /// </summary>
        private IDictionary<string, object> htmlAttributes
        {
            get
            {
                return mobhtmlAttributes;
            }
            set
            {
                mobhtmlAttributes = value;
            }
        }

        /// <summary>
        /// Gets or sets the Id of the MobRating.
        /// </summary>
        private string Id
        {
            get
            {
                return mobid;
            }
            set
            {
                mobid = value;
            }
        }

        #endregion


        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="MobRatingBuilder" /> class.
        /// </summary>   
        /// <param name="name"> The Id of the MobRating.</param>
        /// <param name="htmlAttributes"> The HtmlAttributes of MobRating.</param>
        /// <param name="htmlHelper"> The HtmlHelper to render the MobRating.</param>
        public MobRatingBuilder(string name, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {           
            // The same name is both the id passed to MobRating at render time and the key used to
            // look up a prepared model in view data.
            Id = name;
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
            // ViewData.Eval resolves the name against the view data. If it finds a MobRatingModel
            // there, the builder changes that same instance rather than a copy.
            var model = htmlHelper.ViewData.Eval(name);
            // The type test is already false for null. A missing entry, or one of another type,
            // gives a fresh model whose constructor sets the defaults, for example MaximumValue 5,
            // IncrementStep 1, a 16 by 16 Star shape and an empty Android settings object.
            if (model != null && model is MobRatingModel)
                Model = model as MobRatingModel;
            else
                Model = new MobRatingModel();
        }
        #endregion


        /// <summary>
        /// No setter checks its value against the others. MaximumValue(3) followed by
        /// CurrentValue(4.5) stores both unchanged. If a setter is called twice, the later call
        /// wins.
        /// </summary>
        public virtual MobRatingBuilder MaximumValue(int maxVal)
        {
            Model.MaximumValue = maxVal;
            return this;
        }
        public virtual MobRatingBuilder IncrementStep(int step)
        {
            Model.IncrementStep = step;
            return this;
        }
        /// <summary>
        /// CurrentValue takes a double while MaximumValue and IncrementStep take ints, so a
        /// fractional current value is stored as given.
        /// </summary>
        public virtual MobRatingBuilder CurrentValue(double currVal)
        {
            Model.CurrentValue = currVal;
            return this;
        }
        public virtual MobRatingBuilder AutoPostBack(bool autoPost)
        {
            Model.AutoPostBack = autoPost;
            return this;
        }
        public virtual MobRatingBuilder RequestMapper(string request)
        {
            Model.RequestMapper = request;
            return this;
        }
        public virtual MobRatingBuilder AllowReset(bool reset)
        {
            Model.AllowReset = reset;
            return this;
        }

        public virtual MobRatingBuilder Orientation(MobRatingOrientation orientation)
        {
            Model.Orientation = orientation;
            return this;
        }

        public virtual MobRatingBuilder AutoFormat(MobSkins autoFormat)
        {
            Model.AutoFormat = autoFormat;
            return this;
        }
        public virtual MobRatingBuilder Precision(MobRatingPrecision precision)
        {
            Model.Precision = precision;
            return this;
        }
        public virtual MobRatingBuilder EditMode(bool edit)
        {
            Model.EditMode = edit;
            return this;
        }
        public virtual MobRatingBuilder BackgroundColor(Brush backgroundColor)
        {
            Model.BackgroundColor = backgroundColor;
            return this;
        }
        public virtual MobRatingBuilder Shape(MobRatingShape shape)
        {
            Model.Shape = shape;
            return this;
        }
        public virtual MobRatingBuilder ShapeWidth(double shapeWidth)
        {
            Model.ShapeWidth = shapeWidth;
            return this;
        }
         public virtual MobRatingBuilder ShapeHeight(double shapeHeight)
        {
            Model.ShapeHeight = shapeHeight;
            return this;
        }
         public virtual MobRatingBuilder SpaceBetweenShapes(double spaceBetweenShapes)
         {
             Model.SpaceBetweenShapes = spaceBetweenShapes;
             return this;
         }
         public virtual MobRatingBuilder ShapeBackgroundColor(Brush shapeBackgroundColor)
         {
             Model.ShapeBackgroundColor = shapeBackgroundColor;
             return this;
         }
         public virtual MobRatingBuilder ShapeSelectedColor(Brush shapeSelectedColor)
         {
             Model.ShapeSelectedColor = shapeSelectedColor;
             return this;
         }
         public virtual MobRatingBuilder ShapeHoverColor(Brush shapeHoverColor)
         {
             Model.ShapeHoverColor = shapeHoverColor;
             return this;
         }
         public virtual MobRatingBuilder GlowColor(Brush glowColor)
         {
             // The glow colour goes into the nested Model.Android object rather than the model
             // itself. A new model always creates that object, but a model taken from view data
             // carries whatever Android value it already held.
             Model.Android.GlowColor = glowColor;
             return this;
         }
         public virtual MobRatingBuilder CustomImageUrl(string customImageUrl)
         {
             Model.CustomImageUrl = customImageUrl;
             return this;
         }        
         public virtual MobRatingBuilder CustomCSS(string className)
         {
             Model.CustomCSS = className;
             return this;
         }
         public virtual MobRatingBuilder CustomImageHeight(int imageHeight)
         {
             Model.CustomImageHeight = imageHeight;
             return this;
         }
         public virtual MobRatingBuilder CustomImageWidth(int imageWidth)
         {
             Model.CustomImageWidth = imageWidth;
             return this;
         }
         /// <summary>
         /// The parameter type and the method share the name RenderMode. The type in the signature
         /// is resolved as the enum, so the call compiles.
         /// </summary>
         public virtual MobRatingBuilder RenderMode(RenderMode mode)
         {
             Model.RenderMode = mode;
             return this;
         }       
        /// <summary>
        /// Client-side handlers are stored as plain strings on the model and passed to MobRating
        /// unchanged.
        /// </summary>
        public virtual MobRatingBuilder ClientSideClick(string clickHandler)
        {
            Model.ClientSideClick = clickHandler;            
            return this;
        }
        public virtual MobRatingBuilder ClientSideMouseOver(string mouseOverHandler)
        {
            Model.ClientSideMouseOver = mouseOverHandler;
            return this;
        }
        public virtual MobRatingBuilder ClientSideMouseOut(string mouseOutHandler)
        {
            Model.ClientSideMouseOut = mouseOutHandler;
            return this;
        }
        public virtual MobRatingBuilder ClientSideValueChange(string valueChangeHandler)
        {
            Model.ClientSideValueChange = valueChangeHandler;
            return this;
        }
        public virtual MobRatingBuilder ClientSideOnLoad(string onLoadHandler)
        {
            Model.ClientSideOnLoad = onLoadHandler;
            return this;
        }

        public virtual MobRatingBuilder ClientSideOnCustomShapeDrawing(string onCustomShapeDrawing)
        {
            Model.ClientSideOnCustomShapeDrawing = onCustomShapeDrawing;
            return this;
        }
        

        /// <summary>
        /// Call Render after every setter in the chain, because it builds MobRating from the model
        /// as it stands at this moment. Later setter calls do not affect markup already written.
        /// </summary>
        public void Render()
        {            
            MobRating mobrating = new MobRating(Id, Model, htmlAttributes, htmlHelper);
            string htmlString=string.Empty;
            // For an AJAX request the control's markup is followed by the ScriptManager output, so
            // a partial response also carries the script output the control needs. A full page
            // request gets the markup alone.
            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
                htmlString = mobrating.RenderControl() + htmlHelper.MobSyncfusion().ScriptManager();
            else
                htmlString = mobrating.RenderControl();                                   
            // The markup is written to the helper's output instead of being returned, so the
            // caller gets no string back.
            StringHelper.WriteTo(htmlHelper, htmlString);            
        }
        /// <summary>
        /// Renders the result MobRating to string.
        /// </summary>             
        public override string ToString()
        {           
            // Rendering happens as a side effect. The null returned adds nothing when a view
            // prints the builder, because the markup has already been written. Each call to
            // ToString renders the control again.
            Render();
            return null;
        }
    } 
    /// <summary>
    /// Holds the Android specific settings of the MobRating.
    /// </summary>
    public class AndroidRating
    {
        #region private members

        /// <summary>
        /// Defines the GlowColor.
        /// </summary>
        private Brush glowColor;        

        #endregion
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="AndroidRating" /> class.
        /// </summary>   
        public AndroidRating()
        {
            
        }
        #endregion
        #region public properties
        /// <summary>
        /// Gets or sets a brush color for the MobRating glow while the MobRating is being pressed.
        /// </summary>
        public Brush GlowColor
        {
            get
            {
                return glowColor;
            }
            set
            {
                glowColor = value;
            }
        }      
        #endregion                   

    }



}
