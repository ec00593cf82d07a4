/*
 * Maps rows of the syncLog table to syncLogClass instances and runs insert, select, update and
 * delete statements through the connection held by the mainDataBase base class. Reading methods
 * execute a parameterized query and pass the reader to InitializeVariables, which copies one row's
 * columns into the private fields; getList repeats that for each row to build a list. Every method
 * except selectRelToColumn opens the connection before executing and closes it in a finally block.
 * selectRelToColumn returns a live reader and leaves opening and closing to the caller. Failures
 * are logged through errorHandler and become a sentinel result (false, -1, null or the list built
 * so far), except in InitializeVariables, which rethrows.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using mChapyar.utils_class;
using System.Linq;

namespace mChapyar.database_classes
{
    /// <summary>
    /// One instance holds one syncLog row. Its fields are filled from the database by select,
    /// selectLast or getList, while insert and the update methods write the values passed as
    /// arguments rather than the fields.
    /// </summary>
    public class syncLogClass : mainDataBase
    {
        /// <summary>
        /// Row key. It is 0 after a lookup that finds no row.
        /// </summary>
        private int id;
        private bool isSuccess;
        private int NTables;
        private int NRows;
        /// <summary>
        /// On insert this is taken from dataBaseUtils rather than from the caller. When no row is
        /// found it is reset to new DateTime(), which is DateTime.MinValue.
        /// </summary>
        private DateTime entryDate;


        /// <summary>
        /// Leaves the connection as the base class sets it up. getList uses this form and then
        /// assigns its own connection to each new item.
        /// </summary>
        public syncLogClass()
        {
        
        }


        /// <summary>
        /// Sets the inherited connection's target database before any query runs.
        /// </summary>
        public syncLogClass(string _connectionString)
        {
            con.ConnectionString = _connectionString;
        }


        /// <summary>
        /// Copies the reader's current row into the fields. With isSingle true it calls Read
        /// itself, as select and selectLast need. getList passes false because its while loop has
        /// already moved to the row, and a second Read here would skip every other row. It returns
        /// true when a row was copied. When the reader has no rows, it resets every field to its
        /// default and returns false.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle) sdr.Read();
                    // Each column is requested by the name of the matching syncLogEnum member.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, syncLogEnum.id.ToString(), -1, "", false, false, false, false, false);
                    isSuccess = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, syncLogEnum.isSuccess.ToString(), -1, "", false, false, false, false, false);
                    NTables = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, syncLogEnum.NTables.ToString(), -1, "", false, false, false, false, false);
                    NRows = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, syncLogEnum.NRows.ToString(), -1, "", false, false, false, false, false);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, syncLogEnum.entryDate.ToString(), -1, "", false, false, false, false, false);
                    return true;
                }
                else
                {
                    id = 0;
                    isSuccess = false;
                    NTables = 0;
                    NRows = 0;
                    entryDate = new DateTime();
                    return false;
                }
            }
            catch (Exception ex)
            {
                // After logging, the exception is rethrown. select and selectLast catch it and
                // return false, and getList catches it and returns the rows read before the
                // failure.
                errorHandler.writeError(classEnum.syncLogClass, subErrors.initializeVariables, ex, false);
                throw ex;
            }

        }


        /// <summary>
        /// Builds a record in memory only. No query runs and the connection is left as the base
        /// class sets it up.
        /// </summary>
        public syncLogClass(int _id, bool _isSuccess, int _NTables, int _NRows, DateTime _entryDate)
        {
            id = _id;
            isSuccess = _isSuccess;
            NTables = _NTables;
            NRows = _NRows;
            entryDate = _entryDate;
        }


        /// <summary>
        /// Turns every remaining row of the caller's reader into a new instance and returns them in
        /// reader order. An empty reader gives an empty list. The reader is not closed here, and a
        /// failure midway returns the items collected so far.
        /// </summary>
        public List<syncLogClass> getList(SqlDataReader sdr)
        {
            List<syncLogClass> tempList = new List<syncLogClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        syncLogClass tempContent = new syncLogClass();
                        // Each item gets a reference to this instance's connection object, so
                        // every item can run its own queries against that connection.
                        tempContent.con = this.con;
                        tempContent.InitializeVariables(sdr, false);
                        tempList.Add(tempContent);
                    }
                }
                return tempList;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncLogClass, subErrors.getList, ex);
                return tempList;
            }
        }


        /// <summary>
        /// Copies the five column fields from another instance. The connection is not copied.
        /// </summary>
        public void init(syncLogClass syncLogC)
        {
            id = syncLogC.id;
            isSuccess = syncLogC.isSuccess;
            NTables = syncLogC.NTables;
            NRows = syncLogC.NRows;
            entryDate = syncLogC.entryDate;
        }


        /// <summary>
        /// Loads the row with the given id into this instance. It returns true when the row exists
        /// and false when it is missing or the query fails. The connection is closed in finally,
        /// after InitializeVariables has read the row.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string query = "SELECT * FROM syncLog WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncLogClass, subErrors.selectWithUniqueColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }


		/// <summary>
		/// Loads the row with the highest id into this instance. It returns false on an empty table
		/// or on failure.
		/// </summary>
		public bool selectLast()
        {
            try
            {
                string query = "SELECT TOP (1) * FROM syncLog ORDER BY id DESC";
                SqlCommand cmd = GetSqlCommand(query);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncLogClass, subErrors.selectLast, ex);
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
                if (columnName != "" && Enum.GetNames(typeof(syncLogEnum)).FirstOrDefault(f => string.Equals(f, columnName, StringComparison.OrdinalIgnoreCase)) == null) return null;
                if (orderByColumn != "" && Enum.GetNames(typeof(syncLogEnum)).FirstOrDefault(f => string.Equals(f, orderByColumn, StringComparison.OrdinalIgnoreCase)) == null) return null;
                if (groupByColumn != "" && Enum.GetNames(typeof(syncLogEnum)).FirstOrDefault(f => string.Equals(f, groupByColumn, StringComparison.OrdinalIgnoreCase)) == null) return null;

                // The filter column is placed in the text only after the name check; its value
                // always goes in as a parameter. orderByColumn and groupByColumn are put into the
                // text only after the same name check.
                string query = "SELECT * FROM syncLog WHERE 1=1 "
                    + (columnName != "" ? " AND " + columnName + "=@cn " : "")
                    + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "")
                    + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                SqlCommand cmd = GetSqlCommand(query);

                // @cn is added only when the filter clause exists, so value is ignored when
                // columnName is empty.
                if (columnName != "") cmd.Parameters.AddWithValue("@cn", value);

                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncLogClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }


        /// <summary>
        /// Inserts a row and returns the id reported by OUTPUT INSERTED.id. For example, it returns
        /// 42 when the server assigns id 42. It returns -1 when that scalar is DBNull or the insert
        /// fails.
        /// </summary>
        public int insert(bool _isSuccess, int _NTables, int _NRows)
        {
            try
            {
                string query = "INSERT INTO syncLog (isSuccess,NTables,NRows,entryDate) OUTPUT INSERTED.id VALUES (@isSuccess,@NTables,@NRows,@entryDate)";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@isSuccess", _isSuccess);
                cmd.Parameters.AddWithValue("@NTables", _NTables);
                cmd.Parameters.AddWithValue("@NRows", _NRows);
                // The timestamp is fetched through dataBaseInfo.NetConnectionString rather than
                // through this instance's connection, and before that connection is opened.
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(dataBaseInfo.NetConnectionString));
                openConnection();
                object value = cmd.ExecuteScalar();
                int ID = value == DBNull.Value ? -1 : Convert.ToInt32(value);
                return ID;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncLogClass, subErrors.ordinaryInsert, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Overwrites all four data columns of the row with the given id, including entryDate taken
        /// from the argument. It returns the number of rows affected, so 0 means the id matched no
        /// row. It returns -1 on failure.
        /// </summary>
        public int update(int _id, bool _isSuccess, int _NTables, int _NRows, DateTime _entryDate)
        {
            try
            {
                string query = "UPDATE syncLog SET isSuccess=@isSuccess,NTables=@NTables,NRows=@NRows,entryDate=@entryDate WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@isSuccess", _isSuccess);
                cmd.Parameters.AddWithValue("@NTables", _NTables);
                cmd.Parameters.AddWithValue("@NRows", _NRows);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncLogClass, subErrors.updateWithUniqueColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Sets one column on the row with the given id. The column name must match a syncLogEnum
        /// member, ignoring case, or -1 is returned before any SQL is built. A null columnName
        /// throws inside the check, and the catch also returns -1. Otherwise it returns the number
        /// of rows affected.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(syncLogEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null) return -1;
                string query = "UPDATE syncLog SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncLogClass, subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Sets setColumnName on every row whose whereColumnName equals whereValue, so one call can
        /// change many rows. Both names must pass the enum check or -1 is returned. A null setValue
        /// or whereValue is sent as DBNull.Value.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName,string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(syncLogEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null) return -1;
                if (Enum.GetNames(typeof(syncLogEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null) return -1;
                string query = "UPDATE syncLog SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncLogClass, subErrors.updateColumnRelateToColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Returns true only when at least one row was removed. A missing id and a failed delete
        /// both return false, so the caller cannot tell them apart.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string query = "DELETE FROM syncLog WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncLogClass, subErrors.deleteWithUniqueCloumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }

        }


        /// <summary>
        /// Deletes every row whose named column equals value, after the same case-insensitive enum
        /// check. It returns false for an unknown name, no matching row, or an error.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(syncLogEnum)).FirstOrDefault(f => string.Equals(f, columnName, StringComparison.OrdinalIgnoreCase)) == null) return false;
                string query = "DELETE FROM syncLog WHERE " + columnName + "=@cn";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncLogClass, subErrors.deleteRelToColumn, ex);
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

        public bool IS_SUCCESS
        {
            get { return isSuccess; }
            set { isSuccess = value; }
        }

        public int N_TABLES
        {
            get { return NTables; }
            set { NTables = value; }
        }

        public int N_ROWS
        {
            get { return NRows; }
            set { NRows = value; }
        }

        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }
        #endregion


    }
}
