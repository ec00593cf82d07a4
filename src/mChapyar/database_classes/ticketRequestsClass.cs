/*
 * Maps rows of the ticketRequests table to objects and runs that table's SQL commands over the con
 * connection, with openConnection and closeConnection around them. select reads one row through
 * InitializeVariables, and getList calls it once per row on fresh instances. The write methods
 * build parameterized commands, can switch off the matching sync trigger around their statement,
 * open the connection, execute, and close it in finally. selectRelToColumn alone leaves the
 * connection and reader to its caller. Every database method logs exceptions through the error
 * handler and returns a failure value (false, -1, null or a partial list) instead of throwing.
 */
using System.Linq;
using BELNOREL.ChapyarBT.BUS;

namespace mChapyar.database_classes
{
    /// <summary>
    /// One instance holds the values of a single row. Its query and command methods act on the
    /// whole table, and only select, InitializeVariables and init change the instance's own fields.
    /// </summary>
    public class ticketRequestsClass:mainDataBase
    {
        #region variables

        /// <summary>
        /// Primary key of the row. select, update, updateColumn and delete match on it.
        /// </summary>
        private int id;
        private int ticketTableID;
        private int personID;
        private int userID;
        private ticketStatusEnum ticketStatus;
        private string ticketText;
        private System.DateTime entryDate;
        private string ticketFile;
        private string ticketFileName;
        private TelegramStatusEnum telegramStatus;
        /// <summary>
        /// Takes -1, not 0, when InitializeVariables is given a reader with no rows.
        /// </summary>
        private int telegramDetailID;
        #endregion

        #region constructor

        public ticketRequestsClass()
        { }

