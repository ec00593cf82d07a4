using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BELNOREL.ExceptionHandling;
using System.Linq;
using System.Data;
using ChapyarHelper.ChapyarSystem.Enums;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// این کلاس اطلاعات مربوط به متن های پیش فرض برای  ارسال پیامک را شامل می شود
    /// </summary>
    public class defaultSMSBodyClass : mainDataBase
    {
        /// <summary>
        /// Primary key of the template row, filled from the id column or from the constructor; the
        /// insert method does not write it back here.
        /// </summary>
        private int id;

        private string title;

        private string body;

        private DateTime entryDate;

        private DateTime modifyDate;

        /// <summary>
        /// سازنده بدون پارامتر
        /// </summary>
        public defaultSMSBodyClass() : base()
        {

        }

        /// <summary>
        /// این تابع مقدار دهی متغیرهای مربوط به رکورد جاری درون sdr را بر عهده دارد
        /// </summary>
        /// <param name="sdr">اس دی آر حاوی اطلاعات مربوط به متن های پیش فرض برای  ارسال پیامک</param>
        /// <param name="isSingle">یک پرچم که نشان دهنده این است که خروجی تنها می تواند یک رکورد باشد</param>
        /// <returns>True مقدار دهی با موفقیت انجام شده است و</returns>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                // HasRows is checked first so an empty result returns false instead of reading
                // column values from a row that is not there.
                if (sdr.HasRows)
                {
                    // For a single lookup the reader is still before its first row, so it is
                    // advanced once here; any further rows are ignored.
                    if (isSingle)
                        sdr.Read();

                    this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, defaultSMSBodyEnum.id.ToString());

                    this.title = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, defaultSMSBodyEnum.title.ToString());

                    this.body = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, defaultSMSBodyEnum.body.ToString());

                    this.entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, defaultSMSBodyEnum.entryDate.ToString());

                    this.modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, defaultSMSBodyEnum.modifyDate.ToString());

                    return true;
                }
           
                return false;

            }
            catch (Exception ex)
            {
                // The error is logged and then thrown again, so callers such as getList and select
                // see the exception and log it under their own entry as well.
                ErrorHandler.writeError(classEnum.defaultSMSBodyClass, subErrors.initializeVariables, ex, "");
                throw ex;
            }
        }


        /// <summary>
        /// سازنده پر پارامتر
        /// </summary>
        /// <param name="_id">شماره متن پیش فرض برای ارسال پیامک</param>
        /// <param name="_title">عنوان متن پیش فرض برای ارسال پیامک</param>
        /// <param name="_body">متن پیام برای ارسال متن پیش فرض برای ارسال پیامک</param>
        /// <param name="_entryDate">تاریخ ثبت</param>
        /// <param name="_modifyDate">تاریخ آخرین بروزرسانی رکورد جاری</param>
        public defaultSMSBodyClass(int _id, string _title, string _body, DateTime _entryDate, DateTime _modifyDate)
        {
            this.id = _id;

            this.title = _title;

            this.body = _body;

            this.entryDate = _entryDate;

            this.modifyDate = _modifyDate;

        }


        /// <summary>
        /// این تابع لیست اطلاعات مربوط به متن های پیش فرض برای  ارسال پیامک را از درون sdr برمی گرداند
        /// </summary>
        /// <param name="sdr">دیتا ریدر حاوی اطلاعات لیست متن های پیش فرض برای  ارسال پیامک</param>
        /// <returns>لیست متن های پیش فرض برای  ارسال پیامک</returns>
        public List<defaultSMSBodyClass> getList(SqlDataReader sdr)
        {
            List<defaultSMSBodyClass> _lst = new List<defaultSMSBodyClass>();

            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        defaultSMSBodyClass tmp_defaultSMSBodyClass = new defaultSMSBodyClass();

                        // Each new item shares this object's connection so it can run its own
                        // queries later.
                        tmp_defaultSMSBodyClass.con = this.con;

                        // Passing false stops InitializeVariables from calling Read again, which
                        // would skip every other row.
                        tmp_defaultSMSBodyClass.InitializeVariables(sdr, false);

                        _lst.Add(tmp_defaultSMSBodyClass);
                    }
                }

                return _lst;

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.defaultSMSBodyClass, subErrors.list, ex, "");

                return _lst;
            }

        }

        /// <summary>
        /// این تابع یک متن های پیش فرض برای  ارسال پیامک را با استفاده از کپی کردن مقادیر یک متن های پیش فرض برای  ارسال پیامک که به عنوان پارامتر پاس داده شده است مقدار دهی اولیه می کند
        /// </summary>
        /// <param name="defaultSMSBodyC">متن های پیش فرض برای  ارسال پیامک منبع که به عنوان پارامتر پاس داده شده است</param>
        public void init(defaultSMSBodyClass defaultSMSBodyC)
        {
            this.id = defaultSMSBodyC.id;

            this.title = defaultSMSBodyC.title;

            this.body = defaultSMSBodyC.body;

            this.entryDate = defaultSMSBodyC.entryDate;

            this.modifyDate = defaultSMSBodyC.modifyDate;


        }

        /// <summary>
        /// این تابد اطلاعات یک متن پیش فرض برای ارسال پیامک را با شماره پیش فرض انتخاب می کند
        /// </summary>
        /// <param name="_id">شماره متن پیش فرض برای ارسال پیامک ارسال پیامک</param>
        /// <returns>درست شماره متن پیش فرض برای ارسال پیامک با موفقیت وارد شده باشد</returns>
        public bool select(int _id)
        {
            try
            {
                string sqlTxt = "SELECT * FROM "+nameof(defaultSMSBody)+" WHERE "+nameof(defaultSMSBodyEnum.id)+"=@id";

                SqlCommand cmd = GetSqlCommand(sqlTxt, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);


                this.openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();

                
                // The connection is closed in finally after this returns, so the reader is
                // consumed before the method exits.
                return InitializeVariables(sdr, true);


            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.defaultSMSBodyClass, subErrors.select, ex, "");

                return false;
            }
            finally
            {
                this.closeConnection();
            }

        }

        /// <summary>
        /// این تابع تمامی اطلاعات متن های پیش فرض برای  ارسال پیامک را به صورت یک دیتاریدر برمی گرداند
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
                // The comparison ignores case, so "Title" and "TITLE" both pass.
                if (columnName != "" && !Enum.GetNames(typeof(defaultSMSBodyEnum)).Any(t => t.ToLower() == columnName.ToLower()))
                    return null;

                if (orderByColumn != "" && !Enum.GetNames(typeof(defaultSMSBodyEnum)).Any(t => t.ToLower() == orderByColumn.ToLower()))
                    return null;

                if (groupByColumn != "" && !Enum.GetNames(typeof(defaultSMSBodyEnum)).Any(t => t.ToLower() == groupByColumn.ToLower()))
                    return null;

                // "WHERE 1=1" lets the optional filter always begin with " AND ", whether or not a
                // column is given.
                string sqlTxt = "SELECT * FROM "+nameof(defaultSMSBody)+" WHERE 1=1 "
                    + (columnName != "" ? (" AND "+ columnName +"=@cn ") : "")
                    + (groupByColumn != "" ? (" GROUP BY " + groupByColumn + " ") : "")
                    + (orderByColumn != "" ? (" ORDER BY " + orderByColumn + " ") : "");

                SqlCommand cmd = GetSqlCommand(sqlTxt, CommandType.Text);

                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                return cmd.ExecuteReader();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.defaultSMSBodyClass, subErrors.selectByColumn, ex, "");
                return null;
            }

        }

        /// <summary>
        /// این تابع پارامترهای ورودی به عنوان یک متن پیش فرض برای ارسال پیامک را در بانک ثبت می کند
        /// </summary>
        /// <returns>
        /// -1 در صورت بروز خطا
        /// آیدی رکورد تازه درج شده مقدار نشان دهنده موفقیت در درج است</returns>
        public int insert(string _title, string _body)
        {
            try
            {
                // The insert and the read of @output_t run in one batch inside a transaction, so
                // the id returned is the one this statement inserted.
                string sqlTxt = "BEGIN TRANSACTION; "
                    + "DECLARE @output_t TABLE (id int); "
                    + "INSERT INTO " + nameof(defaultSMSBody) + " ("
                    + nameof(defaultSMSBodyEnum.title)
                    + "," + nameof(defaultSMSBodyEnum.body)
                    + "," + nameof(defaultSMSBodyEnum.entryDate)
                    + "," + nameof(defaultSMSBodyEnum.modifyDate)
                    + ") OUTPUT INSERTED.id INTO @output_t "
                    + "VALUES ("
                    + "@title,"
                    + "@body,"
                    + "@entryDate,"
                    + "@modifyDate"
                    + "); "
                    + "SELECT * FROM @output_t; "
                    + "COMMIT;";

                
                SqlCommand cmd = GetSqlCommand(sqlTxt, CommandType.Text);

                cmd.Parameters.AddWithValue("@title", _title);
                cmd.Parameters.AddWithValue("@body", _body);
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                this.openConnection();

                object result = cmd.ExecuteScalar();

                // ExecuteScalar returns the first column of the first row, which is the new id. A
                // DBNull result is reported as -1, the same value used for an error.
                return (result == DBNull.Value) ? -1 : Convert.ToInt32(result);

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.defaultSMSBodyClass, subErrors.insert, ex, "");
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }


        /// <summary>
        /// این تابع  پارامترهای ورودی از جمله عنوان متن پیش فرض برای ارسال پیامک و متن پیام متن پیش فرض برای ارسال پیامک را ویرایش می کند
        /// </summary>
        /// <returns>تعداد سطرهای ویرایش شده یا -1 در صورت بروز خطا</returns>
        public int update(int _id, string _title, string _body)
        {
            try
            {
                string sqlTxt = "UPDATE "+nameof(defaultSMSBody)+" SET "
                    +nameof(defaultSMSBodyEnum.title)+"=@title,"
                    + nameof(defaultSMSBodyEnum.body) + "=@body,"
                    + nameof(defaultSMSBodyEnum.modifyDate) + "=@modifyDate"
                    +" WHERE "+ nameof(defaultSMSBodyEnum.id) + "=@id";

                SqlCommand cmd = GetSqlCommand(sqlTxt, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@title", _title);
                cmd.Parameters.AddWithValue("@body", _body);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                this.openConnection();

                return cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.defaultSMSBodyClass, subErrors.update, ex, "");
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }


        /// <summary>
        /// این تابع یک ستون مشخص شده از رکورد جاری در جدول متن های پیش فرض برای  ارسال پیامک را با پارامتر ورودی دریافت شده ویرایش می کند
        /// </summary>
        /// <param name="_id">شماره متن پیش فرض برای ارسال پیامک ارسال پیامک</param>
        /// <param name="columnName">نام ستونی که مقدار دهی</param>
        /// <param name="value">مقدار جدیدی که باید در ستون مورد نظر ذخیره شود</param>
        /// <returns>تعداد سطر یا برابر با یک همان رکورد مورد نظر به عنوان پارامتر ورودی است</returns>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(defaultSMSBodyEnum)).
                    Where(t => (t.ToLower() == columnName.ToLower())).FirstOrDefault() == null)
                    return -1;

                string sqlTxt = "UPDATE "+nameof(defaultSMSBody)+" SET "+ columnName + "=@cn" +
                    ", "+ nameof(defaultSMSBodyEnum.modifyDate) + "=@modifyDate" +
                    " WHERE "+ nameof(defaultSMSBodyEnum.id) + "=@id";

                SqlCommand cmd = GetSqlCommand(sqlTxt, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                this.openConnection();

                return cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.defaultSMSBodyClass, subErrors.updateColumn, ex, "");
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// این تابع یک متن پیش فرض برای ارسال پیامک را با هدف جدا سازی اطلاعات مربوط به آن از پایگاه داده حذف می کند
        /// </summary>
        /// <param name="_id">شماره متن پیش فرض برای ارسال پیامک ارسال پیامک</param>
        /// <returns>درست در صورتی که عملیات حذف با موفقیت انجام شده باشد</returns>
        public bool delete(int _id)
        {

            try
            {
                string sqlTxt = "DELETE FROM "+nameof(defaultSMSBody)+" WHERE "+ nameof(defaultSMSBodyEnum.id) + "=@id";

                SqlCommand cmd = GetSqlCommand(sqlTxt, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);

                this.openConnection();

                return cmd.ExecuteNonQuery() > 0;

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.defaultSMSBodyClass, subErrors.delete, ex, "");
                return false;
            }
            finally
            {
                this.closeConnection();
            }

        }

        /// <summary>
        /// این تابع تمامی متن های پیش فرض برای  ارسال پیامک را با هدف جداسازی اطلاعات مربوطه از پایگاه داده حذف می کند
        /// </summary>
        /// <param name="columnName">نام ستونی که فیلتر روی مقدار آن قرار است اعمال شود</param>
        /// <param name="value">مقدار مورد نظر در فیلتر</param>
        /// <returns></returns>
        public bool deleteRelToColumn(string columnName, object value)
        {

            try
            {
                if (!Enum.GetNames(typeof(defaultSMSBodyEnum)).Any(t => t.ToLower() == columnName.ToLower()))
                    return false;

                string sqlTxt = "DELETE FROM "+nameof(defaultSMSBody)+" WHERE " + columnName + "=@cn";

                SqlCommand cmd = GetSqlCommand(sqlTxt, CommandType.Text);

                cmd.Parameters.AddWithValue("@cn", value);

                this.openConnection();

                return cmd.ExecuteNonQuery() > 0;

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.defaultSMSBodyClass, subErrors.deleteByColumn, ex, "");
                return false;
            }
            finally
            {
                this.closeConnection();
            }

        }


        /// <summary>
        /// دریافت عنوان بر اساس متن داده شد
        /// </summary>
        /// <param name="body"></param>
        /// <returns>در صورت بلند بودن متن عنوان</returns>
        public string getAppropriateTitle(string body)
        {
            // Texts of 31 to 40 characters are kept whole, so the gap between 30 and 40 avoids
            // adding "..." when it would save only a few characters.
            int length = body.Length;
            if (length > 40)
                return body.Substring(0, 30) + "...";
            return body;
        }

        /// <summary>
        /// ویژگی شماره متن پیش فرض برای ارسال پیامک ارسال پیامک
        /// </summary>
        public int ID
        {
            get { return id; }
            set { this.id = value; }
        }

        /// <summary>
        /// ویژگی عنوان متن پیش فرض برای ارسال پیامک ارسال پیامک
        /// </summary>
        public string TITLE
        {
            get { return title; }
            set { this.title = value; }
        }

        /// <summary>
        /// ویژگی متن پیام متن پیش فرض برای ارسال پیامک ارسال پیامک
        /// </summary>
        public string BODY
        {
            get { return body; }
            set { this.body = value; }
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
