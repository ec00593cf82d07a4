/*
 * Tests whether SQL Server is reachable by opening and closing a connection with a 5-second
 * connect timeout, returning true or false.
 */
using System;
using System.Data.SqlClient;

namespace BELNOREL.SQLTools
{
    public class ConnectionHelper
    {
        public static bool TestConnection(string _connectionString)
        {
            try
            {
                // A malformed connection string throws here and is reported as false by the outer
                // catch.
                var connectionStringBuilder = new SqlConnectionStringBuilder(_connectionString);
                // Overrides any timeout in the given string, so an unreachable server fails after
                // about 5 seconds.
                connectionStringBuilder.ConnectTimeout = 5;
                var _con = new SqlConnection(connectionStringBuilder.ConnectionString);
                try
                {
                    _con.Open();
                    return true;
                }
                catch (Exception ex)
                {
                    return false;
                }
                finally
                {
                    // Close runs whether or not Open succeeded.
                    _con.Close();
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
