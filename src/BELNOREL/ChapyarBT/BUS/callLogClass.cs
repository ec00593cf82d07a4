/*
 * Reads and writes rows of the callLog table, each row describing one call by line, call type,
 * number, entry date, duration and ring count. An instance is both a record and the gateway that
 * runs queries through the connection inherited from mainDataBase. InitializeVariables fills the
 * record from a SqlDataReader. select and selectLast open the connection, copy the first row into
 * this instance's fields and close the connection in finally. getList turns an already open reader
 * into new instances that share the same connection. Column names spliced into SQL text are first
 * matched against callLogEnum names, while values always travel as parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BELNOREL.ExceptionHandling;
using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Every query method pairs openConnection with closeConnection in finally, except
    /// selectRelToColumn, whose reader still needs the open connection.
    /// </summary>
    public class callLogClass : mainDataBase
    {


        #region variables
        /// <summary>
        /// Primary key of the row; select, update, updateColumn and delete locate rows by it, and
        /// selectLast takes the highest one.
        /// </summary>
        private Int32 id;
        private string line;
        /// <summary>
        /// Held here as the enum, but read from and written to the database as its integer value.
        /// </summary>
        private callTypeEnum callType;
        private string number;
        /// <summary>
        /// Never supplied by the caller: insert takes the server's current time, and update leaves
        /// the column untouched.
        /// </summary>
        private DateTime entryDate;
        private int duration;
        private int numberOfRings;


        #endregion


        #region constructor
        public callLogClass()
        {

        }


        #endregion

        #region --> Methodes

        #region 1.initializeVariablesAndFilling


        /// <summary>
        /// مقدار دهی متغییر های مورد نظر از سطر های جدول 
        /// isSingle = x   --> این پارامتر در واقع بیانگر این است که تنها یک سطر از نتیجه برگشتی از دیتابیس مورد نظر باشد
        /// isSingle = true  --> تک تک سطر را می خواند یکی یکی
        /// </summary>
        /// <param name="sdr"></param>
        /// <returns></returns>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            // With isSingle true the method advances the reader itself and uses only the first
            // row, as select and selectLast need. With false the caller must already have called
            // Read, as getList does inside its loop, or the column reads fail.
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    // Each value is fetched by the column name taken from the matching callLogEnum
                    // member and then cast to the field's type, so renaming a column or an enum
                    // member breaks the lookup or the cast.
                    id = (Int32)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, callLogEnum.id.ToString(), -1);
                    line = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, callLogEnum.line.ToString(), -1);
                    // The integer column is cast straight to callTypeEnum; a stored number with no
                    // matching member still becomes an enum value without error.
                    callType = (callTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, callLogEnum.callType.ToString(), -1);
                    number = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, callLogEnum.number.ToString(), -1);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, callLogEnum.entryDate.ToString(), -1);
                    duration = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, callLogEnum.duration.ToString(), -1);
                    numberOfRings = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, callLogEnum.numberOfRings.ToString(), -1);
                    return true;
                }
                else
                {
                    // An empty result resets every field so a reused instance does not keep the
                    // previous row, and the false return tells select and selectLast that nothing
                    // was found.
                    id = 0;
                    line = null;
                    callType = callTypeEnum.inGoing;
                    number = null;
                    entryDate = new DateTime();
                    duration = 0;
                    NumberOfRings = 0;
                    return false;
                }


            }
            catch (Exception exp)
            {
                // Failures are logged and rethrown, so select's catch turns them into false while
                // selectLast passes them on to its caller.
                ErrorHandler.writeError(classEnum.mainDataBase, subErrors.initializingVariablesFailed, exp);
                throw exp;
            }

        }


        #endregion

        #region 2.constructorBasedOnArguments
        /// <summary>
        /// Sets the fields in memory only; insert and update take their values as arguments and do
        /// not read these fields.
        /// </summary>
        public callLogClass(Int32 _id, String _line, callTypeEnum _callType, string _number, DateTime _entryDate, int _duration, int _numberOfRings)
        {

            id = _id;
            line = _line;
            callType = _callType;
            number = _number;
            entryDate = _entryDate;
            duration = _duration;
            numberOfRings = _numberOfRings;
        }
        #endregion

        #region 3.getList
        /// <summary>
        /// از روی نتایجی که برگردانده ایم لیست را درست می کنیم و برمیگردانیم
        /// </summary>
        /// <param name="sdr">نتیجه برگشتی</param>
        /// <returns>لیست مورد نظر که برگردانده می شود</returns>
        public List<callLogClass> getList(SqlDataReader sdr)
        {
            // The list is created before the try so that the catch can return whatever rows were
            // read before a failure.
            List<callLogClass> temp = new List<callLogClass>();
            try
            {
                if (sdr.HasRows)
                {
                    // An empty result yields an empty list, never null.
                    while (sdr.Read())
                    {
                        callLogClass callLog = new callLogClass();
                        // Each new instance gets this instance's connection so that it can run its
                        // own queries later.
                        callLog.con = con;
                        // isSingle is false because the loop's Read has already moved the reader
                        // onto the current row.
                        callLog.InitializeVariables(sdr, false);
                        temp.Add(callLog);
                    }
                }

                return temp;
            }
            catch (Exception exp)
            {

                ErrorHandler.writeError(classEnum.mainDataBase, subErrors.getListFailed, exp);
                return temp;
            }

        }
        #endregion

        #region 4.init
        /// <summary>
        /// کل کلاس را مقدار دهی  اولیه می کنیم
        /// </summary>
        /// <param name="callLogC"></param>
        /// <returns></returns>
        public void init(callLogClass callLogC)
        {
            // Copies all seven fields from another instance by reading its private fields
            // directly, which works because both are callLogClass; the connection is not copied.
            this.id = callLogC.id;
            this.line = callLogC.line;
            this.callType = callLogC.callType;
            this.number = callLogC.number;
            this.entryDate = callLogC.entryDate;
            this.duration = callLogC.duration;
            this.numberOfRings = callLogC.numberOfRings;


        }

        #endregion

        #region 5.select
        /// <summary>
        /// از روی ایدی سطر مورد نظر را انتخاب میکنیم
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public bool select(Int32 _id)
        {
            try
            {

                // The id is sent as a parameter rather than spliced into the text.
                String sqlStatement = "SELECT * FROM callLog WHERE id=@id";
                SqlCommand command = GetSqlCommand(sqlStatement, CommandType.Text);
                command.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = command.ExecuteReader();
                // InitializeVariables must finish reading here, before finally closes the
                // connection, because the reader cannot be read once its connection is closed.
                return InitializeVariables(sdr);

            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.mainDataBase, subErrors.selecting_FailedByID, exp);
                // Returns false both when the id is missing and when the query fails; only the
                // error log tells the two apart.
                return false;

            }
            finally
            {
                closeConnection();
            }

        }
        #endregion

        #region selectRelToColumn
        /// <summary>
        /// اختصاصی
        /// واکشی سطر های جدول با نام ستون ورودی
        /// این عملکرد خروجی را بصورت اشاره گر جدول برمی گرداند
        /// </summary>
        /// <param name="columnName">کدام ستون جدول هدف</param>
        /// <param name="value">چه مقداری در چه ستونی</param>
        /// <param name="orderByColumn">مرتب سازی بر چه اساسی</param>
        /// <param name="groupByColumn">گروه بندی بر چه اساسی</param>
        /// <returns></returns>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // Every name spliced into the statement must pass isSafeColumnList. A rejected
                // name returns null without touching the database, which is the same result as a
                // failed query.
                if (!isSafeColumnList(columnName) || !isSafeColumnList(orderByColumn) || !isSafeColumnList(groupByColumn))
                    return null;

                // WHERE 1=1 lets the optional condition always begin with AND. For example,
                // columnName "number" with orderByColumn "entryDate DESC" gives SELECT * FROM
                // callLog WHERE 1=1 AND number=@cn ORDER BY entryDate DESC.
                String sqlStatement = "SELECT * FROM callLog WHERE 1=1 " +
                               (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                               (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                               (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                               "";

                SqlCommand command = GetSqlCommand(sqlStatement, CommandType.Text);

                // @cn is bound only when a filter column was given, matching the placeholder added
                // to the text above.
                if (columnName != "")
                    command.Parameters.AddWithValue("@cn", value);

                // The connection is opened but not closed here because the returned reader reads
                // through it; the caller must consume the reader and then close the connection.
                openConnection();
                return command.ExecuteReader();
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.mainDataBase, subErrors.selectRelToColumn, exp);
                return null;
            }
        }

        #endregion


        #region 6.selectLast

        /// <summary>
        /// آخرین سطر جدول را انتخاب میکنیم
        /// </summary>
        /// <returns></returns>
        public bool selectLast()
        {
            try
            {

                // The row with the highest id counts as the last one.
                String sqlStatement = @"SELECT TOP (1) * FROM callLog ORDER BY id DESC";
                SqlCommand command = GetSqlCommand(sqlStatement, CommandType.Text);

                openConnection();
                SqlDataReader sdr = command.ExecuteReader();
                return InitializeVariables(sdr);

            }
            catch (Exception exp)
            {
                // Unlike select, errors are rethrown after logging, so callers must handle the
                // exception, while an empty table still returns false.
                ErrorHandler.writeError(classEnum.mainDataBase, subErrors.selecting_Last_CustomerSaleInvoice_Failed, exp);
                throw exp;

            }
            finally
            {
                closeConnection();
            }

        }
        #endregion

        #region 8.insert
        /// <summary>
        /// درج عنصر جدید در جدول
        /// </summary>
        /// <returns>id</returns>
        public Int32 insert(String _line, callTypeEnum _callType, string _number, int _duration, int _numberOfRings)
        {
            try
            {

                // The insert runs in a transaction, and INSERTED.id is captured through a table
                // variable so the batch can return the new row's id as the result of its SELECT.
                String sqlStatement = "BEGIN TRANSACTION; " +
                                      "DECLARE @output_t TABLE (id int); " +

                                      "INSERT INTO callLog (line,callType,number,entryDate,duration,numberOfRings) OUTPUT INSERTED.id INTO @output_t VALUES (@line,@callType,@number,@entryDate,@duration,@numberOfRings); " +
                                      "SELECT * FROM @output_t; " +
                                      "COMMIT;";
                SqlCommand command = GetSqlCommand(sqlStatement, CommandType.Text);
                command.Parameters.AddWithValue("@line", _line);
                command.Parameters.AddWithValue("@callType", (int)_callType);
                command.Parameters.AddWithValue("@number", _number);
                // entryDate comes from dataBaseUtils.get_server_current_dateTime with this
                // connection's string, not from an argument.
                command.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                command.Parameters.AddWithValue("@duration", _duration);

                command.Parameters.AddWithValue("@numberOfRings", _numberOfRings);

                openConnection();
                // ExecuteScalar returns the first column of the first row, which is the id
                // selected from @output_t.
                object commandResult = command.ExecuteScalar();
                // A DBNull result and any caught failure both give -1, so callers must treat -1 as
                // nothing inserted.
                return commandResult == DBNull.Value ? -1 : Convert.ToInt32(commandResult);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.mainDataBase, subErrors.insertFailed, exp);
                return -1;

            }
            finally
            {
                closeConnection();
            }


        }
        #endregion

        #region 9.update
        /// <summary>
        /// بروز رسانی جدول
        /// </summary>
        /// <returns></returns>
        public Int32 update(Int32 _id, String _line, callTypeEnum _callType, string _number, int _duration, int _numberOfRings)
        {
            try
            {

                // All editable columns are overwritten together, and entryDate is left out so the
                // original time is kept.
                String sqlStatement = "UPDATE callLog SET line=@line" +
                                        ",callType=@callType" +
                                        ",number=@number" +
                                        ",duration=@duration" +
                                        ",numberOfRings=@numberOfRings" +

                                         " WHERE id=@id";
                SqlCommand command = GetSqlCommand(sqlStatement, CommandType.Text);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@line", _line);
                command.Parameters.AddWithValue("@callType", (int)_callType);
                command.Parameters.AddWithValue("@number", _number);
                command.Parameters.AddWithValue("@duration", _duration);

                command.Parameters.AddWithValue("@numberOfRings", _numberOfRings);

                openConnection();
                // Returns the number of rows changed: 0 means no row has that id, and -1 from the
                // catch means the update failed.
                var result = command.ExecuteNonQuery();
                return result;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.mainDataBase, subErrors.updatingFailed, exp);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        #region 9.2 updateColumn
        /// <summary>
        /// بروز رسانی یک ستون خاص یک سطر جدول
        /// </summary>
        /// <returns></returns>
        public Int32 updateColumn(Int32 _id, String columnName, object value)
        {
            try
            {
                //چک نمودن وجود ستون وارد شده در ستون های این جدول
                if (Enum.GetNames(typeof(callLogEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;


                // columnName is spliced into the text, so the check above comes first. It compares
                // case-insensitively with callLogEnum names, and a name with no match makes First
                // throw, which the catch logs and turns into -1.
                String sqlStatement = "UPDATE callLog SET " + columnName + "=@cn" +
                                      " WHERE id=@id";
                SqlCommand command = GetSqlCommand(sqlStatement, CommandType.Text);
                command.Parameters.AddWithValue("@id", _id);
                // A null value is sent as DBNull, so the column is set to SQL NULL.
                command.Parameters.AddWithValue("@cn", value ?? DBNull.Value);

                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                // Returns the rows affected, which is 0 when the id does not exist.
                return command.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.mainDataBase, subErrors.updateColumn, exp);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion


        #region updateColumnRelateToColumn
        /// <summary>
        /// بروز رسانی یک ستون خاص تمامی سطر های مرتبط یک جدول
        /// </summary>
        /// <param name="setColumnName">نام ستون ست مورد نظر</param>
        /// <param name="whereColumnName">نام ستون ویر</param>
        /// <param name="setValue">مقدار بروز رسانی</param>
        /// <param name="whereValue">مقدار شرط سرچ</param>
        /// <returns></returns>
        public Int32 updateColumnRelateToColumn(String setColumnName, String whereColumnName, object setValue, object whereValue)
        {
            try
            {
                //چک نمودن وجود ستون وارد شده در ستون های این جدول
                if (Enum.GetNames(typeof(callLogEnum)).First(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                //چک نمودن وجود ستون وارد شده در ستون های این جدول
                if (Enum.GetNames(typeof(callLogEnum)).First(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;


                // Both column names pass the same enum-name check as in updateColumn before they
                // are spliced in. Every row whose whereColumnName equals whereValue receives
                // setValue, and the count of changed rows is returned.
                String sqlStatement = "UPDATE callLog SET " + setColumnName + "=@s" +
                                      " WHERE " + whereColumnName + "=@w";
                SqlCommand command = GetSqlCommand(sqlStatement, CommandType.Text);
                command.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                command.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);

                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception exp)
            {

                ErrorHandler.writeError(classEnum.mainDataBase, subErrors.updateColumnRel, exp);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        #region 10.delete

        /// <summary>
        /// حذف یک عنصر از طریق ایدی
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public Boolean delete(Int32 _id)
        {
            try
            {

                String sqlStatement = "DELETE FROM callLog WHERE id=@id";
                SqlCommand command = GetSqlCommand(sqlStatement, CommandType.Text);
                command.Parameters.AddWithValue("@id", _id);

                openConnection();
                // Returns true only when at least one row was removed, so a missing id and a
                // failed delete both give false.
                return command.ExecuteNonQuery() > 0;

            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.mainDataBase, subErrors.deletingFailed, exp);
                return false;

            }
            finally
            {
                closeConnection();
            }

        }
        /// <summary>
        /// عملیات حذف
        /// </summary>
        /// <param name="columnName">نام ستون هدف</param>
        /// <param name="value">مقدار</param>
        /// <returns></returns>
        public Boolean deleteRelToColumn(String columnName, object value)
        {
            try
            {
                // The column name passes the same check that selectRelToColumn uses, and a
                // rejected name returns false without running any SQL.
                if (!isSafeColumnList(columnName))
                    return false;

                String sqlStatement = "DELETE FROM callLog WHERE " + columnName + "=@cn";
                SqlCommand command = GetSqlCommand(sqlStatement, CommandType.Text);


                command.Parameters.AddWithValue("@cn", value);

                openConnection();
                // Deletes every row holding that value, not just one, and reports true when any
                // were removed.
                return command.ExecuteNonQuery() > 0;

            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.mainDataBase, subErrors.deleteRelToColumn, exp);
                return false;

            }
            finally
            {
                closeConnection();
            }

        }
        #endregion

        #region columnCheck
        /// <summary>
        /// بررسی اینکه ورودی تنها شامل نام ستون های این جدول باشد
        /// </summary>
        private static bool isSafeColumnList(string columns)
        {
            // An empty list counts as valid because selectRelToColumn then leaves that clause out
            // of its SQL.
            if (string.IsNullOrEmpty(columns))
                return true;

            string[] names = Enum.GetNames(typeof(callLogEnum));
            // The list is split on commas and spaces, and each token must be a callLogEnum name,
            // ASC or DESC, ignoring case. For example, "entryDate DESC, id" gives entryDate, DESC
            // and id and passes, while "id;" fails because the semicolon stays in the token.
            foreach (string token in columns.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (!names.Any(n => string.Equals(n, token, StringComparison.OrdinalIgnoreCase)) &&
                    !string.Equals(token, "ASC", StringComparison.OrdinalIgnoreCase) &&
                    !string.Equals(token, "DESC", StringComparison.OrdinalIgnoreCase))
                    return false;
            }
            return true;
        }
        #endregion




        #endregion


        #region properties
        /// <summary>
        /// Plain accessors over the fields; setting them changes only this instance, never the
        /// stored row.
        /// </summary>
        public Int32 ID
        {
            get { return id; }
            set { id = value; }
        }



        public String LINE
        {
            get { return line; }
            set { line = value; }
        }


        public callTypeEnum CALL_TYPE
        {
            get { return callType; }
            set { callType = value; }
        }


        public String NUMBER
        {
            get { return number; }
            set { number = value; }
        }



        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }

        public int Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        /// <summary>
        /// InitializeVariables resets ringing through this property when the reader is empty.
        /// </summary>
        public int NumberOfRings
        {
            get { return numberOfRings; }
            set { numberOfRings = value; }
        }


        #endregion




    }
}
