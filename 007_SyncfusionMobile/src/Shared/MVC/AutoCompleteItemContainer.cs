using System;
using System.Collections.Generic;

namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// AutoCompleteItem container definition.
    /// </summary>
    /// <typeparam name="T">Item Type</typeparam>
    public class AutoCompleteItemContainer<T>
    {
        /// <summary>
        /// AutocompleteTextBox Item Collection.
        /// </summary>
        private IList<T> items;

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoCompleteItemContainer&lt;T&gt;"/> class.
        /// </summary>
        public AutoCompleteItemContainer()
        {
            // Starts with an empty list so callers can add without a null check; the setter can
            // replace it.
            Items = new List<T>();
        }

        /// <summary>
        /// Gets or sets the auto completetextbox item collection.
        /// </summary>
        /// <value>The items.</value>
        public IList<T> Items { get => items; set => items = value; }


    }

}
