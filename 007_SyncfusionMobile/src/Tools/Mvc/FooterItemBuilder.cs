using System;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    ///<exclude/>
    public class FooterItemBuilder<TItem, TBuilder> where TItem : FooterButton where TBuilder : FooterItemBuilder<TItem, TBuilder>
    {
        FooterButton item;

        HtmlHelper htmlHelper; 
        /// <summary>
        /// TBuilder is the concrete subclass, so the "this as TBuilder" returns keep chained calls
        /// typed as that subclass.
        /// </summary>
        public FooterItemBuilder(FooterButton footerButton, HtmlHelper htmlhelper)
        {
            
            // The builder holds the caller's button instance, so every setter changes the model
            // directly.
            item = footerButton;
            htmlHelper = htmlhelper;
            //Call back function for template
            item.Template = new MvcTemplate<FooterButton>();

        }

        /// <summary>
        /// Specifies the state of the button whether to show the footer button.

        /// </summary>
        /// <param name="showButton">Specifies the state of the button whether to show the footer button.</param>
        /// <returns>Returns the instance of the control</returns>
        
        /// @( Html.Mobile().Footer("Footers")<br></br> 

        /// .IOS(objmobios => objmobios       <br></br>
        /// .LeftButton(objmob => objmob.ShowButton(true))<br></br>
        /// .RightButton(objmob => objmob.ShowButton(true)))<br></br>
        /// .Render()
        /// )
        public TBuilder ShowButton(bool showButton)
        {
            item.ShowButton = showButton;
            // "as" gives null only if this instance is not a TBuilder; the left and right builders
            // pass themselves as TBuilder, so they always get a non-null result.
            return this as TBuilder;
        }

        /// <summary>
        /// Specifies the caption for IOS footer button.

        /// </summary>
        /// <param name="value">Specifies the caption for IOS footer button.</param>
        /// <returns>Returns the instance of the control</returns>
        
        /// @( Html.Mobile().Footer("Footers")<br></br> 
        /// .IOS(objmobios => objmobios       <br></br>
        /// .LeftButton(objmob => objmob.Caption("Cancel")<br></br>
        /// .RightButton(objmob => objmob.Caption("Save")))<br></br>
        /// .Render()
        /// )
        public TBuilder Caption(string value)
        {
            item.Caption = value;
            return this as TBuilder;
        }

        /// <summary>
        /// Specifies options for rendering footer buttons .
        /// </summary>
        /// <param name="template">Specifies options for rendering footer buttons for Web Form View Engine.</param>
        /// <returns>Returns the instance of the control</returns>
        /// 
        /// @(Html.Mobile().Footer("Footers")<br></br>
        /// .IOS(objios => objios<br></br>
        /// .LeftButton(objmob => objmob.ShowButton(true).Template(@<text>Cancel</text>))<br></br>
        /// .RightButton(objmob => objmob.ShowButton(true).Template(@<text>Save</text>)))<br></br>
        /// .Render()
        /// )
        public TBuilder Template(Action<FooterButton> template)
        {
            // Web Forms template; the Razor template is kept in a separate property.
            item.Template.WebFormDataTemplate = template;

            return this as TBuilder;
        }

        /// <summary>
        /// Specifies options for rendering footer buttons for Razor View Engine.
        /// </summary>
        /// <param name="template">Specifies options for rendering footer buttons for Razor View Engine.</param>
        /// <returns>Returns the instance of the control</returns>
        /// 
        /// @(Html.Mobile().Footer("Footers")<br></br>
        /// .IOS(objios => objios<br></br>
        /// .LeftButton(objmob => objmob.ShowButton(true).Template(@<text>Cancel</text>))<br></br>
        /// .RightButton(objmob => objmob.ShowButton(true).Template(@<text>Save</text>)))<br></br>
        /// .Render()
        /// )
        public TBuilder Template(Func<FooterButton, object> template)
        {
            // Razor template; the Web Forms template is kept in a separate property.
            item.Template.RazorViewDataTemplate = template;

            return this as TBuilder;
        }

        /// <summary>
        /// Specifies javascript client side function for footer buttons.
        /// </summary>
        /// <param name="onClick">
        /// Specifies javascript client side function for footer buttons.
        /// </param>
        /// <returns>Returns the instance of the control</returns>
        public TBuilder ClientSideOnClick(string onClick)
        {
             item.ClientSideOnClick = onClick;

            return this as TBuilder;
        }

        /// <summary>
        /// Used to navigate to the specified href when the appropriate footer button is clicked.
        /// </summary>
        /// <param name="url">
        ///Used to navigate to the specified href when the appropriate footer button is clicked.
        /// </param>
        /// <returns>Returns the instance of the control</returns>
        public TBuilder NavigateUrl(string url)
        {
            
            item.NavigateUrl = url;
            return this as TBuilder;
        }

        /// <summary>
        /// Configures appropriate properties for footer buttons.
        /// </summary>
        /// <example>
        /// @( Html.Mobile().Footer("Footers")<br></br>
        /// .IOS(objmobios => objmobios       <br></br>
        /// .LeftButton(objmob => objmob.Mappers(objMap => objMap       <br></br>
        /// .Route("Categories", new { controller = "Categories", action = "Remove1" })))<br></br>
        /// .RightButton(objmob => objmob.Mappers(objMap => objMap.Route("Default", new { controller = "Home", action = "Save1" }))))<br></br>
        /// .Render()
        /// )
        /// </example>
        /// <param name="Mapper">Configures appropriate properties for footer buttons.<see cref="FooterActionBuilder{TItem}"/></param>
        /// <returns>Returns the instance of the control</returns>
        public TBuilder Mappers(Action<FooterActionBuilder<TItem>> Mapper)
        {
            // The action builder gets the same button instance and html helper, so the mappings it
            // sets go onto this button.
            FooterActionBuilder<TItem> builder = new FooterActionBuilder<TItem>(item, htmlHelper);

            Mapper(builder);
            return this as TBuilder;
        }
    }
}
