/*
 * Maps one row of the telegramDetail table to fields and runs its data access through the
 * connection inherited from mainDataBase. The single-row reads, select and
 * selectRelToColumnSingle, open the connection, run a query and load the first row with
 * InitializeVariables before finally closes the connection. selectRelToColumn instead hands back
 * an unread reader, which getList can turn into a list of new instances. Values go into the SQL as
 * parameters. Where a column name is spliced into the SQL text, it is first checked against the
 * member names of telegramDetailEnum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Dapper;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// An instance both carries the row's values and runs the queries; the select methods load into
    /// this instance's fields instead of returning a new object.
    /// </summary>
    public class telegramDetailClass:mainDataBase
    {
        #region Fields

        int id;
        string botToken;
        string botName;
        long botID;
        long chatID;
        /// <summary>
        /// Stored as an int column. InitializeVariables casts the int to StageEnum, and insert and
        /// update write it back as (int).
        /// </summary>
        StageEnum lastStage;
        /// <summary>
        /// mobileNumber, pishFactorID, pishOrderItemID and lastTicketID are not written by insert
        /// or update; in the table they change only through the column-based update methods.
        /// </summary>
        string mobileNumber;
        int pishFactorID;
        int pishOrderItemID;
        int lastTicketID;
        #endregion

        #region Constructors
        public telegramDetailClass()
        { }

        /// <summary>
        /// Loads this instance from the reader's current row and returns true. When the reader has
        /// no rows it resets every field to a blank default and returns false. With isSingle true
        /// the method advances to the first row itself; getList passes false because its loop has
        /// already called Read.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    // Column names come from the telegramDetailEnum member names, so renaming a
                    // member changes which column is read.
                    this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramDetailEnum.id.ToString(), -1, "", false, false, false, false, false);
                    this.botToken = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramDetailEnum.botToken.ToString(), -1, "", false, false, false, false, false);
                    this.botName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramDetailEnum.botName.ToString(), -1, "", false, false, false, false, false);
                    // botID is read as Int64 and then unboxed to long; the unbox only succeeds if
                    // the helper returns a boxed long, so a change to this line must keep those
                    // types matching.
                    this.botID = (long)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, telegramDetailEnum.botID.ToString(), -1, "", false, false, false, false, false);
                    this.chatID = (long)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, telegramDetailEnum.chatID.ToString(), -1, "", false, false, false, false, false);
                    // The int is cast straight to StageEnum; a number with no matching member is
                    // kept as that raw value, not rejected.
                    this.lastStage = (StageEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramDetailEnum.lastStage.ToString(), -1, "", false, false, false, false, false);
                    this.mobileNumber = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramDetailEnum.mobileNumber.ToString(), -1, "", false, false, false, false, false);
                    this.pishFactorID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramDetailEnum.pishFactorID.ToString(), -1, "", false, false, false, false, false);
                    this.pishOrderItemID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramDetailEnum.pishOrderItemID.ToString(), -1, "", false, false, false, false, false);
                    this.lastTicketID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramDetailEnum.lastTicketID.ToString(), -1, "", false, false, false, false, false);
                    return true;
                }
                else
                {
                    // With no row, id, botID and chatID become 0, the stage becomes WaitForMobile,
                    // the mobile number becomes empty, and the three related ids become -1.
                    this.id = 0;
                    this.botToken = null;
                    this.botName = null;
                    this.botID = 0;
                    this.chatID = 0;
                    this.lastStage = StageEnum.WaitForMobile;
                    this.mobileNumber = "";
                    this.pishFactorID = -1;
                    this.pishOrderItemID = -1;
                    this.lastTicketID = -1;

                    return false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sets every field directly, without touching the database.
        /// </summary>
        public telegramDetailClass(
          int _id ,          string _botToken ,          string _botName ,          long _botID ,          long _chatID ,          StageEnum _lastStage ,          string _mobileNumber ,          int _pishFactorID ,          int _pishOrderItemID ,          int _lastTicketID            )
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
        /// Turns each remaining row of the reader into its own new instance; a reader with no rows
        /// gives an empty list. The reader is left at its end and is not closed here.
        /// </summary>
        public List<telegramDetailClass> getList(SqlDataReader sdr)
        {
            List<telegramDetailClass> list = new List<telegramDetailClass>();
            try
            {
                if (sdr.HasRows)
                {
                    telegramDetailClass obj;
                    while (sdr.Read())
                    {
                        obj = new telegramDetailClass();
                        obj.InitializeVariables(sdr, false);
                        list.Add(obj);
                    }
                }
                return list;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies all ten field values from another instance into this one.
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
        #endregion

        #region Properties

        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public string BOT_TOKEN
        {
            get { return botToken; }
            set { botToken = value; }
        }
        public string BOT_NAME
        {
            get { return botName; }
            set { botName = value; }
        }
        public long BOT_ID
        {
            get { return botID; }
            set { botID = value; }
        }
        public long CHAT_ID
        {
            get { return chatID; }
            set { chatID = value; }
        }
        public StageEnum LAST_STAGE
        {
            get { return lastStage; }
            set { lastStage = value; }
        }
        public string MOBILE_NUMBER
        {
            get { return mobileNumber; }
            set { mobileNumber = value; }
        }
        public int PISH_FACTOR_ID
        {
            get { return pishFactorID; }
            set { pishFactorID = value; }
        }
        public int PISH_ORDER_ITEM_ID
        {
            get { return pishOrderItemID; }
            set { pishOrderItemID = value; }
        }
        public int LAST_TICKET_ID
        {
            get { return lastTicketID; }
            set { lastTicketID = value; }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Checks a name against telegramDetailEnum's member names, ignoring case and trimming the
        /// candidate first; null is rejected. Example: " ChatID " matches the member chatID.
        /// </summary>
        bool isColumnName(string columnName)
        {
            return columnName != null && Enum.GetNames(typeof(telegramDetailEnum)).Any(f => f.ToLower() == columnName.Trim().ToLower());
        }

        /// <summary>
        /// Splits on commas and spaces and accepts the list when each token is a column name or the
        /// word asc or desc. Example: "chatID desc, id" yields chatID, desc and id, which are all
        /// accepted; "chatID+1" fails because that token is no member name.
        /// </summary>
        bool isColumnList(string columns)
        {
            return columns != null && columns.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .All(f => isColumnName(f) || f.ToLower() == "asc" || f.ToLower() == "desc");
        }

        /// <summary>
        /// Select by primary key (ID)
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public bool select(int _id)
        {
            // Looks up one row by id and loads it. If none matches it returns false and the fields
            // are reset.
            try
            {
                string cmdStr = "SELECT * FROM telegramDetail WHERE id=@id";
                SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // The row is loaded before finally runs closeConnection, so the reader is read
                // while the connection is still open.
                return InitializeVariables(sdr);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Select list by related to a property
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null ,string orderByColumn="",string groupByColumn="")
        {
            try
            {
                // A non-empty name or list that fails the checks throws ArgumentException before
                // any SQL text is built. An empty string means that clause is left out.
                if ((columnName != "" && !isColumnName(columnName)) || (orderByColumn != "" && !isColumnList(orderByColumn)) || (groupByColumn != "" && !isColumnList(groupByColumn)))
                    throw new ArgumentException("Invalid column name.");
                // "WHERE 1=1" lets the optional filter be appended with AND. When both are given,
                // GROUP BY is appended before ORDER BY, and when grouping only the grouped columns
                // are selected.
                string cmdStr = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM telegramDetail WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                // The reader is returned unread. This method neither opens nor closes the
                // connection, so both are left to the caller, and getList can turn the reader into
                // objects.
                return cmd.ExecuteReader();
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Select by column name and value
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool selectRelToColumnSingle(string columnName = "", object value = null)
        {
            try
            {
                // Same name check as selectRelToColumn. With an empty name there is no filter, and
                // the first row of the whole table is loaded.
                if (columnName != "" && !isColumnName(columnName))
                    throw new ArgumentException("Invalid column name.");
                string cmdStr = "SELECT * FROM telegramDetail WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "");
                SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // Only the first matching row is loaded, even when several rows match.
                return InitializeVariables(sdr);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Adds a row holding the bot and chat data and the stage, and returns the new row's id.
        /// </summary>
        public int insert(string _botToken, string _botName, long _botID, long _chatID, StageEnum _lastStage)
        {
            try
            {
                string cmdStr = "INSERT INTO telegramDetail (botToken,botName,botID,chatID,lastStage) VALUES (@botToken,@botName,@botID,@chatID,@lastStage); SELECT SCOPE_IDENTITY();";
                SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                cmd.Parameters.AddWithValue("@botToken", _botToken);
                cmd.Parameters.AddWithValue("@botName", _botName);
                cmd.Parameters.AddWithValue("@botID", _botID);
                cmd.Parameters.AddWithValue("@chatID", _chatID);
                // The stage is stored as its integer value, which matches the int that
                // InitializeVariables reads back.
                cmd.Parameters.AddWithValue("@lastStage", (int)_lastStage);
                openConnection();
                // The batch selects the identity of the inserted row, so ExecuteScalar returns the
                // new id.
                object obj = cmd.ExecuteScalar();
                // SCOPE_IDENTITY comes back as a decimal, which Convert.ToInt32 turns into an int.
                // If it is NULL, ExecuteScalar returns DBNull and the method returns -1.
                return obj == DBNull.Value ? -1 : Convert.ToInt32(obj);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// update a row in table based on primary key (ID).
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="_botToken"></param>
        /// <param name="_botName"></param>
        /// <param name="_botID"></param>
        /// <param name="_chatID"></param>
        /// <param name="_lastStage"></param>
        /// <returns></returns>
        public int update(int _id, string _botToken, string _botName, long _botID, long _chatID, StageEnum _lastStage)
        {
            try
            {
                // Overwrites the five bot, chat and stage columns of the row with this id; the
                // other columns keep their values.
                string cmdStr = "UPDATE telegramDetail SET botToken=@botToken,botName=@botName,botID=@botID,chatID=@chatID,lastStage=@lastStage WHERE id=@id";
                SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@botToken", _botToken);
                cmd.Parameters.AddWithValue("@botName", _botName);
                cmd.Parameters.AddWithValue("@botID", _botID);
                cmd.Parameters.AddWithValue("@chatID", _chatID);
                cmd.Parameters.AddWithValue("@lastStage", (int)_lastStage);
                openConnection();
                // Returns the number of rows changed, which is 0 when the id does not exist.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Sets one named column on the row with this id. It returns -1 without touching the
        /// database when the name is not a telegramDetailEnum member, and otherwise returns the
        /// affected row count.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // The match ignores case but, unlike isColumnName, does not trim, so " id" is
                // rejected here; a null name throws when ToLower is called on it.
                if (Enum.GetNames(typeof(telegramDetailEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                else
                {
                    string cmdStr = "UPDATE telegramDetail SET " + columnName + "=@cn WHERE id=@id";
                    SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                    cmd.Parameters.AddWithValue("@id", _id);
                    cmd.Parameters.AddWithValue("@cn", value);
                    openConnection();
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Sets setColumnName and stamps modifyDate on every row whose whereColumnName equals
        /// whereValue. It returns -1 if either name fails the enum check, and otherwise the number
        /// of rows changed.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(telegramDetailEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;

                if (Enum.GetNames(typeof(telegramDetailEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;
                else
                {
                    string cmdStr = "UPDATE telegramDetail SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                    SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                    // Null values are sent as DBNull. A DBNull where value is compared with =, so
                    // under SQL Server's default ANSI null handling it matches no row and 0 is
                    // returned.
                    cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                    openConnection();
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Returns true only when a row with this id was removed.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string cmdStr = "DELETE FROM telegramDetail WHERE id=@id";
                SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }

        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                // An unknown name returns false here, whereas the select methods throw for the
                // same case, so false means either that no row matched or that the name was
                // rejected.
                if (!isColumnName(columnName))
                    return false;
                // Every row whose column equals the value is deleted, not just the first.
                string cmdStr = "DELETE FROM telegramDetail WHERE " + columnName + "=@cn";
                SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }

        #endregion
    }

}
