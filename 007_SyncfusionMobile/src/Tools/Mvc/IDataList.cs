using Syncfusion.Mobile.Shared.MVC;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Syncfusion.Mobile.Tools.Mvc
{
    #region Interface

    /// <summary> 
    /// Interface for the List item collection 
    /// </summary> 
    /// <typeparam name="T"></typeparam> 
    public interface IDataItemContainer<T> where T : BaseItem<T>
    {
        /// <summary> 
        /// Gets or sets the items associate with this component. 
        /// </summary> 
        IList<T> Items { get; set; }
    }

    /// <summary>
    /// Hierarchical binding: Children returns the child data for a parent object, and ItemDataBound
    /// fills an item from one data object.
    /// </summary>
    public interface IDataBinding<T> where T : BaseItem<T>
    {
        IEnumerable Children(object parent);

        void ItemDataBound(T item, object value);

        Type Type { get; }
    }

    #endregion
}
