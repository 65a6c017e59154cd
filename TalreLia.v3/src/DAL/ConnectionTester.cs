/*
 * Checks whether a database at a connection string is reachable and holds an expected table, or
 * whether a reader can be opened against it. Each check returns false on failure instead of
 * throwing, and leaves a reason in the static LastException. When no table name is given, one is
 * chosen from the running application's product name.
 */
using System;
using System.Windows.Forms;

namespace TelreRo.Common.DAL
{
    public class ConnectionTester
    {
        private ConnectionTester() { }

        public static bool TestConnection(string tableName, string connectionString)
        {
            // Both null and empty names fall back to the product-based default.
            if (string.IsNullOrEmpty(tableName))
            {
                tableName = GetDefaultTableName();
            }

            try
            {
                bool oGoodTable = TelreRoDatabase.DoesTableExist(tableName, connectionString);

                // A false result without an exception gets a fixed schema message; an exception's
                // own message is stored in the catch instead.
                if (oGoodTable == false)
                {
                    LastException = "The database does not have the expected schema. Please check that you are connecting to the correct database.";
                }

                return oGoodTable;
            }
            catch (Exception ex)
            {
                LastException = ex.Message;
                return false;
            }
        }

        public static bool TestReader(string connectionString)
        {
            try
            {
                return TelreRoDatabase.TestReader(connectionString);
            }
            catch (Exception ex)
            {
                LastException = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Only written on failure and never cleared, so a message from an earlier failed call
        /// remains after a later successful one.
        /// </summary>
        public static string LastException { get; private set; } = null;

        /// <summary>
        /// Checks run in order and the first match wins, e.g. a product name containing both
        /// "Asset" and "Vehicle" gives "Assets".
        /// </summary>
        private static string GetDefaultTableName()
        {
            if (Application.ProductName.Contains("Asset"))
            {
                return "Assets";
            }
            else if (Application.ProductName.Contains("Vehicle"))
            {
                return "VEHICLE";
            }
            else if (Application.ProductName.Contains("Training"))
            {
                return "Courses";
            }
            else if (Application.ProductName.Contains("Home Manager"))
            {
                return "tblAssets";
            }
            else
            {
                return "UnknownTableName"; // this causes a failure
            }
        }
    }
}
