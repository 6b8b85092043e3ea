using System;
using System.Collections.Generic;
using System.Linq;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
	/// <summary>
	/// Factory class used for the binding of items of type specific EJAutoCompleteTextBox
	/// </summary>
	/// <typeparam name="T"></typeparam>
	public class AutoCompleteDataBindingFactory<T> where T : AutoCompleteItem
	{
		/// <summary>
		/// Container for IDataBinding
		/// </summary>
		internal readonly IList<IAutoCompleteDataBinding<T>> itemContainer;

		/// <summary>
		/// Initializes a new instance of the <see cref="AutoCompleteDataBindingFactory&lt;T&gt;"/> class.
		/// </summary>
		public AutoCompleteDataBindingFactory()
		{
			// Registration order matters, because Bind uses the first binding whose type matches.
			itemContainer = new List<IAutoCompleteDataBinding<T>>();
		}

		/// <summary>
		/// Populates the EJAutoCompleteTextBox element from the source
		/// </summary>
		/// <typeparam name="TParent"></typeparam>
		/// <param name="action">The action.</param>
		/// <returns></returns>
		public AutoCompleteDataBindingFactory<T> MapTo<TParent>(Action<AutoCompleteDataBindingBuilder<T, TParent>> action) where TParent : class
		{
			var binding = new AutoCompleteDataBinding<T, TParent>();
			var builder = new AutoCompleteDataBindingBuilder<T, TParent>(binding);
			// The binding is registered before the action runs. If the action never calls
			// ItemDataBound, the registered delegate stays null.
			itemContainer.Add(binding);
			action(builder);
			return this;
		}      
	}
}
