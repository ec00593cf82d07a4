using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BELNOREL.ExceptionHandling;


namespace BELNOREL.ChapyarBT.BUS
{
    #region orderQueueClass

    /// <summary>
    /// کلاس صف سفارشات جدید و در حال انجام
    /// </summary>
    public class orderQueueClass : mainDataBase
    {
        #region orderQueueClass properties

        private int id;
        private int orderID;
        /// <summary>
        /// The related order and order item objects are created up front, so the caption properties
        /// always have an object to read from.
        /// </summary>
        private orderClass order = new orderClass(0);
        private int orderItemID;
        private orderItemsClass orderItem = new orderItemsClass();
        private int orderPriority;
        private int orderItemPriority;

        private string connectionString = dataBaseInfo.ConnectionString;

        /// <summary>
        /// کانستراکتور خالی اصلی این کلاس می باشد
        /// </summary>
        public orderQueueClass() { }

        /// <summary>
        /// کانستراکتور پارامتری این کلاس می باشد
        /// </summary>
        /// <param name="_connectionString">مسیر دیتابیس</param>
        public orderQueueClass(string _connectionString)
        {
            // The order and item helpers are rebuilt on the same connection string, so their
            // details are loaded from the same database.
            this.connectionString = this.con.ConnectionString = _connectionString;
            order = new orderClass(_connectionString);
            orderItem = new orderItemsClass(_connectionString);
        }

        #region orderQueueClass constructor
        #endregion

