/*
 * Manages rows of the TelegramProxy table. Most methods follow one pattern: open the inherited
 * connection, run a single stored procedure, and close the connection in a finally block,
 * rethrowing any exception unchanged. Two methods differ. DeleteProxyByServerPort sends an inline
 * DELETE statement, and Update builds an UPDATE for a column chosen at run time and runs it
 * through Dapper. The select methods share the dr and dt fields, and each call replaces the table.
 * Log lines go through GlobalLogHelper, and Update masks password and secret key values in its
 * log.
 */
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.ValueObject;
using BELNOREL;
using BELNOREL.ChapyarBT;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using static Dapper.SqlMapper;
using System.Dynamic;

namespace WelsaNex.DataAccess
{
    namespace Classess
    {
        public class TelegramProxyDA : mainDataBase
        {
            /// <summary>
            /// Reader reused by both select methods and closed as soon as its rows are loaded.
            /// </summary>
            SqlDataReader dr;
            /// <summary>
            /// Table from the last select; each call assigns a fresh one.
            /// </summary>
            DataTable dt;
            public DataTable SelectAllTelegramProxy()
            {

                dt = new DataTable();
                try
                {
                    using (SqlCommand command = new SqlCommand("sp_SelectALLTelegramProxy", con))
                    {
                        openConnection();
                        command.CommandType = CommandType.StoredProcedure;
                        dr = command.ExecuteReader();
                        dt.Load(dr);
                        dr.Close();
                    }
                    return dt;
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    closeConnection();
                }
            }

