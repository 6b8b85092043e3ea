/*
 * Keeps a list of orders in the current ASP.NET session, so each session reads the Northwind
 * database only once. The first call in a session reads up to 200 orders, copies the chosen
 * columns into new Order objects and stores the list under the "Orders" key. Later calls in that
 * session return whatever is stored there.
 */
using MobileMvcSampleBrowser.Models;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace MobileMvcSampleBrowser.Controllers
{
    public static class OrderRepository
    {
        public static IList<Order> GetAllRecords()
        {
            IList<Order> datasource = (IList<Order>)HttpContext.Current.Session["Orders"];
            if (datasource == null)
            {
                // ToList runs the query at once, so the session holds a finished list rather than
                // a query still tied to the data context.
                HttpContext.Current.Session["Orders"] = datasource = new NorthwindDataContext().Orders.Take(200).Select(ord => new Order()
                {
                    OrderID = ord.OrderID,
                    OrderDate = ord.OrderDate,
                    CustomerID = ord.CustomerID,
                    EmployeeID = ord.EmployeeID,
                    Freight = ord.Freight,
                    ShipAddress = ord.ShipAddress,
                    ShipCity = ord.ShipCity,
                    ShipName = ord.ShipName,
                    ShipPostalCode = ord.ShipPostalCode,
                    ShipRegion = ord.ShipRegion,
                    ShipCountry = ord.ShipCountry
                }).ToList();
            }
            return datasource;
        }
    }
}
