/*
 * Maps rows of the telegramKeyboars table, each holding a keyboard text, a message, an optional
 * file to send and entry and modify dates, onto an object, and runs the SQL that reads and changes
 * those rows. The pattern matches telegramDetailClass: the select methods run a query on the
 * inherited connection and hand the reader to InitializeVariables, getList builds new instances
 * from a reader the caller holds, and the write methods return an id, a row count or a bool. Here
 * every write path except delete and deleteRelToColumn stamps modifyDate from
 * dataBaseUtils.get_server_current_dateTime, and insert also stamps entryDate. Errors are logged,
 * and every method that catches one returns a sentinel except selectRelToColumnSingle, which
 * rethrows.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Data.SqlClient;

using mChapyar.utils_class;
using System.Linq;

namespace mChapyar.database_classes
{
    /// <summary>
    /// Like telegramDetailClass, each instance is both a record and a query runner; the single-row
    /// selects overwrite this object's fields.
    /// </summary>
    public class telegramKeyboarsClass : mainDataBase
    {
        private int id;
        private string keyboardText;
        private string keyboardMessage;
        /// <summary>
        /// May be null; insert and update send a null value as DBNull.
        /// </summary>
        private string fileToSend;
        /// <summary>
        /// entryDate is written once, by insert. modifyDate is refreshed by insert, update,
        /// updateColumn and updateColumnRelateToColumn.
        /// </summary>
        private DateTime entryDate;
        private DateTime modifyDate;
		
        public telegramKeyboarsClass()
        {

        }

        /// <summary>
        /// With isSingle true it calls Read and loads the first row; with false the caller must
        /// already have positioned the reader, as getList does. Returns true only when a row was
        /// loaded.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr,bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle == true)
                        sdr.Read();

                    id = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, telegramKeyboarsEnum.id.ToString());
                    keyboardText = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, telegramKeyboarsEnum.keyboardText.ToString());
                    keyboardMessage = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, telegramKeyboarsEnum.keyboardMessage.ToString());
                    fileToSend = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, telegramKeyboarsEnum.fileToSend.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(System.TypeCode.DateTime, sdr, telegramKeyboarsEnum.entryDate.ToString());
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(System.TypeCode.DateTime, sdr, telegramKeyboarsEnum.modifyDate.ToString());

                    return true;

                }
                else
                {
				
                    id = 0;
                    keyboardText = null;
                    keyboardMessage = null;
                    fileToSend = null;
                    // new DateTime() equals DateTime.MinValue, 0001-01-01 00:00:00, so an instance
                    // with no row shows that date in both properties rather than a real time.
                    entryDate = new DateTime();
                    modifyDate = new DateTime();

                    return false;
                }
            }
            catch (Exception e)
            {
                // The fields assigned before the failing column keep their new values and the rest
                // keep their old ones; false is returned just as it is for an empty reader.
                errorHandler.writeError(classEnum.telegramKeyboarsClass, subErrors.initializeVariables, e);

                return false;
            }
        }

        /// <summary>
        /// Builds an instance in memory only; no query runs.
        /// </summary>
        public telegramKeyboarsClass(int _id, string _keyboardText, string _keyboardMessage, string _fileToSend, DateTime _entryDate, DateTime _modifyDate)
        {
            this.id = _id;
            this.keyboardText = _keyboardText;
            this.keyboardMessage = _keyboardMessage;
            this.fileToSend = _fileToSend;
            this.entryDate = _entryDate;
            this.modifyDate = _modifyDate;
        }

        /// <summary>
        /// Turns each remaining row of a reader the caller supplies into a new instance and leaves
        /// this one unchanged. The caller owns the reader and its open connection; nothing here
        /// closes them.
        /// </summary>
        public List<telegramKeyboarsClass> getList(SqlDataReader sdr)
        {
            List<telegramKeyboarsClass> list = new List<telegramKeyboarsClass>();
            try
            {
                if (sdr.HasRows == true)
                {
                    while (sdr.Read())
                    {
                        telegramKeyboarsClass w = new telegramKeyboarsClass();

                        // false is required because the while loop has already called Read;
                        // passing true would skip every other row.
                        w.InitializeVariables(sdr, false);

                        list.Add(w);
                    }
                }
                return list;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.telegramKeyboarsClass, subErrors.getList, e);
                // If Read throws, the rows collected so far are returned after the error is
                // logged.
                return list;
            }
        }

        /// <summary>
        /// Copies all six fields from another instance. The DateTime values are copied as structs
        /// and the strings are shared references.
        /// </summary>
        public void init(telegramKeyboarsClass telegramKeyboarsC)
        {
            this.id = telegramKeyboarsC.id;
            this.keyboardText = telegramKeyboarsC.keyboardText;
            this.keyboardMessage = telegramKeyboarsC.keyboardMessage;
            this.fileToSend = telegramKeyboarsC.fileToSend;
            this.entryDate = telegramKeyboarsC.entryDate;
            this.modifyDate = telegramKeyboarsC.modifyDate;
        }

        /// <summary>
        /// Loads the row with this id into this instance. Returns false when none matches, which
        /// resets the fields, or when the query fails, which leaves them as they were.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string query = "SELECT * FROM telegramKeyboars WHERE id=@id";
                SqlCommand command = new SqlCommand(query, con);

                command.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = command.ExecuteReader();

                // The row is read before the finally block closes the connection.
                return InitializeVariables(sdr);
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.telegramKeyboarsClass, subErrors.selectWithUniqueColumn, e);

                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Returns an open reader for the caller to read and dispose. The filter, order and group
        /// column names are checked against telegramKeyboarsEnum.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if (columnName != "" && !Enum.GetNames(typeof(telegramKeyboarsEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    return null;
                if (orderByColumn != "" && !Enum.GetNames(typeof(telegramKeyboarsEnum)).Any(f => f.ToLower() == orderByColumn.ToLower()))
                    return null;
                if (groupByColumn != "" && !Enum.GetNames(typeof(telegramKeyboarsEnum)).Any(f => f.ToLower() == groupByColumn.ToLower()))
                    return null;

                // "WHERE 1=1" allows the optional AND filter. The order and group column names go
                // into the SQL text after the name check.
                string query = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM telegramKeyboars WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand command = new SqlCommand(query, con);
                // @cn exists only when filtering; value is passed to AddWithValue unchanged.
                if (columnName != "")
                    command.Parameters.AddWithValue("@cn", value);

                openConnection();
                SqlDataReader sdr = command.ExecuteReader();

                return sdr;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.telegramKeyboarsClass, subErrors.selectRelToColumn, e);

                return null;
            }
        }
        /// <summary>
        /// Unlike the telegramDetailClass version, both parameters are required, but an empty
        /// columnName still queries the whole table and loads its first row. An unlisted column
        /// returns false without a query, and database errors are logged and then rethrown.
        /// </summary>
        public bool selectRelToColumnSingle(string columnName, object value)
        {
            try
            {
                if (columnName != "" && !Enum.GetNames(typeof(telegramKeyboarsEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    return false;

                string query = "SELECT * FROM telegramKeyboars WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "");
                SqlCommand command = new SqlCommand(query, con);
                if (columnName != "")
                    command.Parameters.AddWithValue("@cn", value);

                openConnection();
                SqlDataReader sdr = command.ExecuteReader();

                return InitializeVariables(sdr);
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.telegramKeyboarsClass, subErrors.selectRelToColumnSingle, e);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Inserts a new row and returns its id, or -1 on failure. entryDate and modifyDate come
        /// from two separate calls to the time helper rather than one shared value.
        /// </summary>
        public int insert(string _keyboardText, string _keyboardMessage, string _fileToSend)
        {
            try
            {
                // OUTPUT INSERTED.id returns the new id as a one-row result that ExecuteScalar
                // reads directly; a new row with id 7 returns 7.
                string query = "INSERT INTO telegramKeyboars (keyboardText,keyboardMessage,fileToSend,entryDate,modifyDate) OUTPUT INSERTED.id VALUES (@keyboardText,@keyboardMessage,@fileToSend,@entryDate,@modifyDate)";
                SqlCommand command = new SqlCommand(query, con);

                command.Parameters.AddWithValue("@keyboardText", _keyboardText);
                command.Parameters.AddWithValue("@keyboardMessage", _keyboardMessage);
                // The cast to object lets ?? combine a string with DBNull.Value, since the two
                // types have no common type otherwise. keyboardText and keyboardMessage get no
                // such conversion.
                command.Parameters.AddWithValue("@fileToSend", (object)_fileToSend ?? DBNull.Value);
                command.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime());
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();
                object result = command.ExecuteScalar();

                int insertedID = (result == System.DBNull.Value) ? -1 : Convert.ToInt32(result);
                return insertedID;

            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.telegramKeyboarsClass, subErrors.ordinaryInsert, e);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites text, message and file on row _id, refreshes modifyDate and leaves entryDate
        /// unchanged. Returns 1 for a matching id, 0 when there is none, and -1 on error.
        /// </summary>
        public int update(int _id, string _keyboardText, string _keyboardMessage, string _fileToSend)
        {
            try
            {
                string query = "UPDATE telegramKeyboars SET keyboardText=@keyboardText,keyboardMessage=@keyboardMessage,fileToSend=@fileToSend,modifyDate=@modifyDate WHERE id=@id";
                SqlCommand command = new SqlCommand(query, con);

                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@keyboardText", _keyboardText);
                command.Parameters.AddWithValue("@keyboardMessage", _keyboardMessage);
                command.Parameters.AddWithValue("@fileToSend", (object)_fileToSend ?? DBNull.Value);
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();
                int affectedRows = command.ExecuteNonQuery();

                return affectedRows;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.telegramKeyboarsClass, subErrors.updateWithUniqueColumn, e);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets one named column on row _id and refreshes modifyDate in the same statement. Unlike
        /// telegramDetailClass.updateColumn, it logs a database error and returns -1 instead of
        /// rethrowing.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(telegramKeyboarsEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                string query = "UPDATE telegramKeyboars SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand command = new SqlCommand(query, con);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@cn", value);
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                var affectedRows = command.ExecuteNonQuery();

                return affectedRows;
            }
            catch(Exception e)
            {
                errorHandler.writeError(classEnum.telegramKeyboarsClass, subErrors.updateColumn, e);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets one column on every row whose other named column equals whereValue and stamps
        /// modifyDate on those rows. Null values are sent as DBNull. Returns the number of rows
        /// changed, or -1 on error.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(telegramKeyboarsEnum)).First(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (Enum.GetNames(typeof(telegramKeyboarsEnum)).First(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                string query = "UPDATE telegramKeyboars SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand command = new SqlCommand(query, con);
                command.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                command.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                var affectedRows= command.ExecuteNonQuery();
                return affectedRows;
            }
            catch(Exception e)
            {
                errorHandler.writeError(classEnum.telegramKeyboarsClass, subErrors.updateColumnRelateToColumn, e);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true only when a row was removed; a missing id and a failed command both give
        /// false.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string query = "DELETE FROM telegramKeyboars WHERE id=@id";
                SqlCommand command = new SqlCommand(query, con);

                command.Parameters.AddWithValue("@id", _id);

                openConnection();
                return command.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.telegramKeyboarsClass, subErrors.deleteWithUniqueCloumn, e);

                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose named column equals value. An unlisted name returns false before
        /// any SQL is built.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!Enum.GetNames(typeof(telegramKeyboarsEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    return false;

                string query = "DELETE FROM telegramKeyboars WHERE " + columnName + "=@cn";
                SqlCommand command = new SqlCommand(query, con);

                command.Parameters.AddWithValue("@cn", value);

                openConnection();
                return command.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.telegramKeyboarsClass, subErrors.deleteRelToColumn, e);

                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Setting these properties changes only this object; update or updateColumn must be called
        /// to store the change.
        /// </summary>
        public int ID { get => id; set => id = value; }
        public string KEYBOARD_TEXT { get => keyboardText; set => keyboardText = value; }
        public string KEYBOARD_MESSAGE { get => keyboardMessage; set => keyboardMessage = value; }
        public string FILE_TO_SEND { get => fileToSend; set => fileToSend = value; }
        public DateTime ENTRY_DATE { get => entryDate; set => entryDate = value; }
        public DateTime MODIFY_DATE { get => modifyDate; set => modifyDate = value; }
    }
}
