/*
 * Turns an arbitrary data source into an enumerable and then into per-item dictionaries. The first
 * GetData unwraps IListSource sources, picking one member of a list collection when needed, or
 * passes any IEnumerable through unchanged. The second GetData walks that result and passes each
 * item, reduced to named values, to a callback.
 */
namespace Syncfusion.Mobile.Shared.MVC
{
	using System;
	using System.Web;
	using System.Web.Mvc;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
    using System.Web.UI;
    using Syncfusion.Linq;

    /// <summary>
    /// represents read-only data source.
    /// </summary>
    public class MvcReadOnlyDataSource
    {
        /// <summary>
        /// get date by data source and data member.
        /// </summary>
        /// <param name="dataSource">data source.</param>
        /// <param name="dataMember">data member.</param>
        public static IEnumerable GetData(object dataSource, string dataMember)
        {
            if (dataSource != null)
            {
                IListSource dataList = dataSource as IListSource;

                if (dataList != null)
                {
                    IList list = dataList.GetList();
                    // When the list source does not hold list collections, its list itself is the
                    // data.
                    if (!dataList.ContainsListCollection)
                        return list;

                    if (list != null && (object)list is ITypedList)
                    {
                        // A list of lists is read through its first row. The member named
                        // dataMember (matched ignoring case), or the first property when
                        // dataMember is empty, is read from list[0] and returned only if it is
                        // enumerable; every other case gives null.
                        PropertyDescriptorCollection properties = ((ITypedList)list).GetItemProperties(new PropertyDescriptor[0]);
                        if (properties == null || properties.Count == 0)
                            return null;

                        PropertyDescriptor property = null;
                        if (string.IsNullOrEmpty(dataMember))
                            property = properties[0];
                        else
                            property = properties.Find(dataMember, true);

                        if (property != null)
                        {
                            object row = list[0];
                            object dataComponent = property.GetValue(row);
                            if (dataComponent != null && dataComponent is IEnumerable)
                                return (IEnumerable)dataComponent;
                        }
                        return null;
                    }                    
                }                

                // Reached by sources that are not IListSource and by IListSource lists that are
                // not ITypedList; anything enumerable, a string included, is returned as is.
                if (dataSource is IEnumerable)
                    return (IEnumerable)dataSource;                
            }
            return null;
        }

        /// <summary>
        /// Get the data via data source, data member, data filed, call back action.
        /// </summary>
        /// <param name="dataSource">data source.</param>
        /// <param name="dataMember">data member.</param>
        /// <param name="dataField">data filed.</param>
        /// <param name="caller">call back action.</param>
        public static void GetData(object dataSource, string dataMember, List<string> dataField, Action<Dictionary<string, object>> caller)
        {
            var list = GetData(dataSource, dataMember);
            // The callback runs once per item with a fresh dictionary, so callers may keep each
            // dictionary.
            list.ForEach<object>(obj => {
                Dictionary<string, object> values = new Dictionary<string, object>();
                // With field names, each name becomes a key holding DataBinder.GetPropertyValue of
                // that name, and a repeated name makes Add throw. Without field names, a
                // value-type item is stored under "default", and a reference item stores its first
                // property's value there when that value is non-null, so the callback can receive
                // an empty dictionary.
                if (dataField != null)
                    dataField.ForEach(name => values.Add(name, DataBinder.GetPropertyValue(obj, name, null)));
                else if (obj.GetType().IsValueType)
                    values.Add("default", obj);
                else
                {
                    PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(obj);
                    if (properties.Count >= 1)
                        if (null != properties[0].GetValue(obj))
                            values.Add("default", properties[0].GetValue(obj));
                }
                caller(values);
            });
        }
    }
}
