/*
 * Reports whether a SQL Server connection can be opened with the given string, with the connect
 * timeout forced to 5 seconds.
 */
using System;
using System.Data.SqlClient;

namespace BELNOREL.SQLTools
{
    public class ConnectionHelper
    {
        public static bool TestConnection(string connectionString)
        {
            try
            {
                // A malformed connection string makes the builder throw, and the outer catch turns
                // that into false. A failed Open returns false from the inner catch, after the
                // finally has closed the connection.
                var builder = new SqlConnectionStringBuilder(connectionString);
                builder.ConnectTimeout = 5;

                var connection = new SqlConnection(builder.ConnectionString);
                try
                {
                    connection.Open();
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    connection.Close();
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
