/*
 * Reads every order from the SQLite database named by the NorthwindConnectionString setting,
 * creating and seeding the Orders table on the first read if it is missing. Each read of Orders
 * opens a new connection and runs CreateOrders in a transaction. It then selects the fixed column
 * list sorted by OrderID and copies the rows into a list, so queries on the returned IQueryable
 * run in memory. The SELECT, the INSERT and the parameter loop all use Columns.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Web.Hosting;
using Mono.Data.Sqlite;

namespace MobileMvcSampleBrowser.Models
{
    /// <summary>
    /// The Northwind database, here an SQLite file: Web.config's NorthwindConnectionString, with
    /// environment variables expanded. A database without an Orders table gets one on first use,
    /// filled from App_Data/Orders.txt (tab-separated, a header line, an empty field is NULL). A
    /// database that cannot be opened or read throws a SqliteException, a DbException.
    /// </summary>
    public class NorthwindDataContext
    {
        /// <summary>
        /// The order matters: the ordinals 2, 3 and 4 passed to IsDBNull and the field positions in
        /// Orders.txt both follow it, so reordering breaks the null checks and the import.
        /// </summary>
        private static readonly string[] Columns = { "OrderID", "CustomerID", "EmployeeID", "OrderDate", "Freight", "ShipName", "ShipAddress", "ShipCity", "ShipRegion", "ShipPostalCode", "ShipCountry" };

        /// <summary>
        /// All orders by OrderID, read when the property is read.
        /// </summary>
        public IQueryable<Order> Orders
        {
            get
            {
                var orders = new List<Order>();
                // A missing entry makes the indexer return null, so reading ConnectionString
                // throws.
                string connectionString = ConfigurationManager.ConnectionStrings["NorthwindConnectionString"].ConnectionString;
                using (var connection = new SqliteConnection(Environment.ExpandEnvironmentVariables(connectionString)))
                {
                    connection.Open();
                    // This must come before the SELECT, because a new database has no Orders table
                    // yet; it runs, and checks sqlite_master, on every read.
                    CreateOrders(connection);
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = "SELECT " + string.Join(", ", Columns) + " FROM Orders ORDER BY OrderID";
                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Text columns use "as string", so a NULL becomes null, while the
                                // numeric and date columns need IsDBNull because Convert on
                                // DBNull.Value throws InvalidCastException.
                                orders.Add(new Order
                                {
                                    OrderID = Convert.ToInt32(reader["OrderID"]),
                                    CustomerID = reader["CustomerID"] as string,
                                    EmployeeID = reader.IsDBNull(2) ? (int?)null : Convert.ToInt32(reader["EmployeeID"]),
                                    OrderDate = reader.IsDBNull(3) ? (DateTime?)null : Convert.ToDateTime(reader["OrderDate"]),
                                    Freight = reader.IsDBNull(4) ? (decimal?)null : Convert.ToDecimal(reader["Freight"]),
                                    ShipName = reader["ShipName"] as string,
                                    ShipAddress = reader["ShipAddress"] as string,
                                    ShipCity = reader["ShipCity"] as string,
                                    ShipRegion = reader["ShipRegion"] as string,
                                    ShipPostalCode = reader["ShipPostalCode"] as string,
                                    ShipCountry = reader["ShipCountry"] as string
                                });
                            }
                        }
                    }
                }
                // The result is a snapshot of the list; later changes to the database are not
                // reflected in it.
                return orders.AsQueryable();
            }
        }

        private static void CreateOrders(SqliteConnection connection)
        {
            // The CREATE and all inserts commit together; if any line fails, disposing without
            // Commit rolls everything back, so the next read finds no table and imports again.
            using (var transaction = connection.BeginTransaction())
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name = 'Orders'";
                // Only an absent table triggers the import; an existing table is left as it is,
                // even if empty.
                if (Convert.ToInt32(command.ExecuteScalar()) == 0)
                {
                    command.CommandText = "CREATE TABLE Orders (OrderID INTEGER PRIMARY KEY, CustomerID TEXT, EmployeeID INTEGER, OrderDate DATETIME, Freight NUMERIC, ShipName TEXT, ShipAddress TEXT, ShipCity TEXT, ShipRegion TEXT, ShipPostalCode TEXT, ShipCountry TEXT)";
                    command.ExecuteNonQuery();
                    command.CommandText = "INSERT INTO Orders (" + string.Join(", ", Columns) + ") VALUES (" + string.Join(", ", Columns.Select(c => "@" + c)) + ")";
                    // Skip(1) drops the header line; the whole file is read at once.
                    foreach (string line in File.ReadAllLines(HostingEnvironment.MapPath("~/App_Data/Orders.txt")).Skip(1))
                    {
                        // Split keeps empty fields, so "10248\tVINET\t\t..." yields "" for
                        // EmployeeID, which becomes DBNull below; each line needs at least as many
                        // fields as Columns, or values[i] throws.
                        string[] values = line.Split('\t');
                        // The command is reused for every line, so the previous line's parameters
                        // must go, or the names would be added twice.
                        command.Parameters.Clear();
                        for (int i = 0; i < Columns.Length; i++)
                        {
                            // Values are bound as strings, and SQLite's column affinity converts
                            // them, e.g. "32.38" into the NUMERIC Freight column.
                            command.Parameters.AddWithValue("@" + Columns[i], values[i].Length == 0 ? (object)DBNull.Value : values[i]);
                        }
                        command.ExecuteNonQuery();
                    }
                }
                // This also commits, as an empty transaction, when the table already existed.
                transaction.Commit();
            }
        }
    }
}
