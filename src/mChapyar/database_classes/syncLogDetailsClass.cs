/*
 * Maps rows of the syncLogDetails table to syncLogDetailsClass instances and runs insert, select,
 * update and delete statements through the connection inherited from mainDataBase. select fills
 * one instance through InitializeVariables, and getList builds one instance per row from a reader,
 * often one returned by selectRelToColumn. Every method except selectRelToColumn opens the
 * connection itself and closes it in finally. Most failures are logged through errorHandler and
 * become a sentinel (false, -1, null or a partial list). InitializeVariables and insert instead
 * log and rethrow, so an insert failure reaches the caller as an exception.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using mChapyar.utils_class;
using System.Linq;

namespace mChapyar.database_classes
{
    /// <summary>
    /// One instance holds one syncLogDetails row. The class has no constructor taking a connection
    /// string, so an instance uses the base class's connection unless con is assigned, as getList
    /// does for each item.
    /// </summary>
    public class syncLogDetailsClass : mainDataBase
    {
        /// <summary>
        /// Row key. It is 0 after a lookup that finds no row.
        /// </summary>
        private int id;
        /// <summary>
        /// Stored as the syncLogID column value given to insert or update.
        /// </summary>
        private int syncLogID;
        private bool isSuccess;
        private int tableID;
        private int rowID;
        /// <summary>
        /// Stored as an int, with no range check in this class.
        /// </summary>
        private int syncType;
        /// <summary>
        /// On insert this is set by the server's getDate(). When no row is found it is reset to new
        /// DateTime(), which is DateTime.MinValue.
        /// </summary>
        private DateTime entryDate;


        /// <summary>
        /// Leaves the connection as the base class sets it up.
        /// </summary>
        public syncLogDetailsClass()
        {
        
        }


        /// <summary>
        /// Copies the reader's current row into the seven fields. With isSingle true it calls Read
        /// itself, for select. getList passes false because its loop has already advanced the
        /// reader, and another Read would skip rows. It returns true when a row was copied. When
        /// the reader has no rows, it zeroes every field and returns false.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle) sdr.Read();
                    // Each column is requested by the name of the matching syncLogDetailsEnum
                    // member.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, syncLogDetailsEnum.id.ToString(), -1, "", false, false, false, false, false);
                    syncLogID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, syncLogDetailsEnum.syncLogID.ToString(), -1, "", false, false, false, false, false);
                    isSuccess = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, syncLogDetailsEnum.isSuccess.ToString(), -1, "", false, false, false, false, false);
                    tableID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, syncLogDetailsEnum.tableID.ToString(), -1, "", false, false, false, false, false);
                    rowID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, syncLogDetailsEnum.rowID.ToString(), -1, "", false, false, false, false, false);
                    syncType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, syncLogDetailsEnum.syncType.ToString(), -1, "", false, false, false, false, false);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, syncLogDetailsEnum.entryDate.ToString(), -1, "", false, false, false, false, false);
                    return true;
                }
                else
                {
                    id = 0;
                    syncLogID = 0;
                    isSuccess = false;
                    tableID = 0;
                    rowID = 0;
                    syncType = 0;
                    entryDate = new DateTime();
                    return false;
                }
            }
            catch (Exception ex)
            {
                // After logging, the exception is rethrown. select catches it and returns false,
                // and getList catches it and returns the items read so far.
                errorHandler.writeError(classEnum.syncLogDetailsClass, subErrors.initializeVariables, ex, false);
                throw ex;
            }

        }


        /// <summary>
        /// Builds a record in memory only. No query runs.
        /// </summary>
        public syncLogDetailsClass(int _id, int _syncLogID, bool _isSuccess, int _tableID, int _rowID, int _syncType, DateTime _entryDate)
        {
            id = _id;
            syncLogID = _syncLogID;
            isSuccess = _isSuccess;
            tableID = _tableID;
            rowID = _rowID;
            syncType = _syncType;
            entryDate = _entryDate;
        }


        /// <summary>
        /// Turns every remaining reader row into a new instance sharing this instance's connection
        /// object, in reader order. An empty reader gives an empty list. The reader is not closed
        /// here, and an error midway returns the items already added.
        /// </summary>
        public List<syncLogDetailsClass> getList(SqlDataReader sdr)
        {
            List<syncLogDetailsClass> tempList = new List<syncLogDetailsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        syncLogDetailsClass tempContent = new syncLogDetailsClass();
                        // Copying the connection reference lets each item run its own queries
                        // without further setup.
                        tempContent.con = this.con;
                        tempContent.InitializeVariables(sdr, false);
                        tempList.Add(tempContent);
                    }
                }
                return tempList;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncLogDetailsClass, subErrors.getList, ex);
                return tempList;
            }
        }


        /// <summary>
        /// Copies the seven column fields from another instance. The connection is not copied.
        /// </summary>
        public void init(syncLogDetailsClass syncLogDetailsC)
        {
            id = syncLogDetailsC.id;
            syncLogID = syncLogDetailsC.syncLogID;
            isSuccess = syncLogDetailsC.isSuccess;
            tableID = syncLogDetailsC.tableID;
            rowID = syncLogDetailsC.rowID;
            syncType = syncLogDetailsC.syncType;
            entryDate = syncLogDetailsC.entryDate;
        }


        /// <summary>
        /// Loads the row with the given id. It returns true when found and false when missing or on
        /// failure. The connection closes in finally, after the row has been read into the fields.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string query = "SELECT * FROM syncLogDetails WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncLogDetailsClass, subErrors.selectWithUniqueColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }


        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if (columnName != "" && Enum.GetNames(typeof(syncLogDetailsEnum)).FirstOrDefault(f => string.Equals(f, columnName, StringComparison.OrdinalIgnoreCase)) == null) return null;
                if (orderByColumn != "" && Enum.GetNames(typeof(syncLogDetailsEnum)).FirstOrDefault(f => string.Equals(f, orderByColumn, StringComparison.OrdinalIgnoreCase)) == null) return null;
                if (groupByColumn != "" && Enum.GetNames(typeof(syncLogDetailsEnum)).FirstOrDefault(f => string.Equals(f, groupByColumn, StringComparison.OrdinalIgnoreCase)) == null) return null;

                // columnName, orderByColumn and groupByColumn are each checked against the enum
                // before going into the text.
                string query = "SELECT * FROM syncLogDetails WHERE 1=1 "
                    + (columnName != "" ? " AND " + columnName + "=@cn " : "")
                    + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "")
                    + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                SqlCommand cmd = GetSqlCommand(query);

                // @cn is added only when a filter column was given, so value is ignored otherwise.
                if (columnName != "") cmd.Parameters.AddWithValue("@cn", value);

                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncLogDetailsClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }


        /// <summary>
        /// Inserts a row and returns the id from OUTPUT INSERTED.id. For example, it returns 15
        /// when the server assigns id 15. It returns -1 if that scalar is DBNull. entryDate is not
        /// a parameter because the statement fills it with getDate() on the server.
        /// </summary>
        public int insert(int _syncLogID, bool _isSuccess, int _tableID, int _rowID, int _syncType)
        {
            try
            {
                string query = "INSERT INTO syncLogDetails (syncLogID,isSuccess,tableID,rowID,syncType,entryDate) OUTPUT INSERTED.id VALUES (@syncLogID,@isSuccess,@tableID,@rowID,@syncType,getDate())";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@syncLogID", _syncLogID);
                cmd.Parameters.AddWithValue("@isSuccess", _isSuccess);
                cmd.Parameters.AddWithValue("@tableID", _tableID);
                cmd.Parameters.AddWithValue("@rowID", _rowID);
                cmd.Parameters.AddWithValue("@syncType", _syncType);
                openConnection();
                object value = cmd.ExecuteScalar();
                int ID = value == DBNull.Value ? -1 : Convert.ToInt32(value);
                return ID;
            }
            catch (Exception ex)
            {
                // Unlike the other write methods, this logs and rethrows instead of returning -1,
                // so the caller must handle the exception. The finally block still closes the
                // connection first.
                errorHandler.writeError(classEnum.syncLogDetailsClass, subErrors.ordinaryInsert, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Overwrites every data column of the row with the given id, including entryDate taken
        /// from the argument. It returns rows affected, so 0 means no such id. It returns -1 on
        /// failure.
        /// </summary>
        public int update(int _id, int _syncLogID, bool _isSuccess, int _tableID, int _rowID, int _syncType, DateTime _entryDate)
        {
            try
            {
                string query = "UPDATE syncLogDetails SET syncLogID=@syncLogID,isSuccess=@isSuccess,tableID=@tableID,rowID=@rowID,syncType=@syncType,entryDate=@entryDate WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@syncLogID", _syncLogID);
                cmd.Parameters.AddWithValue("@isSuccess", _isSuccess);
                cmd.Parameters.AddWithValue("@tableID", _tableID);
                cmd.Parameters.AddWithValue("@rowID", _rowID);
                cmd.Parameters.AddWithValue("@syncType", _syncType);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncLogDetailsClass, subErrors.updateWithUniqueColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Sets one column on the row with the given id. The name must match a syncLogDetailsEnum
        /// member ignoring case, or -1 is returned before SQL is built. A null columnName throws in
        /// the check and is caught, also giving -1. Otherwise it returns rows affected.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(syncLogDetailsEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null) return -1;
                string query = "UPDATE syncLogDetails SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncLogDetailsClass, subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Sets setColumnName on every row whose whereColumnName equals whereValue, so it can
        /// change many rows in one call. Either name failing the enum check returns -1. A null
        /// setValue or whereValue is sent as DBNull.Value.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName,string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(syncLogDetailsEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null) return -1;
                if (Enum.GetNames(typeof(syncLogDetailsEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null) return -1;
                string query = "UPDATE syncLogDetails SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncLogDetailsClass, subErrors.updateColumnRelateToColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Returns true only when at least one row was removed. A missing id and a failed delete
        /// both give false.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string query = "DELETE FROM syncLogDetails WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncLogDetailsClass, subErrors.deleteWithUniqueCloumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }

        }


        /// <summary>
        /// Deletes every row whose named column equals value, after a case-insensitive enum check.
        /// It returns false for an unknown name, no matching row, or an error.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(syncLogDetailsEnum)).FirstOrDefault(f => string.Equals(f, columnName, StringComparison.OrdinalIgnoreCase)) == null) return false;
                string query = "DELETE FROM syncLogDetails WHERE " + columnName + "=@cn";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncLogDetailsClass, subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }

        }
#region properties
        /// <summary>
        /// These properties read and write the fields directly with no checks. Setting them changes
        /// only this instance, not the database.
        /// </summary>
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public int SYNC_LOG_ID
        {
            get { return syncLogID; }
            set { syncLogID = value; }
        }

        public bool IS_SUCCESS
        {
            get { return isSuccess; }
            set { isSuccess = value; }
        }

        public int TABLE_ID
        {
            get { return tableID; }
            set { tableID = value; }
        }

        public int ROW_ID
        {
            get { return rowID; }
            set { rowID = value; }
        }

        public int SYNC_TYPE
        {
            get { return syncType; }
            set { syncType = value; }
        }

        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }
        #endregion


    }
}
