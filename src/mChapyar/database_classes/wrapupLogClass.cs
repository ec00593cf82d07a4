/*
 * Reads and writes rows of the WrapupLog table with ADO.NET, using the connection and open/close
 * helpers inherited from mainDataBase. An instance mirrors one row in its fields.
 * InitializeVariables copies a reader row into those fields, and select, getList and init fill
 * instances through it or from each other. Insert, update and delete methods build parameterized
 * commands and return the new id, affected row count or a success flag. Column names that callers
 * pass in are spliced into the SQL text, so each such name is checked first against a column-list
 * pattern or the WrapupLogEnum names. Every method logs a caught exception through errorHandler
 * and then rethrows it.
 */
using System;
using BELNOREL.ChapyarBT;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Text.RegularExpressions;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    /// <summary>
    /// One WrapupLog row plus the data access methods for that table; the fields mirror the table's
    /// columns.
    /// </summary>
    public class WrapupLogClass : mainDataBase
    {
        int id;
        int wrapupID;
        WrapupLogStatusEnum status;
        DateTime entryDate;
        DateTime sendDate;
        string descriptionLog;
        int telegramRequestID;

        /// <summary>
        /// Accepts a comma-separated list of word-character names, each optionally followed by ASC
        /// or DESC, in any letter case. For example, "entryDate DESC, id" matches, but "id;x" or "a
        /// b c" does not.
        /// </summary>
        private static readonly Regex columnListPattern = new Regex(@"^\s*\w+(\s+(ASC|DESC))?(\s*,\s*\w+(\s+(ASC|DESC))?)*\s*$", RegexOptions.IgnoreCase);

        public WrapupLogClass()
        {
        }

        /// <summary>
        /// Throws ArgumentException for a non-empty string that does not match the pattern; null
        /// and empty pass, and callers treat empty as "no clause".
        /// </summary>
        private static void checkColumns(string columns)
        {
            if (!string.IsNullOrEmpty(columns) && !columnListPattern.IsMatch(columns))
                throw new ArgumentException("Invalid column name.", nameof(columns));
        }

        /// <summary>
        /// With isSingle true, this advances the reader to its first row itself. With isSingle
        /// false, the caller must already have called Read, as getList does. An empty reader resets
        /// every field to zero, UnKnown, default or null and returns false; a reader with rows
        /// fills the fields from the current row and returns true.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, WrapupLogEnum.id.ToString());
                    wrapupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, WrapupLogEnum.wrapupID.ToString());
                    status = (WrapupLogStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, WrapupLogEnum.status.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, WrapupLogEnum.entryDate.ToString());
                    sendDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, WrapupLogEnum.sendDate.ToString());
                    descriptionLog = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, WrapupLogEnum.descriptionLog.ToString());
                    telegramRequestID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, WrapupLogEnum.telegramRequestID.ToString());
                    return true;
                }
                else
                {
                    id = 0;
                    wrapupID = 0;
                    status = WrapupLogStatusEnum.UnKnown;
                    entryDate = default;
                    sendDate = default;
                    descriptionLog = null;
                    telegramRequestID = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.WrapupLogClass, subErrors.initializeVariables, ex, false);
                throw ex;
            }
        }

        /// <summary>
        /// Builds an instance from explicit values without touching the database.
        /// </summary>
        public WrapupLogClass(int _id, int _wrapupID, WrapupLogStatusEnum _status, DateTime _entryDate, DateTime _sendDate, string _descriptionLog, int _telegramRequestID)
        {
            this.id = _id;
            this.wrapupID = _wrapupID;
            this.status = _status;
            this.entryDate = _entryDate;
            this.sendDate = _sendDate;
            this.descriptionLog = _descriptionLog;
            this.telegramRequestID = _telegramRequestID;
        }

        /// <summary>
        /// Reads every remaining row of the reader into a new instance each and returns an empty
        /// list for an empty reader. It does not close the reader or the connection.
        /// </summary>
        public List<WrapupLogClass> getList(SqlDataReader sdr)
        {
            List<WrapupLogClass> WrapupLogs = new List<WrapupLogClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        WrapupLogClass WrapupLogC = new WrapupLogClass();
                        WrapupLogC.InitializeVariables(sdr, false);
                        WrapupLogs.Add(WrapupLogC);
                    }
                }
                return WrapupLogs;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.WrapupLogClass, subErrors.getList, ex, false);
                throw ex;
            }
        }
        /// <summary>
        /// Copies all field values from another instance, for example one taken from getList.
        /// </summary>
        public void init(WrapupLogClass WrapupLogC)
        {
            this.id = WrapupLogC.id;
            this.wrapupID = WrapupLogC.wrapupID;
            this.status = WrapupLogC.status;
            this.entryDate = WrapupLogC.entryDate;
            this.sendDate = WrapupLogC.sendDate;
            this.descriptionLog = WrapupLogC.descriptionLog;
            this.telegramRequestID = WrapupLogC.telegramRequestID;
        }
        /// <summary>
        /// Loads the row with this id into this instance and returns false, with fields reset, when
        /// no row matches. The connection is closed in finally, after InitializeVariables has read
        /// the row.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string q = "SELECT * " +
                           "FROM WrapupLog " +
                           "WHERE id=@id";
                SqlCommand command = new SqlCommand(q, con);
                command.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = command.ExecuteReader();
                return InitializeVariables(sdr, true);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.WrapupLogClass, subErrors.selectWithUniqueColumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Returns an open reader over all logs of one wrapup with one status, passing the status
        /// as its integer value. It neither opens nor closes the connection, so con must already be
        /// open and the caller closes it after reading.
        /// </summary>
        public SqlDataReader selectByWrapupIDStatus(int _wrapupID, WrapupLogStatusEnum _status)
        {
            try
            {
                string q = "SELECT * " +
                           "FROM WrapupLog " +
                           "WHERE wrapupID=@wrapupID AND status=@status";
                SqlCommand command = new SqlCommand(q, con);
                command.Parameters.AddWithValue("@wrapupID", _wrapupID);
                command.Parameters.AddWithValue("@status", (int)_status);
                SqlDataReader sdr = command.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.WrapupLogClass, subErrors.selectByWrapupIDStatus, ex, false);
                throw ex;
            }
        }

        /// <summary>
        /// Builds SELECT from optional parts: an equality filter on columnName, a GROUP BY that
        /// also becomes the select list, and an ORDER BY. For example, ("wrapupID", 5, "id DESC")
        /// selects all columns for wrapupID 5 ordered by id descending. Like
        /// selectByWrapupIDStatus, it returns an open reader and leaves the connection to the
        /// caller.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // All three names go into the SQL text, so each must pass the pattern before the
                // query is built.
                checkColumns(columnName);
                checkColumns(orderByColumn);
                checkColumns(groupByColumn);
                string q = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " " +
                           "FROM WrapupLog " +
                           "WHERE 1=1 " + (columnName != "" ? $" AND {columnName}=@cn " : "") +
                                           (groupByColumn != "" ? $" GROUP BY {groupByColumn} " : "") +
                                           (orderByColumn != "" ? $" ORDER BY {orderByColumn} " : "");
                SqlCommand command = new SqlCommand(q, con);
                // The value parameter is added only when a filter column was given, matching the
                // @cn placeholder.
                if (columnName != "")
                    command.Parameters.AddWithValue("@cn", value);
                SqlDataReader sdr = command.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.WrapupLogClass, subErrors.selectRelToColumn, ex, false);
                throw ex;
            }
        }


        /// <summary>
        /// Inserts a new log with entryDate set to the server's current time, sendDate NULL and
        /// telegramRequestID -1. It returns the id produced by OUTPUT INSERTED.id, or -1 if that
        /// came back as DBNull.
        /// </summary>
        public int insert(int _wrapupID, WrapupLogStatusEnum _status, string _descriptionLog)
        {
            try
            {
                string q = "INSERT INTO WrapupLog (wrapupID,status,entryDate,sendDate,descriptionLog,telegramRequestID) OUTPUT INSERTED.id " +
                       "VALUES (@wrapupID,@status,@entryDate,@sendDate,@descriptionLog,@telegramRequestID)";
                SqlCommand command = new SqlCommand(q, con);
                command.Parameters.AddWithValue("@wrapupID", _wrapupID);
                command.Parameters.AddWithValue("@status", _status);
                command.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(""));
                command.Parameters.AddWithValue("@sendDate", DBNull.Value);
                command.Parameters.AddWithValue("@descriptionLog", _descriptionLog);
                command.Parameters.AddWithValue("@telegramRequestID", -1);
                openConnection();
                var resultObj = command.ExecuteScalar();
                int id = resultObj == DBNull.Value ? -1 : Convert.ToInt32(resultObj);
                return id;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.WrapupLogClass, subErrors.ordinaryInsert, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites every column of the row with this id and returns the affected row count,
        /// which is 0 when no row has that id.
        /// </summary>
        public int update(int _id, int _wrapupID, WrapupLogStatusEnum _status, DateTime _entryDate, DateTime _sendDate, string _descriptionLog, int _telegramRequestID)
        {
            try
            {
                string q = "UPDATE WrapupLog " +
                           "SET wrapupID=@wrapupID,status=@status,entryDate=@entryDate,sendDate=@sendDate,descriptionLog=@descriptionLog,telegramRequestID=@telegramRequestID " +
                           "WHERE id=@id";
                SqlCommand command = new SqlCommand(q, con);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@wrapupID", _wrapupID);
                command.Parameters.AddWithValue("@status", (int)_status);
                command.Parameters.AddWithValue("@entryDate", _entryDate);
                command.Parameters.AddWithValue("@sendDate", _sendDate);
                command.Parameters.AddWithValue("@descriptionLog", _descriptionLog);
                command.Parameters.AddWithValue("@telegramRequestID", _telegramRequestID);
                openConnection();
                int cnt = command.ExecuteNonQuery();
                return cnt;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.WrapupLogClass, subErrors.updateWithUniqueColumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns -1 without querying when columnName matches no WrapupLogEnum name, ignoring
        /// case. Otherwise it sets that one column on the row with this id and returns the affected
        /// row count.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // The name is matched against the enum before it is spliced into the SET clause.
                if (System.Enum.GetNames(typeof(WrapupLogEnum)).Where(m => m.ToLower() == columnName.ToLower()).FirstOrDefault() == null)
                    return -1;
                string q = "UPDATE WrapupLog " +
                           $"SET {columnName}=@cn " +
                           "WHERE id=@id";
                SqlCommand command = new SqlCommand(q, con);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@cn", value);
                openConnection();
                int cnt = command.ExecuteNonQuery();
                return cnt;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.WrapupLogClass, subErrors.updateColumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Checks both column names against WrapupLogEnum and returns -1 if either is unknown.
        /// Otherwise it sets one column, plus modifyDate from the server clock, on every row whose
        /// where column equals whereValue. A null value for either argument is sent as DBNull.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (System.Enum.GetNames(typeof(WrapupLogEnum)).Where(m => m.ToLower() == setColumnName.ToLower()).FirstOrDefault() == null)
                    return -1;
                if (System.Enum.GetNames(typeof(WrapupLogEnum)).Where(m => m.ToLower() == whereColumnName.ToLower()).FirstOrDefault() == null)
                    return -1;
                string q = "UPDATE WrapupLog " +
                           $"SET {setColumnName}=@s, modifyDate=@modifyDate " +
                           $"WHERE {whereColumnName}=@w";
                SqlCommand command = new SqlCommand(q, con);
                command.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                command.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));
                openConnection();
                int cnt = command.ExecuteNonQuery();
                return cnt;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.WrapupLogClass, subErrors.updateColumnRelateToColumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true when at least one row with this id was deleted and false when none matched.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string q = "DELETE FROM WrapupLog " +
                       "WHERE id=@id";
                SqlCommand command = new SqlCommand(q, con);
                command.Parameters.AddWithValue("@id", _id);
                openConnection();
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.WrapupLogClass, subErrors.deleteWithUniqueCloumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Deletes every row whose given column equals the value, after the column name passes the
        /// column-list pattern, and returns true if any row was removed.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                checkColumns(columnName);
                string q = "DELETE FROM WrapupLog " +
                       $"WHERE {columnName}=@cn";
                SqlCommand command = new SqlCommand(q, con);
                command.Parameters.AddWithValue("@cn", value);
                openConnection();
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.WrapupLogClass, subErrors.deleteRelToColumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        #region GetterSetter
        /// <summary>
        /// Accessors for the fields that InitializeVariables, init and the full constructor fill;
        /// setting them changes only this instance, not the database.
        /// </summary>
        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }
        public int WRAPUP_ID
        {
            get
            {
                return this.wrapupID;
            }
            set
            {
                this.wrapupID = value;
            }
        }
        public WrapupLogStatusEnum STATUS
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }
        public DateTime ENTRY_DATE
        {
            get
            {
                return this.entryDate;
            }
            set
            {
                this.entryDate = value;
            }
        }
        public DateTime SEND_DATE
        {
            get
            {
                return this.sendDate;
            }
            set
            {
                this.sendDate = value;
            }
        }
        public string DESCRIPTION_LOG
        {
            get
            {
                return this.descriptionLog;
            }
            set
            {
                this.descriptionLog = value;
            }
        }
        public int TELEGRAM_REQUEST_ID
        {
            get
            {
                return this.telegramRequestID;
            }
            set
            {
                this.telegramRequestID = value;
            }
        }

        #endregion
    }
}
