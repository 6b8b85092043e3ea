/*
 * View model wrapping a list of Products trees; the list is null until assigned.
 */
using System.Collections.Generic;
using System.Web;
namespace MobileMvcSampleBrowser.Models
{
    public class ProductListModel
    {
        private List<Products> _products;
        public List<Products> ProductList
        {
            get { return _products; }
            set { _products = value; }
        }
    }
}
