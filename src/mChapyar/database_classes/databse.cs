/*
 * Maps two SQL Server tables, telegramMessageReference and telegramRegisteration, onto in-memory
 * objects and wraps their select, insert, update and delete statements. Both classes inherit a
 * connection (con) and openConnection/closeConnection from mainDataBase. Each query method opens
 * the connection, runs a parameterized command and closes the connection in a finally block. Rows
 * come back through an SqlDataReader: InitializeVariables copies one row into the private fields,
 * and getList walks a reader and builds one object per row. Methods that take a column name check
 * it against the names of a matching enum before pasting it into the SQL text, while every value
 * goes in as a parameter. Database errors are logged through errorHandler.writeError and turned
 * into -1, false or null, except in the registration class's selectRelToColumnSingle and insert,
 * which rethrow.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Linq;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    /// <summary>
    /// کلاس ارجاعات مربوط به مسیج های تلگرام
    /// </summary>
    public class telegramMessageReferenceClass : mainDataBase
    {
        #region members
        /// <summary>
        /// Primary key of the row this object holds. InitializeVariables fills it from the id
        /// column and sets it to 0 when the reader was empty; insert returns the new id but does
        /// not store it here.
        /// </summary>
        private int id;
        private int personID;
        /// <summary>
        /// chatID and messageID are 64-bit and are read with TypeCode.Int64. Together they are the
        /// lookup pair used by selectByChatIDMEssageID.
        /// </summary>
        private long chatID;
        private long messageID;
        private int refID;
        /// <summary>
        /// refType and operationType are held as enums but read back as Int32 and cast. After an
        /// empty load both are set to their Initiator member.
        /// </summary>
        private refTypeEnum refType;
        private operationTypeEnum operationType;
        /// <summary>
        /// Holds default(DateTime) after a load from an empty reader, so that value means nothing
        /// was found.
        /// </summary>
        private DateTime entryDate;
        #endregion
        #region class methods
        //default constructor
        public telegramMessageReferenceClass()
        { }
        //initialize back variables reading from a sqldatareader instance
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            // Copies the reader's current row into the fields and reports whether a row was there.
            // It does not close or dispose the reader; the caller that ran the command owns it.
            try
            {
                // HasRows only reports whether the result set has any row at all. It does not move
                // the cursor, so a Read is still needed before any column can be read.
                if (sdr.HasRows)
                {
                    // With isSingle true the cursor is still before the first row, so this method
                    // reads that row itself. getList passes false because its own loop has already
                    // called Read, and a second Read here would skip a row.
                    if (isSingle)
                        sdr.Read();
                    // Each column is looked up by the enum member's name, so the enum member names
                    // must match the table's column names. The boxed result is unboxed with a
                    // direct cast, which throws InvalidCastException if the boxed type differs;
                    // that exception lands in the catch below.
                    this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramMessageReferenceEnum.id.ToString());
                    this.personID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramMessageReferenceEnum.personID.ToString());
                    this.chatID = (long)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, telegramMessageReferenceEnum.chatID.ToString());
                    this.messageID = (long)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, telegramMessageReferenceEnum.messageID.ToString());
                    this.refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramMessageReferenceEnum.refID.ToString());
                    // Casting an int to an enum does not check the value, so a stored number with
                    // no named member still loads without error.
                    this.refType = (refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramMessageReferenceEnum.refType.ToString());
                    this.operationType = (operationTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramMessageReferenceEnum.operationType.ToString());
                    this.entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, telegramMessageReferenceEnum.entryDate.ToString());
                    return true;
                }
                else
                {
                    // Resets every field so the object does not keep values from an earlier load.
                    // Callers treat the false return as "no matching row".
                    this.id = 0;
                    this.personID = 0;
                    this.chatID = 0;
                    this.messageID = 0;
                    this.refID = 0;
                    this.refType = refTypeEnum.Initiator;
                    this.operationType = operationTypeEnum.Initiator;
                    this.entryDate = default(DateTime);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // A failure also returns false, so callers cannot tell a failed read from an empty
                // result. Fields assigned before the exception keep their new values.
                errorHandler.writeError(classEnum.telegramMessageReferenceClass, subErrors.initializeVariables, ex, true);
                return false;
            }
        }
        //construct an instancefrom a ROW
        public telegramMessageReferenceClass(int _id, int _personID, long _chatID, long _messageID, int _refID, refTypeEnum _refType, operationTypeEnum _operationType, DateTime _entryDate)
        {
            // Builds an object from values already in hand, with no database access. Nothing is
            // written to the table until insert or update is called with these values.
            this.id = _id;
            this.personID = _personID;
            this.chatID = _chatID;
            this.messageID = _messageID;
            this.refID = _refID;
            this.refType = _refType;
            this.operationType = _operationType;
            this.entryDate = _entryDate;

        }
        //read back list of objects from a sqldatareader instance
        public List<telegramMessageReferenceClass> getList(SqlDataReader sdr)
        {
            // instance of list
            List<telegramMessageReferenceClass> list = new List<telegramMessageReferenceClass>();
            // The list is created before the try so that both the normal path and the error path
            // can return it. On an error, the rows read so far are kept, and the result is empty
            // rather than null.
            try
            {
                if (sdr.HasRows)
                {
                    // Read moves to the next row and returns false after the last one. Each pass
                    // creates a fresh object so list entries do not share fields, and this
                    // instance's own fields are never touched.
                    while (sdr.Read())
                    {
                        telegramMessageReferenceClass telegramMessageReferenceC = new telegramMessageReferenceClass();
                        // Passes false because the loop has already positioned the cursor. The
                        // return value is ignored, so each row read here is added to the list
                        // whether or not its load succeeded.
                        telegramMessageReferenceC.InitializeVariables(sdr, false);
                        list.Add(telegramMessageReferenceC);
                    }
                }
                // The reader is left open; closing it is up to whoever executed the command.
                return list;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramMessageReferenceClass, subErrors.getList, ex, true);
                return list;
            }
        }
        //init one class with another
        public void init(telegramMessageReferenceClass telegramMessageReferenceC)
        {
            // Copies all eight fields from another instance without any database access. Private
            // fields of the other object can be read because it is the same class. A null argument
            // throws NullReferenceException, which is not caught here.
            id = telegramMessageReferenceC.id;
            personID = telegramMessageReferenceC.personID;
            chatID = telegramMessageReferenceC.chatID;
            messageID = telegramMessageReferenceC.messageID;
            refID = telegramMessageReferenceC.refID;
            refType = telegramMessageReferenceC.refType;
            operationType = telegramMessageReferenceC.operationType;
            entryDate = telegramMessageReferenceC.entryDate;

        }
        //select one row and set the value of current instance to this values

        #region select
        public bool select(int _id)
        {
            // Loads the row whose id equals _id into this object. It returns true when such a row
            // exists, and false when none exists or the query fails.
            try
            {
                string myQuery = "SELECT * FROM telegramMessageReference WHERE id=@id";
                SqlCommand cmd = new SqlCommand(myQuery, con);
                cmd.Parameters.AddWithValue("@id", _id);
                this.openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // The reader is consumed inside InitializeVariables before the finally block runs
                // closeConnection, so the fields are filled while the connection is still open.
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                // Logged and turned into false, the same result as "not found".
                errorHandler.writeError(classEnum.telegramMessageReferenceClass, subErrors.selectWithUniqueColumn, ex, true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        //select rows relatedly to one explicit column
        public bool selectByChatIDMEssageID(long _chatID, long _messageID)
        {
            // Loads the row matching both chatID and messageID. If several rows share the pair,
            // only the first one the server returns is loaded, and without an ORDER BY that choice
            // is not fixed.
            try
            {
                string myQuery = "SELECT * FROM telegramMessageReference WHERE chatID=@chatID AND messageID=@messageID";
                SqlCommand cmd = new SqlCommand(myQuery, con);
                cmd.Parameters.AddWithValue("@chatID", _chatID);
                cmd.Parameters.AddWithValue("@messageID", _messageID);
                this.openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // The same single-row path as select: InitializeVariables reads the first row,
                // then finally closes the connection.
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramMessageReferenceClass, subErrors.selectByChatIDMEssageID, ex, true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        //select protocol 1
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            // All three column arguments are optional; an empty string leaves that clause out.
            // With no arguments, the query returns every row of the table.
            try
            {
                // Each name is checked case-insensitively against the enum member names, and an
                // unknown name returns null before any SQL is built. Only names that pass are
                // pasted into the query text; the filter value always goes through @cn.
                if (columnName != "" && !Enum.GetNames(typeof(telegramMessageReferenceEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    return null;
                if (orderByColumn != "" && !Enum.GetNames(typeof(telegramMessageReferenceEnum)).Any(f => f.ToLower() == orderByColumn.ToLower()))
                    return null;
                if (groupByColumn != "" && !Enum.GetNames(typeof(telegramMessageReferenceEnum)).Any(f => f.ToLower() == groupByColumn.ToLower()))
                    return null;

                // WHERE 1=1 lets the optional AND clause be added without special-casing. For
                // example, columnName "personID", groupByColumn "chatID" and orderByColumn
                // "chatID" produce SELECT chatID FROM telegramMessageReference WHERE 1=1 AND
                // personID=@cn GROUP BY chatID ORDER BY chatID, so only the grouped column comes
                // back.
                string myQuery = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM telegramMessageReference WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                                                                                                (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                                                                                                (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                SqlCommand cmd = new SqlCommand(myQuery, this.con);
                // @cn is only added when the filter clause exists, because a parameter the SQL
                // does not use is not needed.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                // Unlike select, this method neither opens nor closes the connection, so con must
                // already be open. The reader is handed back still open; the caller reads it, for
                // example through getList, and disposes it.
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramMessageReferenceClass, subErrors.selectRelToColumn, ex, true);
                // Errors give null, the same as an unknown column name, so callers must check for
                // null before reading.
                return null;
            }
        }
        #endregion
        #region insert
        //ordinary insert
        public int insert(int _personID, long _chatID, long _messageID, int _refID, refTypeEnum _refType, operationTypeEnum _operationType, DateTime _entryDate)
        {
            // The id is not passed in because the server generates it. OUTPUT INSERTED.id sends
            // the new key back as the single scalar result.
            try
            {
                string myQuery = "INSERT INTO telegramMessageReference (personID,chatID,messageID,refID,refType,operationType,entryDate) OUTPUT INSERTED.id VALUES (@personID,@chatID,@messageID,@refID,@refType,@operationType,@entryDate)";
                SqlCommand cmd = new SqlCommand(myQuery, con);
                cmd.Parameters.AddWithValue("@personID", _personID);
                cmd.Parameters.AddWithValue("@chatID", _chatID);
                cmd.Parameters.AddWithValue("@messageID", _messageID);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@operationType", _operationType);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);


                openConnection();
                object obj = cmd.ExecuteScalar();
                // A DBNull result becomes -1, the same value the catch returns, so any negative
                // result means no row id is available. For example, if the server assigns id 57,
                // ExecuteScalar returns a boxed 57 and Convert.ToInt32 gives 57.
                int res = (obj == DBNull.Value ? -1 : Convert.ToInt32(obj));
                return res;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramMessageReferenceClass, subErrors.ordinaryInsert, ex, true);
                return -1;
            }
            finally
            {

                this.closeConnection();
            }
        }
        #endregion
        #region update
        //main update with where to id
        public int update(int _id, int _personID, long _chatID, long _messageID, int _refID, refTypeEnum _refType, operationTypeEnum _operationType, DateTime _entryDate)
        {
            // Overwrites all seven data columns of the row whose id equals _id. It returns the
            // number of affected rows: 1 when the id exists, 0 when it does not, and -1 on an
            // error.
            try
            {
                string myQuery = "UPDATE telegramMessageReference SET personID=@personID,chatID=@chatID,messageID=@messageID,refID=@refID,refType=@refType,operationType=@operationType,entryDate=@entryDate " +
                                 "WHERE id=@id";
                SqlCommand cmd = new SqlCommand(myQuery, con);
                // The parameters are matched by name, so the order of these AddWithValue calls
                // does not have to follow the SET list.
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@personID", _personID);
                cmd.Parameters.AddWithValue("@chatID", _chatID);
                cmd.Parameters.AddWithValue("@messageID", _messageID);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@operationType", _operationType);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);


                openConnection();
                int res = cmd.ExecuteNonQuery();
                return res;

            }
            catch (Exception ex)
            {
                // Logged, then reported as -1 so it can be told apart from 0 rows affected.
                errorHandler.writeError(classEnum.telegramMessageReferenceClass, subErrors.updateWithUniqueColumn, ex, true);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }
        //update 1 ** set an explicit column of the row with the given id
        public int updateColumn(int _id, string columnName, object value)
        {
            // Sets one named column of the row with the given id and returns the affected-row
            // count, or -1 on an error.
            try
            {
                //check up the column availabality
                if (Enum.GetNames(typeof(telegramMessageReferenceEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                // The First check just above throws InvalidOperationException when no enum name
                // matches, and the catch turns that into -1. A matching name is pasted here in the
                // casing the caller supplied.
                string myQuery = "UPDATE telegramMessageReference SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand cmd = new SqlCommand(myQuery, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                // Returns 0 when no row has this id.
                int res = cmd.ExecuteNonQuery();
                return res;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramMessageReferenceClass, subErrors.updateColumn, ex, true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        //update 2 ** set an explicit column by where to another explicit column such as 'name=value'
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            // Sets setColumnName on every row whose whereColumnName equals whereValue, so one call
            // can change many rows. It returns how many rows were changed, or -1.
            try
            {
                //check up the column availabality
                if (Enum.GetNames(typeof(telegramMessageReferenceEnum)).First(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;

                // Like the set column, an unknown where column makes First throw, and the catch
                // returns -1.
                if (Enum.GetNames(typeof(telegramMessageReferenceEnum)).First(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                // For example, setColumnName "refID" and whereColumnName "messageID" produce
                // UPDATE telegramMessageReference SET refID=@s WHERE messageID=@w.
                string myquery = "UPDATE telegramMessageReference SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(myquery, this.con);
                // A null value is replaced with DBNull.Value so the parameter is sent as SQL NULL
                // instead of being left without a value.
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                this.openConnection();
                int res = cmd.ExecuteNonQuery();
                return res;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramMessageReferenceClass, subErrors.updateColumnRelateToColumn, ex, true);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }
        #endregion
        #region delete
        //main  delete with where to id
        public bool delete(int _id)
        {
            // Returns true only when at least one row was removed. A missing id and an error both
            // give false.
            try
            {
                string myQuery = "DELETE FROM telegramMessageReference WHERE id=@id";
                SqlCommand cmd = new SqlCommand(myQuery, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramMessageReferenceClass, subErrors.deleteWithUniqueCloumn, ex, true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        //delete 1 -   delete records protocol 1
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                // This check uses Any, not First, so an unknown column name returns false without
                // throwing.
                if (!Enum.GetNames(typeof(telegramMessageReferenceEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    return false;

                // Removes every row whose column equals value, so the true result can stand for
                // more than one deleted row.
                string myQuery = "DELETE FROM telegramMessageReference WHERE " + columnName + "=@cn";
                SqlCommand cmd = new SqlCommand(myQuery, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                // Logged and returned as false, the same result as "nothing deleted".
                errorHandler.writeError(classEnum.telegramMessageReferenceClass, subErrors.deleteRelToColumn, ex, true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion
        #endregion

        #region members
        //id 
        public int ID
        {
            // Setting ID changes only this object. select, update and delete take the id as an
            // argument and never read this field.
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        //personID 
        public int PERSON_ID
        {
            get
            {
                return personID;
            }
            set
            {
                personID = value;
            }
        }
        //chatID 
        public long CHAT_ID
        {
            get
            {
                return chatID;
            }
            set
            {
                chatID = value;
            }
        }
        //messageID 
        public long MESSAGE_ID
        {
            get
            {
                return messageID;
            }
            set
            {
                messageID = value;
            }
        }
        //refID 
        public int REF_ID
        {
            get
            {
                return refID;
            }
            set
            {
                refID = value;
            }
        }
        //refType 
        public refTypeEnum REF_TYPE
        {
            get
            {
                return refType;
            }
            set
            {
                refType = value;
            }
        }
        //operationType 
        public operationTypeEnum OPERATION_TYPE
        {
            get
            {
                return operationType;
            }
            set
            {
                operationType = value;
            }
        }
        //entryDate 
        public DateTime ENTRY_DATE
        {
            get
            {
                return entryDate;
            }
            set
            {
                entryDate = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// کلاس مربوط به ثبت اشتراک شرایر تلگرام
    /// </summary>
    public class telegramRegisterationClass : mainDataBase
    {
        #region members
        /// <summary>
        /// Primary key of the registration row. It is 0 after a load from an empty reader, and
        /// insert returns the new value without storing it here.
        /// </summary>
        private int id;
        /// <summary>
        /// botToken, botName, mobileNumber, registerName and description are strings that become
        /// null, not empty, when nothing was loaded.
        /// </summary>
        private string botToken;
        private string botName;
        private int botID;
        /// <summary>
        /// 64-bit chat id, read with TypeCode.Int64, like chatID in the message reference class.
        /// </summary>
        private long chatID;
        private string mobileNumber;
        private string registerName;
        private string description;
        /// <summary>
        /// Registration state, stored as an integer and cast to registerStateEnum. Initiator means
        /// nothing was loaded.
        /// </summary>
        private registerStateEnum state;
        private DateTime entryDate;
        #endregion
        #region class methods
        //default constructor
        public telegramRegisterationClass()
        { }
        //initialize back variables reading from a sqldatareader instance
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            // The same row-copy routine as in the message reference class, applied to the ten
            // registration columns.
            try
            {
                if (sdr.HasRows)
                {
                    // isSingle has the same meaning as above: true reads the first row here, and
                    // false trusts that getList's loop already called Read.
                    if (isSingle)
                        sdr.Read();
                    this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramRegisterationEnum.id.ToString());
                    // String columns are cast with (string). A null object casts to null without
                    // error, while any other non-string object would throw and be caught below.
                    this.botToken = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramRegisterationEnum.botToken.ToString());
                    this.botName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramRegisterationEnum.botName.ToString());
                    this.botID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramRegisterationEnum.botID.ToString());
                    this.chatID = (long)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, telegramRegisterationEnum.chatID.ToString());
                    this.mobileNumber = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramRegisterationEnum.mobileNumber.ToString());
                    this.registerName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramRegisterationEnum.registerName.ToString());
                    this.description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramRegisterationEnum.description.ToString());
                    // The integer state is cast to the enum without a range check.
                    this.state = (registerStateEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramRegisterationEnum.state.ToString());
                    this.entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, telegramRegisterationEnum.entryDate.ToString());
                    return true;
                }
                else
                {
                    // The empty-result branch clears every field, so a reused instance keeps no
                    // stale registration data.
                    this.id = 0;
                    this.botToken = null;
                    this.botName = null;
                    this.botID = 0;
                    this.chatID = 0;
                    this.mobileNumber = null;
                    this.registerName = null;
                    this.description = null;
                    this.state = registerStateEnum.Initiator;
                    this.entryDate = default(DateTime);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Logged and returned as false, the same result as an empty reader.
                errorHandler.writeError(classEnum.telegramRegisterationClass, subErrors.initializeVariables, ex, true);
                return false;
            }
        }
        //construct an instancefrom a ROW
        public telegramRegisterationClass(int _id, string _botToken, string _botName, int _botID, long _chatID, string _mobileNumber, string _registerName, string _description, registerStateEnum _state, DateTime _entryDate)
        {
            // Builds an in-memory instance from known values; nothing is written to the database
            // here.
            this.id = _id;
            this.botToken = _botToken;
            this.botName = _botName;
            this.botID = _botID;
            this.chatID = _chatID;
            this.mobileNumber = _mobileNumber;
            this.registerName = _registerName;
            this.description = _description;
            this.state = _state;
            this.entryDate = _entryDate;

        }
        //read back list of objects from a sqldatareader instance
        public List<telegramRegisterationClass> getList(SqlDataReader sdr)
        {
            // instance of list
            List<telegramRegisterationClass> list = new List<telegramRegisterationClass>();
            // Returns an empty list rather than null when the reader has no rows or fails on the
            // first read.
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        telegramRegisterationClass telegramRegisterationC = new telegramRegisterationClass();
                        // false is passed because Read in the while condition has already moved to
                        // this row.
                        telegramRegisterationC.InitializeVariables(sdr, false);
                        list.Add(telegramRegisterationC);
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramRegisterationClass, subErrors.getList, ex, true);
                return list;
            }
        }
        //init one class with another
        public void init(telegramRegisterationClass telegramRegisterationC)
        {
            // Field-by-field copy from another instance. A null argument throws
            // NullReferenceException, which is not caught here.
            id = telegramRegisterationC.id;
            botToken = telegramRegisterationC.botToken;
            botName = telegramRegisterationC.botName;
            botID = telegramRegisterationC.botID;
            chatID = telegramRegisterationC.chatID;
            mobileNumber = telegramRegisterationC.mobileNumber;
            registerName = telegramRegisterationC.registerName;
            description = telegramRegisterationC.description;
            state = telegramRegisterationC.state;
            entryDate = telegramRegisterationC.entryDate;

        }
        //select one row and set the value of current instance to this values

        #region select
        public bool select(int _id)
        {
            // Loads the registration with this id. It returns true when the row exists and false
            // when it does not or the query fails.
            try
            {
                string myQuery = "SELECT * FROM telegramRegisteration WHERE id=@id";
                SqlCommand cmd = new SqlCommand(myQuery, con);
                cmd.Parameters.AddWithValue("@id", _id);
                this.openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // InitializeVariables reads the first row before the finally block closes the
                // connection.
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramRegisterationClass, subErrors.selectWithUniqueColumn, ex, true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        //select rows by an explicit column
        public bool selectRelToColumnSingle(string columnName = "", object value = null)
        {
            // Loads the first row matching one column value into this object. With an empty column
            // name there is no filter, so the first row of the whole table is loaded.
            try
            {
                // An unknown column name returns false without querying, the same result as no
                // matching row.
                if (columnName != "" && !Enum.GetNames(typeof(telegramRegisterationEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    return false;

                // For example, columnName "chatID" gives SELECT * FROM telegramRegisteration WHERE
                // 1=1 AND chatID=@cn.
                string myQuery = "SELECT * FROM telegramRegisteration WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "");

                SqlCommand cmd = new SqlCommand(myQuery, this.con);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                this.openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // If several rows match, only the first one the reader returns is copied in.
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                // This method logs without the extra flag and then rethrows the same exception, so
                // callers get an exception instead of false. The finally block still closes the
                // connection.
                errorHandler.writeError(classEnum.telegramRegisterationClass, subErrors.selectRelToColumnSingle, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        //select rows relatedly to one explicit column
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            // The same optional filter, grouping and ordering query as in the message reference
            // class, against the registration table.
            try
            {
                // Unknown names return null before any SQL is built; only names that pass this
                // check reach the query text.
                if (columnName != "" && !Enum.GetNames(typeof(telegramRegisterationEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    return null;
                if (orderByColumn != "" && !Enum.GetNames(typeof(telegramRegisterationEnum)).Any(f => f.ToLower() == orderByColumn.ToLower()))
                    return null;
                if (groupByColumn != "" && !Enum.GetNames(typeof(telegramRegisterationEnum)).Any(f => f.ToLower() == groupByColumn.ToLower()))
                    return null;

                // With a groupByColumn, the select list becomes that single column, so the reader
                // holds only that column.
                string myQuery = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM telegramRegisteration WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                                                                                                (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                                                                                                (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                SqlCommand cmd = new SqlCommand(myQuery, this.con);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                // No openConnection call precedes this, so con must already be open. The open
                // reader is returned for the caller to read and dispose.
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramRegisterationClass, subErrors.selectRelToColumn, ex, true);
                // Failures return null, so callers must check for null before use.
                return null;
            }
        }
        #endregion
        #region insert
        //ordinary insert
        public int insert(string _botToken, string _botName, int _botID, long _chatID, string _mobileNumber, string _registerName, string _description, registerStateEnum _state, DateTime _entryDate)
        {
            // Inserts one registration. SELECT SCOPE_IDENTITY() in the same batch returns the
            // identity value created by this insert as a numeric (decimal) scalar.
            try
            {
                string myQuery = "INSERT INTO telegramRegisteration (botToken,botName,botID,chatID,mobileNumber,registerName,description,state,entryDate) VALUES (@botToken,@botName,@botID,@chatID,@mobileNumber,@registerName,@description,@state,@entryDate); SELECT SCOPE_IDENTITY()";
                SqlCommand cmd = new SqlCommand(myQuery, con);
                cmd.Parameters.AddWithValue("@botToken", _botToken);
                cmd.Parameters.AddWithValue("@botName", _botName);
                cmd.Parameters.AddWithValue("@botID", _botID);
                cmd.Parameters.AddWithValue("@chatID", _chatID);
                cmd.Parameters.AddWithValue("@mobileNumber", _mobileNumber);
                cmd.Parameters.AddWithValue("@registerName", _registerName);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@state", _state);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);


                openConnection();
                object obj = cmd.ExecuteScalar();
                // Convert.ToInt32 handles the boxed decimal that SCOPE_IDENTITY returns; for
                // example, 12 comes back as 12. A direct (int) cast of that boxed decimal would
                // throw.
                int res = (obj == DBNull.Value ? -1 : Convert.ToInt32(obj));
                return res;
            }
            catch (Exception ex)
            {
                // Unlike most methods here, this logs and then rethrows, so callers see the
                // exception and never a -1 from a failed insert.
                errorHandler.writeError(classEnum.telegramRegisterationClass, subErrors.ordinaryInsert, ex);
                throw (ex);
            }
            finally
            {

                this.closeConnection();
            }
        }
        #endregion
        #region update
        //main update with where to id
        public int update(int _id, string _botToken, string _botName, int _botID, long _chatID, string _mobileNumber, string _registerName, string _description, registerStateEnum _state, DateTime _entryDate)
        {
            // Overwrites all nine data columns of the row with this id. It returns 1 when the id
            // exists, 0 when it does not, and -1 on an error.
            try
            {
                string myQuery = "UPDATE telegramRegisteration SET botToken=@botToken,botName=@botName,botID=@botID,chatID=@chatID,mobileNumber=@mobileNumber,registerName=@registerName,description=@description,state=@state,entryDate=@entryDate " +
                                 "WHERE id=@id";
                SqlCommand cmd = new SqlCommand(myQuery, con);
                // Named parameters, so their order need not follow the SET list.
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@botToken", _botToken);
                cmd.Parameters.AddWithValue("@botName", _botName);
                cmd.Parameters.AddWithValue("@botID", _botID);
                cmd.Parameters.AddWithValue("@chatID", _chatID);
                cmd.Parameters.AddWithValue("@mobileNumber", _mobileNumber);
                cmd.Parameters.AddWithValue("@registerName", _registerName);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@state", _state);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);


                openConnection();
                int res = cmd.ExecuteNonQuery();
                return res;

            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramRegisterationClass, subErrors.updateWithUniqueColumn, ex, true);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }
        //update 1 ** set an explicit column of the row with the given id
        public int updateColumn(int _id, string columnName, object value)
        {
            // Sets one named column on the row with the given id and returns the affected-row
            // count, or -1.
            try
            {
                //check up the column availabality
                if (Enum.GetNames(typeof(telegramRegisterationEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                // A name with no enum match has already made First throw, which the catch turns
                // into -1. A matching name is pasted in the caller's casing.
                string myQuery = "UPDATE telegramRegisteration SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand cmd = new SqlCommand(myQuery, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                int res = cmd.ExecuteNonQuery();
                return res;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramRegisterationClass, subErrors.updateColumn, ex, true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        //update 2 ** set an explicit column by where to another explicit column such as 'name=value'
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            // Updates every row whose where column equals whereValue and returns the changed-row
            // count, or -1 on an error.
            try
            {
                //check up the column availabality
                if (Enum.GetNames(typeof(telegramRegisterationEnum)).First(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;

                // Same First-based check for the where column; no match throws, and the catch
                // returns -1.
                if (Enum.GetNames(typeof(telegramRegisterationEnum)).First(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                // Besides the requested column, this also writes modifyDate, a column with no
                // field in this class. For example, setColumnName "state" and whereColumnName
                // "chatID" give UPDATE telegramRegisteration SET state=@s, modifyDate=@modifyDate
                // WHERE chatID=@w.
                string myquery = "UPDATE telegramRegisteration SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(myquery, this.con);
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                // The timestamp comes from dataBaseUtils.get_server_current_dateTime, which is
                // called before this method opens the connection.
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                this.openConnection();
                int res = cmd.ExecuteNonQuery();
                return res;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramRegisterationClass, subErrors.updateColumnRelateToColumn, ex, true);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }
        #endregion
        #region delete
        //main  delete with where to id
        public bool delete(int _id)
        {
            // Returns true only when a row with this id was removed. A missing id and an error
            // both give false.
            try
            {
                string myQuery = "DELETE FROM telegramRegisteration WHERE id=@id";
                SqlCommand cmd = new SqlCommand(myQuery, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramRegisterationClass, subErrors.deleteWithUniqueCloumn, ex, true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        //delete 1 -   delete records protocol 1
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                // Any rather than First, so an unknown name returns false with no exception.
                if (!Enum.GetNames(typeof(telegramRegisterationEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    return false;

                // Deletes every row whose column equals value, which can be many rows.
                string myQuery = "DELETE FROM telegramRegisteration WHERE " + columnName + "=@cn";
                SqlCommand cmd = new SqlCommand(myQuery, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramRegisterationClass, subErrors.deleteRelToColumn, ex, true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion
        #endregion

        #region members
        //id 
        public int ID
        {
            // Changing ID affects only this object. The query methods take the id as an argument
            // and do not read this field.
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        //botToken 
        public string BOT_TOKEN
        {
            // Holds whatever botToken the last load or constructor supplied, or null after an
            // empty load.
            get
            {
                return botToken;
            }
            set
            {
                botToken = value;
            }
        }
        //botName 
        public string BOT_NAME
        {
            get
            {
                return botName;
            }
            set
            {
                botName = value;
            }
        }
        //botID 
        public int BOT_ID
        {
            get
            {
                return botID;
            }
            set
            {
                botID = value;
            }
        }
        //chatID 
        public long CHAT_ID
        {
            get
            {
                return chatID;
            }
            set
            {
                chatID = value;
            }
        }
        //mobileNumber 
        public string MOBILE_NUMBER
        {
            get
            {
                return mobileNumber;
            }
            set
            {
                mobileNumber = value;
            }
        }
        //registerName 
        public string REGISTER_NAME
        {
            get
            {
                return registerName;
            }
            set
            {
                registerName = value;
            }
        }
        //description 
        public string DESCRIPTION
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }
        //state 
        public registerStateEnum STATE
        {
            // State is held as the enum; any integer read from the table is accepted, even one
            // with no named member.
            get
            {
                return state;
            }
            set
            {
                state = value;
            }
        }
        //entryDate 
        public DateTime ENTRY_DATE
        {
            get
            {
                return entryDate;
            }
            set
            {
                entryDate = value;
            }
        }
        #endregion
    }
}
