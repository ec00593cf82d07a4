using System;
using rasteEnum = BELNOREL.ChapyarBT.Utils.rasteEnum;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    /// <summary>
    /// Device record mapped to the device table; also carries the creating user and the list of
    /// responsible users loaded through DeviceResponsible rows.
    /// </summary>
    [Serializable]
    public class deviceClass : mainDataBase
    {
        private int id;
        private string name;
        private rasteEnum raste;
        private int responsibleID;
        private string description;
        private bool isDelete;
        private int userID;
        private DateTime entryDate;
        private DateTime modifyDate;
        /// <summary>
        /// Denormalised text of responsible names stored on the device row itself; it is written by
        /// insert and update and is not rebuilt from the responsibles list here.
        /// </summary>
        private string responsibleNames;

        /// <summary>
        /// Created eagerly so USER_NAME and Clone can read it even when details were never loaded.
        /// </summary>
        private usersClass user = new usersClass();
        private List<usersClass> responsibles = new List<usersClass>();


        #region Constructors

        /// <summary>
        /// آماده سازی و ایجاد ارتباط با پایگاه داده
        /// </summary>
        public deviceClass()
        {
        }

        /// <summary>
        /// Sets only the connection string of the inherited connection; the connection is not
        /// opened here.
        /// </summary>
        public deviceClass(string _connectionString)
        {
            con.ConnectionString = _connectionString;
        }

        /// <summary>
        /// Fills fields from the current reader row. With isSingle the reader is advanced once
        /// here; with isSingle false the caller must already have called Read, as getList does.
        /// Returns false and leaves fields unchanged when the reader has no rows.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetail = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // Only the first row is consumed in single mode; further rows are ignored.
                    if (isSingle)
                        sdr.Read();

                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, deviceEnum.id.ToString(), -1, "", false, false, false, false, false);
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, deviceEnum.name.ToString(), -1, "", false, false, false, false, false);
                    // The column is read as Int32 and cast to rasteEnum, so a stored number with
                    // no matching member still yields an enum value.
                    raste = (rasteEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, deviceEnum.raste.ToString(), -1, "", false, false, false, false, false);
                    responsibleID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, deviceEnum.responsibleID.ToString(), -1, "", false, false, false, false, false);
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, deviceEnum.description.ToString(), -1, "", false, false, false, false, false);
                    isDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, deviceEnum.isDelete.ToString(), -1, "", false, false, false, false, false);
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, deviceEnum.userID.ToString(), -1, "", false, false, false, false, false);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, deviceEnum.entryDate.ToString(), -1, "", false, false, false, false, false);
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, deviceEnum.modifyDate.ToString(), -1, "", false, false, false, false, false);
                    responsibleNames = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, deviceEnum.responsibleNames.ToString(), -1, "", false, false, false, false, false);

                    
                    // Detail loading issues more queries on the same connection while the caller's
                    // reader may still be open on it. getList passes initDetail through for this
                    // reason, so callers can pass false to avoid it.
                    if (initDetail)
                    {
                        user.con = con;
                        // The true argument keeps the shared connection open so the responsibles
                        // query below can still use it.
                        user.select(userID, true, false);

                        DeviceResponsibleClass DRC = new DeviceResponsibleClass();
                        DRC.con = con;
                        DRC.openConnection();
                        // Loads every DeviceResponsible row for this device and keeps only the
                        // user objects. Each of those rows also loads its own device and user, so
                        // the cost grows with the number of responsibles.
                        responsibles = DRC.getList(DRC.selectRelToColumn(DeviceResponsibleEnum.deviceID.ToString(), id)).Select(x => x.USER).ToList();
                    }

                    return true;
                }
                
                return false;

            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.deviceClass, subErrors.initializeVariables, ex, false);
                // throw ex resets the stack trace; the error is logged first with the flag set to
                // false.
                throw ex;
            }
        }


        /// <summary>
        /// Builds an instance from values only. No connection is set and user and responsibles keep
        /// their defaults.
        /// </summary>
        public deviceClass(int _id, string _name, rasteEnum _raste, int _responsibleID, string _description, bool _isDelete, int _userID, DateTime _entryDate, DateTime _modifyDate, string _responsibleNames)
        {
            id = _id;
            name = _name;
            raste = _raste;
            responsibleID = _responsibleID;
            description = _description;
            isDelete = _isDelete;
            userID = _userID;
            entryDate = _entryDate;
            modifyDate = _modifyDate;
            responsibleNames = _responsibleNames;
        }


        
        /// <summary>
        /// دریافت لیست رکوردها از پایگاه داده بصورت کلاس تعریف شده
        /// </summary>
        /// <param name="sdr">نشانگر جدول محتوی داده های پایگاه داده</param>
        /// <returns>خروجی تابع لیست کلاس های تعریف شده معادلی با رکوردهای پایگاه داده است</returns>
        public List<deviceClass> getList(SqlDataReader sdr, bool initDetail = true)
        {
            // Returned even on failure, so a caller may get a partial list when an exception
            // occurs mid-read.
            List<deviceClass> ret = new List<deviceClass>();

            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        deviceClass c = new deviceClass();
                        // Each item shares this instance's connection so its detail queries run on
                        // the same connection as the reader.
                        c.con = con;
                        c.InitializeVariables(sdr, false, initDetail);

                        ret.Add(c);
                    }
                }

                
                return ret;

            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.deviceClass, subErrors.getList, ex, true);
                // Errors are swallowed after logging, unlike insert and update, which rethrow.
                return ret;
            }

        }

        /// <summary>
        /// جا به جایی اطلاعات کلاس در کلاس مشابه
        /// </summary>
        /// <param name="deviceC">کلاس اطلاعاتی کلاسی که در این کلاس قرار می گیرد</param>
        public void init(deviceClass deviceC)
        {
            id = deviceC.id;
            name = deviceC.name;
            raste = deviceC.raste;
            responsibleID = deviceC.responsibleID;
            description = deviceC.description;
            isDelete = deviceC.isDelete;
            userID = deviceC.userID;
            entryDate = deviceC.entryDate;
            modifyDate = deviceC.modifyDate;
            responsibleNames = deviceC.responsibleNames;

            // user and the responsibles list are shared by reference with the source, not copied.
            // Use Clone when independence is needed.
            user = deviceC.user;
            responsibles = deviceC.responsibles;
        }

        /// <summary>
        /// انتخاب رکورد پایگاه داده
        /// </summary>
        /// <param name="_id">شماره برای انتخاب رکورد از پایگاه داده</param>
        /// <returns>خروجی تابع تائید یا رد انجام عملیات است</returns>
        public bool select(int _id, bool _dontClose = false, bool _initDetails = true)
        {
            try
            {
                string cmdStr = "SELECT * FROM device WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                // The reader is never closed explicitly; closing the connection in finally ends
                // it. With _dontClose the reader stays open on the connection.
                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr, true, _initDetails);
                
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.deviceClass, subErrors.selectWithUniqueColumn, ex, true);
                return false;
            }
            finally
            {
                if(_dontClose==false)
                    closeConnection();
            }
        }

        /// <summary>
        /// Wraps a name in brackets and doubles any closing bracket, so "a]b" becomes "[a]]b]".
        /// This stops a column name from ending the identifier early.
        /// </summary>
        private static string quoteColumn(string columnName)
        {
            return "[" + columnName.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// انتخاب رکوردهای مرتبط با یک فیلد جدول پایگاه داده
        /// </summary>
        /// <param name="columnName">نام فیلد مربوط به جدول پایگاه داده که جستجو روی آن انجام میشود</param>
        /// <param name="value">مقدار مربوط به جستجو روی فیلد مربوط به جدول پایگاه داده که متناسب با نام فیلد است</param>
        /// <param name="orderByColumn">فیلد مربوط به جدول پایگاه داده که بر اساس آن لیست به ترتیب مشخصی مرتب می گردد</param>
        /// <param name="groupByColumn">فیلد مربوط به جدول پایگاه داده که بر اساس آن داده های لیست به صورت گروه بندی شده دسته بندی می گردند</param>
        /// <returns>خروجی تابع اشاره گر اطلاعات بازگشت داده شده از پایگاه داده است</returns>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // "WHERE 1=1" lets the optional filter be appended with AND unconditionally. ORDER
                // BY and GROUP BY text is inserted unquoted, and if both are given, ORDER BY comes
                // before GROUP BY in the statement.
                string cmdStr = "SELECT * FROM device WHERE 1=1 "
                    +(columnName!=""? " AND "+quoteColumn(columnName)+"=@cn " : "")
                    + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "")
                    + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                SqlCommand cmd = GetSqlCommand(cmdStr);
                if(columnName!="")
                    cmd.Parameters.AddWithValue("@cn", value);

                // No openConnection is called here, so the connection must already be open. The
                // returned reader is owned and closed by the caller.
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.deviceClass, subErrors.selectRelToColumn, ex, true);
                return null;
            }

        }

        /// <summary>
        /// بازیابی رکوردهای مشابه براساس یک عبارت یا کاراکتر
        /// </summary>
        /// <param name="_search">عبارت یا کاراکتر جستجو</param>
        /// <returns>خروجی تابع اشاره گر اطلاعات بازگشت داده شده از پایگاه داده است</returns>
        public SqlDataReader search(string _search, int _isDelete = -1)
        {

            try
            {
                // Matches against "name - description" with nulls treated as empty, so a pattern
                // can span both fields across the separator.
                string cmdStr = "SELECT * FROM device WHERE CONCAT(ISNULL(" + deviceEnum.name.ToString() + ",''),' - ',"
                    + "ISNULL(" + deviceEnum.description.ToString() + ",''))"
                    + " LIKE @search " + (_isDelete != -1 ? " AND isDelete=" + _isDelete : "");

                SqlCommand cmd = GetSqlCommand(cmdStr);
                // The search text is passed through replaceACharWithPercent with '*' before
                // binding, and the result is used as the LIKE pattern.
                cmd.Parameters.AddWithValue("@search", toolsSpace.tools.replaceACharWithPercent(_search, true, '*'));

                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.deviceClass, subErrors.search, ex, true);
                return null;
            }

        }

        /// <summary>
        /// درج رکورد جدید در پایگاه داده
        /// </summary>
        /// <returns>خروجی تابع شماره جدید درج شده در پایگاه داده</returns>
        public int insert(string _name, int _raste, int _responsibleID, string _description,string _responsibleNames)
        {

            try
            {
                // OUTPUT INSERTED.id returns the new identity in the same round trip as the
                // insert.
                string cmdStr = "INSERT INTO device (name,raste,responsibleID,description,isDelete,userID,entryDate,modifyDate,responsibleNames) OUTPUT INSERTED.id VALUES (@name,@raste,@responsibleID,@description,@isDelete,@userID,@entryDate,@modifyDate,@responsibleNames)";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@raste", _raste);
                cmd.Parameters.AddWithValue("@responsibleID",_responsibleID);
                cmd.Parameters.AddWithValue("@description", _description);
                // New rows always start with isDelete set to 0. The owning user comes from
                // application settings, not from a parameter.
                cmd.Parameters.AddWithValue("@isDelete", 0);
                cmd.Parameters.AddWithValue("@userID", Properties.Settings.Default.userID);
                // Server time is used so that entryDate and modifyDate match each other and do not
                // depend on the client clock.
                DateTime currentDateTime = dataBaseUtils.get_server_current_dateTime(con.ConnectionString);
                cmd.Parameters.AddWithValue("@entryDate", currentDateTime);
                cmd.Parameters.AddWithValue("@modifyDate", currentDateTime);
                cmd.Parameters.AddWithValue("@responsibleNames",_responsibleNames);

                openConnection();
                var result = cmd.ExecuteScalar();
                // Returns -1 if the database gives back DBNull instead of an id.
                int insertedStatus = result == DBNull.Value ? -1 : Convert.ToInt32(result);

                return insertedStatus;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.deviceClass, subErrors.ordinaryInsert, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// به روز رسانی رکورد در پایگاه داده
        /// </summary>
        /// <param name="_id">شماره عددی جهت تعیین رکورد از جدول پایگاه داده که قرار است به روز رسانی گردد</param>
        /// <returns>خروجی توابع تعداد رکورد به روز رسانی شده می باشد</returns>
        public int update(int _id, string _name, int _raste, int _responsibleID, string _description,string _responsibleNames)
        {

            try
            {
                string cmdStr = "UPDATE device SET name=@name,raste=@raste,responsibleID=@responsibleID,description=@description,modifyDate=@modifyDate,responsibleNames=@responsibleNames WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@raste", _raste);
                cmd.Parameters.AddWithValue("@responsibleID", _responsibleID);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                cmd.Parameters.AddWithValue("@responsibleNames", _responsibleNames);

                openConnection();
                int result = cmd.ExecuteNonQuery();

                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.deviceClass, subErrors.updateWithUniqueColumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// به روز رسانی مقدار یک فیلد جدول پایگاه داده
        /// </summary>
        /// <param name="_id">شماره عددی جهت تعیین رکورد از جدول پایگاه داده که قرار است به روز رسانی گردد</param>
        /// <param name="columnName">نام فیلد مربوط به جدول پایگاه داده که به روز رسانی روی آن انجام میشود</param>
        /// <param name="value">مقدار مربوط به به روز رسانی فیلد مربوط به جدول پایگاه داده که متناسب با نام فیلد است</param>
        /// <returns>خروجی توابع تعداد رکورد به روز رسانی شده می باشد</returns>
        public int updateColumn(int _id,string columnName, object value)
        {
            try
            {
                // First throws when no enum name matches, so the null check below is never
                // reached. That exception is caught and turned into -1. The comparison ignores
                // case, but the caller's spelling is what goes into the SQL.
                var ch = Enum.GetNames(typeof(deviceEnum)).First(f => f.ToLower() == columnName.ToLower());
                if (ch == null)
                    return -1;

                // Every single-column update also refreshes modifyDate.
                string cmdStr = "UPDATE device SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                openConnection();

                int result = cmd.ExecuteNonQuery();

                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.deviceClass, subErrors.updateColumn, ex, true);
                return -1;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// حذف رکورد از پایگاه داده
        /// </summary>
        /// <param name="_id">شماره عددی جهت تعیین رکورد از جدول پایگاه داده که قرار است حذف گردد</param>
        /// <returns>خروجی تابع تعداد رکورد حذف شده از پایگاه داده است</returns>
        public bool delete(int _id)
        {
            try
            {
                string cmdStr = "DELETE FROM device WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();

                // This is a hard delete. The isDelete flag is not used here.
                return cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.deviceClass, subErrors.deleteWithUniqueCloumn, ex, true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// حذف رکوردهای مرتبط از پایگاه داده
        /// </summary>
        /// <param name="columnName">نام فیلد مربوط به جدول پایگاه داده که حذف روی آن انجام میشود</param>
        /// <param name="value">مقدار مربوط به حذف روی فیلد مربوط به جدول پایگاه داده که متناسب با نام فیلد است</param>
        /// <returns>خروجی تابع تعداد رکورد حذف شده از پایگاه داده است</returns>
        public bool deleteRelToColumn(string columnName, object value)
        {

            try
            {
                // Deletes every row where the column equals the value. A null value binds to
                // nothing usable and the call fails into the catch, returning false.
                string cmdStr = "DELETE FROM device WHERE " + quoteColumn(columnName) + "=@cn";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                return cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.deviceClass, subErrors.deleteRelToColumn, ex, true);
                return false;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// The memberwise copy shares strings and value fields. user and each responsible are
        /// cloned so edits to the copy do not reach this instance.
        /// </summary>
        public deviceClass Clone()
        {
            deviceClass c = this.MemberwiseClone() as deviceClass;
            c.user = this.user.Clone();

            c.responsibles = new List<usersClass>();
            foreach (var x in responsibles)
            {
                c.responsibles.Add(x.Clone());
            }

            return c;
        }

        #endregion


        #region Getters and Setters

        public int ID {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public string NAME {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public rasteEnum RASTE
        {
            get
            {
                return raste;
            }
            set
            {
                raste = value;
            }
        }

        public int RESPONSIBLE_ID {
            get
            {
                return responsibleID;
            }
            set
            {
                responsibleID = value;
            }
        }

        /// <summary>
        /// Builds a new manager and list on every read, so avoid calling it in tight loops.
        /// </summary>
        public string RASTE_STRING
        {
            get
            {
                rasteEnumManager rdm = new rasteEnumManager();
                return rdm.getName(RASTE, rdm.getList(-1));
            }
        }

        public List<usersClass> RESPONSIBLES
        {
            get
            {
                return responsibles;
            }
            set
            {
                responsibles = value;
            }
        }

        public string DESCRIPTION {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        public bool IS_DELETE {
            get
            {
                return isDelete;
            }
            set
            {
                isDelete = value;
            }
        }

        public int USER_ID {
            get
            {
                return userID;
            }
            set
            {
                userID = value;
            }
        }

        public usersClass USER
        {
            get
            {
                return user;
            }
            set
            {
                user = value;
            }
        }

        /// <summary>
        /// Is empty until user details have been loaded by InitializeVariables with initDetail set.
        /// </summary>
        public string USER_NAME
        {
            get
            {
                return USER.NAME;
            }
        }

        public DateTime ENTRY_DATE {
            get
            {
                return entryDate;
            }
            set
            {
                entryDate = value;
            }
        }

        /// <summary>
        /// Converts the stored Gregorian date to a Shamsi string for display.
        /// </summary>
        public string FA_ENTRY_DATE
        {
            get
            {
                return toolsSpace.tools.miladiToShamsiString(ENTRY_DATE, false, false, false);
            }
        }

        public DateTime MODIFY_DATE {
            get
            {
                return modifyDate;
            }
            set
            {
                modifyDate = value;
            }
        }

        public string FA_MODIFY_DATE
        {
            get
            {
                return toolsSpace.tools.miladiToShamsiString(MODIFY_DATE, false, false, false);
            }
        }
        public string RESPONSIBLE_NAMES {
            get
            {
                return responsibleNames;
            }
            set
            {
                responsibleNames = value;
            }
        }
        
        #endregion

    }


}
