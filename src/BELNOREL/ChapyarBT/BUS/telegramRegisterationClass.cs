/*
 * Maps rows of the telegramRegisteration table onto objects of this class and runs that table's
 * select, insert, update and delete statements. A record lives in ten private fields.
 * InitializeVariables fills them from a SqlDataReader, the parameterized constructor and init set
 * them directly, and the properties expose them. Most methods open the inherited connection, run
 * one command and close it in finally. selectRelToColumn instead returns a live reader and neither
 * opens nor closes the connection, so the caller must have it open and must consume the reader.
 * Column names passed in as strings are checked against the names of telegramRegisterationEnum
 * before they are joined into SQL text, while values always travel as parameters.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace BELNOREL.ChapyarBT.BUS
{
    public class telegramRegisterationClass : mainDataBase
    {
        /// <summary>
        /// Holds zero after a read that found no row, which is how callers can tell nothing was
        /// loaded besides the boolean result.
        /// </summary>
        private int id;
        private string botToken;
        private string botName;
        private long botID;
        private long chatID;
        private string mobileNumber;
        private string registerName;
        private string description;
        /// <summary>
        /// Reset to Initiator when a read finds no row.
        /// </summary>
        private registerStateEnum state;
        /// <summary>
        /// Reset to new DateTime() (DateTime.MinValue) when a read finds no row.
        /// </summary>
        private DateTime entryDate;
        public telegramRegisterationClass()
        {
        }
        /// <summary>
        /// The match ignores case, so "CHATID" is accepted for chatID. The caller's own spelling,
        /// not the enum's, is what later goes into the SQL. A null name returns false instead of
        /// throwing.
        /// </summary>
        private static bool isValidColumn(string name)
        {
            return name != null && Enum.GetNames(typeof(telegramRegisterationEnum)).Any(f => f.ToLower() == name.ToLower());
        }
        /// <summary>
        /// Accepts one column name, optionally followed by ASC or DESC in any case. Splitting on
        /// spaces with empty entries removed means "entryDate  desc" gives ["entryDate","desc"] and
        /// passes. "id DESC, botName" gives three parts and is rejected, so only a single sort
        /// column is possible.
        /// </summary>
        private static bool isValidOrderBy(string orderBy)
        {
            if (orderBy == null) return false;
            string[] parts = orderBy.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0 || parts.Length > 2) return false;
            return isValidColumn(parts[0]) && (parts.Length == 1 || parts[1].ToUpper() == "ASC" || parts[1].ToUpper() == "DESC");
        }
        /// <summary>
        /// When isSingle is true the method advances the reader to its first row itself, and any
        /// further rows are ignored. getList passes false because its own loop has already called
        /// Read. It returns true after copying the current row into the fields. It returns false
        /// after resetting every field to its empty default, so a stale record never survives a
        /// failed lookup.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    // Every column is fetched by the enum member's name, so the enum names must
                    // match the table's column names exactly.
                    this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramRegisterationEnum.id.ToString());
                    this.botToken = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramRegisterationEnum.botToken.ToString());
                    this.botName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramRegisterationEnum.botName.ToString());
                    this.botID = (long)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, telegramRegisterationEnum.botID.ToString());
                    this.chatID = (long)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, telegramRegisterationEnum.chatID.ToString());
                    this.mobileNumber = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramRegisterationEnum.mobileNumber.ToString());
                    this.registerName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramRegisterationEnum.registerName.ToString());
                    this.description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramRegisterationEnum.description.ToString());
                    // The column is read as a 32-bit integer and cast to the enum. The cast
                    // succeeds even for a number that matches no defined member.
                    this.state = (registerStateEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramRegisterationEnum.state.ToString());
                    this.entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, telegramRegisterationEnum.entryDate.ToString());
                    return true;
                }
                else
                {
                    this.id = 0;
                    this.botToken = null;
                    this.botName = null;
                    this.botID = 0;
                    this.chatID = 0;
                    this.mobileNumber = null;
                    this.registerName = null;
                    this.description = null;
                    this.state = registerStateEnum.Initiator;
                    this.entryDate = new DateTime();
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public telegramRegisterationClass(int _id, string _botToken, string _botName, long _botID, long _chatID, string _mobileNumber, string _registerName, string _description, registerStateEnum _state, DateTime _entryDate)
        {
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
        /// <summary>
        /// Uses none of this instance's fields and builds a fresh object for each row. An empty
        /// reader yields an empty list, never null. Reading the rows does not close the reader.
        /// </summary>
        public List<telegramRegisterationClass> getList(SqlDataReader sdr)
        {
            List<telegramRegisterationClass> telegramRegisterationCs = new List<telegramRegisterationClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        telegramRegisterationClass telegramRegisterationC = new telegramRegisterationClass();
                        telegramRegisterationC.InitializeVariables(sdr, false);
                        telegramRegisterationCs.Add(telegramRegisterationC);
                    }
                }
                return telegramRegisterationCs;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Copies all ten fields from another instance, including its id. A null argument throws
        /// NullReferenceException on the first access.
        /// </summary>
        public void init(telegramRegisterationClass telegramRegisterationC)
        {
            this.id = telegramRegisterationC.id;
            this.botToken = telegramRegisterationC.botToken;
            this.botName = telegramRegisterationC.botName;
            this.botID = telegramRegisterationC.botID;
            this.chatID = telegramRegisterationC.chatID;
            this.mobileNumber = telegramRegisterationC.mobileNumber;
            this.registerName = telegramRegisterationC.registerName;
            this.description = telegramRegisterationC.description;
            this.state = telegramRegisterationC.state;
            this.entryDate = telegramRegisterationC.entryDate;
        }
        /// <summary>
        /// Loads the row whose id equals _id into this object and returns whether one was found.
        /// The reader is fully consumed by InitializeVariables before finally closes the
        /// connection.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string SQL = @"SELECT * FROM telegramRegisteration WHERE id=@id";
                SqlCommand comm = new SqlCommand(SQL, con);
                comm.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = comm.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        public bool selectRelToColumnSingle(string columnName = "", object value = null)
        {
            try
            {
                if (columnName != "" && !isValidColumn(columnName)) return false;
                string SQL = @"SELECT * FROM telegramRegisteration WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + "";
                SqlCommand comm = new SqlCommand(SQL, con);
                if (columnName != "") comm.Parameters.AddWithValue("@cn", value);
                openConnection();
                SqlDataReader sdr = comm.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                throw ex;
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
                if ((columnName != "" && !isValidColumn(columnName)) || (orderByColumn != "" && !isValidOrderBy(orderByColumn)) || (groupByColumn != "" && !isValidColumn(groupByColumn)))
                    throw new ArgumentException("Unknown column name.");
                string SQL = @"SELECT * FROM telegramRegisteration WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") + "";
                SqlCommand comm = new SqlCommand(SQL, con);
                if (columnName != "") comm.Parameters.AddWithValue("@cn", value);
                // The command runs on the connection as it currently stands; this method neither
                // opens it nor closes it afterwards.
                return comm.ExecuteReader();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Inserts a row without an id, because the database assigns it, and returns the new id.
        /// The id may be -1 when SCOPE_IDENTITY yields NULL.
        /// </summary>
        public int insert(string _botToken, string _botName, long _botID, long _chatID, string _mobileNumber, string _registerName, string _description, registerStateEnum _state, DateTime _entryDate)
        {
            try
            {
                string SQL = @"INSERT INTO telegramRegisteration (botToken,botName,botID,chatID,mobileNumber,registerName,description,state,entryDate) VALUES (@botToken,@botName,@botID,@chatID,@mobileNumber,@registerName,@description,@state,@entryDate); SELECT SCOPE_IDENTITY()";
                SqlCommand comm = new SqlCommand(SQL, con);
                comm.Parameters.AddWithValue("@botToken", _botToken);
                comm.Parameters.AddWithValue("@botName", _botName);
                comm.Parameters.AddWithValue("@botID", _botID);
                comm.Parameters.AddWithValue("@chatID", _chatID);
                comm.Parameters.AddWithValue("@mobileNumber", _mobileNumber);
                comm.Parameters.AddWithValue("@registerName", _registerName);
                comm.Parameters.AddWithValue("@description", _description);
                // The enum value is passed as is. ADO.NET sends its underlying integer, the same
                // form InitializeVariables reads back as Int32.
                comm.Parameters.AddWithValue("@state", _state);
                comm.Parameters.AddWithValue("@entryDate", _entryDate);
                openConnection();
                // SCOPE_IDENTITY returns a numeric (decimal) value, not an int, which is why
                // Convert.ToInt32 is used rather than a direct cast.
                object _scope = comm.ExecuteScalar();
                return _scope == DBNull.Value ? -1 : Convert.ToInt32(_scope);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Overwrites every column of the row with the given id and returns the number of rows
        /// affected. That count is 0 when no row has that id.
        /// </summary>
        public int update(int _id, string _botToken, string _botName, long _botID, long _chatID, string _mobileNumber, string _registerName, string _description, registerStateEnum _state, DateTime _entryDate)
        {
            try
            {
                string SQL = @"UPDATE telegramRegisteration SET botToken=@botToken,botName=@botName,botID=@botID,chatID=@chatID,mobileNumber=@mobileNumber,registerName=@registerName,description=@description,state=@state,entryDate=@entryDate WHERE id=@id";
                SqlCommand comm = new SqlCommand(SQL, con);
                comm.Parameters.AddWithValue("@id", _id);
                comm.Parameters.AddWithValue("@botToken", _botToken);
                comm.Parameters.AddWithValue("@botName", _botName);
                comm.Parameters.AddWithValue("@botID", _botID);
                comm.Parameters.AddWithValue("@chatID", _chatID);
                comm.Parameters.AddWithValue("@mobileNumber", _mobileNumber);
                comm.Parameters.AddWithValue("@registerName", _registerName);
                comm.Parameters.AddWithValue("@description", _description);
                comm.Parameters.AddWithValue("@state", _state);
                comm.Parameters.AddWithValue("@entryDate", _entryDate);
                openConnection();
                return comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Returns -1 for a column name not found in the enum, which keeps it apart from 0, meaning
        /// no row matched _id.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(telegramRegisterationEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null) return -1;
                string SQL = @"UPDATE telegramRegisteration SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand comm = new SqlCommand(SQL, con);
                comm.Parameters.AddWithValue("@id", _id);
                comm.Parameters.AddWithValue("@cn", value);
                openConnection();
                return comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Updates every row whose whereColumnName equals whereValue, not just one, and returns how
        /// many were changed. It returns -1 if either column name is unknown. Each call also stamps
        /// modifyDate with the time from dataBaseUtils.get_server_current_dateTime().
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(telegramRegisterationEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null) return -1;
                if (Enum.GetNames(typeof(telegramRegisterationEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null) return -1;
                string SQL = @"UPDATE telegramRegisteration SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand comm = new SqlCommand(SQL, con);
                // Null is replaced with DBNull.Value so the parameter is sent as SQL NULL. A
                // parameter whose value is null would otherwise count as not supplied.
                comm.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                comm.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                comm.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                return comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Returns true when at least one row with this id was removed.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string SQL = @"DELETE FROM telegramRegisteration WHERE id=@id";
                SqlCommand comm = new SqlCommand(SQL, con);
                comm.Parameters.AddWithValue("@id", _id);
                openConnection();
                return (comm.ExecuteNonQuery() > 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Can remove many rows at once. False covers both an unknown column name and a filter that
        /// matched nothing, so callers cannot tell the two apart from the result.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!isValidColumn(columnName)) return false;
                string SQL = @"DELETE FROM telegramRegisteration WHERE " + columnName + "=@cn";
                SqlCommand comm = new SqlCommand(SQL, con);
                comm.Parameters.AddWithValue("@cn", value);
                openConnection();
                return (comm.ExecuteNonQuery() > 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// The properties read and write the fields directly, with no validation. Setting them
        /// changes only this object; the row in the database changes only through update or the
        /// column-update methods.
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
        public string BOT_TOKEN
        {
            get
            {
                return this.botToken;
            }
            set
            {
                this.botToken = value;
            }
        }
        public string BOT_NAME
        {
            get
            {
                return this.botName;
            }
            set
            {
                this.botName = value;
            }
        }
        public long BOT_ID
        {
            get
            {
                return this.botID;
            }
            set
            {
                this.botID = value;
            }
        }
        public long CHAT_ID
        {
            get
            {
                return this.chatID;
            }
            set
            {
                this.chatID = value;
            }
        }
        public string MOBILE_NUMBER
        {
            get
            {
                return this.mobileNumber;
            }
            set
            {
                this.mobileNumber = value;
            }
        }
        public string REGISTER_NAME
        {
            get
            {
                return this.registerName;
            }
            set
            {
                this.registerName = value;
            }
        }
        public string DESCRIPTION
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }
        /// <summary>
        /// Stored in the table as the enum's integer value.
        /// </summary>
        public registerStateEnum STATE
        {
            get
            {
                return this.state;
            }
            set
            {
                this.state = value;
            }
        }
        /// <summary>
        /// Holds DateTime.MinValue when the last read found no row.
        /// </summary>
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
    }
}
