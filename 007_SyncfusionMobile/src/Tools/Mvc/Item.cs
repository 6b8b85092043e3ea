/*
 * Describes, for each source data type, how to fill a tree item of type T.
 * DataBindingFactory.MapTo creates a DataBinding for a TParent, registers it, and hands a
 * DataBindingBuilder to the caller's action to set Children and ItemDataBound. The bindings keep
 * registration order, which Mapper.Bind relies on when it picks the first matching one.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Syncfusion.Mobile.Tools.Mvc
{
    public class DataBinding<T, TParent> : IDataBinding<T> where T : BaseItem<T> where TParent : class
    {
        public Func<TParent, IEnumerable> Children { get; set; }

        public Action<T, TParent> ItemDataBound { get; set; }

        Type IDataBinding<T>.Type
        {
            get { return typeof(TParent); }
        }

        IEnumerable IDataBinding<T>.Children(object parent)
        {
            // An unset Children means no child items. The cast to TParent holds when the caller,
            // as Mapper.Bind does, picks only bindings whose Type accepts the item.
            return ((Children != null) ? Children((TParent)parent) : null);
        }

        void IDataBinding<T>.ItemDataBound(T item, object value)
        {
            ItemDataBound(item, (TParent)value);
        }
    }

    public class DataBindingFactory<T> where T : BaseItem<T>
    {
        internal readonly IList<IDataBinding<T>> itemContainer;
        public DataBindingFactory()
        {
            this.itemContainer = new List<IDataBinding<T>>();
        }

        public DataBindingFactory<T> MapTo<TParent>(Action<DataBindingBuilder<T, TParent>> action) where TParent : class
        {
            DataBinding<T, TParent> _dataBindingitem = new DataBinding<T, TParent>();
            DataBindingBuilder<T, TParent> builder = new DataBindingBuilder<T, TParent>(_dataBindingitem);
            // The binding is registered before action runs; the builder fills in this same
            // instance, so its settings still take effect.
            this.itemContainer.Add(_dataBindingitem);
            action(builder);
            return this;
        }
    }

    public class DataBindingBuilder<T, TParent> where T : BaseItem<T> where TParent : class
    {
        /// <summary>
        /// Represents DataBinding element to map data with collections
        /// </summary>
        public DataBinding<T, TParent> Item
        {
            get;
            set;
        }

        public DataBindingBuilder(DataBinding<T, TParent> item)
        {
            Item = item;
        }

        public DataBindingBuilder<T, TParent> Children(Func<TParent, IEnumerable> _children)
        {
            Item.Children = _children;
            return this;
        }

        public DataBindingBuilder<T, TParent> ItemDataBound(Action<T, TParent> iDataBound)
        {
            Item.ItemDataBound = iDataBound;
            return this;
        }
    }
}
