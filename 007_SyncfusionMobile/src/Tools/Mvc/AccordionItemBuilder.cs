using Syncfusion.Mobile.Shared.MVC;
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Provides how to Unit the functionality of Accordion Item
    /// </summary>
    public class AccordionItemBuilder : BaseItemBuilder<AccordionItem, AccordionItemBuilder>
    {

        /// <summary>
        /// This is the same object that the base class stores, kept here typed as AccordionItem so
        /// the accordion-only setters below can reach its members.
        /// </summary>
        internal AccordionItem accordionItem { get; set; }
        internal HtmlHelper htmlHelper { get; set; }

        AccordionAnimation _animate = new AccordionAnimation();

        /// <summary>
        /// The helper is needed only by the action/controller overloads of LoadAjaxContent, which
        /// build their URL from its request context.
        /// </summary>
        public AccordionItemBuilder(AccordionItem item, HtmlHelper htmlHelper) : base(item)
        {
            accordionItem = item;
            this.htmlHelper = htmlHelper;
        }

        /// <summary>
        /// Used to Disables or enables the active Accordion content pane item when Accordion renders
        /// (default: false)
        /// </summary>
        /// <param name="disabled"></param>
        /// <returns></returns>
        public AccordionItemBuilder Disabled(bool disabled)
        {
            accordionItem.Disabled = disabled;
            return this;
        }

        /// <summary>
        /// Accepts the template information
        /// </summary>
        /// <param name="template">Actions to be done</param>
        /// <remarks>
        /// See <see cref="Accordion.Defaults"/>for accepted values
        /// </remarks> 
        /// <returns></returns>
        public AccordionItemBuilder Content(Action<AccordionItem> template)
        {
            accordionItem.Content.WebFormDataTemplate = (template);
            return this;
        }
        /// <summary>
        /// Accepts the template information
        /// </summary>
        /// <param name="template">Actions to be done</param>
        /// <remarks>
        /// See <see cref="Accordion.Defaults"/>for accepted values
        /// </remarks> 
        /// <returns></returns>
        public AccordionItemBuilder Content(Func<AccordionItem, object> template)
        {
            accordionItem.Content.RazorViewDataTemplate = (template);
            return this;
        }

        /// <summary>
        /// Loads ajax content using action name and controller name
        /// </summary>
        /// <param name="actionName">ActionName of the method</param>
        /// <param name="controllerName">ControllerName of the method</param>
        /// <returns></returns>
        /// <remarks>
        /// See <see cref="Accordion.Defaults"/>for accepted values
        /// </remarks>   
          public AccordionItemBuilder LoadAjaxContent(string actionName, string controllerName)
          {
              // The cast to object picks the object overload rather than the RouteValueDictionary
              // one. A null there gives an empty route dictionary, so the URL has no extra values.
              return LoadAjaxContent(actionName, controllerName, (object)null);
          }

        /// <summary>
        ///   Loads ajax content using action name and controller name
        /// </summary>
        /// <param name="actionName">ActionName of the method</param>
        /// <param name="controllerName">ControllerName of the method</param>
        /// <param name="routeValues">Used to generate URL to the Action</param>
        /// <returns></returns>
        /// <remarks>
        /// See <see cref="Accordion.Defaults"/>for accepted values
        /// </remarks>  
          public AccordionItemBuilder LoadAjaxContent(string actionName, string controllerName, object routeValues)
        {
            // Wrapping the anonymous object in a RouteValueDictionary turns its properties into
            // route keys. For example, new { id = 5 } becomes id=5 when the URL is generated.
            return this.LoadAjaxContent(actionName, controllerName, new RouteValueDictionary(routeValues));
        }

          /// <summary>
        ///  Loads ajax content using action name and controller name and route value dictionary
          /// </summary>
          /// <param name="actionName">ActionName of the method</param>
          /// <param name="controllerName">ControllerName of the method</param>
          /// <param name="routeValues">Used to generate URL to the action</param>
          /// <returns></returns>
          /// <remarks>
          /// See <see cref="Accordion.Defaults"/>for accepted values
          /// </remarks>         
          public AccordionItemBuilder LoadAjaxContent(string actionName, string controllerName, RouteValueDictionary routeValues)
        {
            // The URL is resolved against the current request's routes, so this overload needs a
            // view context to be present. If no route matches, Action returns null and null is
            // stored as the content URL.
            UrlHelper _helper = new UrlHelper(htmlHelper.ViewContext.RequestContext);
            return this.LoadAjaxContent(_helper.Action(actionName, controllerName, routeValues));
        }


        /// <summary>
        /// Provides to Set the Content Url in string format.
        /// </summary>
        /// <param name="value">string value</param>
         /// <remarks>
        /// See <see cref="Accordion.Defaults"/>for accepted values
        /// </remarks>   
        /// <returns></returns>
        public AccordionItemBuilder LoadAjaxContent(string value)
        {
            // The string is stored as given, with no check, and all other LoadAjaxContent
            // overloads end here. A later call replaces the URL set by an earlier one.
            accordionItem.AjaxContentUrl = value;
            return this;
        }

        /// <summary>
        /// Provides to configures the animation in accordion
        /// </summary>
        /// <param name="items">AccordionItem type values</param>
         /// <remarks>
        /// See <see cref="Accordion.Defaults"/>for accepted values
        /// </remarks>   
        /// <returns></returns>
        public AccordionItemBuilder Animate(Action<AccordionAnimationBuilder> items)
        {
            // The animation builder writes into the item's own Animate settings, so the values set
            // inside the lambda stay on this item after the call returns.
            AccordionAnimationBuilder builder = new AccordionAnimationBuilder(this.accordionItem);
            items.Invoke(builder);
            return this;

        }
    }
      /// <summary>
    /// Provides how to Unit the functionality of Accordion Animation in AccordionItemBuilder
     /// </summary>
     /// <remarks>
     /// See <see cref="Accordion.Defaults"/>for accepted values
     /// </remarks>
    public class AccordionAnimation
    {
        /// <summary>
        /// Empty height and width leave those dimensions out of the effect, while the opacity and
        /// duration defaults still apply.
        /// </summary>
        private string _height = "";
        private string _width = "";
        private string _opacity = "toggle";
        private string _duration = "normal";

        /// <summary>
        /// Provides how to Set the Animation height
        /// (default: "")
        /// </summary>
         /// <remarks>
        /// See <see cref="Accordion.Defaults"/>for accepted values
        /// </remarks> 
        public string Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
            }
        }

        /// <summary>
        /// Provides how to Set the Animation width
        /// (default: "")
        /// </summary>
         /// <remarks>
        /// See <see cref="Accordion.Defaults"/>for accepted values
        /// </remarks> 
        public string Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
            }
        }

        /// <summary>
        /// Provides how to Set the Animation opacity
        ///(default: "toggle")
        /// </summary>
         /// <remarks>
        /// See <see cref="Accordion.Defaults"/>for accepted values
        /// </remarks> 
        public string Opacity
        {
            get
            {
                return _opacity;
            }
            set
            {
                _opacity = value;
            }
        }

        /// <summary>
        /// Animation Duration
        /// (default: "normal")
        /// </summary>
         /// <remarks>
        /// See <see cref="Accordion.Defaults"/>for accepted values
        /// </remarks> 
        public string Duration
        {
            get
            {
                return _duration;
            }
            set
            {
                _duration = value;
            }
        }
    }

      /// <summary>
    /// Provides how to Unit the functionality of Accordion Animation builder
     /// </summary>
     /// <remarks>
     /// See <see cref="Accordion.Defaults"/>for accepted values
     /// </remarks>
    public class AccordionAnimationBuilder
    {

        /// <summary>
        /// Each setter writes into this item's Animate object, so it must be non-null before any
        /// setter is called.
        /// </summary>
        internal AccordionItem accordionItem { get; set; }
        /// <summary>
        ///initialise Accordion Animation Builder
        /// </summary>
        public AccordionAnimationBuilder(AccordionItem item)
        {
            this.accordionItem = item;
        }

        /// <summary>
        /// Provides to Set the Animation height using animation builder
        /// (default: "")
        /// </summary>
          /// <remarks>
        /// See <see cref="Accordion.Defaults"/>for accepted values
        /// </remarks> 
        /// <returns></returns>
        public AccordionAnimationBuilder Height(string value)
        {
            // Values are passed through as strings with no check, so any unit or keyword the
            // client side accepts can be used.
            accordionItem.Animate.Height = value;
            return this;
        } 

        /// <summary>
        /// Provides how to Set the Animation width
        /// (default: "")
        /// </summary>
          /// <remarks>
        /// See <see cref="Accordion.Defaults"/>for accepted values
        /// </remarks> 
        /// <returns></returns>
        public AccordionAnimationBuilder Width(string value)
        {
            accordionItem.Animate.Width = value;
            return this;
        } 

        /// <summary>
        /// Provides how to Set the Animation opacity
        /// (default: "toggle")
        /// </summary>
          /// <remarks>
        /// See <see cref="Accordion.Defaults"/>for accepted values
        /// </remarks> 
        /// <returns></returns>
        public AccordionAnimationBuilder Opacity(string value)
        {
            accordionItem.Animate.Opacity = value;
            return this;
        }

        /// <summary>
        ///  Animation Duration
        /// (default: "normal")
        /// </summary>
          /// <remarks>
        /// See <see cref="Accordion.Defaults"/>for accepted values
        /// </remarks> 
        /// <returns></returns>
        public AccordionAnimationBuilder Duration(string value)
        {
            accordionItem.Animate.Duration = value;
            return this;
        }  
        
        
    }
}
