using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BELNOREL.ExceptionHandling;


namespace BELNOREL.ChapyarBT.BUS
{
    #region orderKeyWordClass

    /// <summary>
    /// کلاس سفارش کلید واژه می باشد
    /// </summary>
    [Serializable]
    public class orderKeyWordClass : mainDataBase
    {
        #region orderKeyWordClass properties

        private int id;
        private int orderID;
        private string keyword;
        private DateTime entryDate;

        private string connectionString = dataBaseInfo.ConnectionString;

        /// <summary>
        /// کانستراکتور اصلی کلاس سفارش کلید واژه ست
        /// </summary>
        public orderKeyWordClass() { }

        /// <summary>
        /// کانستراکتور با پارامتر سفارش کلید واژه ست
        /// </summary>
        /// <param name="_connectionString">مسیر دیتابیس</param>
        public orderKeyWordClass(string _connectionString)
        {
            // The connection string is kept in the field and also pushed onto the inherited
            // connection, so this object and any instance built later from the field use the same
            // database.
            this.connectionString = this.con.ConnectionString = _connectionString;
        }
        #region orderKeyWordClass constructor

        /// <summary>
        /// کانستراکتور کلاس سفارش کلید واژه می باشد که مقادیر را در هنگام اینستنسیال در متغیر ها می گذارد
        /// </summary>
        /// <param name="_id">شماره ایدی اضافات مرتبط با سفارش</param>
        /// <param name="_orderID">شماره سفارش</param>
        /// <param name="_keyword">نام کلید واژه</param>
        /// <param name="_entryDate">تاریخ و زمان ثبت رسید</param>
        public orderKeyWordClass(int _id, int _orderID, string _keyword, DateTime _entryDate)
        {
            // Fills the fields only; nothing is read from or written to the database here.
            this.id = _id;
            this.orderID = _orderID;
            this.keyword = _keyword;
            this.entryDate = _entryDate;
        }
        #endregion

        /// <summary>
        /// مقدار دهی و اینستنسیال کردن متغدیر های کلاس با رو داده های دیتابیس
        /// </summary>
        /// <param name="sdr">اساس رکورد های دیتابیس</param>
        /// <param name="isSingle">آیا تک رکورد را سلکت کرده اید؟</param>
        /// <returns></returns>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            // Errors are logged under this class and then rethrown to the caller.
            try
            {
                // An empty reader returns false and leaves every field as it was.
                if (sdr.HasRows)
                {
                    // When isSingle is true this method moves to the first row itself. When it is
                    // false the caller has already called Read, as getList does, and the current
                    // row is used.
                    if (isSingle)
                        sdr.Read();
                    // Each column is read by the name of the matching orderKeyWordEnum member, so
                    // renaming an enum member means renaming the column too.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderKeyWordEnum.id.ToString(), -1);
                    orderID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderKeyWordEnum.orderID.ToString(), -1);
                    keyword = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderKeyWordEnum.keyword.ToString(), -1);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, orderKeyWordEnum.entryDate.ToString(), -1);