            /// <summary>
            /// Which proxies count as active is decided by sp_GetActiveProxy; the result may hold
            /// zero, one or many rows, and the caller must handle each case.
            /// </summary>
            public DataTable GetActiveProxy()
            {

                dt = new DataTable();
                try
                {
                    using (SqlCommand command = new SqlCommand("sp_GetActiveProxy", con))
                    {
                        openConnection();
                        command.CommandType = CommandType.StoredProcedure;
                        dr = command.ExecuteReader();
                        dt.Load(dr);
                        dr.Close();
                    }
                    return dt;
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    closeConnection();
                }
            }
            /// <summary>
            /// Returns the first column of the first row the procedure sends back, passed through
            /// GetNull and converted to int; ExecuteScalar ignores any further columns or rows.
            /// status defaults to false when omitted.
            /// </summary>
            public int Insert(string hostname, int port, ProxyTypeEnum proxytype, string username, string password, string secretkey, bool status = false)
            {
                try
                {
                    using (SqlCommand command = new SqlCommand("sp_TelgramProxy_Insert", con))
                    {
                        openConnection();
                        command.CommandType = CommandType.StoredProcedure;
                        // @tdlib_id is always sent as -1 here, not taken from the caller.
                        command.Parameters.Add("@tdlib_id", SqlDbType.Int).Value = -1;
                        command.Parameters.Add("@hostname", SqlDbType.NVarChar, 200).Value = hostname;
                        command.Parameters.Add("@port", SqlDbType.Int).Value = port;
                        // The enum is sent as its underlying int value, so renumbering
                        // ProxyTypeEnum changes how stored rows are read back.
                        command.Parameters.Add("@proxytype", SqlDbType.Int).Value = (int)proxytype;
                        command.Parameters.Add("@username", SqlDbType.NVarChar, 200).Value = username;
                        command.Parameters.Add("@password", SqlDbType.NVarChar, 200).Value = password;
                        command.Parameters.Add("@status", SqlDbType.Bit).Value = status;
                        command.Parameters.Add("@secretkey", SqlDbType.NVarChar, 200).Value = secretkey;
                        object _returnValueObj = command.ExecuteScalar();
                        return Convert.ToInt32(_returnValueObj.GetNull());
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    closeConnection();
                }
            }

            /// <summary>
            /// Deletes by primary id via sp_DeleteTelegramProxyByID; the affected-row count is not
            /// returned.
            /// </summary>
            public void DeleteProxyByID(int ID)
            {
                try
                {
                    using (SqlCommand command = new SqlCommand("sp_DeleteTelegramProxyByID", con))
                    {
                        openConnection();
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.Add("@id", SqlDbType.Int).Value = ID;
                        command.ExecuteNonQuery();
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    closeConnection();
                }

            }

            /// <summary>
            /// A row is removed only if all five values match. Every matching duplicate is deleted
            /// at once, and a row that differs in any one field is kept.
            /// </summary>
            public void DeleteProxyByServerPort(string server, int port, string username, string password, string secretKey)
            {
                try
                {
                    // CommandType is left as Text, so this string runs as a parameterized
                    // statement, not as a stored procedure name.
                    using (SqlCommand command = new SqlCommand("delete from TelegramProxy where hostname = @host and port = @port and username=@username and password=@password and secretkey=@secretkey", con))
                    {
                        openConnection();
                        command.Parameters.Add("@host", SqlDbType.NVarChar, 200).Value = server;
                        command.Parameters.Add("@port", SqlDbType.Int).Value = port;
                        command.Parameters.Add("@username", SqlDbType.NVarChar, 200).Value = username;
                        command.Parameters.Add("@password", SqlDbType.NVarChar, 200).Value = password;
                        command.Parameters.Add("@secretkey", SqlDbType.NVarChar, 200).Value = secretKey;

                        int i = command.ExecuteNonQuery();
                        // Logs how many rows were removed at the Stuff verbosity level, e.g.
                        // "DeleteProxyByServerPort, 0 affected" when nothing matched.
                        GlobalLogHelper.AddLog($"DeleteProxyByServerPort, {i} affected", verbosityLevel: VerbosityLevelEnum.Stuff);
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    closeConnection();
                }
            }

            public void UpdateTelegramProxy(int id, string hostname, int port, ProxyTypeEnum proxytype, string username, string password, string secretkey, bool status = false)
            {
                try
                {
                    using (SqlCommand command = new SqlCommand("sp_UpdateTelegramProxy", con))
                    {
                        openConnection();
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.Add("@id", SqlDbType.Int).Value = id;
                        command.Parameters.Add("@tdlib_id", SqlDbType.Int).Value = -1;
                        command.Parameters.Add("@hostname", SqlDbType.NVarChar, 200).Value = hostname;
                        command.Parameters.Add("@port", SqlDbType.Int).Value = port;
                        command.Parameters.Add("@proxytype", SqlDbType.Int).Value = (int)proxytype;
                        command.Parameters.Add("@username", SqlDbType.NVarChar, 200).Value = username;
                        command.Parameters.Add("@password", SqlDbType.NVarChar, 200).Value = password;
                        command.Parameters.Add("@secretkey", SqlDbType.NVarChar, 200).Value = secretkey;
                        command.Parameters.Add("@status", SqlDbType.Bit).Value = status;
                        command.ExecuteNonQuery();
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    closeConnection();
                }

            }

            /// <summary>
            /// Takes no arguments; which rows sp_DeactiveProxies changes is decided inside the
            /// procedure.
            /// </summary>
            public void DeactiveProxies()
            {
                try
                {
                    using (SqlCommand command = new SqlCommand("sp_DeactiveProxies", con))
                    {
                        openConnection();
                        command.CommandType = CommandType.StoredProcedure;
                        command.ExecuteNonQuery();
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    closeConnection();
                }
            }

            /// <summary>
            /// Passes the id and the desired status to sp_ActiveProxy; false is sent as bit 0 and
            /// true as 1.
            /// </summary>
            public void ActiveProxy(int id, bool status)
            {
                try
                {
                    using (SqlCommand command = new SqlCommand("sp_ActiveProxy", con))
                    {
                        openConnection();
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.Add("@id", SqlDbType.Int).Value = id;
                        command.Parameters.Add("@status", SqlDbType.Bit).Value = status;
                        command.ExecuteNonQuery();
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    closeConnection();
                }

            }

            /// <summary>
            /// Sets one column of one proxy row and returns true when at least one row was
            /// affected, or false when no row has that id.
            /// </summary>
            public bool Update(int proxyID, string _columnName, object _value)
            {
                try
                {
                    // A column name cannot be passed as a parameter, so it is placed in square
                    // brackets with each ] doubled; for example a]b becomes [a]]b]. The value and
                    // id are passed as Dapper parameters. This runs on con without openConnection
                    // or closeConnection.
                    int _re = con.Execute($"Update TelegramProxy set [{_columnName?.Replace("]", "]]")}]=@value WHERE id = @id", new { value = _value, id = proxyID });
                    // The column name is matched case-insensitively, so values written to password
                    // or secretkey appear in the log as *** instead of their text.
                    bool _isSecret = string.Equals(_columnName, "password", StringComparison.OrdinalIgnoreCase) || string.Equals(_columnName, "secretkey", StringComparison.OrdinalIgnoreCase);
                    GlobalLogHelper.AddLog($"TelegramProxy table updated: {_columnName}: {(_isSecret ? "***" : _value)}, return value is: {_re}");
                    return _re > 0;
                }
                catch (Exception ex)
                {
                    // Logs the exception with source "Update" before throwing it again.
                    GlobalLogHelper.AddExceptionLog(ex, source: "Update");
                    throw ex;
                }
            }
        }
    }
}
