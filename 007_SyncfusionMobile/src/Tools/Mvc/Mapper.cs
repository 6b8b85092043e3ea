/*
 * Builds a tree of items of type T from arbitrary data. BindTo runs the caller's mapping setup on
 * a fresh DataBindingFactory and creates one T per source element in component.Items. Bind fills
 * each item by running the matching binding's ItemDataBound and then recursing into its Children.
 * The list-box overload binds only one page of the source, chosen from the model's collection
 * settings. DataItemContainer supplies an Items list that starts empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Syncfusion.Mobile.Tools.Mvc
{
    public class DataItemContainer<T> : IDataItemContainer<T> where T : BaseItem<T>
    {
        public DataItemContainer()
        {
            Items = new List<T>();
        }

        public IList<T> Items { get; set; }
    }

    public static class Mapper
    {
        /// <summary>
        /// Used to bind the data for mobile control
        /// </summary>
        /// <typeparam name="T">Type of mobile control</typeparam>
        /// <param name="component">IDataItemContainer object</param>
        /// <param name="dataSource">Specifies the collection</param>
        /// <param name="factoryAction">DataBindingFactory object</param>
        public static void BindTo<T>(IDataItemContainer<T> component, IEnumerable dataSource, Action<DataBindingFactory<T>> factoryAction) where T : BaseItem<T>, IDataItemContainer<T>, new()
        {
            DataBindingFactory<T> factory = new DataBindingFactory<T>();
            factoryAction(factory);
            foreach (var item in dataSource)
            {
                var _item = new T();
                // The item is added before it is bound, so items keep source order, and an
                // exception during binding leaves a partly filled item in the list.
                component.Items.Add(_item);
                Bind<T>(_item, item, factory);
            }
        }

        /// <summary>
        /// Used to bind the data for mobile control
        /// </summary>
        /// <typeparam name="T">Type of mobile control</typeparam>
        /// <param name="component">IDataItemContainer object</param>
        /// <param name="dataSource">Specifies the collection</param>
        /// <param name="factoryAction">DataBindingFactory object</param>
        /// <param name="model">MobListBoxModel object</param>
        public static void BindTo<T>(IDataItemContainer<T> component, IEnumerable dataSource, Action<DataBindingFactory<T>> factoryAction, MobListBoxModel model) where T : BaseItem<T>, IDataItemContainer<T>, new()
        {
            DataBindingFactory<T> factory = new DataBindingFactory<T>();
            factoryAction(factory);
            // Example: CollectionSize 10 and CollectionCount 3 give pageIndex 20 and pageSize 30,
            // so elements 20 through 29 are bound. pageIndex and pageCount each grow by one per
            // bound element, so the lower test stays true inside the page. CollectionCount 1 binds
            // elements 0 to 9, and CollectionCount 0 binds nothing.
            var pageIndex = model.CollectionSize * (model.CollectionCount - 1);
            var pageCount = 0;
            var pageSize = model.CollectionSize * model.CollectionCount;
            if (model.CollectionSize > 0)
            {
                foreach (var item in dataSource)
                {
                    if (pageCount >= pageIndex && pageSize > pageCount)
                    {
                        var _item = new T();
                        component.Items.Add(_item);
                        Bind<T>(_item, item, factory);
                        pageIndex++;
                    }
                    // The loop still reads the whole source after the page is full.
                    pageCount++;
                }
            }
            else
            {
                // A CollectionSize of zero or less binds every element.
                foreach (var item in dataSource)
                {
                    var _item = new T();
                    component.Items.Add(_item);
                    Bind<T>(_item, item, factory);
                }
            }
        }

        /// <summary>
        /// Bind to item container
        /// </summary>
        /// <typeparam name="T">Type of mobile control</typeparam>
        /// <param name="component">T</param>
        /// <param name="dataItem">object</param>
        /// <param name="factory">DataBindingFactory object</param>
        public static void Bind<T>(T component, object dataItem, DataBindingFactory<T> factory) where T : BaseItem<T>, IDataItemContainer<T>, new()
        {
            // Bindings are tried in MapTo order, and the first whose type accepts the item's
            // runtime type wins, so a base-type binding registered earlier hides a later one for a
            // subclass. If nothing matches, First throws InvalidOperationException; a null item
            // throws on GetType.
            var itemContainer = factory.itemContainer.Where(b => b.Type.IsAssignableFrom(dataItem.GetType())).First();
            // ItemDataBound fills this item before its children are created.
            itemContainer.ItemDataBound(component, dataItem);
            var children = itemContainer.Children(dataItem);
            if (children != null)
            {
                foreach (var child in children)
                {
                    var _item = new T();
                    // Children become items of this item, not of the top-level component, and are
                    // bound with the same factory, so the nesting goes as deep as the data does.
                    component.Items.Add(_item);
                    Bind(_item, child, factory);
                }
            }
        }
    }
}
