/*
 * Maps rows of the eventLog table to objects and runs create, read, update and delete statements
 * through the connection inherited from mainDataBase. Reads go through InitializeVariables, which
 * copies one reader row into the fields; select drives it for a single row and getList drives it
 * for many. Writes stamp modifyDate with server time, and insert and update also recompute
 * refString through GetRefString. Any column name placed into SQL text is first checked against
 * the names of eventLogEnum, while values travel as parameters. Most methods log errors and return
 * -1, false or null instead of throwing.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Linq;
using mChapyar.utils_class;
using System.Data.SqlClient;
using System.Data;
namespace mChapyar.database_classes
{
    /// <summary>
    /// Each instance holds one eventLog row; insert, update and the column updaters read
    /// con.ConnectionString, so con must be set before they run.
    /// </summary>
    public class eventLogClass : mainDataBase
    {
        int id;
        string description;
        int userID;
        int refID;
        /// <summary>
        /// Enum columns are stored as their integer values and cast back when read.
        /// </summary>
        refTypeEnum refType;
        eventTypeEnum eventType;
        subEventTypeEnum subEventType;
        string callNo;
        DateTime entryDate;
        DateTime modifyDate;
        bool isDelete;
        /// <summary>
        /// insert and update never take refString from their arguments; they compute it from refID
        /// and refType.
        /// </summary>
        string refString;
        public eventLogClass()
        { }
        /// <summary>
        /// Copies the current reader row into the fields and returns true, or resets the fields to
        /// defaults and returns false when the result set is empty. With isSingle true it calls
        /// Read itself to reach the first row; getList passes false because its loop has already
        /// advanced the reader, and a second Read would skip a row.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    // Columns are looked up by the eventLogEnum member names, so those names must
                    // match the table's column names.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, eventLogEnum.id.ToString(), -1);
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, eventLogEnum.description.ToString(), -1);
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, eventLogEnum.userID.ToString(), -1);
                    refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, eventLogEnum.refID.ToString(), -1);
                    // The Int32 value is cast straight to refTypeEnum, and a number with no
                    // matching member still casts without error.
                    refType = (refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, eventLogEnum.refType.ToString(), -1);
                    subEventType = (subEventTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, eventLogEnum.subEventType.ToString(), -1);
                    eventType = (eventTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, eventLogEnum.eventType.ToString(), -1);
                    callNo = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, eventLogEnum.callNo.ToString(), -1);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, eventLogEnum.entryDate.ToString(), -1);
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, eventLogEnum.modifyDate.ToString(), -1);
                    isDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, eventLogEnum.isDelete.ToString(), -1);
                    refString = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, eventLogEnum.refString.ToString(), -1);
                    return true;
                }
                else
                {
                    // When the result set is empty, id becomes 0, userID and refID become -1, and
                    // the enum fields fall back to Initiator, so the false return, not id, signals
                    // that no row was found.
                    id = 0;
                    description = null;
                    userID = -1;
                    refID = -1;
                    refType = refTypeEnum.Initiator;
                    eventType = eventTypeEnum.Initiator;
                    subEventType = subEventTypeEnum.Initiator;
                    callNo = null;
                    entryDate = new DateTime();
                    modifyDate = new DateTime();
                    isDelete = false;
                    refString = "";
                    return false;
                }
            }

            catch (Exception x)
            {

                // Unlike the other methods, this one logs and rethrows, so select's own catch logs
                // the same failure a second time and returns false.
                errorHandler.writeError(classEnum.eventLogClass, subErrors.initializeVariables, x, false);
                throw (x);
            }
        }

        /// <summary>
        /// Builds an instance from values already in hand without touching the database; here
        /// refString is taken as given.
        /// </summary>
        public eventLogClass(int _id, string _description, int _userID, int _refID, refTypeEnum _refType, eventTypeEnum _eventType, subEventTypeEnum _subEventType, string _callNo, DateTime _entryDate, DateTime _modifyDate, bool _isDelete, string _refString)
        {
            id = _id;
            description = _description;
            userID = _userID;
            refID = _refID;
            refType = _refType;
            eventType = _eventType;
            subEventType = _subEventType;
            callNo = _callNo;
            entryDate = _entryDate;
            modifyDate = _modifyDate;
            isDelete = _isDelete;
            refString = _refString;
        }

        /// <summary>
        /// Creates one object per row by looping over Read and letting each new instance consume
        /// the current row. On error it logs and returns the objects collected before the failure,
        /// so the list can be partial.
        /// </summary>
        public List<eventLogClass> getList(SqlDataReader sdr)
        {
            List<eventLogClass> eventLogL = new List<eventLogClass>();

            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        eventLogClass eventLogC = new eventLogClass();
                        // Each item receives this instance's connection so it can run its own
                        // queries later.
                        eventLogC.con = con;
                        eventLogC.InitializeVariables(sdr, false);
                        eventLogL.Add(eventLogC);
                    }
                }
                return eventLogL;

            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.eventLogClass, subErrors.getList, x);
                return eventLogL;
            }
        }
        /// <summary>
        /// Copies every field from another instance; con is not copied.
        /// </summary>
        public void init(eventLogClass eventLogC)
        {
            id = eventLogC.id;
            description = eventLogC.description;
            userID = eventLogC.userID;
            refID = eventLogC.refID;
            refType = eventLogC.refType;
            eventType = eventLogC.eventType;
            subEventType = eventLogC.subEventType;
            callNo = eventLogC.callNo;
            entryDate = eventLogC.entryDate;
            modifyDate = eventLogC.modifyDate;
            isDelete = eventLogC.isDelete;
            refString = eventLogC.refString;
        }

        /// <summary>
        /// Accepts a comma-separated list in which each item is an eventLogEnum name, compared
        /// case-insensitively, optionally followed by ASC or DESC. For example, "entryDate desc,
        /// id" splits into "entryDate desc" (known name plus DESC) and "id" (one known word), so it
        /// returns true, while "id asc x" has three words and returns false. An empty string gives
        /// one empty part with zero words and returns false.
        /// </summary>
        private static bool isColumnList(string text)
        {
            return text.Split(',').All(part =>
            {
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                return words.Length >= 1 && words.Length <= 2
                    && Enum.GetNames(typeof(eventLogEnum)).Any(f => f.ToLower() == words[0].ToLower())
                    && (words.Length == 1 || words[1].ToUpper() == "ASC" || words[1].ToUpper() == "DESC");
            });
        }

        /// <summary>
        /// Loads one row by id into this instance; it returns false when no row matches or on any
        /// error.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string query =
                    "SELECT * FROM eventLog WHERE id=@id";

                SqlCommand sc = GetSqlCommand(query);
                sc.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = sc.ExecuteReader();
                // InitializeVariables consumes the reader here, before the finally block closes
                // the connection.
                return InitializeVariables(sdr);

            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.eventLogClass, subErrors.selectWithUniqueColumn, x);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Builds a filtered SELECT in which -1 for _refID and Initiator for each enum argument
        /// mean no filter on that column. Unlike the other queries, it calls neither openConnection
        /// nor closeConnection, and it returns the live reader, which the caller then owns.
        /// </summary>
        public SqlDataReader selectRelToColumn(int _refID, refTypeEnum _refType, eventTypeEnum _eventType, subEventTypeEnum _subEventType, string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // An unknown column name or a bad order or group list makes the method return null
                // without running SQL, the same value it returns after a logged error.
                if (!string.IsNullOrEmpty(columnName) && !Enum.GetNames(typeof(eventLogEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    return null;
                if (!string.IsNullOrEmpty(orderByColumn) && !isColumnList(orderByColumn))
                    return null;
                if (!string.IsNullOrEmpty(groupByColumn) && !isColumnList(groupByColumn))
                    return null;

                // Example: _refID 12 with every enum argument Initiator and no optional strings
                // gives "SELECT * FROM eventLog WHERE 1=1  AND refID=12"; the 1=1 lets every
                // optional filter start with AND. The ids and enum values are ints, so only digits
                // enter the text, and the columnName filter uses the @cn parameter.
                string query =
                    "SELECT * FROM eventLog WHERE 1=1 " +
                    (_refID != -1 ? " AND refID=" + _refID.ToString() : "") +
                    (_refType != refTypeEnum.Initiator ? " AND refType=" + ((int)_refType).ToString() : "") +
                    (_eventType != eventTypeEnum.Initiator ? " AND eventType=" + ((int)_eventType).ToString() : "") +
                    (_subEventType != subEventTypeEnum.Initiator ? " AND subEventType=" + ((int)_subEventType).ToString() : "") +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                SqlCommand sc = GetSqlCommand(query);
                // @cn is added only when the query text contains it, so these two conditions must
                // stay in step.
                if (columnName != "")
                    sc.Parameters.AddWithValue("@cn", value);

                SqlDataReader sdr = sc.ExecuteReader();
                return sdr;

            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.eventLogClass, subErrors.selectRelToColumn, x);
                return null;
            }
        }

        /// <summary>
        /// Inserts a row and returns its new id, read back from OUTPUT INSERTED.id through
        /// ExecuteScalar, or -1 on error. entryDate and modifyDate both come from server time, each
        /// fetched by its own call, and isDelete always starts false.
        /// </summary>
        public int insert(string _description, int _userID, int _refID, refTypeEnum _refType, eventTypeEnum _eventType, subEventTypeEnum _subEventType, string _callNo)
        {
            try
            {

                string query =
                     "INSERT INTO eventLog (description,userID,refID,refType,eventType,subEventType,callNo,entryDate,modifyDate,isDelete,refString) " +
               "OUTPUT INSERTED.id " +
                    "VALUES (@description,@userID,@refID,@refType,@eventType,@subEventType,@callNo,@entryDate,@modifyDate,@isDelete,@refString)";
                SqlCommand sc = GetSqlCommand(query);
                // A C# null is replaced by DBNull.Value, because SqlClient treats a parameter
                // whose value is null as not supplied.
                sc.Parameters.AddWithValue("@description", (object)_description ?? DBNull.Value);
                sc.Parameters.AddWithValue("@userID", _userID);
                sc.Parameters.AddWithValue("@refID", _refID);
                sc.Parameters.AddWithValue("@refType", (int)_refType);
                sc.Parameters.AddWithValue("@eventType", (int)_eventType);
                sc.Parameters.AddWithValue("@subEventType", (int)_subEventType);
                sc.Parameters.AddWithValue("@callNo", (object)_callNo ?? DBNull.Value);
                sc.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                sc.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                sc.Parameters.AddWithValue("@isDelete", false);
                mainDataBase mC = new mainDataBase();
                mC.con = con;
                // refString is computed from refID and refType by a separate mainDataBase that
                // shares this connection, before openConnection; the size -1 makes the parameter
                // nvarchar(max).
                sc.Parameters.Add("@refString", SqlDbType.NVarChar, -1).Value = mC.GetRefString(_refID, _refType);
                openConnection();

                object insertedRecordID_obj = sc.ExecuteScalar();
                // A DBNull result maps to -1, matching the error return.
                int insertedRecordID = insertedRecordID_obj == DBNull.Value ? -1 : Convert.ToInt32(insertedRecordID_obj);

                return insertedRecordID;
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.eventLogClass, subErrors.ordinaryInsert, x);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Rewrites the editable columns of the row with the given id and returns the number of
        /// rows affected (0 when no row has that id) or -1 on error. entryDate and isDelete stay
        /// unchanged, while modifyDate and refString are recomputed as in insert.
        /// </summary>
        public int update(int _id, string _description, int _userID, int _refID, refTypeEnum _refType, eventTypeEnum _eventType, subEventTypeEnum _subEventType, string _callNo)
        {
            try
            {

                string query =
                    "UPDATE eventLog SET description=@description,userID=@userID,refID=@refID,refType=@refType,eventType=@eventType,subEventType=@subEventType,callNo=@callNo,modifyDate=@modifyDate,refString=@refString WHERE id=@id";

                SqlCommand sc = GetSqlCommand(query);

                sc.Parameters.AddWithValue("@id", _id);
                sc.Parameters.AddWithValue("@description", _description);
                sc.Parameters.AddWithValue("@userID", _userID);
                sc.Parameters.AddWithValue("@refID", _refID);
                sc.Parameters.AddWithValue("@refType", (int)_refType);
                sc.Parameters.AddWithValue("@eventType", (int)_eventType);
                sc.Parameters.AddWithValue("@subEventType", (int)_subEventType);
                sc.Parameters.AddWithValue("@callNo", _callNo);
                sc.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                mainDataBase mC = new mainDataBase();
                mC.con = con;
                sc.Parameters.Add("@refString", SqlDbType.NVarChar, -1).Value = mC.GetRefString(_refID, _refType);
                openConnection();
                int recordsAffected = sc.ExecuteNonQuery();

                return recordsAffected;

            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.eventLogClass, subErrors.updateWithUniqueColumn, x);
                return -1;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Sets one caller-named column on the row with the given id and refreshes modifyDate. A
        /// column name cannot be a SQL parameter, so it enters the text only after it matches an
        /// eventLogEnum name case-insensitively. An unknown name returns -1 before any SQL runs,
        /// and a null name throws inside the check, which the catch logs before returning -1.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {

                if (Enum.GetNames(typeof(eventLogEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                string query =
                    "UPDATE eventLog SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";

                SqlCommand sc = GetSqlCommand(query);

                sc.Parameters.AddWithValue("@id", _id);
                // A null value becomes DBNull.Value, so the column is set to SQL NULL.
                sc.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
                sc.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                int recordsAffected = sc.ExecuteNonQuery();

                return recordsAffected;

            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.eventLogClass, subErrors.updateColumn, x);
                return -1;
            }
            finally
            {
                closeConnection();
            }

        }
        /// <summary>
        /// Updates setColumnName on every row where whereColumnName equals whereValue, not just one
        /// row, and returns the count of rows changed. Both names pass the same eventLogEnum check
        /// before they enter the SQL text.
        /// </summary>
        public int updateColumnRelateToColumn(
            string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {

                if (Enum.GetNames(typeof(eventLogEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (Enum.GetNames(typeof(eventLogEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;
                string query =
                    "UPDATE eventLog SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";

                SqlCommand sc = GetSqlCommand(query);

                sc.Parameters.AddWithValue("@s", setValue != null ? setValue : DBNull.Value);
                sc.Parameters.AddWithValue("@w", whereValue != null ? whereValue : DBNull.Value);
                sc.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                int recordsAffected = sc.ExecuteNonQuery();

                return recordsAffected;

            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.eventLogClass, subErrors.updateColumnRelateToColumn, x);
                return -1;
            }
            finally
            {
                closeConnection();
            }

        }
        /// <summary>
        /// Removes the row outright rather than setting isDelete, and returns true only if a row
        /// was deleted.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string query =
                    "DELETE FROM eventLog WHERE id=@id";

                SqlCommand sc = GetSqlCommand(query);
                sc.Parameters.AddWithValue("@id", _id);
                openConnection();
                return (sc.ExecuteNonQuery() > 0);
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.eventLogClass, subErrors.deleteWithUniqueCloumn, x);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Deletes every row whose named column equals value. The null check comes first because
        /// the name check calls ToLower on the name; a missing or unknown name returns false
        /// without running SQL.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (columnName == null || !Enum.GetNames(typeof(eventLogEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    return false;

                string query =
                    "DELETE FROM eventLog WHERE " + columnName + "=@cn";

                SqlCommand sc = GetSqlCommand(query);
                sc.Parameters.AddWithValue("@cn", value);
                openConnection();
                return (sc.ExecuteNonQuery() > 0);
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.eventLogClass, subErrors.deleteRelToColumn, x);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// The properties below read and write the fields directly, with no validation or database
        /// access.
        /// </summary>
        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public string DESCRIPTION
        {
            get { return description; }
            set { description = value; }
        }
        public int USER_ID
        {
            get { return userID; }
            set { userID = value; }
        }
        public int REF_ID
        {
            get { return refID; }
            set { refID = value; }
        }
        public refTypeEnum REF_TYPE
        {
            get { return refType; }
            set { refType = value; }
        }
        public eventTypeEnum EVENT_TYPE
        {
            get { return eventType; }
            set { eventType = value; }
        }
        public subEventTypeEnum SUB_EVENT_TYPE
        {
            get { return subEventType; }
            set { subEventType = value; }
        }
        public string CALL_NO
        {
            get { return callNo; }
            set { callNo = value; }
        }
        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }
        public DateTime MODIFY_DATE
        {
            get { return modifyDate; }
            set { modifyDate = value; }
        }
        public bool IS_DELETE
        {
            get { return isDelete; }
            set { isDelete = value; }
        }
        public string REF_STRING
        {
            get { return refString; }
            set { refString = value; }
        }
    }
}
