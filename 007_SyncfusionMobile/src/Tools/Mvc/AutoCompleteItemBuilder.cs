using System.Web;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
	/// <summary>
	/// Contains the definition for the type specific EJAutoCompleteItemBuilder
	/// </summary>
	/// <typeparam name="TItem"></typeparam>
	/// <typeparam name="TBuilder"></typeparam>
	public abstract class AutoCompleteItemBuilder<TItem, TBuilder> where TItem : AutoCompleteItem where TBuilder : AutoCompleteItemBuilder<TItem, TBuilder>
	{
		/// <summary>
		/// Contains the definition for AutoCompleteItem
		/// </summary>
		private readonly AutoCompleteItem Item;

		/// <summary>
		/// Initializes a new instance of the <see cref="AutoCompleteItemBuilder&lt;TItem, TBuilder&gt;"/> class.
		/// </summary>
		/// <param name="item">The item.</param>
		public AutoCompleteItemBuilder(AutoCompleteItem item)
		{
			// The builder writes straight into this item, so each call changes it in place.
			this.Item = item;
		}

		/// <summary>
		/// Populates the Text in the AutocompleteTextBox source
		/// </summary>
		/// <param name="text">Text for the AutocompleteTextBox element</param>
		public TBuilder Text(string text)
		{
			Item.Text = text;
			// "this as TBuilder" gives the derived builder for chaining. It is null unless the
			// subclass passes its own type as TBuilder.
			return this as TBuilder;
		}

		/// <summary>
		/// Populates the image URL in the AutocompleteTextBox source
		/// </summary>
		/// <param name="url">Image URL for the AutocompleteTextBox element</param>
		public TBuilder ImageUrl(string url)
		{
            // A later call overwrites the earlier URL. An empty value makes the renderer treat the
            // item as having no image.
            Item.ImageUrl = url;
			return this as TBuilder;
        }
    }
}
