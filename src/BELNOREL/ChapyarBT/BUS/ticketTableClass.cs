/*
 * Maps rows of the ticketTable SQL Server table to objects and runs its insert, select, update and
 * delete statements. select loads one row into this instance through InitializeVariables.
 * selectRelToColumn returns an open SqlDataReader, and getList turns such a reader into new
 * instances, one per row. The write methods take their values as arguments rather than from this
 * object's fields, stamp modifyDate with server time, and can wrap the statement in DISABLE/ENABLE
 * TRIGGER for the table's named triggers. Column names that are concatenated into SQL are first
 * checked against the member names of ticketTableEnum, and only values travel as parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL;

using System.Transactions;
using BELNOREL.FileProcessing;
using Newtonsoft.Json;
using Dapper;
using ChapyarHelper.ChapyarSystem.Enums;


namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// The fields mirror ticketTable columns one to one. The con member and the
    /// openConnection/closeConnection pair used by every db function are inherited from
    /// mainDataBase, so all calls on one instance go through the same con.
    /// </summary>
    public class ticketTableClass:mainDataBase
    {
        /// <summary>
        /// Primary key. insert leaves it to the database identity and returns the new value instead
        /// of storing it here.
        /// </summary>
        private int id;
        private int personID;
        private string ticketTitle;
        private TicketSubjectEnum tickeSubject;
        private ticketTypeEnum ticketType;
        private ticketStatusEnum ticketStatus;
        private int refID;
        private refTypeEnum refType;
        /// <summary>
        /// Set from server time by insert only. update never writes it, so it keeps the creation
        /// time.
        /// </summary>
        private DateTime entryDate;
        /// <summary>
        /// Rewritten with server time by insert, update, updateColumn and
        /// updateColumnRelateToColumn.
        /// </summary>
        private DateTime modifyDate;
        /// <summary>
        /// Holds -1, not 0, after InitializeVariables finds no rows, unlike the other int fields.
        /// </summary>
        private int telegramDetailID;

        /// <summary>
        /// getList uses this to create one empty object per row. Fields keep C# defaults until
        /// InitializeVariables, init or the setters fill them.
        /// </summary>
        public ticketTableClass() { }


        #region operational Functions

        /// <summary>
        /// Initializes the fields of the object
        /// </summary>
        /// <param name="sdr">SqlDataReader object containing the data</param>
        /// <param name="isSingle">Whether a single row will be retireved (true; default) or multiple rows (false)</param>
        /// <returns>True if successful</returns>
        public bool InitializeVariables(System.Data.SqlClient.SqlDataReader sdr, bool isSingle = true)
        {
            // The reader is neither closed nor disposed here. select closes the connection
            // afterwards, and getList leaves the reader to its own caller.
            try
            {
                //->can't initialize if there's no data
                if (sdr.HasRows)
                {
                    // With isSingle true this method advances the reader itself and uses only the
                    // first row. With false it reads the row the caller already moved to, which is
                    // how getList can loop on while (sdr.Read()) without skipping rows.
                    if (isSingle)
                        sdr.Read();
                    // Each value is fetched by the column name taken from ticketTableEnum and cast
                    // to the field's type. Int columns are cast straight to their enum types, so
                    // the stored numbers are read as those enum values.
                    this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ticketTableEnum.id.ToString());
                    this.personID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ticketTableEnum.personID.ToString());
                    this.ticketTitle = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, ticketTableEnum.ticketTitle.ToString());
                    this.tickeSubject = (TicketSubjectEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ticketTableEnum.tickeSubject.ToString());
                    this.ticketType = (ticketTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ticketTableEnum.ticketType.ToString());
                    this.ticketStatus = (ticketStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ticketTableEnum.ticketStatus.ToString());
                    this.refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ticketTableEnum.refID.ToString());
                    this.refType = (refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ticketTableEnum.refType.ToString());
                    this.entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, ticketTableEnum.entryDate.ToString());
                    this.modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, ticketTableEnum.modifyDate.ToString());
                    this.telegramDetailID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ticketTableEnum.telegramDetailID.ToString());
                    return true;//successful
                }
                else
                {
                    // When there are no rows the object is reset rather than left holding old
                    // data, so a reused instance whose select fails does not keep a previous
                    // ticket. Callers tell this case apart by the false result.
                    this.id = default(int);
                    this.personID = default(int);
                    this.ticketTitle =null;
                    this.tickeSubject = TicketSubjectEnum.Initiator;
                    this.ticketType = ticketTypeEnum.Initiator;
                    this.ticketStatus = ticketStatusEnum.Initiator;
                    this.refID = default(int);
                    this.refType = refTypeEnum.Initiator;
                    this.entryDate = default(DateTime);
                    this.modifyDate = default(DateTime);
                    // telegramDetailID is the only field reset to -1, so -1 marks "nothing loaded"
                    // for it.
                    this.telegramDetailID = -1;

                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A constructor that takes all the fields of the object as parameters
        /// </summary>
        /// <param name="_id">define parameter in table</param>
        /// <param name="_personID">define parameter in table</param>
        /// <param name="_ticketTitle">define parameter in table</param>
        /// <param name="_tickeSubject">define parameter in table</param>
        /// <param name="_ticketType">define parameter in table</param>
        /// <param name="_ticketStatus">define parameter in table</param>
        /// <param name="_refID">define parameter in table</param>
        /// <param name="_refType">define parameter in table</param>
        /// <param name="_entryDate">define parameter in table</param>
        /// <param name="_modifyDate">define parameter in table</param>
        /// <param name="_telegramDetailID">define parameter in table</param>
        public ticketTableClass (int _id, int _personID, string _ticketTitle, TicketSubjectEnum _tickeSubject, ticketTypeEnum _ticketType, ticketStatusEnum _ticketStatus, int _refID, refTypeEnum _refType, DateTime _entryDate, DateTime _modifyDate, int _telegramDetailID)
        {
            // Builds an in-memory object only and writes nothing to the database. insert and
            // update take their values as arguments, not from these fields.
            this.id = _id;
            this.personID = _personID;
            this.ticketTitle = _ticketTitle;
            this.tickeSubject = _tickeSubject;
            this.ticketType = _ticketType;
            this.ticketStatus = _ticketStatus;
            this.refID = _refID;
            this.refType = _refType;
            this.entryDate = _entryDate;
            this.modifyDate = _modifyDate;
            this.telegramDetailID = _telegramDetailID;

        }

        /// <summary>
        /// Returns the selected boList object
        /// </summary>
        /// <param name="sdr">sdr object</param>
        /// <returns>ticketTable</returns>
        public List<ticketTableClass> getList(SqlDataReader sdr)
        {
            // Returns an empty list, not null, when the reader has no rows.
            List<ticketTableClass> boList = new List<ticketTableClass>();
            try
            {
                //->can't initialize if there's no data
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        // A fresh instance per row is required. Reusing one would make every list
                        // entry the same object, holding the last row.
                        ticketTableClass temp = new ticketTableClass();
                        // false tells InitializeVariables not to call Read, because the while
                        // condition has already advanced to this row.
                        temp.InitializeVariables(sdr, false);
                        boList.Add(temp);
                    }
                }
                return boList;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// initialize current values to the given ticketTableClass
        /// </summary>
        /// <param name="ticketTableC">ticketTableClass object</param>
        public void init(ticketTableClass ticketTableC)
        {
            // Field-by-field copy from another instance; private fields of another object of the
            // same class are reachable here. A null ticketTableC throws NullReferenceException on
            // the first line.
            this.id = ticketTableC.id;
            this.personID = ticketTableC.personID;
            this.ticketTitle = ticketTableC.ticketTitle;
            this.tickeSubject = ticketTableC.tickeSubject;
            this.ticketType = ticketTableC.ticketType;
            this.ticketStatus = ticketTableC.ticketStatus;
            this.refID = ticketTableC.refID;
            this.refType = ticketTableC.refType;
            this.entryDate = ticketTableC.entryDate;
            this.modifyDate = ticketTableC.modifyDate;
            this.telegramDetailID = ticketTableC.telegramDetailID;
        }

        /// <summary>
        /// Checks whether the given name is a column of the table
        /// </summary>
        /// <param name="name">column name</param>
        /// <returns>True if the column exists</returns>
        private static bool isColumnName(string name)
        {
            // The match ignores case and trims the input, so " PersonId " matches the enum member
            // personID. A null name returns false instead of throwing.
            return name != null && Enum.GetNames(typeof(ticketTableEnum)).Any(clm => clm.ToLower() == name.Trim().ToLower());
        }

        /// <summary>
        /// Checks whether the given text is a comma separated list of columns, each optionally followed by ASC or DESC
        /// </summary>
        /// <param name="columns">column list</param>
        /// <returns>True if the list is valid</returns>
        private static bool isColumnList(string columns)
        {
            // Example: "entryDate DESC, id" splits into "entryDate DESC" and " id", each one
            // column plus an optional direction, so it passes. "id," yields an empty part and
            // fails, and so does "id DESCENDING".
            foreach (string part in columns.Split(','))
            {
                // RemoveEmptyEntries allows several spaces between a column and its direction, and
                // the ToUpper comparisons below make ASC/DESC case-insensitive.
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words.Length > 2 || !isColumnName(words[0]))
                    return false;
                if (words.Length == 2 && words[1].ToUpper() != "ASC" && words[1].ToUpper() != "DESC")
                    return false;
            }
            return true;
        }
        #endregion

        #region db Functions
        /// <summary>
        /// Gets the database row corresponding to the given primary key and loads it into the object
        /// </summary>
        /// <param name="_id">ID</param>
        /// <returns>True if a row was found</returns>
        public bool select(int _id)
        {
            try
            {
                // The filter is on the primary key, so at most one row is expected, and
                // InitializeVariables(sdr, true) reads just the first.
                string query = "SELECT * FROM ticketTable WHERE id=@id";
                SqlCommand com = new SqlCommand(query, con);
                com.Parameters.AddWithValue("@id", _id);
                this.openConnection();
                SqlDataReader sdr = com.ExecuteReader();
                // The row is copied into fields before finally closes the connection, so nothing
                // depends on the reader after return. A missing id gives false and the reset
                // fields.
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

        /// <summary>
        /// Gets the database rows corresponding to the objet type
        /// </summary>
        /// <param name="columnName">column Name to get the refered items</param>
        /// <param name="value">value of columnName that refered items shoulb be related to</param>
        /// <param name="orderByColumn">name of column that result items should be ordered by</param>
        /// <param name="groupByColumn">name of column that result items should be grouped by</param>
        /// <returns>SqlDataReader of the rows</returns>
        public SqlDataReader selectRelToColumn(string columnName = "", System.Object value = null, string orderByColumn = "" , string groupByColumn = "")
        {
            try
            {
                // Each non-empty name is checked before it is concatenated into SQL. Null names
                // also throw here, because null != "" holds, isColumnName(null) is false, and null
                // order/group lists are rejected explicitly.
                if ((columnName != "" && !isColumnName(columnName)) ||
                    (orderByColumn != "" && (orderByColumn == null || !isColumnList(orderByColumn))) ||
                    (groupByColumn != "" && (groupByColumn == null || !isColumnList(groupByColumn))))
                    throw new ArgumentException("Unknown column name");

                // WHERE 1=1 lets the optional filter always start with AND. Example: columnName
                // "personID", value 7 and orderByColumn "entryDate DESC" give SELECT * FROM
                // ticketTable WHERE 1=1  AND personID=@cn  ORDER BY entryDate DESC. When
                // groupByColumn is set, the same text replaces * in the select list, so the rows
                // hold only those columns.
                string query = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM ticketTable WHERE 1=1 " + 
                        (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                        (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                        (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                SqlCommand com = new SqlCommand(query, con);
                // @cn is added only when a filter column is given; without one, value is ignored.
                if (columnName != "")
                    com.Parameters.AddWithValue("@cn", value);
                // There is no finally here: the connection stays open so the returned reader can
                // still be read. Closing it is left to the caller, for example after the reader
                // has been passed to getList.
                openConnection();
                return com.ExecuteReader();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts this object to the database and returns the auto-generated ID
        /// </summary>
        /// <returns>ID</returns>
        public int insert(int _personID, string _ticketTitle, TicketSubjectEnum _tickeSubject, ticketTypeEnum _ticketType, ticketStatusEnum _ticketStatus, int _refID, refTypeEnum _refType, int _telegramDetailID, bool _disableTrigger = false)
        {
            try
            {
                // SCOPE_IDENTITY returns the id created by this batch's own INSERT in this scope,
                // so identity values created inside triggers do not change the result.
                string query = "INSERT INTO ticketTable (personID,ticketTitle,tickeSubject,ticketType,ticketStatus,refID,refType,entryDate,modifyDate,telegramDetailID) VALUES (@personID,@ticketTitle,@tickeSubject,@ticketType,@ticketStatus,@refID,@refType,@entryDate,@modifyDate,@telegramDetailID); SELECT CAST(SCOPE_IDENTITY() AS int);";
                if (_disableTrigger)
                {
                    // The trigger is turned off before the INSERT and back on after the SELECT,
                    // all in one command text. DISABLE/ENABLE return no rows, so ExecuteScalar
                    // still receives the new id as its first value.
                    query = query.Insert(0, " DISABLE TRIGGER ticketTable_insert_syncID ON ticketTable;");
                    query += " ENABLE TRIGGER ticketTable_insert_syncID ON ticketTable;";
                }

                SqlCommand com = new SqlCommand(query, con);
                com.Parameters.AddWithValue("@personID", _personID);
                com.Parameters.AddWithValue("@ticketTitle", _ticketTitle);
                com.Parameters.AddWithValue("@tickeSubject", (int)_tickeSubject);
                com.Parameters.AddWithValue("@ticketType", (int)_ticketType);
                com.Parameters.AddWithValue("@ticketStatus", (int)_ticketStatus);
                com.Parameters.AddWithValue("@refID", _refID);
                com.Parameters.AddWithValue("@refType", (int)_refType);
                // Both dates take the server clock at insert time, so a new row starts with
                // entryDate and modifyDate set together.
                com.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(""));
                com.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));
                com.Parameters.AddWithValue("@telegramDetailID", _telegramDetailID);
                openConnection();
                var resutl = com.ExecuteScalar();
                // A DBNull result becomes -1, so callers can test for a missing identity without a
                // conversion error.
                int id = resutl == DBNull.Value ? -1 : Convert.ToInt32(resutl);
                return id;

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
        /// Updates the corresponding row in the database
        /// </summary>
        /// <returns>No of affected rows</returns>
        public int update(int _id, int _personID, string _ticketTitle, TicketSubjectEnum _tickeSubject, ticketTypeEnum _ticketType, ticketStatusEnum _ticketStatus, int _refID, refTypeEnum _refType, int _telegramDetailID, bool _disableTrigger = false)
        {
            try
            {
                // entryDate is not in SET, so an update keeps the creation time. Every other
                // listed column is overwritten with the arguments, not just the changed ones.
                string query = "UPDATE ticketTable SET personID=@personID,ticketTitle=@ticketTitle,tickeSubject=@tickeSubject,ticketType=@ticketType,ticketStatus=@ticketStatus,refID=@refID,refType=@refType,modifyDate=@modifyDate,telegramDetailID=@telegramDetailID WHERE id=@id;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER ticketTable_update_syncID ON ticketTable;");
                    query += " ENABLE TRIGGER ticketTable_update_syncID ON ticketTable;";
                }

                SqlCommand com = new SqlCommand(query, con);
                com.Parameters.AddWithValue("@id", _id);
                com.Parameters.AddWithValue("@personID", _personID);
                com.Parameters.AddWithValue("@ticketTitle", _ticketTitle);
                com.Parameters.AddWithValue("@tickeSubject", (int)_tickeSubject);
                com.Parameters.AddWithValue("@ticketType", (int)_ticketType);
                com.Parameters.AddWithValue("@ticketStatus", (int)_ticketStatus);
                com.Parameters.AddWithValue("@refID", _refID);
                com.Parameters.AddWithValue("@refType", (int)_refType);
                com.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));
                com.Parameters.AddWithValue("@telegramDetailID", _telegramDetailID);
                openConnection();
                // 0 means no row had this id.
                int noOfUpdatedRows = com.ExecuteNonQuery();
                return noOfUpdatedRows;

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
        /// update column corresponding to the _id
        /// </summary>
        /// <param name="_id">ID</param>
        /// <param name="columnName">column to update</param>
        /// <param name="value">value to set</param>
        /// <returns>No of affected rows</returns>
        public int updateColumn(int _id , string columnName , System.Object value, bool _disableTrigger = false)
        {
            try
            {
                //->return if column was not included in enum list
                //--> 0 means that no row was affected
                if (Enum.GetNames(typeof(ticketTableEnum)).FirstOrDefault(clm => clm.ToLower() == columnName.ToLower()) == null)
                    return -1;

                // This line is reached only when columnName matched a ticketTableEnum name
                // ignoring case. Unknown names returned -1 above, which differs from 0 rows
                // updated. A null columnName throws inside ToLower before the check completes.
                string query = "UPDATE ticketTable SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id;";
                if (_disableTrigger)
                {
                    // updateColumn, update and updateColumnRelateToColumn all toggle the update
                    // trigger, delete and deleteRelToColumn the delete trigger, and insert the
                    // insert trigger.
                    query = query.Insert(0, " DISABLE TRIGGER ticketTable_update_syncID ON ticketTable;");
                    query += " ENABLE TRIGGER ticketTable_update_syncID ON ticketTable;";
                }

                SqlCommand com = new SqlCommand(query, con);
                com.Parameters.AddWithValue("@id", _id);
                com.Parameters.AddWithValue("@cn", value);
                com.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));
                openConnection();
                int noOfUpdatedRows = com.ExecuteNonQuery();
                return noOfUpdatedRows;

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
        /// update column corresponding to the whereColumnName
        /// </summary>
        /// <param name="setColumnName">column name to update</param>
        /// <param name="whereColumnName">column name to filter on</param>
        /// <param name="setValue">value to set</param>
        /// <param name="whereValue">value to refrence on </param>
        /// <returns>No of affected rows</returns>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, System.Object setValue, System.Object whereValue, bool _disableTrigger = false)
        {
            try
            {
                //->return if column was not included in enum list
                //--> 0 means that no row was affected
                if (Enum.GetNames(typeof(ticketTableEnum)).FirstOrDefault(clm => clm.ToLower() == setColumnName.ToLower()) == null)
                    return -1;

                //->return if column was not included in enum list
                //--> 0 means that no row was affected
                if (Enum.GetNames(typeof(ticketTableEnum)).FirstOrDefault(clm => clm.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                // Both names passed the enum checks above, so only listed columns are
                // concatenated. The new value and the filter value go through @s and @w. Every row
                // matching the filter is updated, not just one.
                string query = "UPDATE ticketTable SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER ticketTable_update_syncID ON ticketTable;");
                    query += " ENABLE TRIGGER ticketTable_update_syncID ON ticketTable;";
                }

                SqlCommand com = new SqlCommand(query, con);
                // Null arguments are sent as DBNull.Value, so the parameter carries SQL NULL.
                com.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                com.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                com.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));
                openConnection();
                int noOfUpdatedRows = com.ExecuteNonQuery();
                return noOfUpdatedRows;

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
        /// Deletes the corresponding row from the database
        /// </summary>
        /// <returns>True if any row was deleted</returns>
        public bool delete(int _id , bool _disableTrigger = false)
        {
            try
            {
                string query = "DELETE FROM ticketTable WHERE id=@id;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER ticketTable_delete_syncID ON ticketTable;");
                    query += " ENABLE TRIGGER ticketTable_delete_syncID ON ticketTable;";
                }

                SqlCommand com = new SqlCommand(query, con);
                com.Parameters.AddWithValue("@id", _id);
                openConnection();
                // True when at least one row was removed. A missing id gives false rather than an
                // error.
                return com.ExecuteNonQuery() > 0;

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
        /// Deletes the corresponding rows from the database
        /// </summary>
        /// <param name="columnName">column name of the table</param>
        /// <returns>True if any row was deleted</returns>
        public bool deleteRelToColumn(string columnName , System.Object value, bool _disableTrigger = false)
        {
            try
            {
                // An unknown or null column returns false, the same result as a valid filter that
                // deleted nothing, so callers cannot tell the two apart.
                if (!isColumnName(columnName))
                    return false;

                // This can delete many rows: every row whose column equals value.
                string query = "DELETE FROM ticketTable WHERE " + columnName + "=@cn;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER ticketTable_delete_syncID ON ticketTable;");
                    query += " ENABLE TRIGGER ticketTable_delete_syncID ON ticketTable;";
                }

                SqlCommand com = new SqlCommand(query, con);
                com.Parameters.AddWithValue("@cn", value);
                openConnection();
                return com.ExecuteNonQuery() > 0;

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

        #endregion

        #region Properties
        /// <summary>
        /// Plain accessors over the fields. Setting them changes only this object; nothing is saved
        /// until the values are passed to insert, update or another db function.
        /// </summary>
        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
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
        public string TICKET_TITLE
        {
            get
            {
                return ticketTitle;
            }
            set
            {
                ticketTitle = value;
            }
        }
        public TicketSubjectEnum TICKE_SUBJECT
        {
            get
            {
                return tickeSubject;
            }
            set
            {
                tickeSubject = value;
            }
        }
        public ticketTypeEnum TICKET_TYPE
        {
            get
            {
                return ticketType;
            }
            set
            {
                ticketType = value;
            }
        }
        public ticketStatusEnum TICKET_STATUS
        {
            get
            {
                return ticketStatus;
            }
            set
            {
                ticketStatus = value;
            }
        }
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
        public DateTime MODIFY_DATE
        {
            get
            {
                return modifyDate;
            }
            set
            {
                modifyDate = value;
            }
        }
        /// <summary>
        /// Reads -1 after InitializeVariables has found no row, for example after a select for a
        /// missing id.
        /// </summary>
        public int TELEGRAM_DETAIL_ID
        {
            get
            {
                return telegramDetailID;
            }
            set
            {
                telegramDetailID = value;
            }
        }

        #endregion
    }
}
