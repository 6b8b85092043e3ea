/*
 * Turns a chart data source into a flat list holding one value for each item. For a DataTable, it
 * takes the first column of each DataRow. For an ICollection, it takes each element's first
 * TypeDescriptor property, or the element itself as a double when the element has no properties.
 * Any other source, and a null source, give an empty list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Syncfusion.Mobile.Chart.MVC
{
    public class ChartDataBind
    {
        #region ctor
        public ChartDataBind()
        {
            
        }
        #endregion
        
        #region Public Proerties
        private string m_xname;
        public string XName
        {
            get { return m_xname; }
            set { m_xname = value; }
        }

        private string m_query;
        public string query
        {
            get { return m_query; }
            set { m_query = value; }
        }

        private string[] m_ynames;
        public string[] YNames
        {
            get { return m_ynames; }
            set { m_ynames = value; }
        }

        private IEnumerable m_data;
        public IEnumerable Data
        {
            get { return m_data; }
            set { m_data = value; }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Builds a new list on every call. The XName, YNames, query and Data properties are not
        /// read here, so the caller must pass the source explicitly.
        /// </summary>
        public IEnumerable GetSourceList(object source)
        {
            List<Object> list = new List<object>();
            list.Clear();
            if (source != null)
            {
                #region DataSource is DataTable
                if (source is DataTable)
                {
                    IEnumerable rows = (source as DataTable).Rows;
                    foreach (Object row in rows)
                    {
                        if (row is DataRow)
                        {
                            // Only column 0 is read, so a table with columns X and Y yields just
                            // the X values.
                            Object test = (row as DataRow)[0];
                            list.Add(test);
                        }
                    }
                }
                #endregion
                #region DataSource is IList and IEnumerable<T>
                // A plain IEnumerable, such as an unmaterialized LINQ query, is not an ICollection
                // and contributes nothing.
                if (source is System.Collections.ICollection)
                {
                    IEnumerable enumerable = (source as IEnumerable);
                    foreach (Object obj in enumerable)
                    {
                        PropertyDescriptor metaData = null;
                        if (TypeDescriptor.GetProperties(obj).Count > 0)
                        {
                            metaData = (TypeDescriptor.GetProperties(obj)[0]);
                            Object test = metaData.GetValue(obj);
                            list.Add(test);

                        }
                        else
                        {
                            list.Add(Convert.ToDouble(obj));
                        }
                    }
                }
                #endregion
            }
            return list;
        }
        #endregion
    }
}
