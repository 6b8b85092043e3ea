using System;
using System.Collections.Generic;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Entry points on ComponentFactory: overloads taking a model render at once and return the
    /// markup, while overloads without a model return a builder for fluent setup.
    /// </summary>
    public static class RatingExtensions
    {
        /// <summary>
        /// Creates a MobRating object that renders a Rating at client side.
        /// </summary>         
        /// <param name="factory">The Rating factory object<see cref="ComponentFactory" />.</param>
        /// <param name="name">The id of the MobRating.</param>
        /// <param name="model">An MobRatingModel object</param>        
        /// <returns>The string that represents the MobRating.</returns>
        public static string Rating(this ComponentFactory factory, string name, MobRatingModel model)
        {
            // A null attribute object is turned into an empty RouteValueDictionary by the next
            // overload.
            return Rating(factory, name, model, null);
        }
        /// <summary>
        /// Creates a MobRating object that renders a Rating at client side.
        /// </summary> 
        /// <param name="factory">The MobRating factory object<see cref="ComponentFactory" />.</param>
        /// <param name="name">The id of the MobRating.</param>
        /// <param name="model">An MobRatingModel object</param>      
        /// <param name="htmlAttributes">The custom value to render with MobRating.</param>
        /// <returns>The string that represents the MobRating.</returns>
        public static string Rating(this ComponentFactory factory, string name, MobRatingModel model, object htmlAttributes)
        {
            // RouteValueDictionary reads the public properties of an anonymous object into name
            // and value pairs, for example new { style = "x" } becomes one entry "style".
            return Rating(factory, name, model, new System.Web.Routing.RouteValueDictionary(htmlAttributes));
        }
        /// <summary>
        /// Creates a MobRating object that renders the MobRating at client side.
        /// </summary>
        /// <param name="factory">The MobRating factory object<see cref="ComponentFactory" />.</param>
        /// <param name="name">The id of the MobRating.</param>
        /// <param name="model">An MobRatingModel object</param>
        /// <param name="htmlAttributes">The custom value to render with MobRating.</param>
        /// <returns>The string that represents the MobRating.</returns>
        public static string Rating(this ComponentFactory factory, string name, MobRatingModel model, IDictionary<string, object> htmlAttributes)
        {
            // A model is required here because this path renders directly and, unlike the builder,
            // never falls back to default settings.
            if (model == null)
                throw new ArgumentNullException("Rating Model not defined");
            MobRating mobrating = new MobRating(name, model, htmlAttributes, factory.htmlHelper);
            return mobrating.RenderControl();

        }
        /// <summary>
        /// Creates a MobRating object that renders the MobRating at client side.
        /// </summary>         
        /// <param name="factory">The MobRating factory object<see cref="ComponentFactory" />.</param>
        /// <param name="name">The id of the MobRating.</param>         
        /// <returns>Returns the MobRatingBuilder object.</returns>
        public static MobRatingBuilder Rating(this ComponentFactory factory, string name)
        {
            // Null attributes are handed to the builder and on to MobRating as they stand.
            MobRatingBuilder builder = new MobRatingBuilder(name, null, factory.htmlHelper);
            return builder;
        }
        /// <summary>
        /// Creates a MobRatingBuilder object that renders the MobRating at client side.
        /// </summary> 
        /// <param name="factory">The MobRating factory object<see cref="ComponentFactory" />.</param>
        /// <param name="name">The id of the MobRating.</param>
        /// <param name="htmlAttributes">The custom value to render with MobRating.</param>
        /// <returns>Returns the MobRatingBuilder object.</returns>
        public static MobRatingBuilder Rating(this ComponentFactory factory, string name, object htmlAttributes)
        {
            MobRatingBuilder builder = new MobRatingBuilder(name, new System.Web.Routing.RouteValueDictionary(htmlAttributes), factory.htmlHelper);
            return builder;
        }
        /// <summary>
        /// Creates a MobRatingBuilder object that renders the MobRating at client side.
        /// </summary>         
        /// <param name="factory">The MobRating factory object<see cref="ComponentFactory" />.</param>
        /// <param name="name">The id of the MobRating.</param>        
        /// <param name="htmlAttributes">The custom value to render with MobRating.</param>
        /// <returns>Returns the MobRatingBuilder object.</returns>
        public static MobRatingBuilder Rating(this ComponentFactory factory, string name, IDictionary<string, object> htmlAttributes)
        {
            MobRatingBuilder builder = new MobRatingBuilder(name, htmlAttributes, factory.htmlHelper);
            return builder;
        }
    }
}
