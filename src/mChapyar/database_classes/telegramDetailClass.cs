/*
 * Maps rows of the telegramDetail table onto an object that holds one chat's bot token, bot name
 * and ids, its conversation stage and three related ids, and runs the SQL that reads and changes
 * those rows. The select methods run a query on the inherited connection and pass the reader to
 * InitializeVariables, which fills this instance's fields, while getList turns a reader the caller
 * holds into a list of new instances. The write methods send parameterised commands and return a
 * new id, an affected-row count or a bool, using -1 or false when they fail. Every method that
 * runs a command opens the connection first, and all of them except selectRelToColumn close it in
 * a finally block. Errors go to errorHandler; most methods then return a sentinel, but
 * selectRelToColumnSingle and updateColumn rethrow.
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
    /// Each instance is both a data record and a query runner: select and selectRelToColumnSingle
    /// overwrite this object's own fields, whereas getList returns fresh objects and leaves this
    /// one unchanged.
    /// </summary>
    public class telegramDetailClass : mainDataBase
    {
        private int id;
        private string botToken;
        private string botName;
        private int botID;
        /// <summary>
        /// Held as Int64 and read with TypeCode.Int64, unlike botID, which is read as Int32.
        /// </summary>
        private Int64 chatID;
        /// <summary>
        /// Stored in the table as an integer; InitializeVariables reads it as Int32 and casts it to
        /// StageEnum, and insert and update cast it back with (int).
        /// </summary>
        private StageEnum lastStage;
        private string mobileNumber;
        /// <summary>
        /// pishFactorID, pishOrderItemID and lastTicketID become -1, not 0, when a read finds no
        /// row. insert and update never write them, so in this class they change in the table only
        /// through updateColumn or updateColumnRelateToColumn.
        /// </summary>
        private int pishFactorID;
        private int pishOrderItemID;
        private int lastTicketID;
        
		public telegramDetailClass()
        {

        }

        /// <summary>
        /// Fills all ten fields from one reader row. When isSingle is true it calls Read itself and
        /// loads only the first row. When it is false the caller must already have moved the reader
        /// onto a row, as getList does. Returns true when a row was loaded, and false for an empty
        /// reader or an exception.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr,bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // A caller that has already called Read must pass false. Passing true inside
                    // getList's loop would advance the reader twice per pass, so rows A, B, C and
                    // D would load only B and D.
                    if (isSingle == true)
                        sdr.Read();

                    id = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, telegramDetailEnum.id.ToString());
                    botToken = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, telegramDetailEnum.botToken.ToString());
                    botName = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, telegramDetailEnum.botName.ToString());
                    botID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, telegramDetailEnum.botID.ToString());
                    chatID = (Int64)dataBaseUtils.return_Sdr_value(System.TypeCode.Int64, sdr, telegramDetailEnum.chatID.ToString());
                    // The column is read as Int32 and cast. An integer with no matching StageEnum
                    // member is still kept as that numeric value, because C# enum casts do not
                    // check the value.
                    lastStage = (StageEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, telegramDetailEnum.lastStage.ToString());
                    mobileNumber = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, telegramDetailEnum.mobileNumber.ToString());
                    pishFactorID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, telegramDetailEnum.pishFactorID.ToString());
                    pishOrderItemID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, telegramDetailEnum.pishOrderItemID.ToString());
                    lastTicketID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, telegramDetailEnum.lastTicketID.ToString());

                    return true;

                }
                else
                {
				
                    // Every field is reset so that values from an earlier load on this instance do
                    // not survive a lookup that finds nothing. The bot strings become null but
                    // mobileNumber becomes "".
                    id = 0;
                    botToken = null;
                    botName = null;
                    botID = 0;
                    chatID = 0;
                    lastStage = StageEnum.WaitForMobile;
                    mobileNumber = "";
                    pishFactorID = -1;
                    pishOrderItemID = -1;
                    lastTicketID = -1;

                    return false;
                }
            }
            catch (Exception e)
            {
                // An exception part-way through leaves the fields before the failing column with
                // new values and the rest with their old ones. The error is logged and false is
                // returned, so the caller cannot tell this apart from an empty result.
                errorHandler.writeError(classEnum.telegramDetailClass, subErrors.initializeVariables, e);

                return false;
            }
        }

        /// <summary>
        /// Builds an instance purely in memory; nothing is read or written until a query method is
        /// called.
        /// </summary>
        public telegramDetailClass(int _id, string _botToken, string _botName, int _botID, Int64 _chatID, StageEnum _lastStage, string _mobileNumber, int _pishFactorID, int _pishOrderItemID, int _lastTicketID)
        {
            this.id = _id;
            this.botToken = _botToken;
            this.botName = _botName;
            this.botID = _botID;
            this.chatID = _chatID;
            this.lastStage = _lastStage;
            this.mobileNumber = _mobileNumber;
            this.pishFactorID = _pishFactorID;
            this.pishOrderItemID = _pishOrderItemID;
            this.lastTicketID = _lastTicketID;
        }

        /// <summary>
        /// Reads every remaining row of a reader the caller supplies, such as the one
        /// selectRelToColumn returns, into new instances. It neither opens nor closes the
        /// connection or the reader, so the caller owns both.
        /// </summary>
        public List<telegramDetailClass> getList(SqlDataReader sdr)
        {
            List<telegramDetailClass> list = new List<telegramDetailClass>();
            try
            {
                if (sdr.HasRows == true)
                {
                    while (sdr.Read())
                    {
                        telegramDetailClass w = new telegramDetailClass();

                        // InitializeVariables catches its own errors and its result is ignored
                        // here, so a row whose columns fail to read is still added with whatever
                        // fields were set.
                        w.InitializeVariables(sdr, false);

                        list.Add(w);
                    }
                }
                // An empty reader gives an empty list, never null.
                return list;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.telegramDetailClass, subErrors.getList, e);
                // If Read itself throws, the list holds the rows gathered so far, so a short list
                // can mean a logged error rather than fewer rows.
                return list;
            }
        }

        /// <summary>
        /// Copies all ten fields from another instance without touching the database; the string
        /// fields end up referring to the same immutable string objects.
        /// </summary>
        public void init(telegramDetailClass telegramDetailC)
        {
            this.id = telegramDetailC.id;
            this.botToken = telegramDetailC.botToken;
            this.botName = telegramDetailC.botName;
            this.botID = telegramDetailC.botID;
            this.chatID = telegramDetailC.chatID;
            this.lastStage = telegramDetailC.lastStage;
            this.mobileNumber = telegramDetailC.mobileNumber;
            this.pishFactorID = telegramDetailC.pishFactorID;
            this.pishOrderItemID = telegramDetailC.pishOrderItemID;
            this.lastTicketID = telegramDetailC.lastTicketID;
        }

        /// <summary>
        /// Loads the row with this id into this instance and returns false when no row matches or
        /// the query fails. Only the no-row case resets the fields to the empty defaults; a failure
        /// before reading leaves them as they were.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string query = "SELECT * FROM telegramDetail WHERE id=@id";
                SqlCommand command = new SqlCommand(query, con);

                command.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = command.ExecuteReader();

                // InitializeVariables reads the row before the finally block closes the
                // connection, so this order must stay. If several rows matched, only the first
                // would be loaded.
                return InitializeVariables(sdr);
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.telegramDetailClass, subErrors.selectWithUniqueColumn, e);

                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Returns an open reader that the caller must consume and dispose. It is not wrapped in a
        /// finally and leaves the connection open for the caller. An empty columnName means no
        /// filter.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // The filter, order and group columns are checked against the enum names, ignoring
                // case. A column that is not listed there returns null without querying.
                if (columnName != "" && !Enum.GetNames(typeof(telegramDetailEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    return null;
                if (orderByColumn != "" && !Enum.GetNames(typeof(telegramDetailEnum)).Any(f => f.ToLower() == orderByColumn.ToLower()))
                    return null;
                if (groupByColumn != "" && !Enum.GetNames(typeof(telegramDetailEnum)).Any(f => f.ToLower() == groupByColumn.ToLower()))
                    return null;

                // With columnName "chatID" and orderByColumn "id" this builds "SELECT * FROM
                // telegramDetail WHERE 1=1  AND chatID=@cn  ORDER BY id ", and value travels in
                // @cn. When groupByColumn is set, the select list becomes that one column instead
                // of *.
                string query = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM telegramDetail WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand command = new SqlCommand(query, con);
                // @cn is added only when a filter column was given, because only then does the SQL
                // text contain it.
                if (columnName != "")
                    command.Parameters.AddWithValue("@cn", value);

                openConnection();
                SqlDataReader sdr = command.ExecuteReader();

                return sdr;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.telegramDetailClass, subErrors.selectRelToColumn, e);

                return null;
            }
        }
        /// <summary>
        /// Loads the first row whose named column equals value. An empty columnName queries the
        /// whole table and loads its first row. An unlisted column returns false without running a
        /// query, while database errors are logged and rethrown rather than turned into false. The
        /// finally block still closes the connection.
        /// </summary>
        public bool selectRelToColumnSingle(string columnName = "", object value = null)
        {
            try
            {
                if (columnName != "" && !Enum.GetNames(typeof(telegramDetailEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    return false;

                string query = "SELECT * FROM telegramDetail WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "");
                SqlCommand command = new SqlCommand(query, con);
                if (columnName != "")
                    command.Parameters.AddWithValue("@cn", value);

                openConnection();
                SqlDataReader sdr = command.ExecuteReader();

                return InitializeVariables(sdr);
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.telegramDetailClass, subErrors.selectRelToColumnSingle, e, false);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Inserts a row with only the five bot columns; mobileNumber and the three related ids are
        /// left to the table's own defaults. Returns the new id, or -1 on failure, and does not
        /// copy anything into this instance.
        /// </summary>
        public int insert(string _botToken, string _botName, int _botID, Int64 _chatID, StageEnum _lastStage)
        {
            try
            {
                // ExecuteScalar returns the value from the batch's SELECT SCOPE_IDENTITY(). SQL
                // Server returns that as a decimal, so a new id of 42 arrives as 42m and
                // Convert.ToInt32 turns it into 42.
                string query = "INSERT INTO telegramDetail (botToken,botName,botID,chatID,lastStage) VALUES (@botToken,@botName,@botID,@chatID,@lastStage); SELECT SCOPE_IDENTITY();";
                SqlCommand command = new SqlCommand(query, con);

                command.Parameters.AddWithValue("@botToken", _botToken);
                command.Parameters.AddWithValue("@botName", _botName);
                command.Parameters.AddWithValue("@botID", _botID);
                command.Parameters.AddWithValue("@chatID", _chatID);
                command.Parameters.AddWithValue("@lastStage", (int)_lastStage);

                openConnection();
                object result = command.ExecuteScalar();

                // A DBNull identity maps to -1, the same value the catch block returns, so callers
                // test for -1 in both cases.
                int insertedID = (result == System.DBNull.Value) ? -1 : Convert.ToInt32(result);
                return insertedID;

            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.telegramDetailClass, subErrors.ordinaryInsert, e);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites the five bot columns of row _id from the arguments, not from this instance's
        /// fields. It returns the affected-row count: 1 for a matching id, 0 when there is none,
        /// and -1 after a logged error. The other four columns are left as they are.
        /// </summary>
        public int update(int _id, string _botToken, string _botName, int _botID, Int64 _chatID, StageEnum _lastStage)
        {
            try
            {
                string query = "UPDATE telegramDetail SET botToken=@botToken,botName=@botName,botID=@botID,chatID=@chatID,lastStage=@lastStage WHERE id=@id";
                SqlCommand command = new SqlCommand(query, con);

                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@botToken", _botToken);
                command.Parameters.AddWithValue("@botName", _botName);
                command.Parameters.AddWithValue("@botID", _botID);
                command.Parameters.AddWithValue("@chatID", _chatID);
                command.Parameters.AddWithValue("@lastStage", (int)_lastStage);

                openConnection();
                int affectedRows = command.ExecuteNonQuery();

                return affectedRows;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.telegramDetailClass, subErrors.updateWithUniqueColumn, e);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(telegramDetailEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                string query = "UPDATE telegramDetail SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand command = new SqlCommand(query, con);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@cn", value);
                openConnection();
                var affectedRows = command.ExecuteNonQuery();

                return affectedRows;
            }
            catch(Exception e)
            {
                errorHandler.writeError(classEnum.telegramDetailClass, subErrors.updateColumn, e, false);
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets one column on every row whose other named column equals whereValue, and writes
        /// modifyDate in the same statement. A null setValue or whereValue is sent as DBNull.
        /// Returns the number of rows changed, which can be more than one, or -1 after logging an
        /// error.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(telegramDetailEnum)).First(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (Enum.GetNames(typeof(telegramDetailEnum)).First(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                string query = "UPDATE telegramDetail SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand command = new SqlCommand(query, con);
                command.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                command.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                // The timestamp comes from dataBaseUtils.get_server_current_dateTime and not from
                // DateTime.Now.
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                var affectedRows= command.ExecuteNonQuery();
                return affectedRows;
            }
            catch(Exception e)
            {
                errorHandler.writeError(classEnum.telegramDetailClass, subErrors.updateColumnRelateToColumn, e);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true only when at least one row was removed, so a missing id and a failed
        /// command both give false.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string query = "DELETE FROM telegramDetail WHERE id=@id";
                SqlCommand command = new SqlCommand(query, con);

                command.Parameters.AddWithValue("@id", _id);

                openConnection();
                return command.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.telegramDetailClass, subErrors.deleteWithUniqueCloumn, e);

                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose named column equals value. Unlike updateColumn, the name check
        /// here uses Any, so an unlisted name returns false before any SQL runs.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!Enum.GetNames(typeof(telegramDetailEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    return false;

                string query = "DELETE FROM telegramDetail WHERE " + columnName + "=@cn";
                SqlCommand command = new SqlCommand(query, con);

                command.Parameters.AddWithValue("@cn", value);

                openConnection();
                return command.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.telegramDetailClass, subErrors.deleteRelToColumn, e);

                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// These properties only read and write the in-memory fields. A change reaches the table
        /// only when it is passed to update, updateColumn or another write method.
        /// </summary>
        public int ID { get => id; set => id = value; }
        public string BOT_TOKEN { get => botToken; set => botToken = value; }
        public string BOT_NAME { get => botName; set => botName = value; }
        public int BOT_ID { get => botID; set => botID = value; }
        public long CHAT_ID { get => chatID; set => chatID = value; }
        public StageEnum LAST_STAGE { get => lastStage; set => lastStage = value; }
        public string MOBILE_NUMBER { get => mobileNumber; set => mobileNumber = value; }
        public int PISH_FACTOR_ID { get => pishFactorID; set => pishFactorID = value; }
        public int PISH_ORDER_ITEM_ID { get => pishOrderItemID; set => pishOrderItemID = value; }
        public int LAST_TICKET_ID { get => lastTicketID; set => lastTicketID = value; }
    }
}
