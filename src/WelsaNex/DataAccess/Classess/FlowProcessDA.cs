/*
 * Reads and writes FlowProcess rows, each of which pairs a flow id with a process id and carries
 * per-pair settings: allowed delay, alert flag, edit permission, priority and done state. Each
 * method opens the inherited connection, runs one stored procedure or Dapper statement, and closes
 * the connection in a finally block. List queries load into a fresh DataTable kept in the dt
 * field. GetNext and GetPred return one int from procedures keyed by flow, process and access
 * group, using -1 as the fallback, while the two delete-by methods remove every pair for one
 * process or one flow with inline SQL.
 */
using BELNOREL.ChapyarBT;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BELNOREL;
using Dapper;

namespace WelsaNex.DataAccess.Classess
{
    /// <summary>
    /// جریان فرآیند
    /// </summary>
    public class FlowProcessDA : mainDataBase, IDisposable
    {
        /// <summary>
        /// Holds the table from the most recent query on this instance; each query assigns a new
        /// DataTable here and returns the same reference.
        /// </summary>
        DataTable dt;

        /// <summary>
        /// Returns the rows sp FlowProcess_SelectByFlowProcess gives for one flow and process pair;
        /// errors are rethrown without logging.
        /// </summary>
        public DataTable SelectByFlowProcess(int _flowID, int _processID)
        {
            using (SqlCommand cmd = GetSqlCommand("FlowProcess_SelectByFlowProcess", CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@FlowID", _flowID);
                cmd.Parameters.AddWithValue("@ProcessID", _processID);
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

        public DataTable select(int _id)
        {
            using (SqlCommand cmd = GetSqlCommand("sp_FlowProcess_SelectById", CommandType.StoredProcedure))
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
        /// Takes the access group from the static mainDataBase.GlobalUser instead of a parameter,
        /// so the result depends on which user is set there at call time, and GlobalUser must be
        /// set before this runs.
        /// </summary>
        public DataTable selectProcessList(int _id, bool _selectUnknown, bool _isDelete, bool _notConsiderDelete)
        {
            using (SqlCommand cmd = GetSqlCommand("sp_FlowProcess_SelectAll", CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@SelectUnKnown", _selectUnknown);
                cmd.Parameters.AddWithValue("@nc_Delete", _notConsiderDelete);
                cmd.Parameters.AddWithValue("@isDelete", _isDelete);
                cmd.Parameters.AddWithValue("@accessGroupID", mainDataBase.GlobalUser.ACCESS_GROUP_ID);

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
        /// Sends the same delete flags as selectProcessList to a different procedure, without an
        /// access group or the unknown-row flag.
        /// </summary>
        public DataTable selectFlowProcessList(int _id, bool _isDelete, bool _notConsiderDelete)
        {
            using (SqlCommand cmd = GetSqlCommand("sp_Flow_SelectProcessList", CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@nc_Delete", _notConsiderDelete);
                cmd.Parameters.AddWithValue("@isDelete", _isDelete);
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
        /// Returns the first column of the first row the procedure selects, by unboxing it to int.
        /// That value must be an int: no row (null), DBNull, or another numeric type such as
        /// decimal makes the cast throw.
        /// </summary>
        public int insert(int _flowID, int _processID, int _AllowedDelay, bool _SendAlert, bool _AllowEditOrderItem, int _Priority, bool _doneState)
        {
            using (SqlCommand cmd = GetSqlCommand("sp_FlowProcessInsert", CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@flowID", _flowID);
                cmd.Parameters.AddWithValue("@processID", _processID);
                cmd.Parameters.AddWithValue("@AllowedDelay", _AllowedDelay);
                cmd.Parameters.AddWithValue("@SendAlert", _SendAlert);
                cmd.Parameters.AddWithValue("@AllowEditOrderItem", _AllowEditOrderItem);
                cmd.Parameters.AddWithValue("@Priority", _Priority);
                cmd.Parameters.AddWithValue("@DoneState", _doneState);

                try
                {
                    openConnection();
                    return (int)cmd.ExecuteScalar();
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
        /// There is no catch, so errors reach the caller unlogged while the finally block still
        /// closes the connection.
        /// </summary>
        public int GetNext(int _flowID, int _processID, int accessGroupID)
        {

            using (SqlCommand cmd = GetSqlCommand("FlowProcess_GetNext", CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@FlowID", _flowID);
                cmd.Parameters.AddWithValue("@ProcessID", _processID);
                cmd.Parameters.AddWithValue("@accessGroupID", accessGroupID);

                try
                {
                    openConnection();
                    // The scalar goes through GetNull, and -1 is used when that yields null; any
                    // other result must be an int for the unboxing cast.
                    return (int)(cmd.ExecuteScalar().GetNull() ?? -1);
                }
                finally
                {
                    closeConnection();
                }


            }
        }
        /// <summary>
        /// Works like GetNext, but calls FlowProcess_GetPred with the same three parameters and the
        /// same -1 fallback.
        /// </summary>
        public int GetPred(int _flowID, int _processID, int accessGroupID)
        {

            using (SqlCommand cmd = GetSqlCommand("FlowProcess_GetPred", CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@FlowID", _flowID);
                cmd.Parameters.AddWithValue("@ProcessID", _processID);
                cmd.Parameters.AddWithValue("@accessGroupID", accessGroupID);

                try
                {
                    openConnection();
                    return (int)(cmd.ExecuteScalar().GetNull() ?? -1);
                }
                finally
                {
                    closeConnection();
                }
            }
        }

        /// <summary>
        /// Sends only the id, allowed delay, alert flag, priority and edit flag, so the flow,
        /// process and done state of the row are not passed to the procedure; returns the reported
        /// row count.
        /// </summary>
        public int update(int _id, int _AllowedDelyed, bool _SendAlert, bool _AllowEditOrderItem, int _Priority)
        {
            using (SqlCommand cmd = GetSqlCommand("sp_FlowProcess_Update", CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@AllowedDelyed", _AllowedDelyed);
                cmd.Parameters.AddWithValue("@SendAlert", _SendAlert);
                cmd.Parameters.AddWithValue("@Priority", _Priority);
                cmd.Parameters.AddWithValue("@AllowEditOrderItem", _AllowEditOrderItem);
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
        /// Removes one pair by id through sp_FlowProcessDelete; the result is true only when the
        /// reported row count is positive.
        /// </summary>
        public bool delete(int _id)
        {
            using (SqlCommand cmd = GetSqlCommand("sp_FlowProcessDelete ", CommandType.StoredProcedure))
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





        /// <summary>
        /// Same shape as delete, but calls sp_FlowProcess_DeleteFlowProcess; what it removes for
        /// the id is decided in that procedure.
        /// </summary>
        public bool deleteFlowProcess(int _id)
        {
            using (SqlCommand cmd = GetSqlCommand("sp_FlowProcess_DeleteFlowProcess ", CommandType.StoredProcedure))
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
        public bool DeleteByProcessID(int processID)
        {
            try
            {
                openConnection();
                var res = con.Execute("delete from FlowProcess Where processID = @processID", new { processID = processID });
                return res > 0;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Same as DeleteByProcessID, but removes all pairs of one flow.
        /// </summary>
        public bool DeleteByFlowID(int flowID)
        {
            try
            {
                openConnection();
                var res = con.Execute("delete from FlowProcess Where flowID = @flowID", new { flowID = flowID });
                return res > 0;
            }
            finally
            {
                closeConnection();
            }
        }
    }
}
