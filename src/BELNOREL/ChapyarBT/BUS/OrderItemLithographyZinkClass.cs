/*
 * Maps rows of the OrderItemLithographyZink table, which link an order, order item and lithography
 * entry to a zink id, and offers a fixed list of zink preparation choices with display names.
 * Record methods run parameterized SQL over the connection inherited from mainDataBase, opening it
 * before execution and closing it in finally blocks. The exception is selectRelToColumn, which
 * leaves the connection open because it returns a live reader. Callers can pass that reader to
 * getList, or use select to load a single row into the current instance. Failures are logged
 * through ErrorHandler and reported as -1, false, null or a partial list instead of being thrown.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using BELNOREL.ExceptionHandling;

    /// <summary>
    /// Pairs a ZinkPreparationTypeEnum value with a display name so the choices can be bound to
    /// lists in the UI.
    /// </summary>
    public class ZinkPreparationTypeEnumManager
    {
        /// <summary>
        /// Starts at -1 and index starts at UnKnown, so an instance built with the parameterless
        /// constructor matches no entry returned by getList.
        /// </summary>
        private int numericIndex = -1;
        private string name = "";
        private ZinkPreparationTypeEnum index = ZinkPreparationTypeEnum.UnKnown;

        public ZinkPreparationTypeEnumManager()
        {
        }

        /// <summary>
        /// Sets NUMERIC_INDEX from the enum's integer value, but the setters can later change INDEX
        /// and NUMERIC_INDEX independently, so they are not kept in sync.
        /// </summary>
        public ZinkPreparationTypeEnumManager(ZinkPreparationTypeEnum _index, string _name)
        {
            this.index = _index;
            this.numericIndex = (int)_index;
            this.name = _name;
        }

        public ZinkPreparationTypeEnum INDEX
        {
            get { return this.index; }
            set { this.index = value; }
        }

        public int NUMERIC_INDEX
        {
            get { return this.numericIndex; }
            set { this.numericIndex = value; }
        }

        public string NAME
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// Builds a new list of four entries on every call, starting with Initiator, and does not
        /// read or change this instance's fields. UnKnown is not among them.
        /// </summary>
        public List<ZinkPreparationTypeEnumManager> getList()
        {
            var za_list = new List<ZinkPreparationTypeEnumManager>();
            za_list.Add(new ZinkPreparationTypeEnumManager(ZinkPreparationTypeEnum.Initiator, "[نامعین]"));
            za_list.Add(new ZinkPreparationTypeEnumManager(ZinkPreparationTypeEnum.FromCustomer, "از طرف خود مشتری"));
            za_list.Add(new ZinkPreparationTypeEnumManager(ZinkPreparationTypeEnum.FromArchive, "انتخاب از آرشیو زینک"));
            za_list.Add(new ZinkPreparationTypeEnumManager(ZinkPreparationTypeEnum.MustBePrepared, "باید تهیه شود"));
            return za_list;
        }

        /// <summary>
        /// Scans the given list linearly and returns the first matching name. If nothing matches,
        /// for example UnKnown against the output of getList, it returns an empty string.
        /// </summary>
        public string getName(ZinkPreparationTypeEnum index, List<ZinkPreparationTypeEnumManager> list)
        {
            foreach (ZinkPreparationTypeEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }

            return "";
        }
    }

    /// <summary>
    /// Holds one OrderItemLithographyZink row in five integer fields and provides the CRUD
    /// operations for that table.
    /// </summary>
    public class OrderItemLithographyZinkClass : mainDataBase
    {
        private int id;
        private int orderID;
        private int orderItemID;
        private int orderItemLithographyID;
        private int zinkID;

        public OrderItemLithographyZinkClass()
        {
        }

        /// <summary>
        /// Fills the fields from the reader's current row, looking each column up by the matching
        /// OrderItemLithographyZinkEnum name. With isSingle true it first advances to the first row
        /// itself. getList passes false because its own Read loop has already moved the reader. A
        /// reader with no rows zeroes all fields and returns false.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read(); // read the first row.

                    this.id = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, OrderItemLithographyZinkEnum.id.ToString(), -1, "", false, false, false, false, false);
                    this.orderID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, OrderItemLithographyZinkEnum.orderID.ToString(), -1, "", false, false, false, false, false);
                    this.orderItemID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, OrderItemLithographyZinkEnum.orderItemID.ToString(), -1, "", false, false, false, false, false);
                    this.orderItemLithographyID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, OrderItemLithographyZinkEnum.orderItemLithographyID.ToString(), -1, "", false, false, false, false, false);
                    this.zinkID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, OrderItemLithographyZinkEnum.zinkID.ToString(), -1, "", false, false, false, false, false);
                    return true;
                }
                else
                {
                    this.id = 0;
                    this.orderID = 0;
                    this.orderItemID = 0;
                    this.orderItemLithographyID = 0;
                    this.zinkID = 0;
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                // Any failure, such as a missing column or a cast error, is logged and reported as
                // false, and fields assigned before the failure keep their new values.
                ErrorHandler.writeError(classEnum.OrderItemLithographyZinkClass, ExceptionHandling.subErrors.InitializeVariables, ex);
                return false;
            }
        }

        public OrderItemLithographyZinkClass(int _id,int _orderID,int _orderItemID,int _orderItemLithographyID,int _zinkID)
        {
            this.id=_id;
            this.orderID=_orderID;
            this.orderItemID=_orderItemID;
            this.orderItemLithographyID=_orderItemLithographyID;
            this.zinkID=_zinkID;
        }

        /// <summary>
        /// Reads every remaining row into a new instance and returns the list. It does not close
        /// the reader. If an exception occurs partway through, the rows gathered so far are still
        /// returned.
        /// </summary>
        public List<OrderItemLithographyZinkClass> getList(SqlDataReader sdr)
        {
            var ch_list = new List<OrderItemLithographyZinkClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        var ch_item = new OrderItemLithographyZinkClass();
                        ch_item.InitializeVariables(sdr, false);
                        ch_list.Add(ch_item);
                    }
                }
                return ch_list;
            }
            catch (System.Exception ex)
            {
                ErrorHandler.writeError(classEnum.OrderItemLithographyZinkClass, ExceptionHandling.subErrors.getList, ex);
                return ch_list;
            }
        }

        /// <summary>
        /// Copies all five values from another instance into this one. It neither touches the
        /// database nor checks for null.
        /// </summary>
        public void init(OrderItemLithographyZinkClass OrderItemLithographyZinkC)
        {
            this.id = OrderItemLithographyZinkC.id;
            this.orderID = OrderItemLithographyZinkC.orderID;
            this.orderItemID = OrderItemLithographyZinkC.orderItemID;
            this.orderItemLithographyID = OrderItemLithographyZinkC.orderItemLithographyID;
            this.zinkID = OrderItemLithographyZinkC.zinkID;
        }

        /// <summary>
        /// Loads the row with the given id into this instance and returns true only when a row was
        /// found. The finally block closes the connection once InitializeVariables has read the
        /// row.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string stringQuery = "SELECT * FROM OrderItemLithographyZink WHERE id=@id";
                SqlCommand cmd = new SqlCommand(stringQuery, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr, true);
            }
            catch (System.Exception ex)
            {
                ErrorHandler.writeError(classEnum.OrderItemLithographyZinkClass, ExceptionHandling.subErrors.select, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Accepts only letters, digits and underscores; with allowList set it also accepts commas
        /// and spaces. For example, "orderID DESC" or "orderID, id" pass for a sort list, while
        /// "order-id" fails. A null text always fails.
        /// </summary>
        private static bool isSafeIdentifier(string text, bool allowList)
        {
            return text != null && System.Text.RegularExpressions.Regex.IsMatch(text, allowList ? "^[A-Za-z0-9_, ]+$" : "^[A-Za-z0-9_]+$");
        }

        /// <summary>
        /// Builds a query whose optional parts are each added only when their argument is
        /// non-empty. The constant "WHERE 1=1" lets the column filter be appended with AND. Only
        /// the value is sent as a parameter; the column names are concatenated into the SQL, so
        /// they are checked first and the call returns null if any check fails.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if ((columnName != "" && !isSafeIdentifier(columnName, false)) || (orderByColumn != "" && !isSafeIdentifier(orderByColumn, true)) || (groupByColumn != "" && !isSafeIdentifier(groupByColumn, true)))
                    return null;

                string stringQuery = "SELECT * FROM OrderItemLithographyZink WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(stringQuery, con);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                // The connection is not closed here because the returned reader still needs it;
                // closing them is left to whoever reads the results.
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (System.Exception ex)
            {
                ErrorHandler.writeError(classEnum.OrderItemLithographyZinkClass, ExceptionHandling.subErrors.selectRelToColumn, ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the new row's id, or -1 on DBNull or any error. The OUTPUT clause captures
        /// INSERTED.id into a table variable, and the trailing SELECT makes that id the first
        /// column of the first row, which is what ExecuteScalar returns.
        /// </summary>
        public int insert(int _orderID,int _orderItemID,int _orderItemLithographyID,int _zinkID,bool _disableTrigger=false)
        {
            try
            {
                string stringQuery = "BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO OrderItemLithographyZink (orderID,orderItemID,orderItemLithographyID,zinkID) OUTPUT INSERTED.id INTO @output_t VALUES (@orderID,@orderItemID,@orderItemLithographyID,@zinkID);; SELECT * FROM @output_t; COMMIT;";
                // Puts DISABLE TRIGGER before BEGIN TRANSACTION and ENABLE TRIGGER after COMMIT,
                // so the insert trigger on this table is off for just this batch.
                if (_disableTrigger == true)
                {
                    stringQuery = stringQuery.Insert(0, " DISABLE TRIGGER OrderItemLithographyZink_insert_syncID ON OrderItemLithographyZink;");
                    stringQuery += " ENABLE TRIGGER OrderItemLithographyZink_insert_syncID ON OrderItemLithographyZink;";
                }
                SqlCommand cmd = new SqlCommand(stringQuery, con);
                cmd.Parameters.AddWithValue("@orderID",_orderID);
                cmd.Parameters.AddWithValue("@orderItemID",_orderItemID);
                cmd.Parameters.AddWithValue("@orderItemLithographyID",_orderItemLithographyID);
                cmd.Parameters.AddWithValue("@zinkID",_zinkID);
                openConnection();
                object obj = cmd.ExecuteScalar();
                int insertedID = ((obj == System.DBNull.Value) ? -1 : System.Convert.ToInt32(obj));
                return insertedID;
            }
            catch (System.Exception ex)
            {
                ErrorHandler.writeError(classEnum.OrderItemLithographyZinkClass, ExceptionHandling.subErrors.insert, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites all four link columns of the row with the given id and returns the number of
        /// affected rows, which is 0 when the id does not exist, or -1 on error.
        /// </summary>
        public int update(int _id,int _orderID,int _orderItemID,int _orderItemLithographyID,int _zinkID,bool _disableTrigger=false)
        {
            try
            {
                string stringQuery = "UPDATE OrderItemLithographyZink SET orderID=@orderID,orderItemID=@orderItemID,orderItemLithographyID=@orderItemLithographyID,zinkID=@zinkID WHERE id=@id;";
                if (_disableTrigger == true)
                {
                    stringQuery = stringQuery.Insert(0, " DISABLE TRIGGER OrderItemLithographyZink_update_syncID ON OrderItemLithographyZink;");
                    stringQuery += " ENABLE TRIGGER OrderItemLithographyZink_update_syncID ON OrderItemLithographyZink;";
                }
                SqlCommand cmd = new SqlCommand(stringQuery, con);
                cmd.Parameters.AddWithValue("@id",_id);
                cmd.Parameters.AddWithValue("@orderID",_orderID);
                cmd.Parameters.AddWithValue("@orderItemID",_orderItemID);
                cmd.Parameters.AddWithValue("@orderItemLithographyID",_orderItemLithographyID);
                cmd.Parameters.AddWithValue("@zinkID",_zinkID);
                openConnection();
                int numOfRowsAffected = cmd.ExecuteNonQuery();
                return numOfRowsAffected;
            }
            catch (System.Exception ex)
            {
                ErrorHandler.writeError(classEnum.OrderItemLithographyZinkClass, ExceptionHandling.subErrors.update, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column by name and also stamps modifyDate with the server's current time.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                // First throws when columnName matches no enum name, ignoring case, so an unknown
                // column ends in the catch block and returns -1 before any SQL runs.
                if (System.Enum.GetNames(typeof(OrderItemLithographyZinkEnum)).Where(f => f.ToLower() == columnName.ToLower()).First() == null)
                    return -1;
                
                string stringQuery = "UPDATE OrderItemLithographyZink SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id;";
                if (_disableTrigger == true)
                {
                    stringQuery = stringQuery.Insert(0, " DISABLE TRIGGER OrderItemLithographyZink_update_syncID ON OrderItemLithographyZink;");
                    stringQuery += " ENABLE TRIGGER OrderItemLithographyZink_update_syncID ON OrderItemLithographyZink;";
                }
                SqlCommand cmd = new SqlCommand(stringQuery, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                int numOfRowsAffected = cmd.ExecuteNonQuery();
                return numOfRowsAffected;
            }
            catch (System.Exception ex)
            {
                ErrorHandler.writeError(classEnum.OrderItemLithographyZinkClass, ExceptionHandling.subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets setColumnName to setValue, along with modifyDate, on every row whose
        /// whereColumnName equals whereValue, and returns the affected row count. Both names must
        /// match enum names, ignoring case, or First throws and the method returns -1.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue, bool _disableTrigger = false)
        {
            try
            {
                if (System.Enum.GetNames(typeof(OrderItemLithographyZinkEnum)).Where(f => f.ToLower() == setColumnName.ToLower()).First() == null)
                    return -1;
                if (System.Enum.GetNames(typeof(OrderItemLithographyZinkEnum)).Where(f => f.ToLower() == whereColumnName.ToLower()).First() == null)
                    return -1;

                string stringQuery = "UPDATE OrderItemLithographyZink SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w;";
                if (_disableTrigger == true)
                {
                    stringQuery = stringQuery.Insert(0, " DISABLE TRIGGER OrderItemLithographyZink_update_syncID ON OrderItemLithographyZink;");
                    stringQuery += " ENABLE TRIGGER OrderItemLithographyZink_update_syncID ON OrderItemLithographyZink;";
                }
                SqlCommand cmd = new SqlCommand(stringQuery, con);
                // A null value is sent as DBNull so the parameter is still supplied. A null where
                // value produces "col = NULL" in SQL, which matches no rows.
                cmd.Parameters.AddWithValue("@s", setValue ?? System.DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? System.DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                int numOfRowsAffected = cmd.ExecuteNonQuery();
                return numOfRowsAffected;
            }
            catch (System.Exception ex)
            {
                ErrorHandler.writeError(classEnum.OrderItemLithographyZinkClass, ExceptionHandling.subErrors.updateColumnRelateToColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true only when at least one row with that id was deleted. The delete trigger can
        /// be turned off for this one batch.
        /// </summary>
        public bool delete(int _id,bool _disableTrigger=false)
        {
            try
            {
                string stringQuery = "DELETE FROM OrderItemLithographyZink WHERE id=@id;";
                if (_disableTrigger == true)
                {
                    stringQuery = stringQuery.Insert(0, " DISABLE TRIGGER OrderItemLithographyZink_delete_syncID ON OrderItemLithographyZink;");
                    stringQuery += " ENABLE TRIGGER OrderItemLithographyZink_delete_syncID ON OrderItemLithographyZink;";
                }
                SqlCommand cmd = new SqlCommand(stringQuery, con);
                cmd.Parameters.AddWithValue("@id",_id);
                openConnection();
                return (cmd.ExecuteNonQuery() > 0);
            }
            catch (System.Exception ex)
            {
                ErrorHandler.writeError(classEnum.OrderItemLithographyZinkClass, ExceptionHandling.subErrors.delete, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose named column equals the value, so several rows can go at once.
        /// The column name is concatenated into the SQL, so it must pass isSafeIdentifier without
        /// the list form, or the call returns false without running anything.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                if (!isSafeIdentifier(columnName, false))
                    return false;

                string stringQuery = "DELETE FROM OrderItemLithographyZink WHERE " + columnName + "=@cn;";
                if (_disableTrigger == true)
                {
                    stringQuery = stringQuery.Insert(0, " DISABLE TRIGGER OrderItemLithographyZink_delete_syncID ON OrderItemLithographyZink;");
                    stringQuery += " ENABLE TRIGGER OrderItemLithographyZink_delete_syncID ON OrderItemLithographyZink;";
                }
                SqlCommand cmd = new SqlCommand(stringQuery, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return (cmd.ExecuteNonQuery() > 0);
            }
            catch (System.Exception ex)
            {
                ErrorHandler.writeError(classEnum.OrderItemLithographyZinkClass, ExceptionHandling.subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        #region " PROPS "
        public int ID
        {
            get { return this.id;}
            set { this.id=value;}
        }

        public int ORDER_ID
        {
            get { return this.orderID;}
            set { this.orderID=value;}
        }

        public int ORDER_ITEM_ID
        {
            get { return this.orderItemID;}
            set { this.orderItemID=value;}
        }

        public int ORDER_ITEM_LITHOGRAPHY_ID
        {
            get { return this.orderItemLithographyID;}
            set { this.orderItemLithographyID=value;}
        }

        public int ZINK_ID
        {
            get { return this.zinkID;}
            set { this.zinkID=value;}
        }
        #endregion
    }
}
