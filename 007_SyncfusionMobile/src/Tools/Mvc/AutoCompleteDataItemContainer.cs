using System.Collections.Generic;
using System.Web;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
	/// <summary>
	/// Interface for the data item container of type specific EJAutoCompleteTextBox control
	/// </summary>
	/// <typeparam name="T"></typeparam>
	public interface  IAutoCompleteDataItemContainer<T> where T : AutoCompleteItem
	{
		/// <summary>
		/// Gets the items.
		/// </summary>
		/// <value>The items.</value>
		IList<T> Items { get; }
	}
	/// <summary>
	/// Data item container class of type specific EJAutoCompleteTextBox control
	/// </summary>
	/// <typeparam name="T"></typeparam>
	public class AutoCompleteDataItemContainer<T> : IAutoCompleteDataItemContainer<T> where T : AutoCompleteItem
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AutoCompleteDataItemContainer&lt;T&gt;"/> class.
		/// </summary>
		public AutoCompleteDataItemContainer()
		{
			// Starts as a List. AutoCompleteActionResult casts Items to List, which works only
			// while this instance is still set here, not another IList.
			Items = new List<T>();
		}
		#region IAutoCompleteDataItemContainer<T> Members

		/// <summary>
		/// Gets or sets the items.
		/// </summary>
		/// <value>The items.</value>
		public IList<T> Items { get; set; }
		#endregion
	}
}
