using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ExceptionHandling;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// این کلاس اطلاعات مربوط به شمارش های انبار را شامل می شود
    /// </summary>
    public class StockTakingEnumerationClass : mainDataBase
    {
        private int Id;

        private string name;

        private StockTakingStatusEnum status;

        private DateTime entryDate;

        private DateTime modifyDate;

        /// <summary>
        /// سازنده بدون پارامتر
        /// </summary>
        public StockTakingEnumerationClass() : base()
        {

        }

        /// <summary>
        /// این تابع مقدار دهی متغیرهای مربوط به رکورد جاری درون sdr را بر عهده دارد
        /// </summary>
        /// <param name="sdr">اس دی آر حاوی اطلاعات مربوط به شمارش های انبار</param>
        /// <param name="isSingle">یک پرچم که نشان دهنده این است که خروجی تنها می تواند یک رکورد باشد</param>
        /// <returns>True مقدار دهی با موفقیت انجام شده است و</returns>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    this.Id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, StockTakingEnumerationEnum.Id.ToString());

                    this.name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, StockTakingEnumerationEnum.name.ToString());

                    // status is stored as an int and cast straight to the enum; a stored number
                    // that has no enum member is not rejected here.
                    this.status = (StockTakingStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, StockTakingEnumerationEnum.status.ToString());

                    this.entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, StockTakingEnumerationEnum.entryDate.ToString());

                    this.modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, StockTakingEnumerationEnum.modifyDate.ToString());

                    return true;
                }
                // These reset values are what a failed select leaves in the object.
                this.Id = 0;

                this.name = null;

                this.status = StockTakingStatusEnum.Added;

                this.entryDate = new DateTime();

                this.modifyDate = new DateTime();

                return false;

            }
            catch (Exception ex)
            {
                // Unlike the template class, every method here logs the error and then throws it
                // again rather than returning a sentinel value.
                ErrorHandler.writeError(classEnum.StockTakingEnumerationClass, subErrors.initializeVariables, ex, "");
                throw ex;
            }
        }



        /// <summary>
        /// سازنده پر پارامتر
        /// </summary>
        /// <param name="_Id">شماره شمارش انبار</param>
        /// <param name="_name">عنوان شمارش انبار</param>
        /// <param name="_status">وضعیت شمارش انبار</param>
        /// <param name="_entryDate">تاریخ ثبت</param>
        /// <param name="_modifyDate">تاریخ آخرین بروزرسانی رکورد جاری</param>
        public StockTakingEnumerationClass(int _Id, string _name, StockTakingStatusEnum _status, DateTime _entryDate, DateTime _modifyDate)
        {
            this.Id = _Id;

            this.name = _name;

            this.status = _status;

            this.entryDate = _entryDate;

            this.modifyDate = _modifyDate;

        }


        /// <summary>
        /// این تابع لیست اطلاعات مربوط به شمارش های انبار را از درون sdr برمی گرداند
        /// </summary>
        /// <param name="sdr">دیتا ریدر حاوی اطلاعات لیست شمارش های انبار</param>
        /// <returns>لیست شمارش های انبار</returns>
        public List<StockTakingEnumerationClass> getList(SqlDataReader sdr)
        {
            List<StockTakingEnumerationClass> _lst = new List<StockTakingEnumerationClass>();

            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        StockTakingEnumerationClass tmp_StockTakingEnumerationClass = new StockTakingEnumerationClass();

                        // false tells InitializeVariables not to advance the reader, because the
                        // while loop already has.
                        tmp_StockTakingEnumerationClass.InitializeVariables(sdr, false);

                        _lst.Add(tmp_StockTakingEnumerationClass);
                    }
                }

                return _lst;

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.StockTakingEnumerationClass, subErrors.list, ex, "");
                throw ex;
            }

        }

        /// <summary>
        /// این تابع یک شمارش انبار را با استفاده از کپی کردن مقادیر یک شمارش انبار که به عنوان پارامتر پاس داده شده است مقدار دهی اولیه می کند
        /// </summary>
        /// <param name="StockTakingEnumerationC">شمارش های انبار منبع که به عنوان پارامتر پاس داده شده است</param>
        public void init(StockTakingEnumerationClass StockTakingEnumerationC)
        {
            this.Id = StockTakingEnumerationC.Id;

            this.name = StockTakingEnumerationC.name;

            this.status = StockTakingEnumerationC.status;

            this.entryDate = StockTakingEnumerationC.entryDate;

            this.modifyDate = StockTakingEnumerationC.modifyDate;


        }


        /// <summary>
        /// این تابع برای پر کردن ردیف حاوی اطلاعات شمارش انبار استفاده می شود
        /// </summary>
        /// <param name="row">ردیف حاوی اطلاعات شمارش انبار</param>
        /// <param name="StockTakingEnumerationC">کلاس حاوی اطلاعات شمارش انبار</param>
        /// <param name="initID">مشخص میکند که شماره یکتای شمارش از کلاس باید در ردیف نتایج قرار بگیرد یا خیر</param>
        public void InitRowByClass(inventoryDataSet.StockTakingEnumerationRow row, StockTakingEnumerationClass StockTakingEnumerationC, bool initID = false)
        {
            if (initID)
            {
                row.Id = StockTakingEnumerationC.Id;
            }

            row.name = StockTakingEnumerationC.name;

            row.status = (int)StockTakingEnumerationC.status;

            row.entryDate = StockTakingEnumerationC.entryDate;

            row.modifyDate = StockTakingEnumerationC.modifyDate;
        }


        /// <summary>
        /// این تابد اطلاعات یک شمارش انبار را با شماره یکتا انتخاب می کند
        /// </summary>
        /// <param name="_id">شماره شمارش انبار</param>
        /// <returns>درست شماره شمارش انبار با موفقیت وارد شده باشد</returns>
        public bool select(int _id)
        {
            try
            {
                string sqlTxt = "SELECT * FROM StockTakingEnumeration WHERE id=@id";

                SqlCommand cmd = new SqlCommand(sqlTxt, con);

                cmd.Parameters.AddWithValue("@id", _id);


                this.openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();


                return InitializeVariables(sdr, true);


            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.StockTakingEnumerationClass, subErrors.select, ex, "");
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }

        }


        /// <summary>
        /// این تابع تمامی اطلاعات شمارش های انبار را به صورت یک دیتاریدر برمی گرداند
        /// استفاده در سمت نمایش
        /// </summary>
        /// <param name="columnName">نام ستونی که فیلتر روی مقدار آن قرار است اعمال شود یا خالی به معنای بردن تمامی اطلاعات</param>
        /// <param name="value">مقدار مورد نظر در فیلتر</param>
        /// <param name="orderByColumn">نام ستونی که ترتیب نمایش بر روی آن اعمال می شود</param>
        /// <param name="groupByColumn">نام ستونی که گروه بندی نمایش بر روی آن اعمال می شود</param>
        /// <returns></returns>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if (columnName != "" && !Enum.GetNames(typeof(StockTakingEnumerationEnum)).Any(t => t.ToLower() == columnName.ToLower()))
                    return null;

                if (orderByColumn != "" && !Enum.GetNames(typeof(StockTakingEnumerationEnum)).Any(t => t.ToLower() == orderByColumn.ToLower()))
                    return null;

                if (groupByColumn != "" && !Enum.GetNames(typeof(StockTakingEnumerationEnum)).Any(t => t.ToLower() == groupByColumn.ToLower()))
                    return null;

                string sqlTxt = "SELECT * FROM StockTakingEnumeration WHERE 1=1 "
                    + (columnName != "" ? (" AND " + columnName + "=@cn ") : "")
                    + (groupByColumn != "" ? (" GROUP BY " + groupByColumn + " ") : "")
                    + (orderByColumn != "" ? (" ORDER BY " + orderByColumn + " ") : "");

                SqlCommand cmd = new SqlCommand(sqlTxt, con);

                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                this.openConnection();

                return cmd.ExecuteReader();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.StockTakingEnumerationClass, subErrors.selectByColumn, ex, "");
                throw ex;
            }


        }



        /// <summary>
        /// این تابع پارامترهای ورودی به عنوان یک شمارش انبار را در بانک ثبت می کند
        /// </summary>
        /// <returns>
        /// -1 در صورت عدم دریافت شناسه رکورد
        /// آیدی رکورد تازه درج شده مقدار نشان دهنده موفقیت در درج است</returns>
        public int insert(string _name, StockTakingStatusEnum _status, DateTime _entryDate = new DateTime(), DateTime _modifyDate = new DateTime())
        {
            try
            {
                string sqlTxt = "BEGIN TRANSACTION; "
                    + "DECLARE @output_t TABLE (id int); "
                    + "INSERT INTO StockTakingEnumeration ("
                    + "name"
                    + ",status"
                    + ",entryDate"
                    + ",modifyDate"
                    + ") OUTPUT INSERTED.id INTO @output_t "
                    + "VALUES ("
                    + "@name,"
                    + "@status,"
                    + "@entryDate,"
                    + "@modifyDate"
                    + "); "
                    + "SELECT * FROM @output_t; "
                    + "COMMIT;";


                SqlCommand cmd = new SqlCommand(sqlTxt, con);

                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@status", (int)_status);
                // Passing new DateTime() is the only way to ask for server time, so an explicit
                // date equal to DateTime.MinValue cannot be stored through this method.
                cmd.Parameters.AddWithValue("@entryDate", _entryDate == new DateTime() ? dataBaseUtils.get_server_current_dateTime("") : _entryDate);
                cmd.Parameters.AddWithValue("@modifyDate", _modifyDate == new DateTime() ? dataBaseUtils.get_server_current_dateTime("") : _modifyDate);

                this.openConnection();

                object result = cmd.ExecuteScalar();

                return (result == DBNull.Value) ? -1 : Convert.ToInt32(result);

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.StockTakingEnumerationClass, subErrors.insert, ex, "");
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }


        /// <summary>
        /// این تابع  پارامترهای ورودی از جمله عنوان شمارش انبار را ویرایش می کند
        /// </summary>
        /// <returns>تعداد سطرهای ویرایش شده</returns>
        public int update(int _Id, string _name, StockTakingStatusEnum _status = StockTakingStatusEnum.Initiator, DateTime _modifyDate = new DateTime())
        {
            try
            {
                string sqlTxt = "UPDATE StockTakingEnumeration SET name=@name"
                    + (_status != StockTakingStatusEnum.Initiator ? ",status=@status" : "")
                    + ",modifyDate=@modifyDate"
                    + " WHERE id=@id";

                SqlCommand cmd = new SqlCommand(sqlTxt, con);

                cmd.Parameters.AddWithValue("@Id", _Id);
                cmd.Parameters.AddWithValue("@name", _name);
                if (_status != StockTakingStatusEnum.Initiator)
                    cmd.Parameters.AddWithValue("@status", (int)_status);
                cmd.Parameters.AddWithValue("@modifyDate", _modifyDate == new DateTime() ? dataBaseUtils.get_server_current_dateTime("") : _modifyDate);

                this.openConnection();

                return cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.StockTakingEnumerationClass, subErrors.update, ex, "");
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }


        /// <summary>
        /// این تابع یک ستون مشخص شده از رکورد جاری در جدول شمارش های انبار را با پارامتر ورودی دریافت شده ویرایش می کند
        /// </summary>
        /// <param name="_id">شماره شمارش انبار</param>
        /// <param name="columnName">نام ستونی که مقدار دهی</param>
        /// <param name="value">مقدار جدیدی که باید در ستون مورد نظر ذخیره شود</param>
        /// <returns>تعداد سطر یا برابر با یک همان رکورد مورد نظر به عنوان پارامتر ورودی است</returns>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(StockTakingEnumerationEnum)).
                    Where(t => (t.ToLower() == columnName.ToLower())).FirstOrDefault() == null)
                    return -1;

                string sqlTxt = "UPDATE StockTakingEnumeration SET " + columnName + "=@cn" +
                    ", modifyDate=@modifyDate" +
                    " WHERE id=@id";

                SqlCommand cmd = new SqlCommand(sqlTxt, con);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));

                this.openConnection();

                return cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.StockTakingEnumerationClass, subErrors.updateColumn, ex, "");
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }


        /// <summary>
        /// این تابع یک ستون مشخص شده از ردیف یا ردیف هایی که در ستون دیگری دارای شرایط خاص هستند را ویرایش می کند
        /// </summary>
        /// <param name="setColumnName">نام ستونی که باید مقدار دهی شود</param>
        /// <param name="whereColumnName">نام ستونی که شرط مد نظر در آن باید بررسی شود</param>
        /// <param name="whereValue">مقدار ستون شرط مد نظر</param>
        /// <param name="setValue">مقدار جدیدی که باید در ستون مورد نظر ذخیره شود</param>
        /// <returns>تعداد سطر یا برابر با یک همان رکورد مورد نظر به عنوان پارامتر ورودی است</returns>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(StockTakingEnumerationEnum)).
                    Where(t => (t.ToLower() == setColumnName.ToLower())).FirstOrDefault() == null)
                    return -1;

                if (Enum.GetNames(typeof(StockTakingEnumerationEnum)).
                    Where(t => (t.ToLower() == whereColumnName.ToLower())).FirstOrDefault() == null)
                    return -1;

                string sqlTxt = "UPDATE StockTakingEnumeration SET " + setColumnName + "=@s" +
                    ", modifyDate=@modifyDate" +
                    " WHERE " + whereColumnName + "=@w";

                SqlCommand cmd = new SqlCommand(sqlTxt, con);

                // A null setValue or whereValue is sent as DBNull. Note that "column = NULL" in
                // the WHERE clause matches no rows under standard SQL null handling.
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));

                this.openConnection();

                return cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.StockTakingEnumerationClass, subErrors.updateColumnRelateToColumn, ex, "");
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }


        /// <summary>
        /// این تابع یک شمارش انبار را با هدف جدا سازی اطلاعات مربوط به آن از پایگاه داده حذف می کند
        /// </summary>
        /// <param name="_id">شماره شمارش انبار</param>
        /// <returns>درست در صورتی که عملیات حذف با موفقیت انجام شده باشد</returns>
        public bool delete(int _id)
        {

            try
            {
                string sqlTxt = "DELETE FROM StockTakingEnumeration WHERE id=@id";

                SqlCommand cmd = new SqlCommand(sqlTxt, con);

                cmd.Parameters.AddWithValue("@id", _id);

                this.openConnection();

                return cmd.ExecuteNonQuery() > 0;

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.StockTakingEnumerationClass, subErrors.delete, ex, "");
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }

        }


        /// <summary>
        /// این تابع تمامی شمارش های انبار را با هدف جداسازی اطلاعات مربوطه از پایگاه داده حذف می کند
        /// </summary>
        /// <param name="columnName">نام ستونی که فیلتر روی مقدار آن قرار است اعمال شود</param>
        /// <param name="value">مقدار مورد نظر در فیلتر</param>
        /// <returns></returns>
        public bool deleteRelToColumn(string columnName, object value)
        {

            try
            {
                if (!Enum.GetNames(typeof(StockTakingEnumerationEnum)).Any(t => t.ToLower() == columnName.ToLower()))
                    return false;

                string sqlTxt = "DELETE FROM StockTakingEnumeration WHERE " + columnName + "=@cn";

                SqlCommand cmd = new SqlCommand(sqlTxt, con);

                cmd.Parameters.AddWithValue("@cn", value);

                this.openConnection();

                return cmd.ExecuteNonQuery() > 0;

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.StockTakingEnumerationClass, subErrors.deleteByColumn, ex, "");
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }

        }




        /// <summary>
        /// ویژگی شماره یکتای اطلاعات شمارش انبار
        /// </summary>
        public int ID
        {
            get { return Id; }
            set { this.Id = value; }
        }

        /// <summary>
        /// عنوان شمارش انبار
        /// </summary>
        public string NAME
        {
            get { return name; }
            set { this.name = value; }
        }

        /// <summary>
        /// وضعیت شمارش انبار
        /// </summary>
        public StockTakingStatusEnum STATUS
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// ویژگی تاریخ ثبت
        /// </summary>
        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { this.entryDate = value; }
        }

        /// <summary>
        /// ویژگی تاریخ آخرین بروزرسانی رکورد جاری
        /// </summary>
        public DateTime MODIFY_DATE
        {
            get { return modifyDate; }
            set { this.modifyDate = value; }
        }

    }
}
