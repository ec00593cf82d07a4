/*
 * Reads and writes rows of the Flow table, mostly through stored procedures and in a few methods
 * through inline SQL or Dapper calls on the inherited connection. Every method opens that
 * connection before running its command and closes it in a finally block, so calls on one instance
 * share a single connection. Query results are loaded into a new DataTable that is also kept in
 * the dt field, replacing whatever the previous call left there. Priorities are handled in two
 * steps: a duplicate check against other live flows, and a renumbering inside a transaction that
 * moves one flow and shifts the flows between its old and new places.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using Dapper;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ExceptionHandling;



namespace WelsaNex.DataAccess.Classess
{
    /// <summary>
    /// jريانها
    /// </summary>
    public class FlowDA : mainDataBase, IDisposable
    {
        /// <summary>
        /// Holds the table from the most recent query; each select method assigns a fresh DataTable
        /// here and returns that same reference, so a later call on this instance replaces the
        /// field but not tables already returned.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// DataTable.Load reads the reader to the end before the finally block closes the
        /// connection, so the returned table is complete and independent of the connection; errors
        /// are rethrown without logging.
        /// </summary>
        public DataTable select(int _id)
        {
            using (SqlCommand cmd = GetSqlCommand("sp_Flow_SelectById", CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@id", _id);
                try
                {
                    openConnection();
                    SqlDataReader dr = cmd.ExecuteReader();
                    dt = new DataTable();
                    dt.Load(dr);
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
        }

        /// <summary>
        /// Unlike the other reads, a failure here is logged as a select error and reported by
        /// returning null instead of throwing, so callers must check for null as well as for an
        /// empty table.
        /// </summary>
        public DataTable selectMaxPriority(bool _initDetail = true)
        {

            try
            {
                // Example: live flows at priorities 1 and 3, plus a deleted flow at 5, give the
                // single row at priority 3; no live flow gives an empty table. Rows whose isDelete
                // is NULL are left out here, since NULL = 0 is not true in SQL.
                string selectQuery = "SELECT Top(1) * from flow  WHERE isDelete =0 ORDER BY priority DESC";
                SqlCommand cmd = GetSqlCommand(selectQuery, CommandType.Text);
                openConnection();
                SqlDataReader dr = cmd.ExecuteReader();
                dt = new DataTable();
                dt.Load(dr);

                return dt;

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.DataAccess, subErrors.DB_SelectError, ex);
                return null;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// The three flags and the access group are passed straight to sp_Flow_SelectAll, and how
        /// they combine is decided in the procedure.
        /// </summary>
        public DataTable SelectAll(bool _SelectUnKnown, bool _isDelete, bool _notConsiderdelete, int accessGroupID)
        {
            try
            {
                using (SqlCommand cmd = GetSqlCommand("sp_Flow_SelectAll", CommandType.StoredProcedure))
                {
                    cmd.Parameters.AddWithValue("@SelectUnKnown", _SelectUnKnown);
                    cmd.Parameters.AddWithValue("@isDelete", _isDelete);
                    cmd.Parameters.AddWithValue("@nc_delete", _notConsiderdelete);
                    cmd.Parameters.AddWithValue("@accessGroupID", accessGroupID);

                    try
                    {
                        openConnection();
                        SqlDataReader dr = cmd.ExecuteReader();
                        dt = new DataTable();
                        dt.Load(dr);
                        return dt;
                    }
                    catch (Exception ex)
                    {

                        // Rethrows into the outer catch, which logs the error under this method's
                        // name and throws again, so callers receive the exception only after it
                        // has been written.
                        throw ex;
                    }
                    finally
                    {
                        closeConnection();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(ex, "", "SelectAll");
                throw ex;
            }

        }
        /// <summary>
        /// Follows the same two-level catch as SelectAll, keyed by a user id instead of an access
        /// group, and logs under its own method name.
        /// </summary>
        public DataTable SelectFlow_ForAdvAutomation(int UserID)
        {
            try
            {
                using (SqlCommand cmd = GetSqlCommand("Flow_SelectForAdvAutomation", CommandType.StoredProcedure))
                {

                    cmd.Parameters.AddWithValue("@userID", UserID);

                    try
                    {
                        openConnection();
                        SqlDataReader dr = cmd.ExecuteReader();
                        dt = new DataTable();
                        dt.Load(dr);
                        return dt;
                    }
                    catch (Exception ex)
                    {

                        throw ex;
                    }
                    finally
                    {
                        closeConnection();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(ex, "", "SelectFlow_ForAdvAutomation");
                throw ex;
            }

        }

        /// <summary>
        /// A FlowID of zero or less counts every live flow with that priority, which is the check
        /// for a new flow. A positive FlowID leaves out that flow's own row, so an edited flow can
        /// keep its current priority. Example: flows 7 and 9 both at priority 4, checked with
        /// priority 4 and FlowID 7, still find flow 9 and give true.
        /// </summary>
        public bool Select_CheckPriorityDuplcate(int priority, int FlowID)
        {
            // در صورت تکراری بودن اولوبت مقدار بازگردانده شوده 1 و در صورت متفاوت بودن مقدار بازگردانده شده صفر می باشد
            try
            {
                // isnull(isDelete,0) counts rows with no delete flag as live. count always returns
                // an int and never NULL, so the scalar can be cast to int directly.
                string selectQuery = "select isnull(count(1),0) from Flow where priority = @priority and isnull(isDelete,0) = 0 and (@flowID <=0 or ID <> @flowID )";
                using (SqlCommand cmd = GetSqlCommand(selectQuery, CommandType.Text))
                {
                    cmd.Parameters.AddWithValue("@priority", priority);
                    cmd.Parameters.AddWithValue("@flowID", FlowID);
                    try
                    {
                        openConnection();
                        return (int)cmd.ExecuteScalar() > 0 ? true : false;
                    }
                    catch (Exception ex)
                    {

                        throw ex;
                    }
                    finally
                    {
                        closeConnection();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(ex, "", "Select_CheckPriorityDuplcate");
                throw ex;
            }

        }


        /// <summary>
        /// Same pattern as SelectAll, but filters by user id through sp_Flow_SelectAll_Permitted
        /// rather than by access group, and logs under this method's name.
        /// </summary>
        public DataTable SelectAll_Permitted(bool _SelectUnKnown, bool _isDelete, bool _notConsiderdelete, int UserID)
        {
            try
            {
                using (SqlCommand cmd = GetSqlCommand("sp_Flow_SelectAll_Permitted", CommandType.StoredProcedure))
                {
                    cmd.Parameters.AddWithValue("@SelectUnKnown", _SelectUnKnown);
                    cmd.Parameters.AddWithValue("@isDelete", _isDelete);
                    cmd.Parameters.AddWithValue("@nc_delete", _notConsiderdelete);
                    cmd.Parameters.AddWithValue("@userID", UserID);

                    try
                    {
                        openConnection();
                        SqlDataReader dr = cmd.ExecuteReader();
                        dt = new DataTable();
                        dt.Load(dr);
                        return dt;
                    }
                    catch (Exception ex)
                    {

                        throw ex;
                    }
                    finally
                    {
                        closeConnection();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(ex, "", "SelectAll_Permitted");
                throw ex;
            }

        }


        /// <summary>
        /// Builds the command by hand on the con field instead of calling GetSqlCommand. _isDeleted
        /// is sent as an int, not a bool as in the other filters, and errors are rethrown without
        /// logging.
        /// </summary>
        public DataTable SelectName(string _name, int _accessGroupID, int _isDeleted)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = con;
                cmd.CommandText = "sp_Flow_SelectByName";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@accessGroupID", _accessGroupID);
                cmd.Parameters.AddWithValue("@isDeleted", _isDeleted);
                try
                {
                    openConnection();
                    SqlDataReader dr = cmd.ExecuteReader();
                    dt = new DataTable();
                    dt.Load(dr);
                    return dt;
                }
                catch (Exception ex)
                {

                    throw ex;
                }
                finally
                {
                    closeConnection();
                }


            }
        }

        /// <summary>
        /// Returns the first workflow and step for the given product as a pair of ints taken from
        /// the first two columns. A missing reader gives (-1, -1). If the procedure returns no row,
        /// the result is also (-1, -1).
        /// </summary>
        public Tuple<int, int> GetFirstFlowProcessByKalaID(int kalaID)
        {
            // There is no catch here, so errors reach the caller unlogged, while the finally block
            // still closes the connection.
            try
            {
                Tuple<int, int> result = null;
                openConnection();
                var reader = con.ExecuteReader("[dbo].[GetFirstFlowProcessByKalaID]",
                    new { KalaID = kalaID }, commandType: CommandType.StoredProcedure);
                // Only the first row is read, and any further rows are ignored. When a row exists,
                // both of its first two columns must hold non-null ints, because GetInt32 throws
                // on DBNull.
                bool hasRow = reader?.Read() ?? false;
                result = new Tuple<int, int>(hasRow ? reader.GetInt32(0) : -1, hasRow ? reader.GetInt32(1) : -1);

                return result;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns the first column of the row that Read moves to. The -1 fallback applies only
        /// when reader itself is null, and errors reach the caller unlogged.
        /// </summary>
        public int GetLastProcessByFlowID(int flowID)
        {
            try
            {
                openConnection();
                var reader = con.ExecuteReader("[dbo].[GetLastProcessByFlowID]",
                    new { FlowID = flowID }, commandType: CommandType.StoredProcedure);
                reader?.Read();
                return reader?.GetInt32(0) ?? -1;
            }
            finally
            {
                closeConnection();
            }
        }

        public int insert(string _name, string _description, int _priority, bool _canDelete, bool _isDelete, string _color, DateTime _entryDate, DateTime _modifyDate, byte[] Attachment = null)
        {
            using (SqlCommand cmd = GetSqlCommand("sp_FlowInsert", CommandType.StoredProcedure))
            {
                // Only the direction is set; the value is read back after ExecuteNonQuery has run
                // the procedure.
                cmd.Parameters.Add("@ID", SqlDbType.Int).Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@name", SqlDbType.NVarChar, 200).Value = _name;
                cmd.Parameters.Add("@description", SqlDbType.NVarChar, -1).Value = _description;
                cmd.Parameters.AddWithValue("@priority", _priority);
                cmd.Parameters.AddWithValue("@canDelete", _canDelete);
                cmd.Parameters.AddWithValue("@isDelete", _isDelete);
                cmd.Parameters.Add("@color", SqlDbType.NVarChar, 20).Value = _color;
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                cmd.Parameters.AddWithValue("@modifyDate", _modifyDate);
                // @Attachment is added only when bytes are given, so without them the procedure's
                // own default for that parameter applies.
                if (Attachment != null)
                    cmd.Parameters.AddWithValue("@Attachment", Attachment);

                try
                {
                    openConnection();
                    cmd.ExecuteNonQuery();
                    // The output value is boxed as object and unboxed to int, so the procedure
                    // must assign @ID.
                    return (int)cmd.Parameters["@ID"].Value;
                }
                catch (Exception ex)
                {

                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }
        }

        /// <summary>
        /// Rewrites the flow with the given id and returns the count that ExecuteNonQuery reports,
        /// which depends on whether the procedure has NOCOUNT set.
        /// </summary>
        public int update(int _id, string _name, string _description, int _priority, bool _canDelete, bool _isDelete, string _color, DateTime _entryDate, DateTime _modifyDate, byte[] Attachment = null)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = con;
                cmd.CommandText = "sp_FlowUpdate";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.Add("@name", SqlDbType.NVarChar, 200).Value = _name;
                cmd.Parameters.Add("@description", SqlDbType.NVarChar, -1).Value = _description;
                cmd.Parameters.AddWithValue("@priority", _priority);
                cmd.Parameters.AddWithValue("@canDelete", _canDelete);
                cmd.Parameters.AddWithValue("@isDelete", _isDelete);
                cmd.Parameters.Add("@color", SqlDbType.NVarChar, 20).Value = _color;
                // SqlDbType.DateTime accepts only dates from the year 1753 on, so an uninitialised
                // DateTime.MinValue would be rejected by the server.
                cmd.Parameters.Add("@entryDate", SqlDbType.DateTime).Value = _entryDate;
                cmd.Parameters.Add("@modifyDate", SqlDbType.DateTime).Value = _modifyDate;
                // The attachment parameter is sent only when bytes are given, so the procedure's
                // default applies otherwise.
                if (Attachment != null)
                    cmd.Parameters.AddWithValue("@Attchment", Attachment);
                try
                {
                    openConnection();

                    return cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {

                    throw ex;
                }
                finally
                {
                    closeConnection();
                }


            }
        }
        public int updateToIsdelete(int _id, bool _state)
        {
            using (SqlCommand cmd = GetSqlCommand("sp_Flow_UpdateToIsDelete", CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@delStat", _state);
                try
                {
                    openConnection();
                    return cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {

                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }
        }

        /// <summary>
        /// Moves one flow from oldPriority to newPriority and shifts every flow in between by one,
        /// so priorities stay distinct. All four updates run as one batch inside the scope from
        /// dataBaseUtils.getTransaction. The WHERE clauses have no isDelete filter, so deleted
        /// flows are renumbered too.
        /// </summary>
        public void updatePriority(int oldPriority, int newPriority)
        {
            using (var scope = dataBaseUtils.getTransaction())
            {
                try
                {
                    // Update for ignore dupblicate Key on Unique constraint  in priority
                    string updateQuery =
                        @"UPDATE dbo.Flow SET dbo.Flow.priority = -1 WHERE dbo.Flow.priority = @oldPriority
                                IF @newPriority < @oldPriority
                                    UPDATE dbo.Flow SET dbo.Flow.priority = dbo.Flow.priority + 1 WHERE dbo.Flow.priority >= @newPriority AND dbo.Flow.priority < @oldPriority
                                ELSE
                                    UPDATE dbo.Flow SET dbo.Flow.priority = dbo.Flow.priority - 1 WHERE dbo.Flow.priority > @oldPriority AND dbo.Flow.priority <= @newPriority
                                UPDATE dbo.Flow SET dbo.Flow.priority = @newPriority WHERE dbo.Flow.priority = -1";

                    // Example, old 5 and new 2: the flow at 5 is parked at -1, flows at 2, 3 and 4
                    // become 3, 4 and 5, and the parked flow then takes 2. With old 2 and new 5,
                    // flows at 3, 4 and 5 become 2, 3 and 4 instead. Equal values reach the ELSE
                    // branch, whose range is empty. Parking relies on no flow already holding -1.
                    SqlCommand cmd = GetSqlCommand(updateQuery);
                    cmd.Parameters.Add("@oldPriority", SqlDbType.Int).Value = oldPriority;
                    cmd.Parameters.Add("@newPriority", SqlDbType.Int).Value = newPriority;
                    openConnection();
                    cmd.ExecuteNonQuery();
                    // Complete must stay after ExecuteNonQuery succeeds; without it, disposing the
                    // scope rolls back the batch.
                    scope.Complete();
                }
                catch (Exception ex)
                {
                    // Logs and rethrows; the finally block still closes the connection before the
                    // using statement disposes the scope.
                    ErrorHandler.writeError(classEnum.DataAccess, subErrors.DB_Error, ex);
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }
        }

        /// <summary>
        /// Gives true only when ExecuteNonQuery reports a positive count; if the procedure sets
        /// NOCOUNT ON, the count is -1 and the result is false.
        /// </summary>
        public bool delete(int _id)
        {
            using (SqlCommand cmd = GetSqlCommand("sp_FlowDelete", CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@id", _id);
                try
                {
                    openConnection();
                    return cmd.ExecuteNonQuery() > 0;
                }
                catch (Exception ex)
                {

                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }
        }



    }
}
