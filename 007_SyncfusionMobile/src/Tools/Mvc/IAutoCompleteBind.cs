using Syncfusion.Mobile.Shared.MVC;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Syncfusion.Mobile.Tools.Mvc
{
    #region Interface

    /// <summary>
    /// interface of the list item collection
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IAutoCompleteDataItemContainer<T> where T : AutoCompleteItem
    {
        /// <summary> 
        /// Gets or sets the items associate with this component. 
        /// </summary> 
        IList<T> Items { get; set; }
    }

    /// <summary>
    /// Binding hook for auto-complete items. ItemDataBound fills an item from one data object, and
    /// Type gives the type of the bound data.
    /// </summary>
    public interface IAutoCompleteDataBinding<T> where T : AutoCompleteItem
    {
        void ItemDataBound(T item, object value);

        Type Type { get; }
    }

    #endregion
}
