/*
 * Maps rows of the accessGroupProcess table, each pairing an accessGroupID with a processID, to
 * instances of this class and runs parameterized select, insert and delete commands against that
 * table. Readers become objects through InitializeVariables, either for a row it reads itself or,
 * through getList, for the row the caller's loop has just advanced to. Each method that opens the
 * inherited connection closes it again in a finally block. selectRelToColumn neither opens nor
 * closes the connection and hands back a live reader. Failures go to errorHandler; apart from
 * InitializeVariables, which rethrows, methods then return a neutral value (false, -1, null or a
 * partial list).
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    public class accessGroupProcessClass : mainDataBase
    {
        #region MyProperties

        /// <summary>
        /// The pair of IDs is how a row is identified here; select looks a row up by both values
        /// together.
        /// </summary>
        private int accessGroupID;
        private int processID;
        #endregion

        #region Constructor
        public accessGroupProcessClass()
        {

        }


        /// <summary>
        /// Copies the current reader row into the fields. With isSingle true it moves to the first
        /// row itself; with false it relies on the caller having already called Read, as getList
        /// does inside its loop. Returns false without touching the fields when the reader has no
        /// rows, and logs then rethrows any read or cast error.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    //----------
                    accessGroupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, accessGroupProcessEnum.accessGroupID.ToString());
                    processID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, accessGroupProcessEnum.processID.ToString());
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.accessGroupProcessClass, subErrors.initializeVariables, e);
                throw e;
            }
        }

        /// <summary>
        /// Builds an in-memory link only; nothing is written until insert is called.
        /// </summary>
        public accessGroupProcessClass(int _accessGroupID, int _processID)
        {
            //-----------------------
            accessGroupID = _accessGroupID;
            processID = _processID;
        }
        #endregion
        #region Method
        /// <summary>
        /// Drains the reader into a new list, one object per row, each sharing this instance's
        /// connection. If reading fails partway, the error is logged and the rows gathered so far
        /// are returned, so a short list does not prove the reader had no more rows.
        /// </summary>
        public List<accessGroupProcessClass> getList(SqlDataReader sdr)
        {
            List<accessGroupProcessClass> lstTmp = new List<accessGroupProcessClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        accessGroupProcessClass tmp = new accessGroupProcessClass();
                        tmp.con = con;
                        tmp.InitializeVariables(sdr, false);
                        //-------------------------------------
                        lstTmp.Add(tmp);
                    }
                }
                return lstTmp;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.accessGroupProcessClass, subErrors.getList, e, true);
                return lstTmp;
            }
        }

        /// <summary>
        /// Copies both IDs from another instance; the connection is left as it is.
        /// </summary>
        public void init(accessGroupProcessClass accessGroupProcessC)
        {
            accessGroupID = accessGroupProcessC.accessGroupID;
            processID = accessGroupProcessC.processID;
        }

        /// <summary>
        /// Loads the link whose group and process both match; true only when such a row exists and
        /// was read into the fields.
        /// </summary>
        public bool select(int _accessGroupID, int _processID)
        {
            try
            {
                string cmdStr = "SELECT * FROM accessGroupProcess WHERE accessGroupID=@agid AND processID=@pid";

                var cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@agid", _accessGroupID);
                cmd.Parameters.AddWithValue("@pid", _processID);
                //--------------------------------
                openConnection();
                var reader = cmd.ExecuteReader();
                // InitializeVariables reads the first row itself here because isSingle defaults to
                // true.
                return InitializeVariables(reader);
            }
            catch (Exception e)
            {
                // Errors are logged and reported as false, the same result as a missing row.
                errorHandler.writeError(classEnum.accessGroupProcessClass, subErrors.selectWithUniqueColumn, e, true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns an open reader over accessGroupProcess, optionally filtered on one column and
        /// ordered or grouped by the given column texts. columnName must match an
        /// accessGroupProcessEnum name ignoring case, else null comes back before any SQL is built.
        /// The caller must have the connection open and must dispose the reader.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null,
            string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if (columnName != "" && Enum.GetNames(typeof(accessGroupProcessEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return null;
                }
                // WHERE 1=1 lets the optional filter be appended as a plain AND clause; columnName
                // "processID" gives "WHERE 1=1 AND processID=@cn". The order and group texts are
                // added as given.
                string cmdStr = "SELECT * FROM accessGroupProcess WHERE 1=1 " + (columnName != "" ? (" AND " + columnName + "=@cn ") : "")
                    + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                var cmd = GetSqlCommand(cmdStr);
                //--------------------------
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                //--------------------------
                var reader = cmd.ExecuteReader();

                return reader;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.accessGroupProcessClass, subErrors.selectRelToColumn, e, true);
                return null;
            }
        }

        /// <summary>
        /// Adds one link and returns the processID written, taken from the OUTPUT clause; insert(3,
        /// 7) returns 7. Any failure is logged and yields -1.
        /// </summary>
        public int insert(int _accessGroupID, int _processID)
        {
            try
            {
                string cmdStr = "INSERT INTO accessGroupProcess (accessGroupID,processID) OUTPUT INSERTED.processID VALUES (@accessGroupID,@processID)";


                SqlCommand cmd = GetSqlCommand(cmdStr);

                cmd.Parameters.AddWithValue("@accessGroupID", _accessGroupID);
                cmd.Parameters.AddWithValue("@processID", _processID);
                //----------------------
                openConnection();
                object o = cmd.ExecuteScalar();
                // A DBNull result is also mapped to -1, so callers only need to test for -1.
                int result = (o == System.DBNull.Value) ? -1 : Convert.ToInt32(o);
                return result;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.accessGroupProcessClass, subErrors.ordinaryInsert, e, true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes rows by their id column and returns true when at least one row was removed;
        /// errors are logged and give false.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string cmdStr = "DELETE FROM accessGroupProcess WHERE id=@id";
                var cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@id", _id);
                //------------------------
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.accessGroupProcessClass, subErrors.deleteWithUniqueCloumn, e, true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose named column equals value, for example all links of one process
        /// with columnName "processID". An unknown column returns false without running SQL, so
        /// false can mean nothing was deleted, the column was rejected or an error occurred.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(accessGroupProcessEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return false;
                }
                string cmdStr = "DELETE FROM accessGroupProcess WHERE " + columnName + "=@cn";
                var cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@cn", value);
                //------------------------
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.accessGroupProcessClass, subErrors.deleteRelToColumn, e, true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion
        #region SetGeters
        public int ACCESS_GROUP_ID
        {
            set { accessGroupID = value; }
            get { return accessGroupID; }
        }
        public int PROCESS_ID
        {
            set { processID = value; }
            get { return processID; }
        }
        #endregion
    }
}