                    return true;
                }
                else
                    return false;

            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.orderKeyWordClass, subErrors.InitializeVariables, exp);
                throw exp;
            }

        }
        /// <summary>
        /// تهیه کردن لیستی کلاس سفارش کلید واژه ها بر اساس رو های داخل میلز دیتابیس
        /// </summary>
        /// <param name="sdr">اساس رکورد های دیتابیس</param>
        /// <returns>لیست کلاس سفارش کلید واژه ها</returns>
        public List<orderKeyWordClass> getList(SqlDataReader sdr)
        {
            // The list is created before the try, so a failure part way through returns the rows
            // read so far instead of throwing.
            List<orderKeyWordClass> ret = new List<orderKeyWordClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        // Every row gets its own object, but it shares this object's connection,
                        // so the reader must stay open on that connection until the loop ends.
                        orderKeyWordClass order_obj = new orderKeyWordClass(this.connectionString);
                        order_obj.con = this.con;
                        // False is passed because the while loop has already moved to the row.
                        order_obj.InitializeVariables(sdr, false);
                        ret.Add(order_obj);
                    }
                }
                return ret;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.orderKeyWordClass, subErrors.getList, exp);
                return ret;
            }
        }
        /// <summary>
        /// Copies the four field values from another instance. The connection and the connection
        /// string are not copied.
        /// </summary>
        public void init(orderKeyWordClass orderKeyWordC)
        {
            this.id = orderKeyWordC.id;
            this.orderID = orderKeyWordC.orderID;
            this.keyword = orderKeyWordC.keyword;
            this.entryDate = orderKeyWordC.entryDate;
        }
        /// <summary>
        /// جدا کردن یک سطر از ردیف های موجود در دیتابیس
        /// </summary>
        /// <param name="_id">شماره ایدی اضافات مرتبط با سفارش مورد نظر</param>
        /// <returns>یک سطر از دیتابیس</returns>
        public bool select(int _id)
        {
            try
            {
                String query = "SELECT * FROM orderKeyWord WHERE id=@id";
                SqlCommand objCmd = this.GetSqlCommand(query, CommandType.Text);
                objCmd.Parameters.AddWithValue("@id", _id);
                // The connection is closed in finally, after InitializeVariables has read the row
                // from the reader.
                this.openConnection();
                SqlDataReader sdr = objCmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.orderKeyWordClass, subErrors.select, exp);
                throw exp;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Returns an open reader over all keyword rows of one order, or null after logging an
        /// error. The caller reads it and closes it.
        /// </summary>
        public SqlDataReader selectRelToOrderID(int _orderID)
        {
            try
            {
                // The column name comes from the enum, and the order id is passed as a parameter.
                String query = "SELECT * FROM orderKeyWord WHERE " + orderKeyWordEnum.orderID.ToString() + "=@oid";
                SqlCommand objCmd = this.GetSqlCommand(query, CommandType.Text);
                objCmd.Parameters.AddWithValue("@oid", _orderID);
                this.openConnection();
                return objCmd.ExecuteReader();
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.orderKeyWordClass, subErrors.select, exp);
                return null;
            }

        }
        /// <summary>
        /// ایجاد ردیف جدید در دیتابیس
        /// </summary>
        /// <param name="_orderID">شماره سفارش</param>
        /// <param name="_keyword">نام کلید واژه</param>
        /// <returns>این عملیات چه تعدادی از ردیف های دیتابیس را تحت تاثیر خود قرار داده است</returns>
        public int insert(int _orderID, string _keyword, bool _disableTrigger = false)
        {
            try
            {
                String query = "INSERT INTO orderKeyWord (orderID,keyword,entryDate) VALUES (@orderID,@keyword,@entryDate); SELECT SCOPE_IDENTITY();";
                if (_disableTrigger == true)
                {
                    // The DISABLE statement is put in front of the INSERT and the ENABLE statement
                    // after it, so the trigger is switched back on in the same command.
                    query = query.Insert(0, " DISABLE TRIGGER orderKeyWord_insert_syncID ON orderKeyWord;");
                    query = query + " ENABLE TRIGGER orderKeyWord_insert_syncID ON orderKeyWord;";
                }

                SqlCommand objCmd = this.GetSqlCommand(query, CommandType.Text);
                objCmd.Parameters.AddWithValue("@orderID", _orderID);
                objCmd.Parameters.AddWithValue("@keyword", _keyword);
                // The entry date comes from the database server's clock, not the client's, so rows
                // from different machines sort by one clock.
                objCmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(this.con.ConnectionString));

                this.openConnection();
                Object insertedRowID = objCmd.ExecuteScalar();
                // If the batch returns DBNull, -1 is used as the "no id" value.
                return (insertedRowID == DBNull.Value) ? -1 : Convert.ToInt32(insertedRowID);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.orderKeyWordClass, subErrors.insert, exp);
                throw exp;
            }
            finally
            {
                this.closeConnection();
            }

        }
        /// <summary>
        ///  ویرایش و آپدیت ردیف مورد نظر در دیتابیس
        /// </summary>
        /// <param name="_id">شماره ایدی اضافات مرتبط با سفارش</param>
        /// <param name="_orderID">شماره سفارش</param>
        /// <param name="_keyword">نام کلید واژه</param>
        /// <returns>این عملیات چه تعدادی از ردیف های دیتابیس را تحت تاثیر خود قرار داده است</returns>
        public int update(int _id, int _orderID, string _keyword, bool _disableTrigger = false)
        {
            try
            {
                String query = "UPDATE orderKeyWord SET orderID=@orderID,keyword=@keyword WHERE id=@id;";
                if (_disableTrigger == true)
                {
                    // The trigger name is fixed per operation, so the insert, update and delete
                    // triggers are each toggled only by their own method.
                    query = query.Insert(0, " DISABLE TRIGGER orderKeyWord_update_syncID ON orderKeyWord;");
                    query = query + " ENABLE TRIGGER orderKeyWord_update_syncID ON orderKeyWord;";
                }
                SqlCommand objCmd = this.GetSqlCommand(query, CommandType.Text);
                objCmd.Parameters.AddWithValue("@id", _id);
                objCmd.Parameters.AddWithValue("@orderID", _orderID);
                objCmd.Parameters.AddWithValue("@keyword", _keyword);

                this.openConnection();
                return objCmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.orderKeyWordClass, subErrors.update, exp);
                throw exp;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// پاک کردن ردیف مورد نظر در دیتابیس
        /// </summary>
        /// <param name="_id">شماره ایدی اضافات مرتبط با سفارش</param>
        /// <returns>این عملیات چه تعدادی از ردیف های دیتابیس را تحت تاثیر خود قرار داده است</returns>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                String query = "DELETE FROM orderKeyWord WHERE id=@id;";
                if (_disableTrigger == true)
                {
                    query = query.Insert(0, " DISABLE TRIGGER orderKeyWord_delete_syncID ON orderKeyWord;");
                    query = query + " ENABLE TRIGGER orderKeyWord_delete_syncID ON orderKeyWord;";
                }
                SqlCommand objCmd = this.GetSqlCommand(query, CommandType.Text);
                objCmd.Parameters.AddWithValue("@id", _id);

                this.openConnection();
                return objCmd.ExecuteNonQuery() > 0;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.orderKeyWordClass, subErrors.delete, exp);
                throw exp;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose given column equals the given value.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                // The column name is joined into the SQL text, so it is limited to letters, digits
                // and underscores. Anything else throws ArgumentException before any SQL runs. The
                // value itself goes in as a parameter.
                if (!columnName.All(ch => char.IsLetterOrDigit(ch) || ch == '_'))
                    throw new ArgumentException("Invalid column name", "columnName");
                String query = "DELETE FROM orderKeyWord WHERE " + columnName + "=@cn";
                SqlCommand objCmd = this.GetSqlCommand(query, CommandType.Text);
                objCmd.Parameters.AddWithValue("@cn", value);

                this.openConnection();
                return objCmd.ExecuteNonQuery() > 0;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.orderKeyWordClass, subErrors.deleteRelToColumn, exp);
                throw exp;
            }
            finally
            {
                this.closeConnection();
            }
        }

        #region orderKeyWord getter setters

        /// <summary>
        /// شماره ایدی سطر
        /// </summary>
        public int ID { get { return id; } set { id = value; } }

        /// <summary>
        /// شماره سفارش
        /// </summary>
        public int ORDER_ID { get { return orderID; } set { orderID = value; } }

        /// <summary>
        /// نام کلید واژه
        /// </summary>
        public string KEY_WORD { get { return keyword; } set { keyword = value; } }

        /// <summary>
        /// تاریخ وزمان ثبت سفارش
        /// </summary>
        public DateTime ENTRY_DATE { get { return entryDate; } set { entryDate = value; } }
        #endregion
        #endregion
    }
    #endregion



}
