/*
 * Maps rows of the OrderItemLithographyZink table to objects holding five integer columns, and
 * runs the table's select, insert, update and delete commands. Rows are read through
 * InitializeVariables: select calls it for one row, and getList calls it once per row of a reader,
 * such as the one selectRelToColumn returns. select and each write method open the connection
 * inherited from mainDataBase, run one parameterised command and close the connection in finally.
 * Failures go to errorHandler.writeError and come back as -1, false, null or a partial list rather
 * than as exceptions. Column names used in WHERE and SET clauses are checked against
 * OrderItemLithographyZinkEnum before they go into the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mChapyar.utils_class;
using System.Data.SqlClient;

namespace mChapyar.database_classes
{
    /// <summary>
    /// One instance can serve both as a record, in the fields below, and as the runner of commands;
    /// select and InitializeVariables fill the fields of the instance they are called on.
    /// </summary>
    public class OrderItemLithographyZinkClass : mainDataBase
    {
        /// <summary>
        /// The row values; as int fields they are 0 until set by InitializeVariables, init, the
        /// five-argument constructor or the properties.
        /// </summary>
        int id;
        int orderID;
        int orderItemID;
        int orderItemLithographyID;
        int zinkID;

        public OrderItemLithographyZinkClass()
        { }

        /// <summary>
        /// Fills the fields from the reader's current row and returns true, or zeroes them and
        /// returns false when the reader has no rows. With isSingle true it calls Read once itself,
        /// which select relies on. getList passes false because its loop has already moved to the
        /// row. Columns are looked up by enum member name, so those names must match the table's
        /// column names.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {

                    if (isSingle)
                        sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemLithographyZinkEnum.id.ToString());
                    orderID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemLithographyZinkEnum.orderID.ToString());
                    orderItemID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemLithographyZinkEnum.orderItemID.ToString());
                    orderItemLithographyID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemLithographyZinkEnum.orderItemLithographyID.ToString());
                    zinkID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemLithographyZinkEnum.zinkID.ToString());
                    return true;
                }
                else
                {
                    // Zeroing stops a reused instance from keeping the values of an earlier row
                    // when a lookup finds nothing.
                    id = 0;
                    orderID = 0;
                    orderItemID = 0;
                    orderItemLithographyID = 0;
                    zinkID = 0;
                    return false;
                }
            }
            catch(Exception ex)
            {
                // A read or cast failure is logged and returns false; any fields assigned before
                // the failing column keep their new values.
                errorHandler.writeError(classEnum.OrderItemLithographyZinkClass, subErrors.initializeVariables, ex);
                return false;
            }
        }

        /// <summary>
        /// Builds a record in memory only; nothing is read from or written to the database.
        /// </summary>
        public OrderItemLithographyZinkClass(int _id, int _orderID, int _orderItemID, int _orderItemLithographyID, int _zinkID)
        {
            id = _id;
            orderID = _orderID;
            orderItemID = _orderItemID;
            orderItemLithographyID = _orderItemLithographyID;
            zinkID = _zinkID;
        }

        /// <summary>
        /// Builds a new object for each row of the reader and leaves the instance it is called on
        /// unchanged. A reader with no rows gives an empty list. A null reader, which
        /// selectRelToColumn returns on failure, throws inside the try, so the result is also an
        /// empty list. After an exception partway through, the objects built so far are returned.
        /// </summary>
        public List<OrderItemLithographyZinkClass> getList(SqlDataReader sdr)
        {
            List<OrderItemLithographyZinkClass> retList = new List<OrderItemLithographyZinkClass>();
            try {
                if (sdr.HasRows)
                    while (sdr.Read())
                    {
                        OrderItemLithographyZinkClass OrderItemLithographyZink = new OrderItemLithographyZinkClass();
                        // Passing true here would call Read a second time and skip every other
                        // row: with rows A, B, C, D only B and D would be kept.
                        OrderItemLithographyZink.InitializeVariables(sdr, false);
                        retList.Add(OrderItemLithographyZink);
                    }
                return retList;
            }
            catch (Exception ex) {
                errorHandler.writeError(classEnum.OrderItemLithographyZinkClass, subErrors.getList,ex);
                return retList;
            }
        }

        /// <summary>
        /// Copies all five field values from another instance, which must not be null.
        /// </summary>
        public void init(OrderItemLithographyZinkClass OrderItemLithographyZinkC)
        {
            id = OrderItemLithographyZinkC.id;
            orderID = OrderItemLithographyZinkC.orderID;
            orderItemID = OrderItemLithographyZinkC.orderItemID;
            orderItemLithographyID = OrderItemLithographyZinkC.orderItemLithographyID;
            zinkID = OrderItemLithographyZinkC.zinkID;
        }

        /// <summary>
        /// Loads the row with this id into the fields and returns whether it was found.
        /// InitializeVariables reads the reader before finally closes the connection, so the fields
        /// keep their values afterwards.
        /// </summary>
        public bool select(int _id)
        {
            try {
                String Query = "SELECT * FROM OrderItemLithographyZink WHERE id=@id";
                SqlCommand cmd = new SqlCommand(Query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex) {
                errorHandler.writeError(classEnum.OrderItemLithographyZinkClass, subErrors.selectWithUniqueColumn, ex);
                return false;
            }
            finally {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns an open reader over the table, optionally filtered so that one column equals
        /// value, and optionally grouped or ordered. The caller reads it, for example with getList.
        /// An empty columnName means no filter. A name that is not an enum member returns null
        /// rather than an unfiltered reader. This method neither opens nor closes the connection,
        /// so the connection must already be open and must stay open while the reader is used.
        /// </summary>
        public SqlDataReader selectRelToColumn(String columnName = "", Object value = null, String orderByColumn = "", String groupByColumn = "")
        {
            try
            {
                if (columnName != "" && !isTableColumn(columnName))
                    return null;
                // The fixed 1=1 lets the optional AND clause be appended with no check for a first
                // condition.
                String Query = "SELECT * FROM OrderItemLithographyZink WHERE 1=1 " +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(Query, con);
                // @cn is added only when the AND clause that uses it is in the query.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.OrderItemLithographyZinkClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }

        /// <summary>
        /// Inserts a row and returns its new id, or -1 on failure. SQL Server rejects an OUTPUT
        /// clause without INTO on a table that has enabled triggers. The id is therefore captured
        /// in a table variable, and the final SELECT returns it, which ExecuteScalar reads as the
        /// first column of the first row.
        /// </summary>
        public int insert(int _orderID, int _orderItemID, int _orderItemLithographyID, int _zinkID, bool _disableTrigger = false)
        {
            try
            {
                String Query = "DECLARE @insertedIds TABLE (id int); INSERT INTO OrderItemLithographyZink (orderID,orderItemID,orderItemLithographyID,zinkID) OUTPUT INSERTED.id INTO @insertedIds VALUES (@orderID,@orderItemID,@orderItemLithographyID,@zinkID); SELECT id FROM @insertedIds;";
                // With _disableTrigger, the named trigger's DISABLE and ENABLE statements are
                // placed before and after the command in the same batch. The update and delete
                // methods below use the same pattern with their own triggers.
                if (_disableTrigger)
                {
                    Query = Query.Insert(0, " DISABLE TRIGGER OrderItemLithographyZink_insert_syncID ON OrderItemLithographyZink;");
                    Query += " ENABLE TRIGGER OrderItemLithographyZink_insert_syncID ON OrderItemLithographyZink;";
                }
                SqlCommand cmd = new SqlCommand(Query, con);
                cmd.Parameters.AddWithValue("@orderID", _orderID);
                cmd.Parameters.AddWithValue("@orderItemID", _orderItemID);
                cmd.Parameters.AddWithValue("@orderItemLithographyID", _orderItemLithographyID);
                cmd.Parameters.AddWithValue("@zinkID", _zinkID);
                openConnection();
                object retObj = cmd.ExecuteScalar();
                // A DBNull id is reported as -1, the same value a failure returns.
                int ret = retObj == DBNull.Value ? -1 : Convert.ToInt32(retObj);
                return ret;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.OrderItemLithographyZinkClass, subErrors.ordinaryInsert, ex);
                return -1;
            }
            finally {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites all four data columns of the row with this id and returns ExecuteNonQuery's
        /// affected-row count, so 0 means no row had that id and -1 means failure. Unlike the
        /// single-column updates, it does not set modifyDate.
        /// </summary>
        public int update(int _id,int _orderID, int _orderItemID, int _orderItemLithographyID, int _zinkID, bool _disableTrigger = false)
        {
            try
            {
                String Query = "UPDATE OrderItemLithographyZink SET orderID=@orderID,orderItemID=@orderItemID,orderItemLithographyID=@orderItemLithographyID,zinkID=@zinkID WHERE id=@id;";
                if (_disableTrigger)
                {
                    Query = Query.Insert(0, " DISABLE TRIGGER OrderItemLithographyZink_update_syncID ON OrderItemLithographyZink;");
                    Query += " ENABLE TRIGGER OrderItemLithographyZink_update_syncID ON OrderItemLithographyZink;";
                }
                SqlCommand cmd = new SqlCommand(Query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@orderID", _orderID);
                cmd.Parameters.AddWithValue("@orderItemID", _orderItemID);
                cmd.Parameters.AddWithValue("@orderItemLithographyID", _orderItemLithographyID);
                cmd.Parameters.AddWithValue("@zinkID", _zinkID);
                openConnection();
                int ret = cmd.ExecuteNonQuery();
                return ret;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.OrderItemLithographyZinkClass, subErrors.updateWithUniqueColumn, ex);
                return -1;
            }
            finally {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column, matched case-insensitively against the enum names, on the row with this
        /// id, and stamps modifyDate with the server time from dataBaseUtils. An unknown name
        /// returns -1 before any SQL is built, the same value a failure gives.
        /// </summary>
        public int updateColumn(int _id, String columnName, Object value, bool _disableTrigger = false)
        {
            try
            {
                // A column name cannot be sent as a parameter, so it is checked here before it is
                // concatenated into the SQL text.
                if (Enum.GetNames(typeof(OrderItemLithographyZinkEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                String Query = "UPDATE OrderItemLithographyZink SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id;";
                if (_disableTrigger)
                {
                    Query = Query.Insert(0, " DISABLE TRIGGER OrderItemLithographyZink_update_syncID ON OrderItemLithographyZink;");
                    Query += " ENABLE TRIGGER OrderItemLithographyZink_update_syncID ON OrderItemLithographyZink;";
                }
                SqlCommand cmd = new SqlCommand(Query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                int ret = cmd.ExecuteNonQuery();
                return ret;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.OrderItemLithographyZinkClass, subErrors.updateColumn, ex);
                return -1;
            }
            finally {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets setColumnName to setValue on every row whose whereColumnName equals whereValue and
        /// returns the count of affected rows. Both names must be enum members, or the method
        /// returns -1. For example, setting zinkID to 9 where orderItemID is 4 changes each row of
        /// item 4.
        /// </summary>
        public int updateColumnRelateToColumn(String setColumnName, String whereColumnName, Object setValue, Object whereValue, bool _disableTrigger = false)
        {
            try
            {
                if (Enum.GetNames(typeof(OrderItemLithographyZinkEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (Enum.GetNames(typeof(OrderItemLithographyZinkEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;
                String Query = "UPDATE OrderItemLithographyZink SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w;";
                if (_disableTrigger)
                {
                    Query = Query.Insert(0, " DISABLE TRIGGER OrderItemLithographyZink_update_syncID ON OrderItemLithographyZink;");
                    Query += " ENABLE TRIGGER OrderItemLithographyZink_update_syncID ON OrderItemLithographyZink;";
                }
                SqlCommand cmd = new SqlCommand(Query, con);
                // AddWithValue with a C# null leaves the parameter without a value, so nulls are
                // sent as DBNull. A null whereValue then produces "= NULL", which matches no rows
                // while ANSI_NULLS is on.
                cmd.Parameters.AddWithValue("@s", setValue == null ? DBNull.Value : setValue);
                cmd.Parameters.AddWithValue("@w", whereValue == null ? DBNull.Value : whereValue);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                int ret = cmd.ExecuteNonQuery();
                return ret;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.OrderItemLithographyZinkClass, subErrors.updateColumnRelateToColumn, ex);
                return -1;
            }
            finally {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes the row with this id; false covers both "no such row" and a logged failure.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                String Query = "DELETE FROM OrderItemLithographyZink WHERE id=@id;";
                if (_disableTrigger)
                {
                    Query = Query.Insert(0, " DISABLE TRIGGER OrderItemLithographyZink_delete_syncID ON OrderItemLithographyZink;");
                    Query += " ENABLE TRIGGER OrderItemLithographyZink_delete_syncID ON OrderItemLithographyZink;";
                }
                SqlCommand cmd = new SqlCommand(Query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.OrderItemLithographyZinkClass, subErrors.deleteWithUniqueCloumn, ex);
                return false;
            }
            finally {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose named column equals value and reports whether any row was
        /// removed. A null or unknown name returns false without running SQL. For example,
        /// columnName "zinkID" with value 5 removes each row whose zinkID is 5.
        /// </summary>
        public bool deleteRelToColumn(String columnName, Object value, bool _disableTrigger = false)
        {
            try
            {
                if (!isTableColumn(columnName))
                    return false;
                String Query = "DELETE FROM OrderItemLithographyZink WHERE " + columnName + "=@cn;";
                if (_disableTrigger)
                {
                    Query = Query.Insert(0, " DISABLE TRIGGER OrderItemLithographyZink_delete_syncID ON OrderItemLithographyZink;");
                    Query += " ENABLE TRIGGER OrderItemLithographyZink_delete_syncID ON OrderItemLithographyZink;";
                }
                SqlCommand cmd = new SqlCommand(Query, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.OrderItemLithographyZinkClass, subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally {
                closeConnection();
            }
        }

        /// <summary>
        /// A case-insensitive check against the enum names; a null name gives false instead of
        /// throwing.
        /// </summary>
        private bool isTableColumn(String columnName)
        {
            return columnName != null && Enum.GetNames(typeof(OrderItemLithographyZinkEnum)).Any(f => f.ToLower() == columnName.ToLower());
        }
        
        /// <summary>
        /// Plain accessors over the fields; setting one changes only this object, and the table
        /// changes only through the insert or update methods.
        /// </summary>
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public int ORDER_ID
        {
            get { return orderID; }
            set { orderID = value; }
        }

        public int ORDER_ITEM_ID
        {
            get { return orderItemID; }
            set { orderItemID = value; }
        }

        public int ORDER_ITEM_LITHOGRAPHY_ID
        {
            get { return orderItemLithographyID; }
            set { orderItemLithographyID = value; }
        }

        public int ZINK_ID
        {
            get { return zinkID; }
            set { zinkID = value; }
        }

    }
}
