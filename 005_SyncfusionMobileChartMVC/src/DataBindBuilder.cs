/*
 * Fills in one series' data source (x field name, y field names, query string and data), writing
 * straight onto the series passed in; each setter returns this so calls chain.
 */
namespace Syncfusion.Mobile.Chart.MVC
{
    using Syncfusion.Mobile.Chart;
    using System.Collections;

    public class DataBindBuilder
    {
        /// <summary>
        /// A null series only fails at the first setter call, since each setter reads this series'
        /// DataSource.
        /// </summary>
        Series m_Series = null;
        
        public DataBindBuilder(Series series)
        {
            m_Series = series;
        }

        public DataBindBuilder XName(string xname)
        {
            m_Series.DataSource.XName = xname;
            return this;
        }
        
        public DataBindBuilder Query(string query)
        {
            m_Series.DataSource.query = query;
            return this;
        }

        public DataBindBuilder YNames(string[] YNames)
        {
            m_Series.DataSource.YNames = YNames;
            return this;
        }

        public DataBindBuilder Data(IEnumerable dataSource)
        {
            m_Series.DataSource.Data = dataSource;
            return this;
        }
    }
}