        /// <summary>
        /// مقدار دهی و اینستنسیال کردن متغیر های کلاس بر اساس رو های دیتا بیس که وارد 
        /// می شود
        /// </summary>
        /// <param name="sdr">اساس رکورد های دیتابیس</param>
        /// <param name="isSingle">آیا تک رکورد را سلکت کرده اید؟</param>
        /// <param name="_initDetails">آیا بیاید کل جزعیات ار هم جوین بگیرد؟</param>
        /// <returns></returns>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool _initDetails = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderQueueEnum.id.ToString(), -1);
                    orderID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderQueueEnum.orderID.ToString(), -1);
                    orderItemID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderQueueEnum.orderItemID.ToString(), -1);
                    orderPriority = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderQueueEnum.orderPriority.ToString(), -1);
                    orderItemPriority = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderQueueEnum.orderItemPriority.ToString(), -1);
                    // When _initDetails is true, the full order and order item are loaded on the
                    // shared connection while this reader is still open.
                    if (_initDetails == true)
                    {
                        order.con = this.con;
                        order.select(orderID, false, true);
                        orderItem.con = this.con;
                        orderItem.select(orderItemID, false, true);
                    }
                    return true;
                }
                else
                    return false;

            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.orderQueueClass, subErrors.InitializeVariables, exp);
                throw exp;
            }

        }
        /// <summary>
        /// ایجاد یک لیست از کلاس مورد نظر بر اساس رو های دیتابیس ورودی
        /// </summary>
        /// <param name="sdr">اساس رکورد های دیتابیس</param>
        /// <returns>لیست کلاس مورد نظر</returns>
        public List<orderQueueClass> getList(SqlDataReader sdr)
        {
            // A failure part way through is logged, and the rows read so far are returned.
            List<orderQueueClass> ret = new List<orderQueueClass>();
            try
            {

                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        orderQueueClass orderQueue_obj = new orderQueueClass(this.connectionString);
                        orderQueue_obj.con = this.con;
                        // Every row also loads its order and its order item, so each row costs
                        // extra queries.
                        orderQueue_obj.InitializeVariables(sdr, false, true);
                        ret.Add(orderQueue_obj);
                    }
                }
                return ret;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.orderQueueClass, subErrors.getList, exp);
                return ret;
            }
        }
        /// <summary>
        /// انتخاب و جدا کردن یک سطر بر اساس شماره ایدی مورد نظر دریافت شده
        /// </summary>
        /// <param name="_id">شماره ایدی سطر</param>
        /// <returns>سطر جدا شده</returns>
        public bool select(int _id)
        {
            try
            {
                String query = "SELECT * FROM orderQueue WHERE id=@id";
                SqlCommand objCmd = this.GetSqlCommand(query, CommandType.Text);
                objCmd.Parameters.AddWithValue("@id", _id);
                this.openConnection();
                SqlDataReader sdr = objCmd.ExecuteReader();
                // Unlike the keyword class, errors here are logged and false is returned instead
                // of being rethrown.
                return InitializeVariables(sdr, true, true);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.orderQueueClass, subErrors.select, exp);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

        public bool selectRelToOrderID(int _orderID)
        {
            try
            {
                String query = "SELECT * FROM orderQueue WHERE orderID=@orderID";
                SqlCommand objCmd = this.GetSqlCommand(query, CommandType.Text);
                objCmd.Parameters.AddWithValue("@orderID", _orderID);
                this.openConnection();
                SqlDataReader sdr = objCmd.ExecuteReader();
                // Only the first matching row is loaded into this object. selectRelToOrderIDAll
                // returns every matching row.
                return InitializeVariables(sdr, true, true);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.orderQueueClass, subErrors.selectRelToOrderID, exp);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Returns an open reader, or null after logging an error. The caller reads it and closes
        /// it.
        /// </summary>
        public SqlDataReader selectRelToOrderIDAll(int _orderID)
        {
            try
            {
                String query = "SELECT * FROM orderQueue WHERE orderID=@orderID";
                SqlCommand objCmd = this.GetSqlCommand(query, CommandType.Text);
                objCmd.Parameters.AddWithValue("@orderID", _orderID);
                this.openConnection();
                return objCmd.ExecuteReader();
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.orderQueueClass, subErrors.selectRelToOrderIDAll, exp);
                return null;
            }
        }

        public bool selectRelToOrderItemID(int _orderItemID)
        {
            try
            {
                String query = "SELECT * FROM orderQueue WHERE orderItemID=@orderItemID";
                SqlCommand objCmd = this.GetSqlCommand(query, CommandType.Text);
                objCmd.Parameters.AddWithValue("@orderItemID", _orderItemID);
                this.openConnection();
                SqlDataReader sdr = objCmd.ExecuteReader();
                return InitializeVariables(sdr, true, true);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.orderQueueClass, subErrors.selectRelToOrderItemID, exp);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

        public SqlDataReader selectAllOrders()
        {
            try
            {
                // Rows with orderItemID -1 stand for whole orders rather than single items. They
                // are returned in ascending orderPriority.
                String query = "SELECT * FROM orderQueue WHERE orderItemID=" + (-1).ToString() + " ORDER BY orderPriority";
                SqlCommand objCmd = this.GetSqlCommand(query, CommandType.Text);
                this.openConnection();
                return objCmd.ExecuteReader();
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.orderQueueClass, subErrors.selectAllOrders, exp);
                return null;
            }
        }

        public bool selectMaxOrderPriority()
        {
            try
            {
                // The row with the highest orderPriority is loaded into this object. An empty
                // queue returns false.
                String query = "SELECT TOP(1) * FROM orderQueue ORDER BY orderPriority DESC";
                SqlCommand objCmd = this.GetSqlCommand(query, CommandType.Text);
                this.openConnection();
                SqlDataReader sdr = objCmd.ExecuteReader();
                return InitializeVariables(sdr, true, true);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.orderQueueClass, subErrors.selectMaxOrderPriority, exp);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

        public bool selectMaxOrderItemPriority(int _orderPriority)
        {
            try
            {
                String query = "SELECT TOP(1) * FROM orderQueue WHERE orderID=" + _orderPriority.ToString() + "ORDER BY orderItemPriority DESC";
                SqlCommand objCmd = this.GetSqlCommand(query, CommandType.Text);
                this.openConnection();
                SqlDataReader sdr = objCmd.ExecuteReader();
                return InitializeVariables(sdr, true, true);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.orderQueueClass, subErrors.selectMaxOrderItemPriority, exp);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// ایجاد یک سطر در دیتابیس
        /// </summary>
        /// <param name="_orderID">شماره سبد سفارشاتی که این سطر مربوط به آن می باشد</param>
        /// <param name="_orderItemID">شماره سبد آیتم های سفارش که این سطر به آن مربوط می شود</param>
        /// <param name="_orderPriority">اولویت سفارش نسبت به سطر های دیگر</param>
        /// <param name="_orderItemPriority">اولویت آیتم سفارش نسبت به سطر های دیگر</param>
        /// <returns>شماره سطر ایجاد گردیده</returns>
        public int insert(int _orderID, int _orderItemID, int _orderPriority, int _orderItemPriority)
        {
            try
            {
                // OUTPUT INSERTED.id goes into a table variable and is then selected, so
                // ExecuteScalar receives the new id. For example, if the new row's id is 42, the
                // method returns 42.
                String query = "BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO orderQueue (orderID,orderItemID,orderPriority,orderItemPriority) OUTPUT INSERTED.id INTO @output_t VALUES (@orderID,@orderItemID,@orderPriority,@orderItemPriority); SELECT * FROM @output_t; COMMIT;";
                SqlCommand objCmd = this.GetSqlCommand(query, CommandType.Text);
                objCmd.Parameters.AddWithValue("@orderID", _orderID);
                objCmd.Parameters.AddWithValue("@orderItemID", _orderItemID);
                objCmd.Parameters.AddWithValue("@orderPriority", _orderPriority);
                objCmd.Parameters.AddWithValue("@orderItemPriority", _orderItemPriority);

                this.openConnection();
                Object insertedRowID = objCmd.ExecuteScalar();
                return (insertedRowID == DBNull.Value) ? -1 : Convert.ToInt32(insertedRowID);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.orderQueueClass, subErrors.insert, exp);
                // -1 means failure here as well as "no id returned", so callers cannot tell the
                // two apart.
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// ویرایش و آپدیت سطر مورد نظر در دیتابیس
        /// </summary>
        /// <param name="_id">شماره ایدی سطر</param>
        /// <param name="_orderID">شماره سبد سفارشاتی که این سطر مربوط به آن می باشد</param>
        /// <param name="_orderItemID">شماره سبد آیتم های سفارش که این سطر به آن مربوط می شود</param>
        /// <param name="_orderPriority">اولویت سفارش نسبت به سطر های دیگر</param>
        /// <param name="_orderItemPriority">اولویت آیتم سفارش نسبت به سطر های دیگر</param>
        /// <returns>این عملیات چه تعدادی از ردیف های دیتابیس را تحت تاثیر خود قرار داده است</returns>
        public int update(int _id, int _orderID, int _orderItemID, int _orderPriority, int _orderItemPriority)
        {
            try
            {
                String query = "UPDATE orderQueue SET orderID=@orderID,orderItemID=@orderItemID,orderPriority=@orderPriority,orderItemPriority=@orderItemPriority WHERE id=@id";
                SqlCommand objCmd = this.GetSqlCommand(query, CommandType.Text);
                objCmd.Parameters.AddWithValue("@id", _id);
                objCmd.Parameters.AddWithValue("@orderID", _orderID);
                objCmd.Parameters.AddWithValue("@orderItemID", _orderItemID);
                objCmd.Parameters.AddWithValue("@orderPriority", _orderPriority);
                objCmd.Parameters.AddWithValue("@orderItemPriority", _orderItemPriority);

                this.openConnection();
                return objCmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.orderQueueClass, subErrors.update, exp);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// A value of -1 leaves that column unchanged. For example, (5, 3) sets only orderPriority
        /// to 3 on row 5, and (5, -1, 2) sets only orderItemPriority to 2.
        /// </summary>
        public int updatePriority(int _id, int _orderPriority, int _orderItemPriority = -1)
        {
            try
            {
                String setPart = ((_orderPriority != -1) ? ",orderPriority=" + _orderPriority.ToString() : "") + ((_orderItemPriority != -1) ? ",orderItemPriority=" + _orderItemPriority.ToString() : "");
                // The leading comma that comes from building the SET part is removed here.
                String query = "UPDATE orderQueue SET " + setPart.TrimStart(',') + " WHERE id=@id";
                SqlCommand objCmd = this.GetSqlCommand(query, CommandType.Text);
                objCmd.Parameters.AddWithValue("@id", _id);

                this.openConnection();
                return objCmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.orderQueueClass, subErrors.updatePriority, exp);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// پاک کردن سطر مورد نظر در دیتابیس
        /// </summary>
        /// <param name="_id">شماره ایدی سطر</param>
        /// <returns>این عملیات چه تعدادی از ردیف های دیتابیس را تحت تاثیر خود قرار داده است</returns>
        public bool delete(int _id)
        {
            try
            {
                String query = "DELETE FROM orderQueue WHERE id=@id";
                SqlCommand objCmd = this.GetSqlCommand(query, CommandType.Text);
                objCmd.Parameters.AddWithValue("@id", _id);

                this.openConnection();
                return objCmd.ExecuteNonQuery() > 0;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.orderQueueClass, subErrors.delete, exp);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

        public bool deleteRelToOrderIDAndOrderItemID(int _orderID, int _orderItemID)
        {
            try
            {
                // The two ids are ints, so the text joined into the SQL can hold only numbers.
                String query = "DELETE FROM orderQueue WHERE orderID=" + _orderID.ToString() + " AND orderItemID=" + _orderItemID.ToString();
                SqlCommand objCmd = this.GetSqlCommand(query, CommandType.Text);

                this.openConnection();
                return objCmd.ExecuteNonQuery() > 0;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.orderQueueClass, subErrors.deleteRelToOrderIDAndOrderItemID, exp);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Removes every row in the queue. It returns false when the queue was already empty.
        /// </summary>
        public bool deleteAll()
        {
            try
            {
                String query = "DELETE FROM orderQueue";
                SqlCommand objCmd = this.GetSqlCommand(query, CommandType.Text);

                this.openConnection();
                return objCmd.ExecuteNonQuery() > 0;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.orderQueueClass, subErrors.deleteAll, exp);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

        #region orderQueue getter setters

        /// <summary>
        /// شماره ایتی سطر
        /// </summary>
        public int ID { get { return id; } set { id = value; } }
        /// <summary>
        /// شماره سبد سفارشاتی که این سطر مربوط به آن می باشد
        /// </summary>
        public int ORDER_ID { get { return orderID; } set { orderID = value; } }

        /// <summary>
        /// سبد سفارشاتی که این سطر مربوط به آن می باشد
        /// </summary>
        public orderClass ORDER { get { return order; } set { order = value; } }
        /// <summary>
        /// عنوان سبد سفارشاتی که این سطر مربوط به آن می باشد
        /// </summary>
        public string ORDER_CAPTION
        { get { return this.order.CAPTION; } }

        /// <summary>
        /// شماره سبد آیتم های سفارش که این سطر به آن مربوط می شود
        /// </summary>
        public int ORDER_ITEM_ID
        { get { return orderItemID; } set { orderItemID = value; } }
        /// <summary>
        /// سبد آیتم های سفارش که این سطر به آن مربوط می شود
        /// </summary>
        public orderItemsClass ORDER_ITEM { get { return orderItem; } set { orderItem = value; } }
        /// <summary>
        /// عنوان سبد آیتم های سفارش که این سطر به آن مربوط می شود
        /// </summary>
        public string ORDER_ITEM_CAPTION
        { get { return this.orderItem.CAPTION; } }

        /// <summary>
        /// اولویت سطر نسبت به سطر های دیگر
        /// </summary>
        public int ORDER_PRIORITY { get { return orderPriority; } set { orderPriority = value; } }

        /// <summary>
        /// اولویت سطر نسبت به سطر های دیگر
        /// </summary>
        public int ORDER_ITEM_PRIORITY { get { return orderItemPriority; } set { orderItemPriority = value; } }
        #endregion orderQueue getter setters
        #endregion orderQueueClass
    }
    #endregion
}
