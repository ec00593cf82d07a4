/*
 * Holds one row of the orderItemOffsetExtraColor table and runs SQL commands against that table.
 * InitializeVariables copies a reader row into the fields, getList builds one object per row, and
 * select loads a row by id into the current instance. The write methods run parameterized commands
 * on the inherited connection, opening and closing it each time. An optional _disableTrigger flag
 * wraps the statement between DISABLE and ENABLE of the matching sync trigger. Column-name
 * arguments must match an orderItemOffsetExtraColorEnum name, compared case-insensitively, before
 * they are spliced into the SQL text. Most methods log failures through ErrorHandler and return
 * -1, false, null or a partial list; selectByOrderItemIDAndRoo rethrows instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using DapperExtensions;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarBT.BUS
{
    public class orderItemOffsetExtraColorClass : mainDataBase
    {
        #region variable

        /// <summary>
        /// These backing fields are written directly by InitializeVariables, the seven-argument
        /// constructor and init, bypassing the property setters.
        /// </summary>
        private Int32 orderID;
        private Int32 orderItemID;
        private Int32 orderItemOffsetParameterID;
        private Int32 roo;
        private Int32 extraColorID;
        private String extraColorName;

        #endregion
        #region property

        /// <summary>
        /// A fresh instance reports -1, the same value InitializeVariables writes when the reader
        /// has no rows.
        /// </summary>
        private Int32 id = -1;
        public Int32 ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        public Int32 ORDER_ID
        {
            get
            {
                return orderID;
            }
            set
            {
                orderID = value;
            }
        }
        public Int32 ORDER_ITEM_ID
        {
            get
            {
                return orderItemID;
            }
            set
            {
                orderItemID = value;
            }
        }
        public Int32 ORDER_ITEM_OFFSET_PARAMETER_ID
        {
            get
            {
                return orderItemOffsetParameterID;
            }
            set
            {
                orderItemOffsetParameterID = value;
            }
        }
        public Int32 ROO
        {
            get
            {
                return roo;
            }
            set
            {
                roo = value;
            }
        }
        public Int32 EXTRA_COLOR_ID
        {
            get
            {
                return extraColorID;
            }
            set
            {
                extraColorID = value;
            }
        }
        public String EXTRA_COLOR_NAME
        {
            get
            {
                return extraColorName;
            }
            set
            {
                extraColorName = value;
            }
        }

        #endregion
        #region constructor

        /// <summary>
        /// getList uses this constructor to create an empty object before filling it from the
        /// current reader row.
        /// </summary>
        public orderItemOffsetExtraColorClass()
        {

        }

        /// <summary>
        /// When isSingle is true, the method advances the reader itself. When it is false, the
        /// caller must already have called Read, as getList does. Each column is looked up by the
        /// ToString of an orderItemOffsetExtraColorEnum member, so the member names must match the
        /// column names.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // Only the first row is consumed here; any further rows stay unread in the
                    // reader.
                    if (isSingle) sdr.Read();
                    // set property
                    id = (Int32)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, orderItemOffsetExtraColorEnum.id.ToString(), -1);
                    orderID = (Int32)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, orderItemOffsetExtraColorEnum.orderID.ToString(), -1);
                    orderItemID = (Int32)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, orderItemOffsetExtraColorEnum.orderItemID.ToString(), -1);
                    orderItemOffsetParameterID = (Int32)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, orderItemOffsetExtraColorEnum.orderItemOffsetParameterID.ToString(), -1);
                    roo = (Int32)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, orderItemOffsetExtraColorEnum.roo.ToString(), -1);
                    extraColorID = (Int32)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, orderItemOffsetExtraColorEnum.extraColorID.ToString(), -1);
                    extraColorName = (String)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, orderItemOffsetExtraColorEnum.extraColorName.ToString(), -1);

                    return true;
                }
                else
                {
                    // For an empty reader, id goes back to -1, the numeric fields become 0, the
                    // name becomes null, and the method returns false.
                    this.id = -1;
                    this.ORDER_ID = 0;
                    this.ORDER_ITEM_ID = 0;
                    this.ORDER_ITEM_OFFSET_PARAMETER_ID = 0;
                    this.ROO = 0;
                    this.EXTRA_COLOR_ID = 0;
                    this.EXTRA_COLOR_NAME = null;

                    return false;
                }
            }
            catch (Exception ex)
            {
                // If a column read throws, fields assigned before it keep their new values and the
                // rest keep their old ones; the method then returns false.
                ErrorHandler.writeError(classEnum.chapyarBT, subErrors.InitializeVariables, ex);
                return false;
            }
        }
        /// <summary>
        /// Copies all seven values into the fields without touching the database.
        /// </summary>
        public orderItemOffsetExtraColorClass(int _id, int _orderID, int _orderItemID, int _orderItemOffsetParameterID, int _roo, int _extraColorID, String _extraColorName)
        {
            this.id = _id;
            this.orderID = _orderID;
            this.orderItemID = _orderItemID;
            this.orderItemOffsetParameterID = _orderItemOffsetParameterID;
            this.roo = _roo;
            this.extraColorID = _extraColorID;
            this.extraColorName = _extraColorName;
        }

        #endregion
        #region function

        /// <summary>
        /// Returns an empty list, not null, for a reader with no rows. Each new object is filled
        /// with isSingle false because the while loop has already advanced the reader.
        /// </summary>
        public List<orderItemOffsetExtraColorClass> getList(SqlDataReader sdr)
        {
            List<orderItemOffsetExtraColorClass> L = new List<orderItemOffsetExtraColorClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        orderItemOffsetExtraColorClass orderItemOffsetExtraColorC = new orderItemOffsetExtraColorClass();
                        orderItemOffsetExtraColorC.InitializeVariables(sdr, false);
                        L.Add(orderItemOffsetExtraColorC);
                    }
                }
                return L;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chapyarBT, subErrors.getOGetList, ex);
                // Any rows read before the exception are still returned.
                return L;
            }
        }
        /// <summary>
        /// Copies every field from another instance into this one. Private members are reachable
        /// here because both objects are the same class.
        /// </summary>
        public void init(orderItemOffsetExtraColorClass orderItemOffsetExtraColorC)
        {
            this.id = orderItemOffsetExtraColorC.id;
            this.orderID = orderItemOffsetExtraColorC.orderID;
            this.orderItemID = orderItemOffsetExtraColorC.orderItemID;
            this.orderItemOffsetParameterID = orderItemOffsetExtraColorC.orderItemOffsetParameterID;
            this.roo = orderItemOffsetExtraColorC.roo;
            this.extraColorID = orderItemOffsetExtraColorC.extraColorID;
            this.extraColorName = orderItemOffsetExtraColorC.extraColorName;
        }
        /// <summary>
        /// Returns true only when a row with the given id exists and was read into this instance.
        /// The finally block closes the connection after InitializeVariables has used the reader.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                // query generate
                string Str = "SELECT * FROM orderItemOffsetExtraColor WHERE id=@id";
                SqlCommand sqlCM = new SqlCommand(Str, this.con);
                sqlCM.Parameters.AddWithValue("@id", _id);
                openConnection();
                // define sqlCommand
                SqlDataReader sdr = sqlCM.ExecuteReader();
                // initialize variable in statement
                return InitializeVariables(sdr, true);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chapyarBT, subErrors.selectItem, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// An empty columnName returns every row. A name that matches no enum member returns null.
        /// This method does not call openConnection, so the connection must already be open, and
        /// the caller owns the returned reader.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // The match is case-insensitive, and the name is then used exactly as the caller
                // passed it; for example, "ORDERITEMID" passes and is spliced in as written.
                if (columnName != "" && Enum.GetNames(typeof(orderItemOffsetExtraColorEnum)).Where(f => f.ToLower() == columnName.ToLower()).FirstOrDefault() == null) return null;

                // query generate
                string Str = "SELECT * FROM orderItemOffsetExtraColor WHERE 1=1 " +
                (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand sqlCM = new SqlCommand(Str, this.con);
                // @cn is added only when a filter column was given, matching the text built above.
                if (columnName != "") sqlCM.Parameters.AddWithValue("@cn", value);
                // define sqlCommand

                return sqlCM.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chapyarBT, subErrors.selectRelToColumn, ex);
                return null;
            }
        }
        public SqlDataReader selectByOrderItemIDAndRoo(int _orderItemID, int _roo, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // query generate
                string Str = "SELECT * FROM orderItemOffsetExtraColor WHERE orderItemID=@orderItemID AND roo=@roo" +
                (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                SqlCommand sqlCM = new SqlCommand(Str, this.con);
                sqlCM.Parameters.Add("@orderItemID", System.Data.SqlDbType.Int).Value = _orderItemID;
                sqlCM.Parameters.Add("@roo", System.Data.SqlDbType.TinyInt).Value = _roo;

                // define sqlCommand
                return sqlCM.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chapyarBT, subErrors.selectByOrderItemIDAndRoo, ex);
                // Unlike the other methods in this class, this one logs the error and then
                // rethrows it.
                throw ex;
            }
        }
        /// <summary>
        /// Returns the ExecuteScalar result of the batch as an int: DBNull gives -1, and an
        /// exception also gives -1. If the batch returns no result set, ExecuteScalar yields null,
        /// which Convert.ToInt32 turns into 0.
        /// </summary>
        public int insert(int _orderID, int _orderItemID, int _orderItemOffsetParameterID, int _roo, int _extraColorID, String _extraColorName, bool _disableTrigger = false)
        {
            try
            {
                // query generate
                string Str = "INSERT INTO orderItemOffsetExtraColor (orderID,orderItemID,orderItemOffsetParameterID,roo,extraColorID,extraColorName) VALUES (@orderID,@orderItemID,@orderItemOffsetParameterID,@roo,@extraColorID,@extraColorName);";
                if (_disableTrigger)
                {
                    // The DISABLE statement is prepended and the ENABLE statement appended in the
                    // same batch, so only this INSERT runs with the insert sync trigger off.
                    Str = Str.Insert(0, " DISABLE TRIGGER orderItemOffsetExtraColor_insert_syncID ON orderItemOffsetExtraColor;");
                    Str += " ENABLE TRIGGER orderItemOffsetExtraColor_insert_syncID ON orderItemOffsetExtraColor;";
                }
                SqlCommand sqlCM = new SqlCommand(Str, this.con);
                sqlCM.Parameters.AddWithValue("@orderID", _orderID);
                sqlCM.Parameters.AddWithValue("@orderItemID", _orderItemID);
                sqlCM.Parameters.AddWithValue("@orderItemOffsetParameterID", _orderItemOffsetParameterID);
                sqlCM.Parameters.AddWithValue("@roo", _roo);
                sqlCM.Parameters.AddWithValue("@extraColorID", _extraColorID);
                sqlCM.Parameters.AddWithValue("@extraColorName", _extraColorName);
                openConnection();
                // define sqlCommand
                object o = sqlCM.ExecuteScalar();
                int result = (o == DBNull.Value) ? -1 : Convert.ToInt32(o);
                return (result);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chapyarBT, subErrors.insertItem, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Overwrites every column of the row with the given id and returns the ExecuteNonQuery
        /// count: 0 when no row has that id, -1 on an exception.
        /// </summary>
        public int update(int _id, int _orderID, int _orderItemID, int _orderItemOffsetParameterID, int _roo, int _extraColorID, String _extraColorName, bool _disableTrigger = false)
        {
            try
            {
                // query generate
                string Str = "UPDATE orderItemOffsetExtraColor SET orderID=@orderID,orderItemID=@orderItemID,orderItemOffsetParameterID=@orderItemOffsetParameterID,roo=@roo,extraColorID=@extraColorID,extraColorName=@extraColorName WHERE id=@id;";
                if (_disableTrigger)
                {
                    // The flag switches off the update sync trigger, which is a different trigger
                    // from the one insert and delete switch off.
                    Str = Str.Insert(0, " DISABLE TRIGGER orderItemOffsetExtraColor_update_syncID ON orderItemOffsetExtraColor;");
                    Str += " ENABLE TRIGGER orderItemOffsetExtraColor_update_syncID ON orderItemOffsetExtraColor;";
                }
                SqlCommand sqlCM = new SqlCommand(Str, this.con);
                sqlCM.Parameters.AddWithValue("@id", _id);
                sqlCM.Parameters.AddWithValue("@orderID", _orderID);
                sqlCM.Parameters.AddWithValue("@orderItemID", _orderItemID);
                sqlCM.Parameters.AddWithValue("@orderItemOffsetParameterID", _orderItemOffsetParameterID);
                sqlCM.Parameters.AddWithValue("@roo", _roo);
                sqlCM.Parameters.AddWithValue("@extraColorID", _extraColorID);
                sqlCM.Parameters.AddWithValue("@extraColorName", _extraColorName);
                openConnection();
                // define sqlCommand

                int result = sqlCM.ExecuteNonQuery();
                return (result);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chapyarBT, subErrors.updateItem, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets one column and modifyDate on the row with the given id. It returns -1 for a column
        /// name outside the enum or on an exception; otherwise it returns the affected-row count.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                if (Enum.GetNames(typeof(orderItemOffsetExtraColorEnum)).Where(f => f.ToLower() == columnName.ToLower()).FirstOrDefault() == null) return -1;

                // query generate
                string Str = "UPDATE orderItemOffsetExtraColor SET " + columnName + "=@cn, modifyDate=@modifyDate" + " WHERE id=@id;";
                if (_disableTrigger)
                {
                    Str = Str.Insert(0, " DISABLE TRIGGER orderItemOffsetExtraColor_update_syncID ON orderItemOffsetExtraColor;");
                    Str += " ENABLE TRIGGER orderItemOffsetExtraColor_update_syncID ON orderItemOffsetExtraColor;";
                }
                SqlCommand sqlCM = new SqlCommand(Str, this.con);
                sqlCM.Parameters.AddWithValue("@id", _id);
                sqlCM.Parameters.AddWithValue("@cn", value);
                // modifyDate is taken from dataBaseUtils.get_server_current_dateTime rather than
                // from a value the caller passes in.
                sqlCM.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                // define sqlCommand

                int result = sqlCM.ExecuteNonQuery();
                return (result);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chapyarBT, subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue, bool _disableTrigger = false)
        {
            try
            {

                // Both column names must pass the enum check, or the method returns -1 without
                // running anything.
                if (Enum.GetNames(typeof(orderItemOffsetExtraColorEnum)).Where(f => f.ToLower() == setColumnName.ToLower()).FirstOrDefault() == null) return -1;
                if (Enum.GetNames(typeof(orderItemOffsetExtraColorEnum)).Where(f => f.ToLower() == whereColumnName.ToLower()).FirstOrDefault() == null) return -1;

                // query generate
                string Str = "UPDATE orderItemOffsetExtraColor SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w;";
                if (_disableTrigger)
                {
                    Str = Str.Insert(0, " DISABLE TRIGGER orderItemOffsetExtraColor_update_syncID ON orderItemOffsetExtraColor;");
                    Str += " ENABLE TRIGGER orderItemOffsetExtraColor_update_syncID ON orderItemOffsetExtraColor;";
                }
                SqlCommand sqlCM = new SqlCommand(Str, this.con);
                sqlCM.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                // A null whereValue becomes DBNull, and under default ANSI_NULLS the test "=NULL"
                // matches no rows, so nothing is updated.
                sqlCM.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                sqlCM.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                // define sqlCommand

                int result = sqlCM.ExecuteNonQuery();
                return (result);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chapyarBT, subErrors.updateRelToColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Returns true only if at least one row with that id was removed; false covers both "no
        /// such row" and an exception.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                // query generate
                string Str = "DELETE FROM orderItemOffsetExtraColor WHERE id=@id;";
                if (_disableTrigger)
                {
                    Str = Str.Insert(0, " DISABLE TRIGGER orderItemOffsetExtraColor_delete_syncID ON orderItemOffsetExtraColor;");
                    Str += " ENABLE TRIGGER orderItemOffsetExtraColor_delete_syncID ON orderItemOffsetExtraColor;";
                }
                SqlCommand sqlCM = new SqlCommand(Str, this.con);
                sqlCM.Parameters.AddWithValue("@id", _id);
                openConnection();
                // define sqlCommand

                return sqlCM.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chapyarBT, subErrors.deleteItem, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Removes every row whose column equals value and reports whether any row was deleted. The
        /// column name is checked against the enum first, and false is returned if it does not
        /// match.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                if (Enum.GetNames(typeof(orderItemOffsetExtraColorEnum)).Where(f => f.ToLower() == columnName.ToLower()).FirstOrDefault() == null) return false;

                // query generate
                string Str = "DELETE FROM orderItemOffsetExtraColor WHERE " + columnName + "=@cn";
                SqlCommand sqlCM = new SqlCommand(Str, this.con);
                sqlCM.Parameters.AddWithValue("@cn", value);
                openConnection();
                // define sqlCommand

                return sqlCM.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chapyarBT, subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        #endregion
        #region others

        /// <summary>
        /// MemberwiseClone makes a shallow copy. The int and string fields end up independent in
        /// practice, while reference fields inherited from mainDataBase are copied by reference.
        /// </summary>
        internal orderItemOffsetExtraColorClass Clone()
        {
            return this.MemberwiseClone() as orderItemOffsetExtraColorClass;
        }

        #endregion
    }
}
