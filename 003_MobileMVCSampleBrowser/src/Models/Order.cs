using System;

namespace MobileMvcSampleBrowser.Models
{
    /// <summary>
    /// One row of the Northwind Orders table, as the grid demos show it.
    /// </summary>
    public class Order
    {
        public int OrderID { get; set; }
        public DateTime? OrderDate { get; set; }
        public string CustomerID { get; set; }
        public int? EmployeeID { get; set; }
        public decimal? Freight { get; set; }
        public string ShipAddress { get; set; }
        public string ShipCity { get; set; }
        public string ShipName { get; set; }
        public string ShipPostalCode { get; set; }
        public string ShipRegion { get; set; }
        public string ShipCountry { get; set; }
    }
}
