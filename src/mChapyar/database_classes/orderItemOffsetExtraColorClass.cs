/*
 * Maps rows of the orderItemOffsetExtraColor table to objects and runs that table's select,
 * insert, update and delete commands. InitializeVariables copies one reader row into the seven
 * fields, and getList repeats this for every row, creating a new instance each time. select and
 * the write methods open the inherited connection and close it in finally, while the two
 * reader-returning selects leave the connection and reader to the caller. Failures are logged
 * through errorHandler and returned as -1, false, null or a partial list, except in
 * selectByOrderItemIDAndRoo, which rethrows. insert, update, updateColumn,
 * updateColumnRelateToColumn and delete can wrap their statement in DISABLE and ENABLE TRIGGER for
 * the matching sync trigger.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    /// <summary>
    /// Acts both as a holder for one row's values and as the command runner. The query and write
    /// methods take their values as arguments rather than reading the instance fields, so select is
    /// the only one of them that changes this instance.
    /// </summary>
    public class orderItemOffsetExtraColorClass : mainDataBase
    {
        // parameters.
        int orderID, orderItemID, orderItemOffsetParameterID, roo, extraColorID;
        string extraColorName;
        /// <summary>
        /// id starts at -1 so that a fresh instance reads as not loaded; InitializeVariables also
        /// resets it to -1 when the reader has no rows.
        /// </summary>
        int id = -1;

        // methods.
        public orderItemOffsetExtraColorClass()
        {
        }

        //initial variables from sdr.
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                // HasRows is checked instead of the result of Read, so when isSingle is false the
                // caller must already have positioned the reader on a row.
                if (sdr.HasRows)
                {
                    // With isSingle true the method advances the reader itself and reads its first
                    // row; getList passes false because its loop has already called Read for the
                    // current row.
                    if (isSingle)
                        sdr.Read();
                    // Each column is looked up by the name of the matching
                    // orderItemOffsetExtraColorEnum member, so the enum names must equal the
                    // column names, and the casts require return_Sdr_value to yield a boxed int or
                    // string.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemOffsetExtraColorEnum.id.ToString());
                    orderID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemOffsetExtraColorEnum.orderID.ToString());
                    orderItemID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemOffsetExtraColorEnum.orderItemID.ToString());
                    orderItemOffsetParameterID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemOffsetExtraColorEnum.orderItemOffsetParameterID.ToString());
                    roo = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemOffsetExtraColorEnum.roo.ToString());
                    extraColorID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemOffsetExtraColorEnum.extraColorID.ToString());
                    extraColorName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemOffsetExtraColorEnum.extraColorName.ToString());
                    return true;
                }
                // An empty reader resets every field to its default and returns false, so a failed
                // lookup never keeps values from an earlier row.
                id = -1;
                orderID = 0;
                orderItemID = 0;
                orderItemOffsetParameterID = 0;
                roo = 0;
                extraColorID = 0;
                extraColorName = null;
                return false;
            }
            catch (Exception e)
            {
                // Fields assigned before the failing column keep their new values; only the false
                // result signals the error.
                errorHandler.writeError(classEnum.orderItemOffsetExtraColorClass, subErrors.initializeVariables, e);
                return false;
            }
        }

        //constructor.
        public orderItemOffsetExtraColorClass(
            int _id,
            int _orderID,
            int _orderItemID,
            int _orderItemOffsetParameterID,
            int _roo,
            int _extraColorID,
            string _extraColorName)
        {
            id = _id;
            orderID = _orderID;
            orderItemID = _orderItemID;
            orderItemOffsetParameterID = _orderItemOffsetParameterID;
            roo = _roo;
            extraColorID = _extraColorID;
            extraColorName = _extraColorName;
        }

        // get list.
        public List<orderItemOffsetExtraColorClass> getList(SqlDataReader sdr)
        {
            // The list is created outside the try so that rows mapped before an error are still
            // returned after it is logged.
            List<orderItemOffsetExtraColorClass> l = new List<orderItemOffsetExtraColorClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        orderItemOffsetExtraColorClass mc = new orderItemOffsetExtraColorClass();
                        // The bool returned by InitializeVariables is not checked, so a row that
                        // fails to map is still added with whatever fields it got.
                        mc.InitializeVariables(sdr, false);
                        l.Add(mc);
                    }
                }
                return l;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderItemOffsetExtraColorClass, subErrors.getList, e);
                return l;
            }
        }

        // initialize by orderItemOffsetExtraColorClass
        public void init(orderItemOffsetExtraColorClass orderItemOffsetExtraColorC)
        {
            // Because this is the same class, the other instance's private fields can be read
            // directly; all seven are copied.
            this.id = orderItemOffsetExtraColorC.id;
            this.orderID = orderItemOffsetExtraColorC.orderID;
            this.orderItemID = orderItemOffsetExtraColorC.orderItemID;
            this.orderItemOffsetParameterID = orderItemOffsetExtraColorC.orderItemOffsetParameterID;
            this.roo = orderItemOffsetExtraColorC.roo;
            this.extraColorID = orderItemOffsetExtraColorC.extraColorID;
            this.extraColorName = orderItemOffsetExtraColorC.extraColorName;
        }

        // column names and order clauses may hold only names, spaces and commas.
        static bool isSafeSqlName(string text)
        {
            // A null text passes, and so does any text made only of word characters (letters,
            // digits, underscore), whitespace, commas, dots and square brackets. For example, "roo
            // DESC, id" and "[orderID]" match, while "id;x" fails on the semicolon.
            return text == null || Regex.IsMatch(text, @"^[\w\s,\.\[\]]*$");
        }

        // select by id.
        public bool select(int _id)
        {
            try
            {
                string cmdStr = "SELECT * FROM orderItemOffsetExtraColor WHERE id=@id";
                // The id is sent as a parameter, so this method needs no name check.
                SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                cmd.Parameters.AddWithValue("@id", _id);
                // The connection must be open before ExecuteReader; InitializeVariables consumes
                // the reader before the finally block closes the connection.
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // Returns true only when a row with that id exists and maps without error.
                return this.InitializeVariables(sdr, true);
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderItemOffsetExtraColorClass, subErrors.selectWithUniqueColumn, e);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        // select records relative to column value.
        public SqlDataReader selectRelToColumn(
            string columnName = "",
            object value = null,
            string orderByColumn = "",
            string groupByColumn = "")
        {
            try
            {
                // A rejected name returns null, the same result a logged database error gives.
                if (!isSafeSqlName(columnName) || !isSafeSqlName(orderByColumn) || !isSafeSqlName(groupByColumn))
                    return null;

                // WHERE 1=1 lets the optional filter start with AND. For example, columnName "roo"
                // with orderByColumn "id" gives "... WHERE 1=1 AND roo=@cn ORDER BY id". Only the
                // value travels as a parameter; the names are spliced into the text, which is why
                // they are checked first.
                string cmdStr =
                    "SELECT * FROM orderItemOffsetExtraColor WHERE 1=1 " +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                // @cn is added only when the WHERE clause refers to it.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                // The connection is neither opened nor closed here, so this.con must already be
                // open; the caller reads and closes the returned reader.
                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderItemOffsetExtraColorClass, subErrors.selectRelToColumn, e);
                return null;
            }
        }

        // select by order item id and roo.
        public SqlDataReader selectByOrderItemIDAndRoo(
            int _orderItemID, int _roo,
            string orderByColumn = "",
            string groupByColumn = "")
        {
            try
            {
                // Unlike selectRelToColumn, a rejected name throws ArgumentException, which the
                // catch below logs and rethrows.
                if (!isSafeSqlName(orderByColumn) || !isSafeSqlName(groupByColumn))
                    throw new ArgumentException("Invalid column name.");

                string cmdStr =
                    "SELECT * FROM orderItemOffsetExtraColor WHERE orderItemID=@orderItemID AND roo=@roo" +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                // Parameters are typed explicitly; a roo outside 0 to 255 cannot be converted to
                // TinyInt when the command runs.
                cmd.Parameters.Add("@orderItemID", System.Data.SqlDbType.Int).Value = _orderItemID;
                cmd.Parameters.Add("@roo", System.Data.SqlDbType.TinyInt).Value = _roo;

                // As in selectRelToColumn, the connection must already be open, and the caller
                // owns the returned reader.
                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception e)
            {
                // writeError is given false here, and the exception is then rethrown, so callers
                // see the failure instead of a null reader.
                errorHandler.writeError(classEnum.orderItemOffsetExtraColorClass, subErrors.selectByOrderItemIDAndRoo, e, false);
                throw e;
            }
        }

        // ordinary insert.
        public int insert(
            int _orderID,
            int _orderItemID,
            int _orderItemOffsetParameterID,
            int _roo,
            int _extraColorID,
            string _extraColorName,
            bool _disableTrigger = false)
        {
            try
            {
                string cmdStr = 
                    "INSERT INTO orderItemOffsetExtraColor " +
                    "(orderID,orderItemID,orderItemOffsetParameterID,roo,extraColorID,extraColorName) VALUES " +
                    "(@orderID,@orderItemID,@orderItemOffsetParameterID,@roo,@extraColorID,@extraColorName);";
                // With _disableTrigger the insert sync trigger is switched off just around this
                // INSERT, giving a batch of the form "DISABLE TRIGGER ...; INSERT ...; ENABLE
                // TRIGGER ...".
                if (_disableTrigger)
                {
                    cmdStr = cmdStr.Insert(0, " DISABLE TRIGGER orderItemOffsetExtraColor_insert_syncID ON orderItemOffsetExtraColor;");
                    cmdStr += " ENABLE TRIGGER orderItemOffsetExtraColor_insert_syncID ON orderItemOffsetExtraColor;";
                }
                SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                // AddWithValue infers each SQL type from the .NET value, so the ids go as int and
                // the name as nvarchar.
                cmd.Parameters.AddWithValue("@orderID", _orderID);
                cmd.Parameters.AddWithValue("@orderItemID", _orderItemID);
                cmd.Parameters.AddWithValue("@orderItemOffsetParameterID", _orderItemOffsetParameterID);
                cmd.Parameters.AddWithValue("@roo", _roo);
                cmd.Parameters.AddWithValue("@extraColorID", _extraColorID);
                cmd.Parameters.AddWithValue("@extraColorName", _extraColorName);

                openConnection();
                object sdr = cmd.ExecuteScalar();
                // ExecuteScalar yields the first column of the first row produced by the batch;
                // DBNull maps to -1, any other value is converted to int, and a logged error also
                // returns -1.
                int identity = sdr == DBNull.Value ? -1 : Convert.ToInt32(sdr);
                return identity;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderItemOffsetExtraColorClass, subErrors.ordinaryInsert, e);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        
        // update with where id.
        public int update(
            int _id,
            int _orderID,
            int _orderItemID,
            int _orderItemOffsetParameterID,
            int _roo,
            int _extraColorID,
            string _extraColorName,
            bool _disableTrigger = false)
        {
            try
            {
                // Overwrites all six data columns of the row with the given id; the id itself
                // stays unchanged.
                string cmdStr = 
                    "UPDATE orderItemOffsetExtraColor SET " +
                    "orderID=@orderID,orderItemID=@orderItemID,orderItemOffsetParameterID=@orderItemOffsetParameterID,roo=@roo,extraColorID=@extraColorID,extraColorName=@extraColorName WHERE id=@id;";

                // Uses the update sync trigger, which updateColumn and updateColumnRelateToColumn
                // also switch off around their statements.
                if (_disableTrigger)
                {
                    cmdStr = cmdStr.Insert(0, " DISABLE TRIGGER orderItemOffsetExtraColor_update_syncID ON orderItemOffsetExtraColor;");
                    cmdStr += " ENABLE TRIGGER orderItemOffsetExtraColor_update_syncID ON orderItemOffsetExtraColor;";
                }

                SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@orderID", _orderID);
                cmd.Parameters.AddWithValue("@orderItemID", _orderItemID);
                cmd.Parameters.AddWithValue("@orderItemOffsetParameterID", _orderItemOffsetParameterID);
                cmd.Parameters.AddWithValue("@roo", _roo);
                cmd.Parameters.AddWithValue("@extraColorID", _extraColorID);
                cmd.Parameters.AddWithValue("@extraColorName", _extraColorName);

                openConnection();
                // Returns the row count reported by ExecuteNonQuery, or -1 after a logged error.
                int affectedRows = cmd.ExecuteNonQuery();
                return affectedRows;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderItemOffsetExtraColorClass, subErrors.updateWithUniqueColumn, e);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        // update columns with where id.
        public int updateColumn(
            int _id,
            string columnName,
            object value,
            bool _disableTrigger = false)
        {
            try
            {
                // The name is matched case-insensitively against the enum names before it is
                // spliced into SQL; when no name matches, First throws, and the catch turns that
                // into -1.
                if (Enum.GetNames(typeof(orderItemOffsetExtraColorEnum)).First(o => o.ToLower() == columnName.ToLower()) == null)
                    return -1;

                // modifyDate is set together with the chosen column from
                // get_server_current_dateTime. For example, updateColumn(5, "roo", 2) runs "UPDATE
                // orderItemOffsetExtraColor SET roo=@cn, modifyDate=@modifyDate WHERE id=@id;".
                string cmdStr = "UPDATE orderItemOffsetExtraColor SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id;";

                if (_disableTrigger)
                {
                    cmdStr = cmdStr.Insert(0, " DISABLE TRIGGER orderItemOffsetExtraColor_update_syncID ON orderItemOffsetExtraColor;");
                    cmdStr += " ENABLE TRIGGER orderItemOffsetExtraColor_update_syncID ON orderItemOffsetExtraColor;";
                }

                SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();
                int affectedRows = cmd.ExecuteNonQuery();
                return affectedRows;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderItemOffsetExtraColorClass, subErrors.updateColumn, e);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        // update columns with column.
        public int updateColumnRelateToColumn(
            string setColumnName, string whereColumnName,
            object setValue, object whereValue,
            bool _disableTrigger = false)
        {
            try
            {
                // Both names are checked against the enum the same way updateColumn checks its
                // single name.
                if (Enum.GetNames(typeof(orderItemOffsetExtraColorEnum)).First(o => o.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (Enum.GetNames(typeof(orderItemOffsetExtraColorEnum)).First(o => o.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;


                // This can touch many rows. For example, setColumnName "extraColorID" with
                // whereColumnName "orderItemID" changes the color on every row of that order item.
                string cmdStr = "UPDATE orderItemOffsetExtraColor SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w;";

                if (_disableTrigger)
                {

                    cmdStr = cmdStr.Insert(0, " DISABLE TRIGGER orderItemOffsetExtraColor_update_syncID ON orderItemOffsetExtraColor;");
                    cmdStr += " ENABLE TRIGGER orderItemOffsetExtraColor_update_syncID ON orderItemOffsetExtraColor;";
                }
                SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                // A null value becomes DBNull, so a null setValue writes SQL NULL; a null
                // whereValue produces "= NULL", which matches no row while ANSI_NULLS is on.
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();
                int affectedRows = cmd.ExecuteNonQuery();
                return affectedRows;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderItemOffsetExtraColorClass, subErrors.updateColumnRelateToColumn, e);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        // delete by id.
        public bool delete(
            int _id,
            bool _disableTrigger = false)
        {
            try
            {
                // Returns true when at least one row was deleted; false covers both no match and a
                // logged error.
                string cmdStr = "DELETE FROM orderItemOffsetExtraColor WHERE id=@id;";
                if (_disableTrigger)
                {
                    // The delete sync trigger is switched off only around this statement when
                    // _disableTrigger is set.
                    cmdStr = cmdStr.Insert(0, " DISABLE TRIGGER orderItemOffsetExtraColor_delete_syncID ON orderItemOffsetExtraColor;");
                    cmdStr += " ENABLE TRIGGER orderItemOffsetExtraColor_delete_syncID ON orderItemOffsetExtraColor;";
                }
                SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderItemOffsetExtraColorClass, subErrors.deleteWithUniqueCloumn, e);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        // delete by column.
        public bool deleteRelToColumn(string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                if (!isSafeSqlName(columnName))
                    return false;

                // Deletes every row whose column equals value, not just one row. For example,
                // columnName "orderItemID" removes all extra colors of that order item.
                string cmdStr = "DELETE FROM orderItemOffsetExtraColor WHERE " + columnName + "=@cn";
                SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderItemOffsetExtraColorClass, subErrors.deleteRelToColumn, e);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        internal orderItemOffsetExtraColorClass Clone()
        {
            // MemberwiseClone copies every field shallowly, including those declared in
            // mainDataBase, so the clone shares reference-typed fields with this instance.
            var clone = this.MemberwiseClone() as orderItemOffsetExtraColorClass;
            return clone;
        }

        /// <summary>
        /// The properties read and write the fields only; a change reaches the database only
        /// through update or updateColumn.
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
        public int ORDER_ITEM_OFFSET_PARAMETER_ID
        {
            get { return orderItemOffsetParameterID; }
            set { orderItemOffsetParameterID = value; }
        }
        public int ROO
        {
            get { return roo; }
            set { roo = value; }
        }
        public int EXTRA_COLOR_ID
        {
            get { return extraColorID; }
            set { extraColorID = value; }
        }
        public string EXTRA_COLOR_NAME
        {
            get { return extraColorName; }
            set { extraColorName = value; }
        }
    }
}
