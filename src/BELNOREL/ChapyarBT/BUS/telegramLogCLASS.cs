/*
 * Maps rows of the telegramLog table to and from a plain in-memory object and runs the table's SQL
 * through the connection inherited from mainDataBase. Reads go through InitializeVariables: select
 * calls it for one row, and getList calls it once per row of a reader such as the one
 * selectRelToColumn returns. Writes are parameterized commands that open the connection and close
 * it in finally. Column names passed as strings are checked against the telegramLogEnum names
 * before being joined into SQL text. Most failures are written to ErrorHandler and turned into a
 * sentinel result (false, -1, null or a partial list); insert instead rethrows after logging.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ChapyarHelper.ChapyarSystem.Enums;
using System.Data.SqlClient;
using System.Transactions;
using BELNOREL.IChapyarBT.Enums;
using Dapper;
using toolsSpace;
using BELNOREL.ExceptionHandling;
using Ionic.Zip;
using System.Web;
using Newtonsoft.Json;
using BELNOREL.Enums;
using System.Drawing;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// These class implement the telegramLog table functions
    /// </summary>
    public class telegramLogClass : mainDataBase
    {
        /// <summary>
        /// Primary key of the row; set to 0 when a read finds no rows, and not written by insert,
        /// which lets the database assign it.
        /// </summary>
        private int id;
        private string botToken;
        private string botName;
        private long botID;
        private long chatID;
        private int messageType;
        /// <summary>
        /// Direction of the message, stored in the database as the enum's integer value; reset to
        /// smsTypeEnum.unknownType when a read finds no rows.
        /// </summary>
        private smsTypeEnum SendOrReceive;
        private string messageText;
        private string messagePicturePath;
        /// <summary>
        /// Held as an Image in memory; update converts it to bytes for the messagePictureThumbnail
        /// column, while insert leaves that column out.
        /// </summary>
        private Image messagePictureThumbnail;
        /// <summary>
        /// Stored as an integer; reset to smsStatusEnum.unknownStatus on an empty read.
        /// </summary>
        private smsStatusEnum MessageStatus;
        private DateTime entryDate;



        /// <summary>
        /// Creates an empty object to be filled by InitializeVariables, select or init; getList
        /// uses it for each row.
        /// </summary>
        public telegramLogClass()
        {

        }

        /// <summary>
        /// This function initializes the class with SqlDataReader rows
        /// </summary>
        /// <param name="sdr"></param>
        /// <param name="isSingle"></param>
        /// <returns></returns>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                // HasRows is checked first so an empty result resets the fields instead of reading
                // columns from a row that does not exist.
                if (sdr.HasRows)
                {
                    // With isSingle true this method advances the reader to its first row itself;
                    // getList passes false because its while loop has already called Read, and
                    // reading again here would move past the row the loop is on.
                    if (isSingle) sdr.Read();
                    // Each value is fetched by the column name given by a telegramLogEnum member
                    // and cast to the field's type, so the enum member names have to match the
                    // table's column names.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramLogEnum.id.ToString(), -1);
                    botToken = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramLogEnum.botToken.ToString(), -1);
                    botName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramLogEnum.botName.ToString(), -1);
                    // botID is read as Int64, so the helper hands back a boxed long that the cast
                    // unboxes; the value comes from a reader column named by telegramLogEnum.botID.
                    botID = (long)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, telegramLogEnum.botID.ToString(), -1);
                    chatID = (long)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, telegramLogEnum.chatID.ToString(), -1);
                    // Assigned through the MESSAGE_TYPE property, which writes the same
                    // messageType field.
                    MESSAGE_TYPE = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramLogEnum.messageType.ToString(), -1);
                    // The column is read as an Int32 and the number is cast straight onto
                    // smsTypeEnum.
                    SendOrReceive = (smsTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramLogEnum.SendOrReceive.ToString(), -1);
                    messageText = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramLogEnum.messageText.ToString());
                    messagePicturePath = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramLogEnum.messagePicturePath.ToString(), -1);
                    messagePictureThumbnail = (Image)dataBaseUtils.return_Sdr_value(TypeCode.Byte, sdr, telegramLogEnum.messagePictureThumbnail.ToString(), -1);
                    MessageStatus = (smsStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramLogEnum.MessageStatus.ToString(), -1);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, telegramLogEnum.entryDate.ToString());
                    // True means a row was loaded into this object.
                    return true;
                }
                else
                {
                    // No rows: every field goes back to its empty value so data from an earlier
                    // read does not survive, and false tells the caller nothing was found.
                    id = 0;
                    botToken = null;
                    botName = null;
                    botID = 0;
                    chatID = 0;
                    MESSAGE_TYPE = 0;
                    SendOrReceive = smsTypeEnum.unknownType;
                    messageText = null;
                    messagePicturePath = null;
                    messagePictureThumbnail = null;
                    MessageStatus = smsStatusEnum.unknownStatus;
                    entryDate = default(DateTime);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged under initializeVariablesError and reported as false; fields
                // assigned before the failing column already hold the new row's values.
                ErrorHandler.writeError(classEnum.telegramLogClass, subErrors.initializeVariablesError, ex);
                return false;
            }
        }

        /// <summary>
        /// Cunstructor
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="_botToken"></param>
        /// <param name="_botName"></param>
        /// <param name="_botID"></param>
        /// <param name="_chatID"></param>
        /// <param name="_messageType"></param>
        /// <param name="_SendOrReceive"></param>
        /// <param name="_messageText"></param>
        /// <param name="_messagePicturePath"></param>
        /// <param name="_messagePictureThumbnail"></param>
        /// <param name="_MessageStatus"></param>
        /// <param name="_entryDate"></param>
        public telegramLogClass(int _id, string _botToken, string _botName, long _botID, long _chatID, int _messageType, smsTypeEnum _SendOrReceive, string _messageText, string _messagePicturePath, Image _messagePictureThumbnail, smsStatusEnum _MessageStatus, DateTime _entryDate)
        {
            // Only assigns the given values; nothing is read from or written to the database.
            id = _id;
            botToken = _botToken;
            botName = _botName;
            botID = _botID;
            chatID = _chatID;
            this.messageType = _messageType;
            SendOrReceive = _SendOrReceive;
            messageText = _messageText;
            messagePicturePath = _messagePicturePath;
            messagePictureThumbnail = _messagePictureThumbnail;
            MessageStatus = _MessageStatus;
            entryDate = _entryDate;
        }

        /// <summary>
        /// This function gets a list of results from a SqlDataReader
        /// </summary>
        /// <param name="sdr"></param>
        /// <returns></returns>
        public List<telegramLogClass> getList(SqlDataReader sdr)
        {
            // The list is created before the try so the catch can return the rows collected so
            // far.
            List<telegramLogClass> l = new List<telegramLogClass>();
            try
            {
                if (sdr.HasRows)
                {
                    // Each loop pass advances the reader and fills a fresh object from the current
                    // row; InitializeVariables gets isSingle false so it does not advance again.
                    while (sdr.Read())
                    {
                        telegramLogClass telegramLogC = new telegramLogClass();
                        telegramLogC.InitializeVariables(sdr, false);
                        l.Add(telegramLogC);
                    }
                }
                // An empty reader yields an empty list, never null.
                return l;

            }
            catch (Exception ex)
            {
                // On an error the rows read before the failure are still returned, after logging
                // under getListError.
                ErrorHandler.writeError(classEnum.telegramLogClass, subErrors.getListError, ex);
                return l;
            }
        }

        /// <summary>
        /// This function inits the current class from a given class
        /// </summary>
        /// <param name="telegramLogC"></param>
        public void init(telegramLogClass telegramLogC)
        {
            // Copies every field from the other object; Image is a reference type, so both objects
            // end up pointing to the same thumbnail Image.
            this.id = telegramLogC.id;
            this.botToken = telegramLogC.botToken;
            this.botName = telegramLogC.botName;
            this.botID = telegramLogC.botID;
            this.chatID = telegramLogC.chatID;
            this.MESSAGE_TYPE = telegramLogC.MESSAGE_TYPE;
            this.SendOrReceive = telegramLogC.SendOrReceive;
            this.messageText = telegramLogC.messageText;
            this.messagePicturePath = telegramLogC.messagePicturePath;
            this.messagePictureThumbnail = telegramLogC.messagePictureThumbnail;
            this.MessageStatus = telegramLogC.MessageStatus;
            this.entryDate = telegramLogC.entryDate;
            return;
        }

        /// <summary>
        /// This function selects a row into telegramLog table and sets the variables
        /// </summary>
        /// <param name="_id"></param>
        public bool select(int _id)
        {
            try
            {
                // Looks up one row by primary key, with the id passed as a parameter.
                string sql = "SELECT * FROM telegramLog WHERE id=@id";
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@id", _id);
                // The reader is consumed by InitializeVariables inside the try, before the finally
                // block closes the connection.
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // Returns true if a row with that id exists and was loaded, false if none matched.
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.telegramLogClass, subErrors.selectError, ex);
                return false;
            }
            finally
            {
                // Runs whether the lookup succeeded, found nothing or threw.
                closeConnection();
            }
        }

        /// <summary>
        /// This function selects multiple rows from the telegramLog table with additional conditions.
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // Every non-empty name must match a telegramLogEnum name, ignoring case and
                // surrounding spaces, or null is returned; only names that pass reach the SQL
                // text, which is built by concatenation because column names cannot be SQL
                // parameters.
                if ((columnName != "" && !isColumnName(columnName)) || (orderByColumn != "" && !isColumnName(orderByColumn)) || (groupByColumn != "" && !isColumnName(groupByColumn))) return null;

                // WHERE 1=1 lets the optional AND clause be appended without checking whether a
                // condition came before it; for columnName chatID the text becomes SELECT * FROM
                // telegramLog WHERE 1=1  AND chatID=@cn .
                string sql = "SELECT * FROM telegramLog WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(sql, con);
                // The value is bound only when a filter column was given; with no column every row
                // is selected.
                if (columnName != "") cmd.Parameters.AddWithValue("@cn", value);
                // The reader is returned open and the connection is not closed here, so the caller
                // reads it, for example with getList, and then releases it.
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                // Returns null on failure, the same result as a rejected column name.
                ErrorHandler.writeError(classEnum.telegramLogClass, subErrors.selectRelToColumnError, ex);
                return null;
            }
        }

        /// <summary>
        /// This function inserts a new row into the telegramLog table.
        /// </summary>
        /// <param name="_botToken"></param>
        /// <param name="_botName"></param>
        /// <param name="_botID"></param>
        /// <param name="_chatID"></param>
        /// <param name="_messageType"></param>
        /// <param name="_SendOrReceive"></param>
        /// <param name="_messageText"></param>
        /// <param name="_messagePicturePath"></param>
        /// <param name="_MessageStatus"></param>
        /// <param name="_entryDate"></param>
        public int insert(string _botToken, string _botName, long _botID, long _chatID, int _messageType, smsTypeEnum _SendOrReceive, string _messageText, string _messagePicturePath, smsStatusEnum _MessageStatus, DateTime _entryDate)
        {
            try
            {
                // The INSERT and the SCOPE_IDENTITY select run as one batch, so the value returned
                // is the id generated by this insert in this scope; the thumbnail column is not
                // part of the insert.
                string sql = "INSERT INTO telegramLog (botToken,botName,botID,chatID,messageType,SendOrReceive,messageText,messagePicturePath,MessageStatus,entryDate) " +
                             "VALUES (@botToken,@botName,@botID,@chatID,@messageType,@SendOrReceive,@messageText,@messagePicturePath,@MessageStatus,@entryDate); SELECT CAST(SCOPE_IDENTITY() AS INT)";
                SqlCommand cmd = new SqlCommand(sql, con);

                cmd.Parameters.AddWithValue("@botToken", _botToken);
                cmd.Parameters.AddWithValue("@botName", _botName);
                cmd.Parameters.AddWithValue("@botID", _botID);
                cmd.Parameters.AddWithValue("@chatID", _chatID);
                cmd.Parameters.AddWithValue("@messageType", _messageType);
                // Enums are cast to int so the parameter carries the number stored in the column.
                cmd.Parameters.AddWithValue("@SendOrReceive", (int)_SendOrReceive);
                // Null text becomes an empty string and a null picture path becomes DBNull. The
                // other string parameters are passed as they are.
                cmd.Parameters.AddWithValue("@messageText", _messageText ?? "");
                cmd.Parameters.AddWithValue("@messagePicturePath", _messagePicturePath ?? (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@MessageStatus", (int)_MessageStatus);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                openConnection();

                // The result is the new id from SCOPE_IDENTITY; null comes back as null, not
                // DBNull.
                var r = cmd.ExecuteScalar();
                // Convert.ToInt32 turns the returned scalar into the new id, so a returned 57
                // becomes 57; a DBNull scalar maps to -1.
                return r == DBNull.Value ? -1 : Convert.ToInt32(r);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.telegramLogClass, subErrors.insertError, ex);
                // Unlike the other methods of this class, insert logs and then rethrows, so
                // callers see the exception instead of a sentinel value.
                throw;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// This function updates a row in telegramLog table
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="_botToken"></param>
        /// <param name="_botName"></param>
        /// <param name="_botID"></param>
        /// <param name="_chatID"></param>
        /// <param name="_messageType"></param>
        /// <param name="_SendOrReceive"></param>
        /// <param name="_messageText"></param>
        /// <param name="_messagePicturePath"></param>
        /// <param name="_messagePictureThumbnail"></param>
        /// <param name="_MessageStatus"></param>
        /// <param name="_entryDate"></param>
        public int update(int _id, string _botToken, string _botName, long _botID, long _chatID, int _messageType, smsTypeEnum _SendOrReceive, string _messageText, string _messagePicturePath, Image _messagePictureThumbnail, smsStatusEnum _MessageStatus, DateTime _entryDate)
        {
            try
            {
                // Overwrites every column of the row with that id, including the thumbnail; fields
                // not meant to change must be passed with their current values.
                string sql = "UPDATE telegramLog SET botToken=@botToken,botName=@botName,botID=@botID,chatID=@chatID,messageType=@messageType,SendOrReceive=@SendOrReceive,messageText=@messageText,messagePicturePath=@messagePicturePath,messagePictureThumbnail=@messagePictureThumbnail,MessageStatus=@MessageStatus,entryDate=@entryDate WHERE id=@id";
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@botToken", _botToken);
                cmd.Parameters.AddWithValue("@botName", _botName);
                cmd.Parameters.AddWithValue("@botID", _botID);
                cmd.Parameters.AddWithValue("@chatID", _chatID);
                cmd.Parameters.AddWithValue("@messageType", _messageType);
                cmd.Parameters.AddWithValue("@SendOrReceive", (int)_SendOrReceive);
                cmd.Parameters.AddWithValue("@messageText", _messageText ?? "");
                cmd.Parameters.AddWithValue("@messagePicturePath", _messagePicturePath ?? (object)DBNull.Value);
                // The thumbnail is stored as JPEG bytes produced by tools.ConvertImageToByteArray;
                // no thumbnail is stored as NULL.
                cmd.Parameters.Add("@messagePictureThumbnail", System.Data.SqlDbType.VarBinary).Value = (object)tools.ConvertImageToByteArray(_messagePictureThumbnail, System.Drawing.Imaging.ImageFormat.Jpeg) ?? DBNull.Value;
                cmd.Parameters.AddWithValue("@MessageStatus", (int)_MessageStatus);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                openConnection();

                // Returns the number of rows changed, 0 when no row has that id.
                int row = cmd.ExecuteNonQuery();
                return row;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.telegramLogClass, subErrors.updateError, ex);
                // -1 marks a failure, distinct from 0 rows changed.
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// This function updates a row in telegramLog table with a new value
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // The column name must match a telegramLogEnum name, ignoring case, or -1 is
                // returned before any SQL is built; a null name makes the lambda throw, which the
                // catch also turns into -1.
                if (System.Enum.GetNames(typeof(telegramLogEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null) return -1;

                // For columnName messageText and id 7 the text becomes UPDATE telegramLog SET
                // messageText=@cn WHERE id=@id.
                string sql = "UPDATE telegramLog SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@id", _id);
                // The value goes in as it is; a null here is not swapped for DBNull as
                // updateColumnRelateToColumn does.
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();

                int row = cmd.ExecuteNonQuery();
                return row;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.telegramLogClass, subErrors.updateColumnError, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// This function updates a row in telegramLog table with a new value with additional condition
        /// </summary>
        /// <param name="setColumnName"></param>
        /// <param name="whereColumnName"></param>
        /// <param name="setValue"></param>
        /// <param name="whereValue"></param>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                // Both the SET and the WHERE column names are checked against telegramLogEnum;
                // either one failing returns -1.
                if (System.Enum.GetNames(typeof(telegramLogEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null) return -1;
                if (System.Enum.GetNames(typeof(telegramLogEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null) return -1;

                // Every row whose whereColumnName equals whereValue gets setValue, so this can
                // change many rows at once; setting MessageStatus where chatID equals 100 updates
                // all log rows of that chat.
                string sql = "UPDATE telegramLog SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(sql, con);
                // Null values are passed as DBNull.
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                openConnection();

                int row = cmd.ExecuteNonQuery();
                // Returns the count of rows changed.
                return row;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.telegramLogClass, subErrors.updateColumnRelateToColumnError, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// This function deletes a row in telegramLog table
        /// </summary>
        /// <param name="_id"></param>
        public bool delete(int _id)
        {
            try
            {
                // Removes the row with that id.
                string sql = "DELETE FROM telegramLog WHERE id=@id";
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                // True only when at least one row was deleted; a missing id gives false, the same
                // as an error.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.telegramLogClass, subErrors.deleteError, ex);
                return false;
            }

            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// This function deletes multiple rows from the telegramLog table.
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                // isColumnName returns false for a null or unknown name, so nothing is deleted
                // then.
                if (!isColumnName(columnName)) return false;

                // Deletes every row whose column equals the value, not just one.
                string sql = "DELETE FROM telegramLog WHERE " + columnName + "=@cn";
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.telegramLogClass, subErrors.deleteRelToColumnError, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Case-insensitive check, after trimming, that the name is one of the telegramLogEnum
        /// member names; selectRelToColumn and deleteRelToColumn use it before names are joined
        /// into SQL.
        /// </summary>
        private static bool isColumnName(string name)
        {
            if (name == null) return false;
            return System.Enum.GetNames(typeof(telegramLogEnum)).Any(f => f.ToLower() == name.Trim().ToLower());
        }

        /// <summary>
        /// The public accessors pass straight through to the fields with no validation; set values
        /// reach the database only when passed to insert or update.
        /// </summary>
        public int ID { get { return this.id; } set { this.id = value; } }
        public string BOT_TOKEN { get { return this.botToken; } set { this.botToken = value; } }
        public string BOT_NAME { get { return this.botName; } set { this.botName = value; } }
        public long BOT_ID { get { return this.botID; } set { this.botID = value; } }
        public long CHAT_ID { get { return this.chatID; } set { this.chatID = value; } }
        /// <summary>
        /// Used by InitializeVariables and init in place of the messageType field; both write the
        /// same storage.
        /// </summary>
        public int MESSAGE_TYPE
        {
            get => this.messageType;
            set => this.messageType = value;
        }
        public smsTypeEnum SEND_OR_RECEIVE { get { return this.SendOrReceive; } set { this.SendOrReceive = value; } }
        public string MESSAGE_TEXT { get { return this.messageText; } set { this.messageText = value; } }
        public string MESSAGE_PICTURE_PATH { get { return this.messagePicturePath; } set { this.messagePicturePath = value; } }
        public Image MESSAGE_PICTURE_THUMBNAIL { get { return this.messagePictureThumbnail; } set { this.messagePictureThumbnail = value; } }
        public smsStatusEnum MESSAGE_STATUS { get { return this.MessageStatus; } set { this.MessageStatus = value; } }
        public DateTime ENTRY_DATE { get { return this.entryDate; } set { this.entryDate = value; } }
    }
}