        /// <summary>
        /// Fills every field from the reader's current row and returns true, or resets the fields
        /// and returns false when the reader has no rows or a read fails. The reader is not closed
        /// here, so the caller keeps ownership of it.
        /// </summary>
        public bool InitializeVariables(System.Data.SqlClient.SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // With isSingle the method advances to the first row itself, as select needs.
                    // getList passes false because its while loop has already called Read, and a
                    // second Read would skip a row.
                    if (isSingle)
                        sdr.Read();
                    // Each column is looked up by the ticketRequestsEnum member name. An enum name
                    // that does not match a column fails the read, and the catch below then
                    // returns false.
                    id = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ticketRequestsEnum.id.ToString(), -1, "", false, false, false, false, false);
                    ticketTableID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ticketRequestsEnum.ticketTableID.ToString(), -1, "", false, false, false, false, false);
                    personID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ticketRequestsEnum.personID.ToString(), -1, "", false, false, false, false, false);
                    userID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ticketRequestsEnum.userID.ToString(), -1, "", false, false, false, false, false);
                    ticketStatus = (ticketStatusEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ticketRequestsEnum.ticketStatus.ToString(), -1, "", false, false, false, false, false);
                    ticketText = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, ticketRequestsEnum.ticketText.ToString(), -1, "", false, false, false, false, false);
                    entryDate = (System.DateTime)dataBaseUtils.return_Sdr_value(System.TypeCode.DateTime, sdr, ticketRequestsEnum.entryDate.ToString(), -1, "", false, false, false, false, false);
                    ticketFile = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, ticketRequestsEnum.ticketFile.ToString(), -1, "", false, false, false, false, false);
                    ticketFileName = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, ticketRequestsEnum.ticketFileName.ToString(), -1, "", false, false, false, false, false);
                    telegramStatus = (TelegramStatusEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ticketRequestsEnum.telegramStatus.ToString(), -1, "", false, false, false, false, false);
                    telegramDetailID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ticketRequestsEnum.telegramDetailID.ToString(), -1, "", false, false, false, false, false);
                    return true;
                }
                else
                {
                    // Resets the instance to an empty ticket, so a failed select does not leave
                    // the previous row's values behind. The statuses fall back to Initiator and
                    // telegramDetailID to -1.
                    id = 0;
                    ticketTableID = 0;
                    personID = 0;
                    userID = 0;
                    ticketStatus = ticketStatusEnum.Initiator;
                    ticketText = null;
                    entryDate = new System.DateTime();
                    ticketFile = null;
                    ticketFileName = null;
                    telegramStatus = TelegramStatusEnum.Initiator;
                    telegramDetailID = -1;
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                // On an exception the fields assigned before the failing column keep their new
                // values and the rest keep their old ones.
                utils_class.errorHandler.writeError(mChapyar.utils_class.classEnum.ticketRequestsClass, mChapyar.utils_class.subErrors.initializeVariables, ex);
                return false;
            }

        }

        /// <summary>
        /// Builds an instance from values without touching the database. update and insert do not
        /// read these fields; they take their own arguments.
        /// </summary>
        public ticketRequestsClass(int _id, int _ticketTableID, int _personID, int _userID, ticketStatusEnum _ticketStatus, string _ticketText, System.DateTime _entryDate, string _ticketFile, string _ticketFileName, TelegramStatusEnum _telegramStatus, int _telegramDetailID)
        {
            id = _id;
            ticketTableID = _ticketTableID;
            personID = _personID;
            userID = _userID;
            ticketStatus = _ticketStatus;
            ticketText = _ticketText;
            entryDate = _entryDate;
            ticketFile = _ticketFile;
            ticketFileName = _ticketFileName;
            telegramStatus = _telegramStatus;
            telegramDetailID = _telegramDetailID;
        }
        #endregion


        #region methods
        /// <summary>
        /// Case-insensitive match against the ticketRequestsEnum names, so "PersonID" passes as
        /// "personID". A null name returns false instead of throwing.
        /// </summary>
        private static bool isTicketRequestsColumn(string name)
        {
            return name != null && System.Enum.GetNames(typeof(ticketRequestsEnum)).Any(f => f.ToLower() == name.ToLower());
        }

        /// <summary>
        /// Turns every remaining row of the reader into a new instance. The instance it is called
        /// on is not changed, and the reader is left open.
        /// </summary>
        public System.Collections.Generic.List<ticketRequestsClass> getList(System.Data.SqlClient.SqlDataReader sdr)
        {
            System.Collections.Generic.List<ticketRequestsClass> cList = new System.Collections.Generic.List<ticketRequestsClass>();

            try
            {
                if (sdr.HasRows)
                {
                    // HasRows false gives an empty list. Each row gets its own object, so later
                    // rows cannot overwrite earlier ones.
                    while (sdr.Read())
                    {
                        ticketRequestsClass c = new ticketRequestsClass();
                        c.InitializeVariables(sdr, false);
                        cList.Add(c);
                    }
                }
                return cList;
            }
            catch (System.Exception ex)
            {
                utils_class.errorHandler.writeError(mChapyar.utils_class.classEnum.ticketRequestsClass, mChapyar.utils_class.subErrors.getList, ex);
                // Returns the rows read before the failure, so a non-empty list does not prove the
                // whole reader was consumed.
                return cList;
            }

        }

        /// <summary>
        /// Copies every field from another instance. No database call is made and nothing is cloned
        /// beyond the field values.
        /// </summary>
        public void init(ticketRequestsClass ticketRequestsC)
        {
            id = ticketRequestsC.id;
            ticketTableID = ticketRequestsC.ticketTableID;
            personID = ticketRequestsC.personID;
            userID = ticketRequestsC.userID;
            ticketStatus = ticketRequestsC.ticketStatus;
            ticketText = ticketRequestsC.ticketText;
            entryDate = ticketRequestsC.entryDate;
            ticketFile = ticketRequestsC.ticketFile;
            ticketFileName = ticketRequestsC.ticketFileName;
            telegramStatus = ticketRequestsC.telegramStatus;
            telegramDetailID = ticketRequestsC.telegramDetailID;
        }
        /// <summary>
        /// Loads the row with the given id into this instance. It returns false when no row matches
        /// or when an error is logged. When no row matches, the fields are reset as described in
        /// InitializeVariables.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string selectText = "SELECT * FROM ticketRequests " +
                                    "WHERE id=@id";


                System.Data.SqlClient.SqlCommand selectCommand = new System.Data.SqlClient.SqlCommand(selectText, con);
                selectCommand.Parameters.AddWithValue("@id", _id);

                openConnection();

                System.Data.SqlClient.SqlDataReader sdr = selectCommand.ExecuteReader();


                // Only the first row is read. The connection is closed in finally after
                // InitializeVariables returns, so all reading must happen before that point.
                return InitializeVariables(sdr);
            }
            catch (System.Exception ex)
            {
                utils_class.errorHandler.writeError(mChapyar.utils_class.classEnum.ticketRequestsClass, mChapyar.utils_class.subErrors.selectWithUniqueColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// The reader is returned open and the connection is neither opened nor closed here, so con
        /// must already be open and the caller owns closing both. A null return means an unknown
        /// filter, order or group column or a logged failure.
        /// </summary>
        public System.Data.SqlClient.SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // The filter, order and group columns are checked against the column names before
                // they are joined into the SQL text. The value itself always goes through the @cn
                // parameter.
                if (columnName != "" && !isTicketRequestsColumn(columnName))
                    return null;
                if (orderByColumn != "" && !isTicketRequestsColumn(orderByColumn))
                    return null;
                if (groupByColumn != "" && !isTicketRequestsColumn(groupByColumn))
                    return null;

                // WHERE 1=1 lets the optional filter start with AND. For example, columnName
                // "personID", groupByColumn "" and orderByColumn "entryDate" give "SELECT * FROM
                // ticketRequests WHERE 1=1  AND personID=@cn  ORDER BY entryDate ".
                string selectText = "SELECT * FROM ticketRequests " +
                                    "WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");


                System.Data.SqlClient.SqlCommand selectCommand = new System.Data.SqlClient.SqlCommand(selectText, con);
                // The @cn parameter is added only when a filter column was given, which matches
                // the only case where the text contains @cn.
                if (columnName != "")
                    selectCommand.Parameters.AddWithValue("@cn", value);


                System.Data.SqlClient.SqlDataReader sdr = selectCommand.ExecuteReader();

                return sdr;
            }
            catch (System.Exception ex)
            {
                utils_class.errorHandler.writeError(mChapyar.utils_class.classEnum.ticketRequestsClass, mChapyar.utils_class.subErrors.selectRelToColumn, ex);
                return null;
            }

        }
        /// <summary>
        /// Inserts a row and returns the new id, or -1 when no id comes back or an error is logged.
        /// The entry date is not a parameter; it comes from the server time.
        /// </summary>
        public int insert(int _ticketTableID, int _personID, int _userID, ticketStatusEnum _ticketStatus, string _ticketText, string _ticketFile, string _ticketFileName, TelegramStatusEnum _telegramStatus, int _telegramDetailID, bool _disableTrigger = false)
        {

            try
            {
                // SELECT SCOPE_IDENTITY() runs in the same batch, so ExecuteScalar returns the
                // identity value created by this INSERT.
                string insertText = "INSERT INTO ticketRequests " +
                                     "(ticketTableID,personID,userID,ticketStatus,ticketText,entryDate," +
                                     "ticketFile,ticketFileName,telegramStatus,telegramDetailID) " +
                                     "VALUES (@ticketTableID,@personID,@userID,@ticketStatus,@ticketText,@entryDate,@ticketFile," +
                                     "@ticketFileName,@telegramStatus,@telegramDetailID); SELECT SCOPE_IDENTITY();";
                // With _disableTrigger the batch becomes DISABLE TRIGGER, then the INSERT and
                // SELECT, then ENABLE TRIGGER, so ticketRequests_insert_syncID is off for this
                // insert only.
                if (_disableTrigger)
                {
                    insertText = insertText.Insert(0, " DISABLE TRIGGER ticketRequests_insert_syncID ON ticketRequests;");
                    insertText += " ENABLE TRIGGER ticketRequests_insert_syncID ON ticketRequests;";
                }

                System.Data.SqlClient.SqlCommand insertCommand = new System.Data.SqlClient.SqlCommand(insertText, con);
                insertCommand.Parameters.AddWithValue("@ticketTableID", _ticketTableID);
                insertCommand.Parameters.AddWithValue("@personID", _personID);
                insertCommand.Parameters.AddWithValue("@userID", _userID);
                insertCommand.Parameters.AddWithValue("@ticketStatus", (int)_ticketStatus);
                insertCommand.Parameters.AddWithValue("@ticketText", _ticketText);
                // Every new row is stamped with the value from get_server_current_dateTime, never
                // with a time supplied by the caller.
                insertCommand.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(""));
                // A null file or file name is sent as DBNull.Value, because AddWithValue cannot
                // infer a type from a plain null.
                insertCommand.Parameters.AddWithValue("@ticketFile", (object)_ticketFile ?? System.DBNull.Value);
                insertCommand.Parameters.AddWithValue("@ticketFileName", (object)_ticketFileName ?? System.DBNull.Value);
                insertCommand.Parameters.AddWithValue("@telegramStatus", _telegramStatus);
                insertCommand.Parameters.AddWithValue("@telegramDetailID", _telegramDetailID);

                openConnection();

                object value = insertCommand.ExecuteScalar();
                // SCOPE_IDENTITY can come back as a non-int numeric type, and Convert.ToInt32
                // turns it into an int. A NULL result becomes -1, the same value as the error
                // path.
                int r = value == System.DBNull.Value ? -1 : System.Convert.ToInt32(value);
                return r;
            }
            catch (System.Exception ex)
            {
                utils_class.errorHandler.writeError(mChapyar.utils_class.classEnum.ticketRequestsClass, mChapyar.utils_class.subErrors.ordinaryInsert, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }

        }
        /// <summary>
        /// Overwrites every column of the row with the given id, entryDate included, using the
        /// caller's values. The result is the number of rows changed: 0 when the id does not exist,
        /// 1 when it does, and -1 when an error is logged.
        /// </summary>
        public int update(int _id, int _ticketTableID, int _personID, int _userID, ticketStatusEnum _ticketStatus, string _ticketText, System.DateTime _entryDate, string _ticketFile, string _ticketFileName, TelegramStatusEnum _telegramStatus, int _telegramDetailID, bool _disableTrigger = false)
        {
            try
            {
                string updateText = "UPDATE ticketRequests SET " +
                                    "ticketTableID=@ticketTableID,personID=@personID,userID=@userID,ticketStatus=@ticketStatus,ticketText=@ticketText,entryDate=@entryDate," +
                                    "ticketFile=@ticketFile,ticketFileName=@ticketFileName,telegramStatus=@telegramStatus,telegramDetailID=@telegramDetailID " +
                                    "WHERE id=@id;";

                // Same trigger bracketing as insert, but with ticketRequests_update_syncID.
                if (_disableTrigger)
                {
                    updateText = updateText.Insert(0, " DISABLE TRIGGER ticketRequests_update_syncID ON ticketRequests;");
                    updateText += " ENABLE TRIGGER ticketRequests_update_syncID ON ticketRequests;";
                }

                System.Data.SqlClient.SqlCommand updateCommand = new System.Data.SqlClient.SqlCommand(updateText, con);
                updateCommand.Parameters.AddWithValue("@id", _id);
                updateCommand.Parameters.AddWithValue("@ticketTableID", _ticketTableID);
                updateCommand.Parameters.AddWithValue("@personID", _personID);
                updateCommand.Parameters.AddWithValue("@userID", _userID);
                updateCommand.Parameters.AddWithValue("@ticketStatus", (int)_ticketStatus);
                updateCommand.Parameters.AddWithValue("@ticketText", _ticketText);
                updateCommand.Parameters.AddWithValue("@entryDate", _entryDate);
                updateCommand.Parameters.AddWithValue("@ticketFile", (object)_ticketFile ?? System.DBNull.Value);
                updateCommand.Parameters.AddWithValue("@ticketFileName", (object)_ticketFileName ?? System.DBNull.Value);
                updateCommand.Parameters.AddWithValue("@telegramStatus", _telegramStatus);
                updateCommand.Parameters.AddWithValue("@telegramDetailID", _telegramDetailID);

                openConnection();

                // If the trigger-disabling batch is used, its DISABLE and ENABLE statements can
                // also add to this count, depending on the server's row-count settings.
                int r = updateCommand.ExecuteNonQuery();
                return r;
            }
            catch (System.Exception ex)
            {
                utils_class.errorHandler.writeError(mChapyar.utils_class.classEnum.ticketRequestsClass, mChapyar.utils_class.subErrors.updateWithUniqueColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Sets one column of the row with the given id and returns the affected row count, or -1.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                // First throws when no enum name matches. An unknown column therefore ends in the
                // catch, is logged, and returns -1 before any SQL runs. A null columnName also
                // ends there, through the ToLower call.
                if (System.Enum.GetNames(typeof(ticketRequestsEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                // The column name goes into the SQL text as the caller wrote it, so any letter
                // case passes the check above.
                string updateText = "UPDATE ticketRequests SET " + columnName + "=@cn " +
                                   "WHERE id=@id;";

                if (_disableTrigger)
                {
                    updateText = updateText.Insert(0, " DISABLE TRIGGER ticketRequests_update_syncID ON ticketRequests;");
                    updateText += " ENABLE TRIGGER ticketRequests_update_syncID ON ticketRequests;";
                }

                System.Data.SqlClient.SqlCommand updateCommand = new System.Data.SqlClient.SqlCommand(updateText, con);
                updateCommand.Parameters.AddWithValue("@id", _id);
                updateCommand.Parameters.AddWithValue("@cn", value);

                openConnection();

                int r = updateCommand.ExecuteNonQuery();
                return r;
            }
            catch (System.Exception ex)
            {
                utils_class.errorHandler.writeError(mChapyar.utils_class.classEnum.ticketRequestsClass, mChapyar.utils_class.subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }

        }
        /// <summary>
        /// Sets setColumnName to setValue on every row whose whereColumnName equals whereValue. It
        /// returns the count of changed rows, which can be more than one, or -1.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue, bool _disableTrigger = false)
        {
            try
            {
                // As in updateColumn, an unknown or null column name makes First throw, and the
                // method returns -1 through the catch.
                if (System.Enum.GetNames(typeof(ticketRequestsEnum)).First(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;

                if (System.Enum.GetNames(typeof(ticketRequestsEnum)).First(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                string updateText = "UPDATE ticketRequests SET " + setColumnName + "=@s " +
                                   "WHERE " + whereColumnName + "=@w;";

                if (_disableTrigger)
                {
                    updateText = updateText.Insert(0, " DISABLE TRIGGER ticketRequests_update_syncID ON ticketRequests;");
                    updateText += " ENABLE TRIGGER ticketRequests_update_syncID ON ticketRequests;";
                }

                System.Data.SqlClient.SqlCommand updateCommand = new System.Data.SqlClient.SqlCommand(updateText, con);
                // Null values are turned into DBNull.Value, so the SET clause can write NULL.
                updateCommand.Parameters.AddWithValue("@s", setValue == null ? System.DBNull.Value : setValue);
                updateCommand.Parameters.AddWithValue("@w", whereValue == null ? System.DBNull.Value : whereValue);

                openConnection();

                int r = updateCommand.ExecuteNonQuery();
                return r;
            }
            catch (System.Exception ex)
            {
                utils_class.errorHandler.writeError(mChapyar.utils_class.classEnum.ticketRequestsClass, mChapyar.utils_class.subErrors.updateColumnRelateToColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Deletes the row with the given id. It returns true only when at least one row was
        /// removed, and false both for a missing id and for a logged error.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string deleteText = "DELETE FROM ticketRequests WHERE id=@id;";
                // Same trigger bracketing as insert, with ticketRequests_delete_syncID.
                if (_disableTrigger)
                {
                    deleteText = deleteText.Insert(0, " DISABLE TRIGGER ticketRequests_delete_syncID ON ticketRequests;");
                    deleteText += " ENABLE TRIGGER ticketRequests_delete_syncID ON ticketRequests;";
                }

                System.Data.SqlClient.SqlCommand deleteCommand = new System.Data.SqlClient.SqlCommand(deleteText, con);
                deleteCommand.Parameters.AddWithValue("@id", _id);

                openConnection();

                return deleteCommand.ExecuteNonQuery() > 0;
            }
            catch (System.Exception ex)
            {
                utils_class.errorHandler.writeError(mChapyar.utils_class.classEnum.ticketRequestsClass, mChapyar.utils_class.subErrors.deleteWithUniqueCloumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }

        }


        /// <summary>
        /// Deletes every row where columnName equals value, for example all tickets of one
        /// personID. It returns true when at least one row was removed.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                // Only names that match ticketRequestsEnum reach the SQL text. Any other name
                // returns false without a query or a log entry.
                if (!isTicketRequestsColumn(columnName))
                    return false;

                string deleteText = "DELETE FROM ticketRequests WHERE " + columnName + "=@cn;";
                if (_disableTrigger)
                {
                    deleteText = deleteText.Insert(0, " DISABLE TRIGGER ticketRequests_delete_syncID ON ticketRequests;");
                    deleteText += " ENABLE TRIGGER ticketRequests_delete_syncID ON ticketRequests;";
                }

                System.Data.SqlClient.SqlCommand deleteCommand = new System.Data.SqlClient.SqlCommand(deleteText, con);
                deleteCommand.Parameters.AddWithValue("@cn", value);

                openConnection();

                return deleteCommand.ExecuteNonQuery() > 0;
            }
            catch (System.Exception ex)
            {
                utils_class.errorHandler.writeError(mChapyar.utils_class.classEnum.ticketRequestsClass, mChapyar.utils_class.subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }

        }


        #endregion

        #region get_set
        /// <summary>
        /// These properties only read and write the in-memory fields. Setting one does not write to
        /// the database; update or updateColumn must be called for that.
        /// </summary>
        public int ID
        {
            set { id = value; }
            get { return id; }
        }
        public int TICKET_TABLE_ID
        {
            set { ticketTableID = value; }
            get { return ticketTableID; }
        }
        public int PERSON_ID
        {
            set { personID = value; }
            get { return personID; }
        }
        public int USER_ID
        {
            set { userID = value; }
            get { return userID; }
        }
        public ticketStatusEnum TICKET_STATUS
        {
            set { ticketStatus = value; }
            get { return ticketStatus; }
        }
        public string TICKET_TEXT
        {
            set { ticketText = value; }
            get { return ticketText; }
        }
        public System.DateTime ENTRY_DATE
        {
            set { entryDate = value; }
            get { return entryDate; }
        }
        public string TICKET_FILE
        {
            set { ticketFile = value; }
            get { return ticketFile; }
        }
        public string TICKET_FILE_NAME
        {
            set { ticketFileName = value; }
            get { return ticketFileName; }
        }
        public TelegramStatusEnum TELEGRAM_STATUS
        {
            set { telegramStatus = value; }
            get { return telegramStatus; }
        }
        public int TELEGRAM_DETAIL_ID
        {
            set { telegramDetailID = value; }
            get { return telegramDetailID; }
        }
        #endregion
    }
}
