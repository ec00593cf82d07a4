using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    /// <summary>
    /// Link row between a device and a responsible user. Each loaded instance also loads its device
    /// and user without details.
    /// </summary>
    public class DeviceResponsibleClass : mainDataBase
    {
        private int deviceID;
        private int userID;
        private deviceClass device = new deviceClass();
        private usersClass user = new usersClass();

        #region Constructors

        /// <summary>
        /// آماده سازی و ایجاد ارتباط با پایگاه داده
        /// </summary>
        public DeviceResponsibleClass()
        {
        }


        /// <summary>
        /// Same reader contract as deviceClass: with isSingle false the caller must already have
        /// called Read. When there are no rows the instance is reset to zero ids and fresh objects,
        /// and false is returned.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();


                    deviceID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, DeviceResponsibleEnum.deviceID.ToString(), -1, "", false, false, false, false, false);
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, DeviceResponsibleEnum.userID.ToString(), -1, "", false, false, false, false, false);

                    // The related selects keep the connection open because the caller's reader is
                    // still using it.
                    InitRefClasses(true);


                    return true;
                }
                else
                {
                    deviceID = 0;
                    userID = 0;
                    device = new deviceClass();
                    user = new usersClass();

                    return false;
                }

            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.DeviceResponsibleClass, subErrors.initializeVariables, ex, false);
                throw ex;
            }
        }

        /// <summary>
        /// device.select is called with _initDetails false. Loading the device's own responsibles
        /// here would recurse back into this class.
        /// </summary>
        private void InitRefClasses(bool _dontCloseConnection)
        {
            device.con = con;
            device.select(deviceID,_dontCloseConnection, false);

            user.con = con;
            user.select(userID, _dontCloseConnection, false);
        }

        /// <summary>
        /// Runs two queries as soon as it is constructed. The connection must be set up first,
        /// because the related selects use it and then close it.
        /// </summary>
        public DeviceResponsibleClass(int _deviceID, int _userID)
        {
            deviceID = _deviceID;
            userID = _userID;

            InitRefClasses(false);
        }

        /// <summary>
        /// دریافت لیست رکوردها از پایگاه داده بصورت کلاس تعریف شده
        /// </summary>
        /// <param name="sdr">نشانگر جدول محتوی داده های پایگاه داده</param>
        /// <returns>خروجی تابع لیست کلاس های تعریف شده معادلی با رکوردهای پایگاه داده است</returns>
        public List<DeviceResponsibleClass> getList(SqlDataReader sdr)
        {
            List<DeviceResponsibleClass> ret = new List<DeviceResponsibleClass>();

            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        DeviceResponsibleClass c = new DeviceResponsibleClass();
                        c.con = con;
                        c.InitializeVariables(sdr, false);

                        ret.Add(c);
                    }
                }

                
                return ret;

            }
            catch (Exception ex)
            {
                // Unlike deviceClass.getList, errors here are rethrown, so
                // deviceClass.InitializeVariables receives them.
                errorHandler.writeError(classEnum.DeviceResponsibleClass, subErrors.getList, ex, false);
                throw ex;
            }
        }

        /// <summary>
        /// جا به جایی اطلاعات کلاس در کلاس مشابه
        /// </summary>
        /// <param name="DeviceResponsibleC">کلاس اطلاعاتی کلاسی که در این کلاس قرار می گیرد</param>
        public void init(DeviceResponsibleClass DeviceResponsibleC)
        {
            deviceID = DeviceResponsibleC.deviceID;
            userID = DeviceResponsibleC.userID;
            // Deep copies are taken here, whereas deviceClass.init shares references.
            device = DeviceResponsibleC.device.Clone();
            user = DeviceResponsibleC.user.Clone();
        }

        /// <summary>
        /// انتخاب رکورد پایگاه داده
        /// </summary>
        /// <param name="_id">شماره برای انتخاب رکورد از پایگاه داده</param>
        /// <returns>خروجی تابع تائید یا رد انجام عملیات است</returns>
        public bool select(int _id)
        {
            try
            {
                // Filters on an id column, while inserts only return deviceID. Rows are otherwise
                // identified by the deviceID and userID pair.
                string cmdStr = "SELECT * FROM DeviceResponsible WHERE id=@id";
                SqlCommand cmd = new SqlCommand(cmdStr, con);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr, true);
                
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.DeviceResponsibleClass, subErrors.selectWithUniqueColumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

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
                string cmdStr = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM DeviceResponsible WHERE 1=1 "
                    +(columnName!=""? " AND "+quoteColumn(columnName)+"=@cn " : "")
                    + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "")
                    + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(cmdStr, con);
                if(columnName!="")
                    cmd.Parameters.AddWithValue("@cn", value);

                // The connection must already be open. deviceClass opens it before calling this.
                // The caller owns the reader.
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.DeviceResponsibleClass, subErrors.selectRelToColumn, ex, false);
                throw ex;
            }

        }

        /// <summary>
        /// درج رکورد جدید در پایگاه داده
        /// </summary>
        /// <returns>خروجی تابع شماره جدید درج شده در پایگاه داده</returns>
        public int insert(int _deviceID, int _userID)
        {

            try
            {
                // The value returned is the device id passed in, not a new row key. Callers cannot
                // use it to find the inserted link row.
                string cmdStr = "INSERT INTO DeviceResponsible (deviceID,userID) OUTPUT INSERTED.deviceID VALUES (@deviceID,@userID)";
                SqlCommand cmd = new SqlCommand(cmdStr, con);
                cmd.Parameters.AddWithValue("@deviceID", _deviceID);
                cmd.Parameters.AddWithValue("@userID", _userID);
                
                openConnection();
                var result = cmd.ExecuteScalar();
                int insertedStatus = result == DBNull.Value ? -1 : Convert.ToInt32(result);

                return insertedStatus;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.DeviceResponsibleClass, subErrors.ordinaryInsert, ex, false);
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
        /// <returns>خروجی توابع تعداد رکورد به روز رسانی شده می باشد</returns>
        public int update(int _deviceID, int _userID)
        {

            try
            {
                // The row is identified by this instance's current device and user pair.
                string cmdStr = "UPDATE DeviceResponsible SET deviceID=@deviceID,userID=@userID WHERE deviceID=@oldDeviceID AND userID=@oldUserID";
                SqlCommand cmd = new SqlCommand(cmdStr, con);
                cmd.Parameters.AddWithValue("@deviceID", _deviceID);
                cmd.Parameters.AddWithValue("@userID", _userID);
                cmd.Parameters.AddWithValue("@oldDeviceID", deviceID);
                cmd.Parameters.AddWithValue("@oldUserID", userID);

                openConnection();
                int result = cmd.ExecuteNonQuery();

                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.DeviceResponsibleClass, subErrors.updateWithUniqueColumn, ex, false);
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
                // An unknown column makes First throw. Here the catch rethrows, so the caller gets
                // the exception and never the -1.
                var ch = Enum.GetNames(typeof(DeviceResponsibleEnum)).First(f => f.ToLower() == columnName.ToLower());
                if (ch == null)
                    return -1;

                string cmdStr = "UPDATE DeviceResponsible SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand cmd = new SqlCommand(cmdStr, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();

                int result = cmd.ExecuteNonQuery();

                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.DeviceResponsibleClass, subErrors.updateColumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Updates every row matching the where column. For example, setColumnName userID and
        /// whereColumnName deviceID reassigns all links of one device.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                var ch = Enum.GetNames(typeof(DeviceResponsibleEnum)).First(f => f.ToLower() == setColumnName.ToLower());
                if (ch == null)
                    return -1;

                var ch2 = Enum.GetNames(typeof(DeviceResponsibleEnum)).First(f => f.ToLower() == whereColumnName.ToLower());
                if (ch2 == null)
                    return -1;

                string cmdStr = "UPDATE DeviceResponsible SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(cmdStr, con);
                // A null value is sent as DBNull. Because a comparison with NULL is never true in
                // SQL, a null whereValue matches no rows.
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);

                openConnection();

                int result = cmd.ExecuteNonQuery();

                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.DeviceResponsibleClass, subErrors.updateColumnRelateToColumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// حذف رکورد از پایگاه داده
        /// </summary>
        /// <param name="_deviceID">شماره عددی جهت تعیین رکورد از جدول پایگاه داده که قرار است حذف گردد</param>
        /// <returns>خروجی تابع تعداد رکورد حذف شده از پایگاه داده است</returns>
        public bool deleteByDeviceIDUserID(int _deviceID, int _userID)
        {
            try
            {
                // Removes only the given device and user pair and returns true if any row went.
                string cmdStr = "DELETE FROM DeviceResponsible WHERE deviceID=@deviceID AND userID=@userID";
                SqlCommand cmd = new SqlCommand(cmdStr, con);
                cmd.Parameters.AddWithValue("@deviceID", _deviceID);
                cmd.Parameters.AddWithValue("@userID", _userID);

                openConnection();

                return cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.DeviceResponsibleClass, subErrors.deleteWithUniqueCloumn, ex, false);
                throw ex;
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
                string cmdStr = "DELETE FROM DeviceResponsible WHERE " + quoteColumn(columnName) + "=@cn";
                SqlCommand cmd = new SqlCommand(cmdStr, con);
                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                return cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.DeviceResponsibleClass, subErrors.deleteRelToColumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }

        }
        #endregion

        #region Getters and Setters
        
        public int DEVICE_ID {
            get
            {
                return deviceID;
            }
            set
            {
                deviceID = value;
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

        public deviceClass DEVICE
        {
            get
            {
                return device;
            }
            set
            {
                device = value;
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
        #endregion
    }
}
