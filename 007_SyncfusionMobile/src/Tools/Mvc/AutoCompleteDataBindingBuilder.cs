using System;
using System.Linq;
using System.Web;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
	/// <summary>
	/// AutoCompleteDataBindingBuilder - Identifies the type of Data Binding Item with Source object.
	/// </summary>
	/// <typeparam name="T">AutoCompleteItem to data bind.</typeparam>
	/// <typeparam name="TParent">Source data source object.</typeparam>
	public class AutoCompleteDataBindingBuilder<T, TParent> where T : AutoCompleteItem where TParent : class
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AutoCompleteDataBindingBuilder&lt;T, TParent&gt;"/> class.
		/// </summary>
		/// <param name="item">The item.</param>
		public AutoCompleteDataBindingBuilder(AutoCompleteDataBinding<T,TParent> item)
		{
			// This is the same binding object MapTo has already registered, so whatever is set
			// through this builder is what runs for each matching source object.
			this.Item = item;
		}

		/// <summary>
		/// Gets or sets the item.
		/// </summary>
		/// <value>The item.</value>
		public AutoCompleteDataBinding<T, TParent> Item { get; set; }
		/// <summary>
	    /// Mapping  EJAutoCompleteTextBox item with source name.
		/// </summary>
		/// <param name="iDataBound">Action that fills the item from the source object</param>
		/// <returns></returns>
		public AutoCompleteDataBindingBuilder<T, TParent> ItemDataBound(Action<T, TParent> iDataBound)
		{
            // A later call replaces the earlier action. Returns this for chaining.
            Item.ItemDataBound = iDataBound;
			return this;
		}     
	}
}
