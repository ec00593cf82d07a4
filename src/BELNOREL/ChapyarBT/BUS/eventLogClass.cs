/*
 * Reads and writes rows of the eventLog table, one row per recorded action such as an email, a
 * call or an edit, tied to a reference ID and type. The select methods fill the twelve fields from
 * a SqlDataReader through InitializeVariables, and getList builds one object per row. The insert
 * overloads all funnel into the seven-argument insert, which stamps server dates and a reference
 * string computed through GetRefString. Methods that take a column name check it against the
 * eventLogEnum names before putting it into SQL text. Most methods open the inherited connection
 * themselves and close it in finally, but selectRelToColumn expects the caller to have opened it.
 */
using BELNOREL.ExceptionHandling;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ChapyarHelper.ChapyarSystem.Enums;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Connection handling and GetSqlCommand come from mainDataBase. Each public database method
    /// logs failures through ErrorHandler and then rethrows.
    /// </summary>
    public class eventLogClass : mainDataBase
    {
        #region Constructors
        public eventLogClass()
        {

        }

        /// <summary>
        /// Fills this object from the reader and returns true, or resets every field and returns
        /// false when the reader has no rows. With isSingle true it advances the reader once
        /// itself. With isSingle false the caller must already have positioned it with Read, as
        /// getList does.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    // The eventLogEnum member names are used as the column names. Renaming an enum
                    // member breaks the lookup of that column.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, eventLogEnum.id.ToString());
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, eventLogEnum.description.ToString());
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, eventLogEnum.userID.ToString());
                    refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, eventLogEnum.refID.ToString());
                    // The stored integers are cast directly to the enum types, so a number with no
                    // matching member still produces an enum value.
                    refType = (refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, eventLogEnum.refType.ToString());
                    subEventType = (subEventTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, eventLogEnum.subEventType.ToString());
                    eventType = (eventTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, eventLogEnum.eventType.ToString());
                    callNo = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, eventLogEnum.callNo.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, eventLogEnum.entryDate.ToString());
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, eventLogEnum.modifyDate.ToString());
                    isDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, eventLogEnum.isDelete.ToString());
                    refString = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, eventLogEnum.refString.ToString());
                    return true;
                }
                else
                {
                    // A missing row leaves ID 0, user and reference -1, and the Initiator values.
                    // Initiator and -1 are also the "no filter" markers in selectRelToColumn.
                    id = 0;
                    description = null;
                    userID = -1;
                    refID = -1;
                    refType = refTypeEnum.Initiator;
                    eventType = eventTypeEnum.Initiator;
                    subEventType = subEventTypeEnum.Initiator;
                    callNo = null;
                    entryDate = default(DateTime);
                    modifyDate = default(DateTime);
                    isDelete = false;
                    refString = "";
                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.eventLogClass, subErrors.InitializeVariables, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Builds an in-memory record without touching the database and without setting a
        /// connection.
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
        /// Walks every remaining row of the reader and returns an empty list when there are none.
        /// The reader is not closed here.
        /// </summary>
        public List<eventLogClass> getList(SqlDataReader sdr)
        {
            List<eventLogClass> lst = new List<eventLogClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        eventLogClass elog = new eventLogClass();
                        // Each row object shares this object's connection so it can run further
                        // commands on it.
                        elog.con = con;
                        elog.InitializeVariables(sdr, false);
                        lst.Add(elog);
                    }
                }
                return lst;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.eventLogClass, subErrors.getList, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Copies all twelve field values from another instance. The connection is not copied.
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

        #endregion

        /// <summary>
        /// انتخاب
        /// </summary>
        /// <param name="_id"></param>
        /// <returns>لنتخاب</returns>
        public bool select(int _id)
        {
            try
            {
                // The ID is passed as a parameter. The result is true when a row was found and
                // loaded into this object, and false when no row has that ID.
                string sqlCom = "SELECT * FROM eventLog WHERE id=@id";
                SqlCommand comm = GetSqlCommand(sqlCom, CommandType.Text);
                comm.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = comm.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.eventLogClass, subErrors.select, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// انتخاب از طریق ستون
        /// </summary>
        /// <param name="columnName">نام ستون</param>
        /// <param name="value">مقدار</param>
        /// <returns>انتخاب از طریق ستون</returns>
        public SqlDataReader selectRelToColumn(int _refID, refTypeEnum _refType, eventTypeEnum _eventType, subEventTypeEnum _subEventType, string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // An empty columnName skips both this check and the extra filter. A non-empty name
                // must match an eventLogEnum name, ignoring case, or an ArgumentException is
                // thrown.
                if (columnName != "" && Enum.GetNames(typeof(eventLogEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    throw new ArgumentException("columnName");
                // WHERE 1=1 lets every optional filter start with AND. A reference ID of -1 or an
                // Initiator enum leaves that filter out. For example, refID 12 with Initiator for
                // all three types gives "WHERE 1=1 AND refID=12". The grouping and ordering
                // strings are appended as they are passed in.
                string sqlCom = "SELECT * FROM eventLog WHERE 1=1 " +
                    (_refID != -1 ? " AND refID=" + _refID : "") +
                    (_refType != refTypeEnum.Initiator ? " AND refType=" + (int)_refType : "") +
                    (_eventType != eventTypeEnum.Initiator ? " AND eventType=" + (int)_eventType : "") +
                    (_subEventType != subEventTypeEnum.Initiator ? " AND subEventType=" + (int)_subEventType : "") +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                // No connection is opened here. The caller must open it first and keep it open
                // while reading the returned reader, as GetListRelToColumn does.
                SqlCommand comm = GetSqlCommand(sqlCom, CommandType.Text);
                if (columnName != "")
                    comm.Parameters.AddWithValue("@cn", value);
                return comm.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.eventLogClass, subErrors.selectRelToColumn, ex);
                throw ex;
            }
        }

        /// <summary>
        /// گرفتن لیست از طریق ستون
        /// </summary>
        /// <param name="columnName">نام ستون</param>
        /// <param name="value">مقدار</param>
        /// <returns>لیست از طریق ستون</returns>
        public List<eventLogClass> GetListRelToColumn(int _refID, refTypeEnum _refType, eventTypeEnum _eventType, subEventTypeEnum _subEventType, string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // The connection is opened before the reader is created, because selectRelToColumn
                // does not open it. getList consumes every row before finally closes the
                // connection.
                openConnection();
                List<eventLogClass> li = getList(selectRelToColumn(_refID, _refType, _eventType, _subEventType, columnName, value, orderByColumn, groupByColumn));
                return li;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.eventLogClass, subErrors.GetListRelToColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// درج سطر
        /// </summary>
        /// <param name="_description">توضیحات</param>
        /// <param name="_userID">کاربر</param>
        /// <param name="_refID">کد ارجاع</param>
        /// <param name="_refType">نوع منبع</param>
        /// <param name="_eventType">نوع رخداد</param>
        /// <param name="_subEventType">زیر نوع رخداد</param>
        /// <param name="_callNo">شماره تماس</param>
        /// <returns>کد سطر درج شده</returns>
        public int insert(string _description, int _userID, int _refID, refTypeEnum _refType, eventTypeEnum _eventType, subEventTypeEnum _subEventType, string _callNo)
        {
            try
            {
                // The batch runs inside one transaction. OUTPUT INSERTED.id captures the new
                // identity into a table variable, and the closing SELECT returns it as the first
                // column of the first row, which ExecuteScalar reads.
                string sqlCom = "BEGIN TRANSACTION; " +
                         "DECLARE @output_t TABLE (id int); " +
                         "INSERT INTO eventLog (description,userID,refID,refType,eventType,subEventType,callNo,entryDate,modifyDate,isDelete,refString) OUTPUT INSERTED.id INTO @output_t VALUES (@description,@userID,@refID,@refType,@eventType,@subEventType,@callNo,@entryDate,@modifyDate,@isDelete,@refString); " +
                         "SELECT * FROM @output_t; " +
                         "COMMIT;";
                SqlCommand comm = GetSqlCommand(sqlCom, CommandType.Text);
                comm.Parameters.AddWithValue("@description", _description);
                comm.Parameters.AddWithValue("@userID", _userID);
                comm.Parameters.AddWithValue("@refID", _refID);
                comm.Parameters.AddWithValue("@refType", (int)_refType);
                comm.Parameters.AddWithValue("@eventType", (int)_eventType);
                comm.Parameters.AddWithValue("@subEventType", (int)_subEventType);
                comm.Parameters.AddWithValue("@callNo", _callNo);
                // Both dates come from the same helper using this connection string. Each call is
                // separate, so the two values are fetched independently.
                comm.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                comm.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                comm.Parameters.AddWithValue("@isDelete", false);
                // A second mainDataBase that shares this connection computes the reference text
                // for refID and refType. The text is stored as NVARCHAR(max), which is what the
                // size -1 selects.
                mainDataBase refDataBase = new mainDataBase();
                refDataBase.con = con;
                comm.Parameters.Add("@refString", System.Data.SqlDbType.NVarChar, -1).Value = refDataBase.GetRefString(_refID, _refType);
                openConnection();
                object objID = comm.ExecuteScalar();
                // A DBNull result becomes -1. Otherwise the new row's ID is returned.
                int IdentityValue = (objID == DBNull.Value) ? -1 : Convert.ToInt32(objID);
                return IdentityValue;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.eventLogClass, subErrors.insert, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// درج سطر
        /// </summary>
        /// <param name="_eventType">نوع رخداد</param>
        /// <param name="_subEventType">زیر نوع رخداد</param>
        /// <returns>کد سطر درج شده</returns>
        public int insert(refTypeEnum _refType, eventTypeEnum _eventType, subEventTypeEnum _subEventType)
        {
            // Records the event for the current global user with reference ID -1, an empty
            // description and no call number.
            return insert("", mainDataBase.GlobalUserID, -1, _refType, _eventType, _subEventType, "");
        }

        /// <summary>
        /// درج سطر
        /// </summary>
        /// <param name="_description">توضیحات</param>
        /// <param name="_eventType">نوع رخداد</param>
        /// <param name="_subEventType">زیر نوع رخداد</param>
        /// <returns>کد سطر درج شده</returns>
        public int insert(string _description, refTypeEnum _refType, eventTypeEnum _eventType, subEventTypeEnum _subEventType)
        {
            // Same defaults as above, but keeps the given description.
            return insert(_description, mainDataBase.GlobalUserID, -1, _refType, _eventType, _subEventType, "");
        }

        /// <summary>
        /// درج سطر
        /// </summary>
        /// <param name="_description">توضیحات</param>
        /// <param name="_eventType">نوع رخداد</param>
        /// <param name="_subEventType">زیر نوع رخداد</param>
        /// <param name="_refID">کد ارجاع</param>
        /// <returns>کد سطر درج شده</returns>
        public int insert(string _description, int _refID, refTypeEnum _refType, eventTypeEnum _eventType, subEventTypeEnum _subEventType)
        {
            // Same as the four-argument form, but ties the row to the given reference ID.
            return insert(_description, mainDataBase.GlobalUserID, _refID, _refType, _eventType, _subEventType, "");
        }

        /// <summary>
        /// بروزرسانی
        /// </summary>
        /// <param name="_id">کد</param>
        /// <param name="_description">توضیحات</param>
        /// <param name="_userID">کاربر</param>
        /// <param name="_refID">کد ارجاع</param>
        /// <param name="_refType">نوع منبع</param>
        /// <param name="_eventType">نوع رخداد</param>
        /// <param name="_subEventType">زیر نوع رخداد</param>
        /// <param name="_callNo">شماره تماس</param>
        /// <returns>تعداد سطر تغییر یافته</returns>
        public int update(int _id, string _description, int _userID, int _refID, refTypeEnum _refType, eventTypeEnum _eventType, subEventTypeEnum _subEventType, string _callNo)
        {
            try
            {
                // entryDate and isDelete are left untouched. modifyDate and refString are
                // recomputed on every update, so changing refID or refType also refreshes the
                // stored reference text.
                string sqlCom = "UPDATE eventLog SET description=@description,userID=@userID,refID=@refID,refType=@refType,eventType=@eventType,subEventType=@subEventType,callNo=@callNo,modifyDate=@modifyDate,refString=@refString WHERE id=@id";
                SqlCommand comm = GetSqlCommand(sqlCom, CommandType.Text);
                comm.Parameters.AddWithValue("@id", _id);
                comm.Parameters.AddWithValue("@description", _description);
                comm.Parameters.AddWithValue("@userID", _userID);
                comm.Parameters.AddWithValue("@refID", _refID);
                comm.Parameters.AddWithValue("@refType", (int)_refType);
                comm.Parameters.AddWithValue("@eventType", (int)_eventType);
                comm.Parameters.AddWithValue("@subEventType", (int)_subEventType);
                comm.Parameters.AddWithValue("@callNo", _callNo);
                comm.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                mainDataBase refDataBase = new mainDataBase();
                refDataBase.con = con;
                comm.Parameters.Add("@refString", System.Data.SqlDbType.NVarChar, -1).Value = refDataBase.GetRefString(_refID, _refType);
                openConnection();
                return comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.eventLogClass, subErrors.update, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// بروزرسانی
        /// </summary>
        /// <param name="_id">کد</param>
        /// <param name="columnName">نام ستون</param>
        /// <param name="value">مقدار</param>
        /// <returns>تعداد سطر تغییر یافته</returns>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // An unknown column returns -1 instead of throwing. A count from ExecuteNonQuery
                // is never negative, so -1 can be told apart from "no row matched", which gives 0.
                var item = Enum.GetNames(typeof(eventLogEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower());
                if (item == null)
                    return -1;
                string sqlCom = "UPDATE eventLog SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand comm = GetSqlCommand(sqlCom, CommandType.Text);
                comm.Parameters.AddWithValue("@id", _id);
                // A null value is sent as DBNull, which sets the column to SQL NULL.
                comm.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
                comm.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                return comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.eventLogClass, subErrors.updateColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// بروزرسانی
        /// </summary>
        /// <param name="setColumnName">نام ستون - ست کردن</param>
        /// <param name="whereColumnName">نام ستون - جاییکه</param>
        /// <param name="setValue">مقدار - ست کردن</param>
        /// <param name="whereValue">مقدار - جاییکه</param>
        /// <returns>تعداد سطر تغییر یافته</returns>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                var setItem = Enum.GetNames(typeof(eventLogEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower());
                if (setItem == null)
                    return -1;
                var whereItem = Enum.GetNames(typeof(eventLogEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower());
                if (whereItem == null)
                    return -1;
                // Both names are checked against eventLogEnum first, and -1 is returned if either
                // is unknown. Every row matching the where value is updated, and each of them gets
                // the same new modifyDate.
                string sqlCom = "UPDATE eventLog SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand comm = GetSqlCommand(sqlCom, CommandType.Text);
                comm.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                comm.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                comm.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                return comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.eventLogClass, subErrors.updateColumnRelateToColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// حذف سطر
        /// </summary>
        /// <param name="_id">کد سطر</param>
        /// <returns>true-false</returns>
        public bool delete(int _id)
        {
            try
            {
                string sqlCom = "DELETE FROM eventLog WHERE id=@id";
                SqlCommand comm = GetSqlCommand(sqlCom, CommandType.Text);
                comm.Parameters.AddWithValue("@id", _id);
                openConnection();
                // The row is removed from the table, not flagged through isDelete. The result is
                // true when at least one row was deleted.
                return comm.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.eventLogClass, subErrors.delete, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// حذف سطر از طریق ستون
        /// </summary>
        /// <param name="columnName">نام ستون</param>
        /// <param name="value">مقدار</param>
        /// <returns>true-false</returns>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                // An unknown column returns false without running SQL. That is the same result as
                // when no row matched.
                if (Enum.GetNames(typeof(eventLogEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return false;
                string sqlCom = "DELETE FROM eventLog WHERE " + columnName + "=@cn";
                SqlCommand comm = GetSqlCommand(sqlCom, CommandType.Text);
                comm.Parameters.AddWithValue("@cn", value);
                openConnection();
                return comm.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.eventLogClass, subErrors.deleteRelToColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        #region PropertyMembers
        /// <summary>
        /// Backing fields for the eventLog columns, one per column, filled by InitializeVariables,
        /// the full constructor or init.
        /// </summary>
        int id;
        string description;
        int userID;
        int refID;
        refTypeEnum refType;
        eventTypeEnum eventType;
        subEventTypeEnum subEventType;
        string callNo;
        DateTime entryDate;
        DateTime modifyDate;
        bool isDelete;
        string refString;

        /// <summary>
        /// کد سطر رخداد
        /// </summary>
        public int ID { get { return id; } set { id = value; } }
        /// <summary>
        /// توضیحات
        /// </summary>
        public string DESCRIPTION { get { return description; } set { description = value; } }
        /// <summary>
        /// کاربر
        /// </summary>
        public int USER_ID { get { return userID; } set { userID = value; } }
        /// <summary>
        /// کد منبع
        /// </summary>
        public int REF_ID { get { return refID; } set { refID = value; } }
        /// <summary>
        /// نوع منبع
        /// </summary>
        public refTypeEnum REF_TYPE { get { return refType; } set { refType = value; } }
        /// <summary>
        /// نوع رخداد
        /// </summary>
        public eventTypeEnum EVENT_TYPE { get { return eventType; } set { eventType = value; } }
        /// <summary>
        /// زیر نوع رخداد
        /// </summary>
        public subEventTypeEnum SUB_EVENT_TYPE { get { return subEventType; } set { subEventType = value; } }
        /// <summary>
        /// شماره تماس
        /// </summary>
        public string CALL_NO { get { return callNo; } set { callNo = value; } }
        /// <summary>
        /// تاریخ درج
        /// </summary>
        public DateTime ENTRY_DATE { get { return entryDate; } set { entryDate = value; } }
        /// <summary>
        /// آخرین تاریخ بروزرسانی
        /// </summary>
        public DateTime MODIFY_DATE { get { return modifyDate; } set { modifyDate = value; } }
        /// <summary>
        /// حذف شده ؟
        /// </summary>
        public bool IS_DELETE { get { return isDelete; } set { isDelete = value; } }
        /// <summary>
        /// Holds the text that GetRefString produced for the reference when the row was inserted or
        /// last updated.
        /// </summary>
        public string REF_STRING { get { return refString; } set { refString = value; } }
        #endregion
    }
}
