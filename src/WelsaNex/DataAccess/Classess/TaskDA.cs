/*
 * Reads and writes task rows through stored procedures on the connection inherited from
 * mainDataBase. Each method opens that connection, runs one procedure, and calls closeConnection
 * in a finally block, so the connection is closed whether the procedure succeeds or throws. Any
 * exception is rethrown unchanged. The two select methods copy the whole result set into a
 * DataTable, using the instance fields dr and dt, and each call replaces that table. Insert,
 * UpdateTask and UpdateTaskAndLog send the same task columns and take the creator from the static
 * mainDataBase.GlobalUserID, not from an argument.
 */
using BELNOREL.ChapyarBT;
using System;
using System.Data;
using System.Data.SqlClient;

namespace WelsaNex.DataAccess
{
    namespace Classess
    {
        public class TaskDA : mainDataBase
        {
            /// <summary>
            /// Reader shared by both select methods; it is closed right after the table is loaded,
            /// so it does not stay open past the call.
            /// </summary>
            SqlDataReader dr;
            /// <summary>
            /// Table built by the last select call; each select assigns a new one, so a table
            /// handed out earlier is not changed by later calls.
            /// </summary>
            DataTable dt;
            public DataTable SelectAllTask()
            {

                dt = new DataTable();
                try
                {
                    using (SqlCommand command = new SqlCommand("sp_SelectALL_Task", con))
                    {
                        openConnection();
                        command.CommandType = CommandType.StoredProcedure;
                        // DataTable.Load reads every row and builds its columns from the result
                        // set's schema, so the returned table mirrors whatever sp_SelectALL_Task
                        // returns; with no rows the table has its columns but zero rows.
                        dr = command.ExecuteReader();
                        dt.Load(dr);
                        dr.Close();
                    }
                    return dt;
                }
                catch (Exception)
                {
                    // The bare throw keeps the original stack trace; the catch adds nothing, and
                    // the finally below still closes the connection.
                    throw;
                }
                finally
                {
                    closeConnection();
                }
            }
            /// <summary>
            /// Same steps as SelectAllTask; which tasks count as runnable is decided inside
            /// sp_SelectRunnable_Tasks.
            /// </summary>
            public DataTable SelectRunnableTasks()
            {

                dt = new DataTable();
                try
                {
                    using (SqlCommand command = new SqlCommand("sp_SelectRunnable_Tasks", con))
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
            /// endDate is the only optional date; startDate and nextRunDate must be given, and
            /// cronTab may be null.
            /// </summary>
            public void Insert(string title,string desc,DateTime startDate, int assignedToUserID,bool isRepeatable, string cronTab
                ,DateTime? endDate, DateTime nextRunDate)
            {
                try
                {
                    using (SqlCommand command = new SqlCommand("sp_Task_Insert", con))
                    {
                        openConnection();
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.Add("@title", SqlDbType.NVarChar,100).Value =title;
                        command.Parameters.Add("@desc", SqlDbType.NText).Value =
                            desc;
                        command.Parameters.Add("@startDate", SqlDbType.DateTime).Value = startDate;
                        // A null DateTime? stored as a parameter Value is not turned into DBNull
                        // by ADO.NET, so a missing end date is sent as DBNull explicitly.
                        command.Parameters.Add("@endDate", SqlDbType.DateTime).Value =(object)endDate ?? DBNull.Value;
                        command.Parameters.Add("@nextRunDate", SqlDbType.DateTime).Value =
                            nextRunDate;
                        // assignedToUserID is an int but is sent as SmallInt, so it must lie
                        // between -32768 and 32767 for the conversion to succeed when the command
                        // runs.
                        command.Parameters.Add("@assignedToUserID", SqlDbType.SmallInt).Value = assignedToUserID;
                        // The creator is whoever GlobalUserID holds when the call runs, not a
                        // value the caller passes.
                        command.Parameters.Add("@createUserID", SqlDbType.SmallInt).Value = mainDataBase.GlobalUserID;
                        // NVarChar with no declared length takes its size from the value; null
                        // becomes an empty string, so the parameter always carries a value.
                        command.Parameters.Add("@cronTab", SqlDbType.NVarChar).Value = cronTab??string.Empty;
                        command.Parameters.Add("@isRepeatable", SqlDbType.Bit).Value = isRepeatable;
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
            /// Removes one task by id via sp_DeleteTask; an id that matches nothing is not
            /// reported, since the affected-row count is discarded.
            /// </summary>
            public void DeleteByID(int tskID)
            {
                try
                {
                    using (SqlCommand command = new SqlCommand("sp_DeleteTask", con))
                    {
                        openConnection();
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.Add("@id", SqlDbType.Int).Value = tskID;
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
            /// Unlike Insert, endDate is not nullable here, so an update always sends an end date;
            /// the task id is also required.
            /// </summary>
            public void UpdateTask(int id, string title, string desc, DateTime startDate, int assignedToUserID, bool isRepeatable, string cronTab
                , DateTime endDate, DateTime nextRunDate)
            {
                try
                {
                    using (SqlCommand command = new SqlCommand("sp_UpdateTask", con))
                    {
                        openConnection();
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.Add("@id", SqlDbType.Int).Value = id;
                        command.Parameters.Add("@title", SqlDbType.NVarChar, 100).Value = title;
                        command.Parameters.Add("@desc", SqlDbType.NText).Value =
                            desc;
                        command.Parameters.Add("@startDate", SqlDbType.DateTime).Value = startDate;
                        command.Parameters.Add("@endDate", SqlDbType.DateTime).Value = endDate;
                        command.Parameters.Add("@nextRunDate", SqlDbType.DateTime).Value =
                            nextRunDate;
                        command.Parameters.Add("@assignedToUserID", SqlDbType.SmallInt).Value = assignedToUserID;
                        // The creator parameter is filled from GlobalUserID on every update as
                        // well.
                        command.Parameters.Add("@CreateUserId", SqlDbType.SmallInt).Value = mainDataBase.GlobalUserID;
                        // isRepeatable goes out as a SmallInt, so true is sent as 1 and false as
                        // 0.
                        command.Parameters.Add("@IsRepeatable", SqlDbType.SmallInt).Value = isRepeatable;
                        command.Parameters.Add("@cronTab", SqlDbType.NVarChar).Value = cronTab ?? string.Empty;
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
            /// Takes exactly UpdateTask's arguments and parameters but calls sp_UpdateTask_Log; any
            /// extra logging happens inside that procedure.
            /// </summary>
            public void UpdateTaskAndLog(int id, string title, string desc, DateTime startDate, int assignedToUserID, bool isRepeatable, string cronTab
                , DateTime endDate, DateTime nextRunDate)
            {
                try
                {
                    using (SqlCommand command = new SqlCommand("sp_UpdateTask_Log", con))
                    {
                        openConnection();
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.Add("@id", SqlDbType.Int).Value = id;
                        command.Parameters.Add("@title", SqlDbType.NVarChar, 100).Value = title;
                        command.Parameters.Add("@desc", SqlDbType.NText).Value =
                            desc;
                        command.Parameters.Add("@startDate", SqlDbType.DateTime).Value = startDate;
                        command.Parameters.Add("@endDate", SqlDbType.DateTime).Value = endDate;
                        command.Parameters.Add("@nextRunDate", SqlDbType.DateTime).Value =
                            nextRunDate;
                        command.Parameters.Add("@assignedToUserID", SqlDbType.SmallInt).Value = assignedToUserID;
                        command.Parameters.Add("@CreateUserId", SqlDbType.SmallInt).Value = mainDataBase.GlobalUserID;
                        command.Parameters.Add("@IsRepeatable", SqlDbType.SmallInt).Value = isRepeatable;
                        // As in Insert and UpdateTask, a null cronTab is replaced with an empty
                        // string.
                        command.Parameters.Add("@cronTab", SqlDbType.NVarChar).Value = cronTab ?? string.Empty;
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
        }
    }
}
