/*
 * Maps orderQueue rows, each holding an order id, an order item id and two priority numbers, to
 * objects, and can also load the linked order and order item for each row. Select methods that
 * fill this instance open the connection, read one row through InitializeVariables and close the
 * connection in finally, while the methods that return a reader leave it open for the caller. Rows
 * whose orderItemID is -1 stand for a whole order, and the queries rank them by ascending
 * orderPriority. Failures are logged and turned into false, -1 or null instead of being rethrown,
 * except in InitializeVariables.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    /// <summary>
    /// One queue row plus the orderClass and orderItemsClass objects that InitializeVariables fills
    /// for it; the base class supplies con and the command and connection helpers.
    /// </summary>
    public class orderQueueClass : mainDataBase
    {
        private int id;
        private int orderID;
        private int orderItemID;

        private int orderPriority;
        private int orderItemPriority;

        /// <summary>
        /// The field initializers create detail objects with default constructors; the string
        /// constructor replaces both so they point at the same database as this object.
        /// </summary>
        private orderClass order = new orderClass();
        private orderItemsClass orderItem = new orderItemsClass();

        private string connectionString = dataBaseInfo.ConnectionString;
        ///<summary>
        ///init class
        ///</summary>
        public orderQueueClass() { }
        public orderQueueClass(string _connectionString)
        {
            this.connectionString = con.ConnectionString = _connectionString;

            //now init other tables
            order = new orderClass(_connectionString);
            orderItem = new orderItemsClass(_connectionString);
        }

        ///<summary>
        ///init class variables with sdr!
        ///</summary>
        ///<param name="sdr">a DIRECT SELECT ON orderQueue sdr is required</param>
        ///<param name="isSingle">if there are more than one line ,use FALSE bu default it's TRUE</param>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool _initDetails = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // With isSingle true the reader moves to its first row here, so a single-row
                    // select reads that row; getList passes false because its loop has already
                    // called Read.
                    if (isSingle) sdr.Read();

                    // Column names come from the orderQueueEnum member names, so renaming a member
                    // changes which column is read.
                    this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderQueueEnum.id.ToString(), -1);
                    this.orderID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderQueueEnum.orderID.ToString(), -1);
                    this.orderItemID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderQueueEnum.orderItemID.ToString(), -1);
                    this.orderPriority = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderQueueEnum.orderPriority.ToString(), -1);
                    this.orderItemPriority = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderQueueEnum.orderItemPriority.ToString(), -1);


                    // The details are loaded only after the ids above are set, because both
                    // selects use orderID and orderItemID; both detail objects are given this
                    // object's con, so the extra queries run on the same connection.
                    if (_initDetails)
                    {
                        this.order.con = this.con;
                        this.order.select(this.orderID, false, true);

                        this.orderItem.con = this.con;
                        this.orderItem.select(this.orderItemID, false, true);
                    }
                    return true;
                }

                return false;
            }
            catch (Exception e)
            {
                // This is the only method here that rethrows; each select wraps the call in its
                // own catch, so the error ends up there as a false return.
                errorHandler.writeError(classEnum.orderQueueClass, subErrors.initializeVariables, e);
                throw e;
            }
        }

        /// <summary>
        /// return empty if fails
        /// get a list, in order queueClass
        ///list contains all variables
        /// </summary>
        public List<orderQueueClass> getList(SqlDataReader sdr)
        {
            // Each item is built with this object's connection string and then given the shared
            // con, and InitializeVariables runs with details on, so every row costs two more
            // selects for its order and order item.
            List<orderQueueClass> list = new List<orderQueueClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        orderQueueClass item = new orderQueueClass(this.connectionString);
                        item.con = this.con;
                        item.InitializeVariables(sdr, false, true);
                        list.Add(item);
                    }
                }
                return list;
            }
            catch (Exception e)
            {
                // Errors are swallowed, so the list may hold only the rows read before the
                // failure.
                errorHandler.writeError(classEnum.orderQueueClass, subErrors.getList, e, true);
                return list;
            }
        }

        ///<summary>
        ///select relative to unique rows
        ///</summary>
        public bool select(int _id)
        {
            try
            {
                // A false result covers both no matching id and a failed query, since the catch
                // also returns false.
                string query = "SELECT * FROM orderQueue WHERE id=@id";
                SqlCommand command = base.GetSqlCommand(query);

                command.Parameters.AddWithValue("@id", _id);

                base.openConnection();
                SqlDataReader sdr = command.ExecuteReader();

                return this.InitializeVariables(sdr);
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderQueueClass, subErrors.selectWithUniqueColumn, e, true);
                return false;
            }
            finally
            {
                base.closeConnection();
            }

        }

        ///<summary>
        ///select relative to unique rows
        ///</summary>
        public bool selectRelToOrderID(int _orderID)
        {
            try
            {
                // Several rows can share one orderID (the order row and its item rows), but only
                // the first row the reader returns is loaded; with no ORDER BY, which row comes
                // first is not fixed.
                string query = "SELECT * FROM orderQueue WHERE orderID=@orderID";
                SqlCommand command = base.GetSqlCommand(query);

                command.Parameters.AddWithValue("@orderID", _orderID);

                base.openConnection();

                SqlDataReader sdr = command.ExecuteReader();

                return this.InitializeVariables(sdr);
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderQueueClass, subErrors.selectRelToOrderID, e, true);
                return false;
            }
            finally
            {
                base.closeConnection();
            }

        }

        ///<summary>
        ///select all rows of an order
        ///</summary>
        public SqlDataReader selectRelToOrderIDAll(int _orderID)
        {
            try
            {
                // Same filter as selectRelToOrderID, but the open reader is returned so every row
                // can be walked, for example with getList; the connection stays open and the
                // caller closes the reader.
                string query = "SELECT * FROM orderQueue WHERE orderID=@orderID";
                SqlCommand command = base.GetSqlCommand(query);

                command.Parameters.AddWithValue("@orderID", _orderID);

                base.openConnection();

                SqlDataReader sdr = command.ExecuteReader();

                return sdr;
            }
            catch (Exception e)
            {
                // Failures give null, so the result must be checked before it is read.
                errorHandler.writeError(classEnum.orderQueueClass, subErrors.selectRelToOrderIDAll, e, true);
                return null;
            }


        }

        ///<summary>
        ///select relative to unique rows
        ///</summary>
        public bool selectRelToOrderItemID(int _orderItemID)
        {
            try
            {
                // Loads the first row for the given order item id; false means no row or an error.
                string query = "SELECT * FROM orderQueue WHERE orderItemID=@orderItemID";
                SqlCommand command = base.GetSqlCommand(query);

                command.Parameters.AddWithValue("@orderItemID", _orderItemID);

                base.openConnection();

                SqlDataReader sdr = command.ExecuteReader();

                return this.InitializeVariables(sdr);
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderQueueClass, subErrors.selectRelToOrderItemID, e, true);
                return false;
            }
            finally
            {
                base.closeConnection();
            }

        }

        /// <summary>
        /// Returns an open reader over order-level rows (orderItemID = -1), ranked with the lowest
        /// orderPriority first. The caller closes the reader.
        /// </summary>
        public SqlDataReader selectAllOrders()
        {
            try
            {
                // The orderItemID=-1 filter keeps item rows out, so each order appears once, in
                // ascending orderPriority.
                string query = "SELECT * FROM orderQueue WHERE orderItemID=-1 ORDER BY orderPriority";
                SqlCommand command = base.GetSqlCommand(query);

                base.openConnection();

                SqlDataReader sdr = command.ExecuteReader();

                return sdr;
            }
            catch (Exception e)
            {
                // Returns null on failure, and the connection is not closed here in either case.
                errorHandler.writeError(classEnum.orderQueueClass, subErrors.selectAllOrders, e, true);
                return null;
            }
        }

        /// <summary>
        /// Loads the row with the highest orderPriority in the whole table, e.g. with priorities 1,
        /// 2 and 5 the row holding 5 is loaded and ORDER_PRIORITY becomes 5; an empty table gives
        /// false, and rows that tie on the top value may come back in either order.
        /// </summary>
        public bool selectMaxOrderPriority()
        {
            try
            {
                string query = "SELECT TOP(1) * FROM orderQueue ORDER BY orderPriority DESC";
                SqlCommand command = base.GetSqlCommand(query);
                base.openConnection();

                SqlDataReader sdr = command.ExecuteReader();

                return this.InitializeVariables(sdr);
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderQueueClass, subErrors.selectMaxOrderPriority, e, true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        public bool selectMaxOrderItemPriority(int _orderPriority)
        {
            try
            {
                // The argument is an int that is written into the text as the orderID filter
                // value, and the row with the highest orderItemPriority among the matching rows is
                // loaded into this instance.
                string query = "SELECT TOP(1) * FROM orderQueue WHERE orderID=" + _orderPriority.ToString() + "ORDER BY orderItemPriority DESC";
                SqlCommand command = base.GetSqlCommand(query);
                base.openConnection();

                SqlDataReader sdr = command.ExecuteReader();

                return this.InitializeVariables(sdr);
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderQueueClass, subErrors.selectMaxOrderItemPriority, e, true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        ///<summary>
        ///return -1 if fails
        ///Ordinary Insert
        ///</summary>
        public int insert(int _orderID, int _orderItemID, int _orderPriority, int _orderItemPriority)
        {
            try
            {
                // OUTPUT INSERTED.id returns the new row's id as the scalar result; a DBNull
                // result or any exception gives -1.
                string query = "INSERT INTO orderQueue (orderID,orderItemID,orderPriority,orderItemPriority) OUTPUT INSERTED.id VALUES (@orderID,@orderItemID,@orderPriority,@orderItemPriority)";
                SqlCommand command = base.GetSqlCommand(query);

                command.Parameters.AddWithValue("@orderID", _orderID);
                command.Parameters.AddWithValue("@orderItemID", _orderItemID);
                command.Parameters.AddWithValue("@orderPriority", _orderPriority);
                command.Parameters.AddWithValue("@orderItemPriority", _orderItemPriority);
                
                base.openConnection();

                object result = command.ExecuteScalar();
                int ID = result == DBNull.Value ? -1 : Convert.ToInt32(result);

                return ID;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderQueueClass, subErrors.ordinaryInsert, e, true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        ///<summary>
        ///return -1 if fails
        ///update with unique column index
        ///</summary>
        public int update(int _id, int _orderID, int _orderItemID, int _orderPriority, int _orderItemPriority)
        {
            try
            {
                // Overwrites all four columns of the row with this id and returns the number of
                // affected rows: 0 for an unknown id and -1 on error.
                string query = "UPDATE orderQueue SET orderID=@orderID,orderItemID=@orderItemID,orderPriority=@orderPriority,orderItemPriority=@orderItemPriority WHERE id=@id";
                SqlCommand command = base.GetSqlCommand(query);

                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@orderID", _orderID);
                command.Parameters.AddWithValue("@orderItemID", _orderItemID);
                command.Parameters.AddWithValue("@orderPriority", _orderPriority);
                command.Parameters.AddWithValue("@orderItemPriority", _orderItemPriority);

                base.openConnection();

                int flag = command.ExecuteNonQuery();
                return flag;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderQueueClass, subErrors.updateWithUniqueColumn, e, true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        ///<summary>
        ///return -1 if fails
        ///update with unique column index
        ///</summary>
        public int updatePriority(int _id, int _orderPriority,int _orderItemPriority=-1)
        {
            try
            {
                // -1 means leave the column unchanged, so -1 itself cannot be stored through this
                // method. For example, (7, 3) gives "SET orderPriority=3", (7, 3, 2) gives "SET
                // orderPriority=3,orderItemPriority=2" and (7, -1, 2) gives "SET
                // orderItemPriority=2"; with both values -1 the SET list is empty, the statement
                // fails and the catch returns -1.
                string query = "UPDATE orderQueue SET "
                               + (_orderPriority != -1 ? "orderPriority=" + _orderPriority.ToString() : "")
                               + (_orderPriority != -1 && _orderItemPriority != -1 ? "," : "")
                               + (_orderItemPriority != -1 ? "orderItemPriority=" + _orderItemPriority.ToString() : "")
                               + " WHERE id=@id";

                SqlCommand command = base.GetSqlCommand(query);

                command.Parameters.AddWithValue("@id", _id);

                base.openConnection();

                int flag = command.ExecuteNonQuery();
                return flag;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderQueueClass, subErrors.updatePriority, e, true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// return false if fails
        ///delete with unique colmn index
        ///</summary>
        public bool delete(int _id)
        {
            try
            {
                // Returns true only when a row with this id was removed; an unknown id and an
                // error both give false.
                string query = "DELETE FROM orderQueue WHERE id=@id";
                SqlCommand command = base.GetSqlCommand(query);
                command.Parameters.AddWithValue("@id", _id);
                base.openConnection();

                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderQueueClass, subErrors.deleteWithUniqueCloumn, e, true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        ///<summary>
        /// return false if fails
        ///delete with unique colmn index
        ///</summary>
        public bool deleteRelToOrderIDAndOrderItemID(int _orderID,int _orderItemID)
        {
            try
            {
                // Both ids are ints written straight into the text, and only rows that match both
                // are removed; passing -1 as the item id targets the order-level row.
                string query = "DELETE FROM orderQueue WHERE orderID="+ _orderID.ToString() +" AND orderItemID="+ _orderItemID.ToString();
                
                SqlCommand command = GetSqlCommand(query);
                base.openConnection();

                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderQueueClass, subErrors.deleteRelToOrderIDAndOrderItemID, e, true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        public bool deleteAll()
        {
            try
            {
                // Removes every queue row. It returns false both on error and when the table was
                // already empty, since 0 affected rows also gives false.
                string query = "DELETE FROM orderQueue";

                SqlCommand command = GetSqlCommand(query);
                base.openConnection();

                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderQueueClass, subErrors.deleteAll, e, true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        public int ORDER_ID
        {
            get
            {
                return this.orderID;
            }
            set
            {
                this.orderID = value;
            }
        }

        /// <summary>
        /// Holds the order loaded by InitializeVariables; assigning a new object replaces it
        /// without changing ORDER_ID.
        /// </summary>
        public orderClass ORDER
        {
            get
            {
                return order;
            }
            set
            {
                order = value;
            }
        }

        /// <summary>
        /// Reads the caption from whatever order object is currently held, so it reflects the last
        /// detail load and not ORDER_ID itself.
        /// </summary>
        public string ORDER_CAPTION
        {
            get
            {
                return order.CAPTION;
            }
        }

        public int ORDER_ITEM_ID
        {
            get
            {
                return this.orderItemID;
            }
            set
            {
                this.orderItemID = value;
            }
        }

        /// <summary>
        /// Holds the order item loaded with the details; setting it does not change ORDER_ITEM_ID.
        /// </summary>
        public orderItemsClass ORDER_ITEM
        {
            get
            {
                return this.orderItem;
            }
            set
            {
                this.orderItem = value;
            }
        }

        /// <summary>
        /// Like ORDER_CAPTION, this returns the held order item's caption, which depends on the
        /// last load with details.
        /// </summary>
        public string ORDER_ITEM_CAPTION
        {
            get
            {
                return orderItem.CAPTION;
            }
        }

        public int ORDER_PRIORITY
        {
            get
            {
                return this.orderPriority;
            }
            set
            {
                this.orderPriority = value;
            }
        }

        public int ORDER_ITEM_PRIORITY
        {
            get
            {
                return this.orderItemPriority;
            }
            set
            {
                this.orderItemPriority = value;
            }
        }
       


    }
}
