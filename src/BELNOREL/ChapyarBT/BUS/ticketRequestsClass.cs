/*
 * Maps rows of the ticketRequests table to an object and runs its reads and writes through
 * SqlCommand objects on the inherited connection `con`, which is opened with openConnection and,
 * in most methods, closed with closeConnection in a finally block. select fills this instance from
 * one row, while selectRelToColumn returns an open SqlDataReader that a caller can hand to
 * getList, which builds one object per row through InitializeVariables. Column names that are
 * joined into SQL text are first matched, ignoring case, against the member names of
 * ticketRequestsEnum. The write methods can optionally wrap their statement between DISABLE
 * TRIGGER and ENABLE TRIGGER for the matching syncID trigger.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BELNOREL.ChapyarBT.BUS
{
    //inherit the "mainDataBase" class to ticketRequestsClass class
    public class ticketRequestsClass : mainDataBase
    {
        // Variable Declarations
        private int id;
        private int ticketTableID;
        private int personID;
        private int userID;
        /// <summary>
        /// Held as the enum in memory; insert and update write it to the database as its int value.
        /// </summary>
        private ticketStatusEnum ticketStatus;
        private string ticketText;
        private DateTime entryDate;
        /// <summary>
        /// ticketFile and ticketFileName may be null; insert and update store a null here as a
        /// database NULL.
        /// </summary>
        private string ticketFile;
        private string ticketFileName;
        private TelegramStatusEnum telegramStatus;
        /// <summary>
        /// Set to -1, not 0, when InitializeVariables finds no rows.
        /// </summary>
        private int telegramDetailID;
        
        //ticketRequestsClass default constructor
        public ticketRequestsClass()
        {
        }

        /// <summary>
        /// Fills every field from the reader's current row and returns true, or resets the fields
        /// to defaults and returns false when the reader has no rows. With isSingle true the method
        /// advances the reader once itself (the select path); with false the caller must already
        /// have called Read (the getList loop).
        /// </summary>
        public bool InitializeVariables(System.Data.SqlClient.SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // Only the single-row path advances the reader here; getList passes false
                    // because its own while loop has already moved to the row, and reading again
                    // would skip it.
                    if (isSingle)
                        sdr.Read();

                     // Each column is looked up by the ToString of a ticketRequestsEnum member, so
                     // those member names must match the table's column names exactly.
                     this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ticketRequestsEnum.id.ToString());
                     this.ticketTableID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ticketRequestsEnum.ticketTableID.ToString());
                     this.personID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ticketRequestsEnum.personID.ToString());
                     this.userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ticketRequestsEnum.userID.ToString());
                     this.ticketStatus = (ticketStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ticketRequestsEnum.ticketStatus.ToString());
                     this.ticketText = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, ticketRequestsEnum.ticketText.ToString());
                     this.entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, ticketRequestsEnum.entryDate.ToString());
                     this.ticketFile = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, ticketRequestsEnum.ticketFile.ToString());
                     this.ticketFileName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, ticketRequestsEnum.ticketFileName.ToString());
                     this.telegramStatus = (TelegramStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ticketRequestsEnum.telegramStatus.ToString());
                     this.telegramDetailID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ticketRequestsEnum.telegramDetailID.ToString());

                    return true;

                }
                else
                {
                    // Resetting on an empty reader keeps a reused instance from holding values
                    // from an earlier load.
                    this.id = 0;
                    this.ticketTableID = 0;
                    this.personID = 0;
                    this.userID = 0;
                    this.ticketStatus = ticketStatusEnum.Initiator;
                    this.ticketText = null;
                    // new DateTime() is default(DateTime), which is DateTime.MinValue.
                    this.entryDate = new DateTime();
                    this.ticketFile = null;
                    this.ticketFileName = null;
                    this.telegramStatus = TelegramStatusEnum.Initiator;
                    this.telegramDetailID = -1;

                    return false;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }

        //ticketRequestsClass constructor for initializing global variables
        public ticketRequestsClass(int _id, int _ticketTableID, int _personID, int _userID, ticketStatusEnum _ticketStatus, string _ticketText, DateTime _entryDate, string _ticketFile, string _ticketFileName, TelegramStatusEnum _telegramStatus, int _telegramDetailID)
        {
            this.id = _id;
            this.ticketTableID = _ticketTableID;
            this.personID = _personID;
            this.userID = _userID;
            this.ticketStatus = _ticketStatus;
            this.ticketText = _ticketText;
            this.entryDate = _entryDate;
            this.ticketFile = _ticketFile;
            this.ticketFileName = _ticketFileName;
            this.telegramStatus = _telegramStatus;
            this.telegramDetailID = _telegramDetailID;
        }

        // מחזיר רשימה של ירושת המחלקה ממתודת הקורא
        public List<ticketRequestsClass> getList(System.Data.SqlClient.SqlDataReader sdr)
        {
            // Created before the reader is checked, so an empty reader yields an empty list rather
            // than null.
            List<ticketRequestsClass> LstticketRequestsC = new List<ticketRequestsClass>();

            try
            {
                if (sdr.HasRows)
                {
                    // Each Read moves to the next row, and a fresh object copies that row's
                    // values; the reader is left open and is not closed here.
                    while (sdr.Read())
                    {
                        ticketRequestsClass ticketRequestsC = new ticketRequestsClass();
                        // The return value is ignored; HasRows was already true, so this call
                        // takes the row-reading branch.
                        ticketRequestsC.InitializeVariables(sdr, false);

                        LstticketRequestsC.Add(ticketRequestsC);
                    }
                }
                return LstticketRequestsC;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // nitializes a new object by the given object
        public void init(ticketRequestsClass ticketRequestsC)
        {
            // Copies all eleven fields from the given instance; private fields of another instance
            // are reachable because it is the same class.
            this.id = ticketRequestsC.id;
            this.ticketTableID = ticketRequestsC.ticketTableID;
            this.personID = ticketRequestsC.personID;
            this.userID = ticketRequestsC.userID;
            this.ticketStatus = ticketRequestsC.ticketStatus;
            this.ticketText = ticketRequestsC.ticketText;
            this.entryDate = ticketRequestsC.entryDate;
            this.ticketFile = ticketRequestsC.ticketFile;
            this.ticketFileName = ticketRequestsC.ticketFileName;
            this.telegramStatus = ticketRequestsC.telegramStatus;
            this.telegramDetailID = ticketRequestsC.telegramDetailID;
        }

        //select method for single ticketRequestsClass object using the pk for where condition
        public bool select(int _id)
        {
            try
            {
                string sql = @"SELECT * FROM ticketRequests WHERE id=@id";

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@id", _id);

                // The connection is opened only after the command is built; the finally block
                // closes it after InitializeVariables has consumed the reader, because the return
                // expression is evaluated before finally runs.
                openConnection();

                System.Data.SqlClient.SqlDataReader sdr = cmd.ExecuteReader();

                // Returns false when no row has this id, with the fields reset to their defaults.
                return InitializeVariables(sdr, true);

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

        // select method for dataset using a custom column name for where condition and a custom column name for oreder by
        public System.Data.SqlClient.SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        { 
        
            try
            {
                // Each non-empty argument must pass validation before anything is joined into SQL:
                // columnName must be one enum name, and orderByColumn and groupByColumn must be
                // comma lists of enum names, each optionally followed by ASC or DESC. For example,
                // "personID DESC, id" passes and "personID DOWN" throws ArgumentException.
                if ((columnName != "" && !isTableColumn(columnName)) || (orderByColumn != "" && !isColumnList(orderByColumn)) || (groupByColumn != "" && !isColumnList(groupByColumn)))
                    throw new ArgumentException("Invalid column name");

                // The constant WHERE 1=1 lets the optional AND clause be appended without checking
                // whether a WHERE already exists. With columnName "userID" and orderByColumn
                // "entryDate DESC", this gives "SELECT * FROM ticketRequests WHERE 1=1  AND
                // userID=@cn  ORDER BY entryDate DESC ".
                string sql = @"SELECT * FROM ticketRequests WHERE 1=1 "+(columnName != "" ? " AND "+columnName+"=@cn " : "")+(groupByColumn != "" ? " GROUP BY "+groupByColumn+" " : "")+(orderByColumn != "" ? " ORDER BY "+orderByColumn+" " : "");

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, con);

                // The @cn parameter is added only when a filter column was given, matching the
                // placeholder that the SQL text includes only in that case.
                if(columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                // There is no finally here: the connection stays open because the returned reader
                // still needs it, so the caller must read the reader (for example through getList)
                // and close the connection.
                openConnection();
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        
        }

        //insert new ticketRequestsClass based on the current global variables
        public int insert(int _ticketTableID, int _personID, int _userID, ticketStatusEnum _ticketStatus, string _ticketText, string _ticketFile, string _ticketFileName, TelegramStatusEnum _telegramStatus, int _telegramDetailID, bool _disableTrigger = false)
        {
            try
            {

                // Runs as one batch: the INSERT, then SELECT CAST(SCOPE_IDENTITY() AS int), whose
                // single value ExecuteScalar returns as the new row's id.
                string sql = @"INSERT INTO ticketRequests (ticketTableID,personID,userID,ticketStatus,ticketText,entryDate,ticketFile,ticketFileName,telegramStatus,telegramDetailID) VALUES (@ticketTableID,@personID,@userID,@ticketStatus,@ticketText,@entryDate,@ticketFile,@ticketFileName,@telegramStatus,@telegramDetailID); SELECT CAST(SCOPE_IDENTITY() AS int);";

                if (_disableTrigger)
                {
                    // The insert trigger is disabled in front of the statement and re-enabled
                    // after it within the same batch. These DDL statements return no result set,
                    // so ExecuteScalar still reads the identity SELECT.
                    sql = sql.Insert(0, " DISABLE TRIGGER ticketRequests_insert_syncID ON ticketRequests;");
                    sql += " ENABLE TRIGGER ticketRequests_insert_syncID ON ticketRequests;";
                }

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, con);
                
                cmd.Parameters.AddWithValue("@ticketTableID", _ticketTableID);
                cmd.Parameters.AddWithValue("@personID", _personID);
                cmd.Parameters.AddWithValue("@userID", _userID);
                cmd.Parameters.AddWithValue("@ticketStatus", (int)_ticketStatus);
                cmd.Parameters.AddWithValue("@ticketText", _ticketText);
                // entryDate comes from dataBaseUtils.get_server_current_dateTime, not from the
                // caller, which is why insert has no _entryDate parameter.
                cmd.Parameters.AddWithValue("@entryDate", BELNOREL.ChapyarBT.dataBaseUtils.get_server_current_dateTime()); //hard coding By Technical instructions
                // The (object) cast lets ?? swap a null string for DBNull.Value, so the column is
                // stored as NULL.
                cmd.Parameters.AddWithValue("@ticketFile", (object)_ticketFile ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@ticketFileName", (object)_ticketFileName ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@telegramStatus", _telegramStatus);
                cmd.Parameters.AddWithValue("@telegramDetailID", _telegramDetailID);
                openConnection();

                Object id = cmd.ExecuteScalar();

                // A DBNull identity becomes -1; otherwise the new id is converted to int and
                // returned.
                int val_obj_id = id == DBNull.Value ? -1 : Convert.ToInt32(id);

                return val_obj_id;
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

        //update ticketRequestsClass based on the current global variables by pk
        public int update(int _id, int _ticketTableID, int _personID, int _userID, ticketStatusEnum _ticketStatus, string _ticketText, DateTime _entryDate, string _ticketFile, string _ticketFileName, TelegramStatusEnum _telegramStatus, int _telegramDetailID, bool _disableTrigger = false)
        {

            try
            {
                // Overwrites every column of the row, including entryDate with the caller's value,
                // unlike insert, which sets entryDate from server time.
                string sql = @"UPDATE ticketRequests SET ticketTableID=@ticketTableID,personID=@personID,userID=@userID,ticketStatus=@ticketStatus,ticketText=@ticketText,entryDate=@entryDate,ticketFile=@ticketFile,ticketFileName=@ticketFileName,telegramStatus=@telegramStatus,telegramDetailID=@telegramDetailID WHERE id=@id;";

                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER ticketRequests_update_syncID ON ticketRequests;");
                    sql += " ENABLE TRIGGER ticketRequests_update_syncID ON ticketRequests;";
                }

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, con);
                
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@ticketTableID", _ticketTableID);
                cmd.Parameters.AddWithValue("@personID", _personID);
                cmd.Parameters.AddWithValue("@userID", _userID);
                cmd.Parameters.AddWithValue("@ticketStatus", (int)_ticketStatus);
                cmd.Parameters.AddWithValue("@ticketText", _ticketText);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                cmd.Parameters.AddWithValue("@ticketFile", (object)_ticketFile ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@ticketFileName", (object)_ticketFileName ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@telegramStatus", _telegramStatus);
                cmd.Parameters.AddWithValue("@telegramDetailID", _telegramDetailID);
                openConnection();

                // Returns the rows-affected count from ExecuteNonQuery; 0 means no row had this
                // id.
                return cmd.ExecuteNonQuery();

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

        //update specific column in ticketRequestsClass based on the current global variables by pk
        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                // The name is compared case-insensitively with the enum names; an unknown name
                // returns -1 without touching the database.
                bool isEnum = Enum.GetNames(typeof(ticketRequestsEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) != null ? true : false;

                if (!isEnum)
                    return -1;

                // The caller's own spelling of columnName, not the enum's, is what gets placed in
                // the SQL text.
                string sql = @"UPDATE ticketRequests SET "+columnName+"=@cn WHERE id=@id;";

                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER ticketRequests_update_syncID ON ticketRequests;");
                    sql += " ENABLE TRIGGER ticketRequests_update_syncID ON ticketRequests;";
                }

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, con);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();

                return cmd.ExecuteNonQuery();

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


        //update specific column in ticketRequestsClass based on the current global variables by a where column name
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue, bool _disableTrigger = false)
        {
            try
            {
                // Both names must match enum members; if either fails, the method returns -1 and
                // no query runs.
                bool ifSetColumnNameExistsInField = Enum.GetNames(typeof(ticketRequestsEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) != null ? true : false;
                bool ifWhereColumnNameExistsInField = Enum.GetNames(typeof(ticketRequestsEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) != null ? true : false;

                if (!ifSetColumnNameExistsInField || !ifWhereColumnNameExistsInField)
                    return -1;

                // Updates every row whose whereColumnName equals whereValue, not just one row
                // keyed by id.
                string sql = @"UPDATE ticketRequests SET "+setColumnName+"=@s WHERE "+whereColumnName+"=@w;";

                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER ticketRequests_update_syncID ON ticketRequests;");
                    sql += " ENABLE TRIGGER ticketRequests_update_syncID ON ticketRequests;";
                }

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, con);

                // A null value is sent as DBNull.Value. In the WHERE clause, comparing a column
                // with NULL using = matches no rows when ANSI_NULLS is on, so a null whereValue
                // updates nothing.
                cmd.Parameters.AddWithValue("@s", setValue == null ? DBNull.Value : setValue);
                cmd.Parameters.AddWithValue("@w", whereValue == null ? DBNull.Value : whereValue);
                openConnection();

                return cmd.ExecuteNonQuery();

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

        //delete ticketRequestsClass by pk
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string sql = @"DELETE FROM ticketRequests WHERE id=@id;";

                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER ticketRequests_delete_syncID ON ticketRequests;");
                    sql += " ENABLE TRIGGER ticketRequests_delete_syncID ON ticketRequests;";
                }

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();

                // Returns true when at least one row was removed, and false when no row had this
                // id.
                return cmd.ExecuteNonQuery() > 0;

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

        //delete ticketRequestsClass with a where column name and value
        public bool deleteRelToColumn(string columnName, object value, bool _disableTrigger = false)
        { 
        
            try
            {
                // An unknown column name returns false without a query, the same result as when no
                // row matched.
                if (!isTableColumn(columnName))
                    return false;

                string sql = @"DELETE FROM ticketRequests WHERE " + columnName + "=@cn;";

                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER ticketRequests_delete_syncID ON ticketRequests;");
                    sql += " ENABLE TRIGGER ticketRequests_delete_syncID ON ticketRequests;";
                }

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();

                // Every row whose column equals value is deleted, which can be more than one row.
                return cmd.ExecuteNonQuery() > 0;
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

        // checks that the given name is a column of ticketRequests
        private static bool isTableColumn(string name)
        {
            // A null name returns false before ToLower is called; otherwise the comparison ignores
            // case.
            return name != null && Enum.GetNames(typeof(ticketRequestsEnum)).Any(f => f.ToLower() == name.ToLower());
        }

        // checks a comma separated column list, each column optionally followed by ASC or DESC
        private static bool isColumnList(string columns)
        {
            if (columns == null)
                return false;

            // Example: "entryDate DESC, id" splits into "entryDate DESC" and " id", which give the
            // word lists [entryDate, DESC] and [id], so the result is true. "id,,entryDate"
            // contains an empty part, which yields zero words and returns false.
            foreach (string part in columns.Split(','))
            {
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                // A part with three or more words, such as "id ASC DESC", is rejected, as is a
                // part whose first word is not a column name.
                if (words.Length == 0 || words.Length > 2 || !isTableColumn(words[0]))
                    return false;
                // The second word is upper-cased before the check, so "asc" and "Desc" are
                // accepted.
                if (words.Length == 2 && words[1].ToUpper() != "ASC" && words[1].ToUpper() != "DESC")
                    return false;
            }
            return true;
        }

        // getters and setters properties
        public int ID
        {
            // The properties are plain pass-throughs with no validation. Setting one does not
            // write to the database, because insert and update take their values as parameters
            // rather than reading these fields.
            get { return id; }
            set { id = value; }
        }
        public int TICKET_TABLE_ID
        {
            get { return ticketTableID; }
            set { ticketTableID = value; }
        }
        public int PERSON_ID
        {
            get { return personID; }
            set { personID = value; }
        }
        public int USER_ID
        {
            get { return userID; }
            set { userID = value; }
        }
        public ticketStatusEnum TICKET_STATUS
        {
            get { return ticketStatus; }
            set { ticketStatus = value; }
        }
        public string TICKET_TEXT
        {
            get { return ticketText; }
            set { ticketText = value; }
        }
        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }
        public string TICKET_FILE
        {
            get { return ticketFile; }
            set { ticketFile = value; }
        }
        public string TICKET_FILE_NAME
        {
            get { return ticketFileName; }
            set { ticketFileName = value; }
        }
        public TelegramStatusEnum TELEGRAM_STATUS
        {
            get { return telegramStatus; }
            set { telegramStatus = value; }
        }
        /// <summary>
        /// Reads -1 after InitializeVariables has run on an empty reader.
        /// </summary>
        public int TELEGRAM_DETAIL_ID
        {
            get { return telegramDetailID; }
            set { telegramDetailID = value; }
        }


    }

}
