/*
 * Reads and writes rows of the SQL Server table telegramLog, each holding one message with its
 * bot, chat, text, picture path, thumbnail, direction, status and entry date. Every query is built
 * as a SqlCommand on the inherited connection con, with values passed as parameters, and most
 * methods bracket execution with openConnection and closeConnection. Reader rows are mapped into
 * fields by InitializeVariables: one row for select, and one new object per row in getList. Column
 * names given as strings are matched against telegramLogEnum before being concatenated into SQL.
 * Failures are logged through errorHandler and turned into false, -1, null or a partial list,
 * except in insert, which rethrows.
 */
namespace mChapyar.database_classes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using mChapyar.utils_class;
    using System.Data.SqlClient;
    using System.Data;
    using System.Runtime.InteropServices.ComTypes;

    using System.Drawing;
using toolsSpace;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.SMS;
using BELNOREL.Enums;

    /// <summary>
    /// Holds one telegramLog row in its fields and also runs queries on that table. Only select
    /// loads its result into this instance; the other query methods act on the table whatever row
    /// the instance holds.
    /// </summary>
    public class telegramLogClass : mainDataBase
    {
        /// <summary>
        /// Identity key of the row; 0 when the last load found no row.
        /// </summary>
        int id;
        string botToken;
        string botName;
        int botID;
        /// <summary>
        /// Kept as long and read as Int64, so chat ids beyond the int range fit.
        /// </summary>
        long chatID;
        int messageType;
        /// <summary>
        /// Stored in the database as an int; insert and update cast it explicitly.
        /// </summary>
        smsTypeEnum SendOrReceive;
        string messageText;
        string messagePicturePath;
        /// <summary>
        /// Written only by update, as JPEG bytes; insert leaves the column out.
        /// </summary>
        Image messagePictureThumbnail;
        /// <summary>
        /// Stored as an int column like SendOrReceive, and reset to Initiator rather than numeric 0
        /// when no row is found.
        /// </summary>
        smsStatusEnum MessageStatus;
        DateTime entryDate;

        /// <summary>
        /// Leaves every field at its default; getList fills each new instance through
        /// InitializeVariables right after creating it.
        /// </summary>
        public telegramLogClass()
        {

        }
        /// <summary>
        /// Copies the reader's current row into the fields and returns true, or clears the fields
        /// and returns false when the reader has no rows. With isSingle true it advances to the
        /// first row itself; with false the caller must already have positioned the reader on a
        /// row.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // The reader starts before its first row, so one Read is needed here. Its
                    // result is not checked because HasRows already showed that a row exists.
                    if(isSingle) sdr.Read();

                    this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramLogEnum.id.ToString());
                    this.botToken = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramLogEnum.botToken.ToString());
                    this.botName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramLogEnum.botName.ToString());
                    this.botID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramLogEnum.botID.ToString());
                    this.chatID = (long)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, telegramLogEnum.chatID.ToString());
                    this.MESSAGE_TYPE = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramLogEnum.messageType.ToString());
                    this.SendOrReceive = (smsTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramLogEnum.SendOrReceive.ToString());
                    this.messageText = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramLogEnum.messageText.ToString());
                    this.messagePicturePath = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramLogEnum.messagePicturePath.ToString());
                    this.messagePictureThumbnail = (Image)dataBaseUtils.return_Sdr_value(TypeCode.Byte, sdr, telegramLogEnum.messagePictureThumbnail.ToString());
                    this.MessageStatus = (smsStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramLogEnum.MessageStatus.ToString());
                    this.entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, telegramLogEnum.entryDate.ToString());
                    return true;
                }
                else
                {
                    // Clearing every field keeps a previously loaded row from surviving a lookup
                    // that found nothing.
                    this.id = 0;
                    this.botToken = null;
                    this.botName = null;
                    this.botID = 0;
                    this.chatID = 0;
                    this.MESSAGE_TYPE = 0;
                    this.SendOrReceive = 0;
                    this.messageText = null;
                    this.messagePicturePath = null;
                    this.messagePictureThumbnail = null;
                    this.MESSAGE_STATUS = smsStatusEnum.Initiator;
                    this.entryDate = default(DateTime);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Fields assigned before the failing column keep their new values and the rest
                // keep their old ones, so the object can hold a mix of two rows after a false
                // return.
                errorHandler.writeError(classEnum.telegramLogClass, subErrors.initializeVariables, ex);
                return false;
            }
        }
        /// <summary>
        /// Builds an object straight from values without touching the database; the int chat id is
        /// widened into the long field.
        /// </summary>
        public telegramLogClass(int _id, string _botToken, string _botName, int _botID, int _chatID, int _messageType, smsTypeEnum _SendOrReceive, string _messageText, string _messagePicturePath, Image _messagePictureThumbnail, smsStatusEnum _MessageStatus, DateTime _entryDate)
        {
            this.id = _id;
            this.botToken = _botToken;
            this.botName = _botName;
            this.botID = _botID;
            this.chatID = _chatID;
            this.MESSAGE_TYPE = _messageType;
            this.SendOrReceive = _SendOrReceive;
            this.messageText = _messageText;
            this.messagePicturePath = _messagePicturePath;
            this.messagePictureThumbnail = _messagePictureThumbnail;
            this.MessageStatus = _MessageStatus;
            this.entryDate = _entryDate;
        }
        /// <summary>
        /// Turns every remaining row of the reader into a new telegramLogClass. It neither opens
        /// nor closes the reader or the connection, so it pairs with selectRelToColumn, whose
        /// caller keeps ownership of both.
        /// </summary>
        public List<telegramLogClass> getList(SqlDataReader sdr)
        {
            var allData = new List<telegramLogClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        var obj = new telegramLogClass();
                        // Passes false because the while loop has already called Read. The bool
                        // result is ignored, so a row that fails to map is still added with
                        // whatever fields were set.
                        obj.InitializeVariables(sdr, false);
                        allData.Add(obj);

                    }
                }
                return allData;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramLogClass, subErrors.getList, ex);
                // Rows mapped before the exception are kept, so a caller cannot tell a short list
                // from a complete one.
                return allData;
            }
        }
        /// <summary>
        /// Copies every field from another instance. The thumbnail Image is a reference type, so
        /// both objects afterwards share the same Image object.
        /// </summary>
        public void init(telegramLogClass telegramLogC)
        {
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
        }
        /// <summary>
        /// Loads the row with the given id into this instance. It returns true when the row exists
        /// and false when it is missing or the query fails.
        /// </summary>
        public bool select(int _id)
        {
 try
            {
                string selectQuery = "SELECT * FROM telegramLog WHERE id=@id";
                SqlCommand selectCommand = new SqlCommand(selectQuery, con);
                selectCommand.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = selectCommand.ExecuteReader();

                // The return expression runs before the finally block, so the row is read while
                // the connection is still open.
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramLogClass, subErrors.selectWithUniqueColumn, ex);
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
                // A name that fails validation returns null without logging, which callers see the
                // same way as a failed query.
                if (columnName != "" && !isValidColumn(columnName)) return null;
                if (orderByColumn != "" && !isValidColumn(orderByColumn)) return null;
                if (groupByColumn != "" && !isValidColumn(groupByColumn)) return null;
                // Column names cannot be passed as SQL parameters, so they are concatenated only
                // after isValidColumn has matched them against telegramLogEnum. The value itself
                // stays in @cn. GROUP BY is emitted before ORDER BY, and when grouping only the
                // grouped column is selected.
                string selectQuery = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM telegramLog WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand selectCommand = new SqlCommand(selectQuery, con);
                if (columnName != "") selectCommand.Parameters.AddWithValue("@cn", value);

                // The method never opens the connection, so con must already be open. The caller
                // must close the reader and the connection afterwards.
                SqlDataReader sdr = selectCommand.ExecuteReader();

                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramLogClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }
        /// <summary>
        /// Adds one row and returns its new identity value. The thumbnail is not inserted, so the
        /// column takes the table's default until update sets it.
        /// </summary>
        public int insert(
string _botToken,
string _botName,
int _botID,
long _chatID,
int _messageType,
smsTypeEnum _SendOrReceive,
string _messageText,
string _messagePicturePath,
smsStatusEnum _MessageStatus,
DateTime _entryDate)
        {
            try
            {
                // SCOPE_IDENTITY returns the identity generated by this INSERT in the same scope,
                // so trigger inserts into other tables do not change the returned id.
                string insertQuery = "INSERT INTO telegramLog (botToken,botName,botID,chatID,messageType,SendOrReceive,messageText,messagePicturePath,MessageStatus,entryDate) VALUES (@botToken,@botName,@botID,@chatID,@messageType,@SendOrReceive,@messageText,@messagePicturePath,@MessageStatus,@entryDate); SELECT CAST(SCOPE_IDENTITY() AS INT)";
                SqlCommand insertCommand = new SqlCommand(insertQuery, con);
                insertCommand.Parameters.AddWithValue("@botToken", _botToken);
                insertCommand.Parameters.AddWithValue("@botName", _botName);
                insertCommand.Parameters.AddWithValue("@botID", _botID);
                insertCommand.Parameters.AddWithValue("@chatID", _chatID);
                insertCommand.Parameters.AddWithValue("@messageType", _messageType);
                insertCommand.Parameters.AddWithValue("@SendOrReceive", (int)_SendOrReceive);
                // A null message text is stored as an empty string and a null picture path as
                // NULL. The other strings are passed as they are, and a null one makes SqlClient
                // report the parameter as missing, which throws.
                insertCommand.Parameters.AddWithValue("@messageText", _messageText??"");
                insertCommand.Parameters.AddWithValue("@messagePicturePath", _messagePicturePath ?? (object)DBNull.Value);
                insertCommand.Parameters.AddWithValue("@MessageStatus", (int)_MessageStatus);
                insertCommand.Parameters.AddWithValue("@entryDate", _entryDate);

                openConnection();
                // ExecuteScalar returns the first column of the first row, which here is the new
                // id from SCOPE_IDENTITY. A null result is not DBNull, so Convert.ToInt32 turns it
                // into 0; -1 comes only from an explicit DBNull.
                object o = insertCommand.ExecuteScalar();

              int  result = (o == DBNull.Value) ? -1 : Convert.ToInt32(o);
                return result;

            }
                catch(Exception ex)
            {
                errorHandler.writeError(classEnum.telegramLogClass, subErrors.ordinaryInsert, ex, false);
                // Unlike the other methods, the error is logged and then rethrown, so callers must
                // handle it. closeConnection still runs in the finally block.
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Overwrites every column of the row with the given id and returns the number of rows
        /// changed. That is 1 when the row exists, 0 when it does not, and -1 after an error.
        /// </summary>
        public int update(
int _id,
string _botToken,
string _botName,
int _botID,
long _chatID,
int _messageType,
smsTypeEnum _SendOrReceive,
string _messageText,
string _messagePicturePath,
Image _messagePictureThumbnail,
smsStatusEnum _MessageStatus,
DateTime _entryDate)
        {
            try
            {
                string updateQyery = "UPDATE telegramLog SET botToken=@botToken,botName=@botName,botID=@botID,chatID=@chatID,messageType=@messageType,SendOrReceive=@SendOrReceive,messageText=@messageText,messagePicturePath=@messagePicturePath,messagePictureThumbnail=@messagePictureThumbnail,MessageStatus=@MessageStatus,entryDate=@entryDate WHERE id=@id";
                SqlCommand updateCommand = new SqlCommand(updateQyery, this.con);
                updateCommand.Parameters.AddWithValue("@id", _id);
                updateCommand.Parameters.AddWithValue("@botToken", _botToken);
                updateCommand.Parameters.AddWithValue("@botName", _botName);
                updateCommand.Parameters.AddWithValue("@botID", _botID);
                updateCommand.Parameters.AddWithValue("@chatID", _chatID);
                updateCommand.Parameters.AddWithValue("@messageType", _messageType);
                updateCommand.Parameters.AddWithValue("@SendOrReceive", (int)_SendOrReceive);
                updateCommand.Parameters.AddWithValue("@messageText", _messageText ?? "");
                updateCommand.Parameters.AddWithValue("@messagePicturePath", _messagePicturePath ?? (object)DBNull.Value);
                // An explicit VarBinary type is set so that DBNull is sent as a binary NULL rather
                // than with a type inferred from the value. A null conversion result becomes
                // DBNull through ??.
                updateCommand.Parameters.Add("@messagePictureThumbnail", System.Data.SqlDbType.VarBinary).Value = (object)tools.ConvertImageToByteArray(_messagePictureThumbnail, System.Drawing.Imaging.ImageFormat.Jpeg) ?? DBNull.Value;
                updateCommand.Parameters.AddWithValue("@MessageStatus", (int)_MessageStatus);
                updateCommand.Parameters.AddWithValue("@entryDate", _entryDate);

                this.openConnection();
                int n = updateCommand.ExecuteNonQuery();

                return n;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramLogClass, subErrors.updateWithUniqueColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets one column of the row with the given id. It returns the number of rows changed, or
        /// -1 for an unknown column name or an error.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // Matches the name against telegramLogEnum ignoring case, without the asc/desc
                // stripping that isValidColumn does. A null name throws inside the lambda, and the
                // catch turns that into -1.
                if (Enum.GetNames(typeof(telegramLogEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null) return -1;
                string updateQyery = "UPDATE telegramLog SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand updateCommand = new SqlCommand(updateQyery, this.con);
                updateCommand.Parameters.AddWithValue("@id", _id);
                updateCommand.Parameters.AddWithValue("@cn", value);

                this.openConnection();
                int n = updateCommand.ExecuteNonQuery();

                return n;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramLogClass, subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets setColumnName to setValue in every row whose whereColumnName equals whereValue, and
        /// returns how many rows changed. Both names are checked against telegramLogEnum before
        /// being concatenated.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(telegramLogEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null) return -1;
                if (Enum.GetNames(typeof(telegramLogEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null) return -1;

                string updateQyery = "UPDATE telegramLog SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                SqlCommand updateCommand = new SqlCommand(updateQyery, this.con);
                updateCommand.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                // Null values are sent as SQL NULL. With ANSI_NULLS on, the default, "= NULL"
                // never matches, so a null whereValue changes no rows and returns 0.
                updateCommand.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);

                this.openConnection();
                int n = updateCommand.ExecuteNonQuery();

                return n;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramLogClass, subErrors.updateColumnRelateToColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Deletes the row with the given id. It returns true only if a row was removed; false
        /// covers both a missing id and a failed query.
        /// </summary>
        public bool delete(int _id)
        {
 try
            {
                string deleteQuery = "DELETE FROM telegramLog WHERE id=@id";
                SqlCommand deleteCommand = new SqlCommand(deleteQuery, con);
                deleteCommand.Parameters.AddWithValue("@id", _id);

                openConnection();
                return (deleteCommand.ExecuteNonQuery() > 0);

            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramLogClass, subErrors.deleteWithUniqueCloumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Deletes every row whose column equals value and returns true if at least one was
        /// removed. An unknown column returns false without logging.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!isValidColumn(columnName)) return false;
                string deleteQuery = "DELETE FROM telegramLog WHERE " + columnName + "=@cn";
                SqlCommand deleteCommand = new SqlCommand(deleteQuery, con);
                deleteCommand.Parameters.AddWithValue("@cn", value);

                openConnection();
                return (deleteCommand.ExecuteNonQuery() > 0);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramLogClass, subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Accepts a column name from telegramLogEnum, ignoring case and surrounding spaces, with
        /// an optional trailing " asc" or " desc" so it can validate ORDER BY text. For example, "
        /// entryDate DESC " trims to "entryDate DESC", whose lowercase form ends with " desc", so
        /// "entryDate" is matched.
        /// </summary>
        bool isValidColumn(string name)
        {
            if (name == null) return false;
            string n = name.Trim();
            string lower = n.ToLower();
            if (lower.EndsWith(" desc")) n = n.Substring(0, n.Length - 5).Trim();
            else if (lower.EndsWith(" asc")) n = n.Substring(0, n.Length - 4).Trim();
            return Enum.GetNames(typeof(telegramLogEnum)).Any(f => f.ToLower() == n.ToLower());
        }
        /// <summary>
        /// The properties read and write the fields directly with no checks. InitializeVariables
        /// and the constructor set MESSAGE_TYPE and MESSAGE_STATUS through them, which is the same
        /// as writing the fields.
        /// </summary>
        public int ID { get { return this.id; } set { this.id = value; } }
        public string BOT_TOKEN { get { return this.botToken; } set { this.botToken = value; } }
        public string BOT_NAME { get { return this.botName; } set { this.botName = value; } }
        public int BOT_ID { get { return this.botID; } set { this.botID = value; } }
        public long CHAT_ID { get { return this.chatID; } set { this.chatID = value; } }
        public int MESSAGE_TYPE { get { return this.messageType; } set { this.messageType = value; } }
        public smsTypeEnum SEND_OR_RECEIVE { get { return this.SendOrReceive; } set { this.SendOrReceive = value; } }
        public string MESSAGE_TEXT { get { return this.messageText; } set { this.messageText = value; } }
        public string MESSAGE_PICTURE_PATH { get { return this.messagePicturePath; } set { this.messagePicturePath = value; } }
        public Image MESSAGE_PICTURE_THUMBNAIL { get { return this.messagePictureThumbnail; } set { this.messagePictureThumbnail = value; } }
        public smsStatusEnum MESSAGE_STATUS { get { return this.MessageStatus; } set { this.MessageStatus = value; } }
        public DateTime ENTRY_DATE { get { return this.entryDate; } set { this.entryDate = value; } }
    }
}
