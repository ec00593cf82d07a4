/*
 * Maps rows of the printTemplates SQL Server table to objects and runs that table's select,
 * insert, update and delete commands. Reads go through InitializeVariables, which copies the
 * current SqlDataReader row into the private fields. select fills the current instance, while
 * selectRelToColumn returns an open reader that getList turns into new instances. Writes take
 * every value as a method argument rather than from the fields, and the select, insert, update and
 * delete methods open the shared connection before running and close it in a finally block. Column
 * names that are spliced into SQL text are first checked against the names of printTemplatesEnum.
 * The class also implements IStoreStuff, mostly with fixed values.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using mChapyar.utils_class;
using System.Data.SqlClient;
using mChapyar.database_classes;
using BELNOREL.Controls;
using Telerik.WinControls.UI;
using System.Security.Cryptography;
using mChapyar;
using System.Collections.Concurrent;

namespace mChapyar.database_classes
{
    #region mainClassCode
    /// <summary>
    /// An instance is both a row holder and a command runner; getList and selectRelToColumn never
    /// read the fields, so a freshly constructed instance is enough to call them.
    /// </summary>
    public class printTemplatesClass : mainDataBase, IStoreStuff
    {

        #region members
        /// <summary>
        /// The fields mirror the printTemplates columns one to one. They are filled by
        /// InitializeVariables, the full constructor or init, and read back only through the
        /// properties, because insert and update take every value as an argument.
        /// </summary>
        int id;
        PrintTypeEnum printType;
        string name;
        string path;
        string internetPath;
        int userID;
        DateTime entryDate;
        DateTime modifyDate;
        bool canDelete;
        bool isDelete;
        string productCode;
        #endregion

        #region ctor

        /// <summary>
        /// Leaves every field at its type default (0, null, false, DateTime.MinValue); getList
        /// creates one of these for each row before filling it.
        /// </summary>
        public printTemplatesClass()
        {

        }

        /// <summary>
        /// fills the fields from the reader, returns false when there is no row
        /// </summary> 
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool _initDetail = true)
        {

            // isSingle decides who moves the reader: true, as select passes, calls Read once so
            // the first row becomes current; false, as getList passes, expects the caller's Read
            // loop to have positioned the reader already.
            try
            {

                // An empty result resets all fields below and returns false, so a select that
                // finds nothing never leaves values from an earlier row on the instance.
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    // Each column is looked up by the name of the matching printTemplatesEnum
                    // member, so those enum names must stay equal to the table's column names;
                    // each result is cast straight to the field type.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, printTemplatesEnum.id.ToString(), -1, "");
                    // printType is read as an int and cast to PrintTypeEnum without a range check,
                    // so a number with no named member still becomes an enum value.
                    printType = (PrintTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, printTemplatesEnum.printType.ToString(), -1, "");
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, printTemplatesEnum.name.ToString(), -1, "");
                    path = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, printTemplatesEnum.path.ToString(), -1, "");
                    internetPath = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, printTemplatesEnum.internetPath.ToString(), -1, "");
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, printTemplatesEnum.userID.ToString(), -1, "");
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, printTemplatesEnum.entryDate.ToString(), -1, "");
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, printTemplatesEnum.modifyDate.ToString(), -1, "");
                    canDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, printTemplatesEnum.canDelete.ToString(), -1, "");
                    isDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, printTemplatesEnum.isDelete.ToString(), -1, "");
                    productCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, printTemplatesEnum.productCode.ToString(), -1, "");


                    return true;
                }
                else
                {
                    id = 0;
                    // printType is reset to the factorOrder member rather than being left at
                    // whatever it held before.
                    printType = PrintTypeEnum.factorOrder;
                    name = null;
                    path = null;
                    internetPath = null;
                    userID = 0;
                    entryDate = new DateTime();
                    modifyDate = new DateTime();
                    canDelete = false;
                    isDelete = false;
                    productCode = null;

                    return false;
                }
            }
            catch (Exception f)
            {
                // Any exception while reading is logged with the class and step tags and reported
                // as false, the same result as an empty reader, so callers cannot tell the two
                // apart.
                errorHandler.writeError(classEnum.printTemplatesClass, subErrors.initializeVariables, f);
                return false;
            }
        }


        /// <summary>
        /// with parameter without initializing detail
        /// </summary> 
        public printTemplatesClass(int _id, PrintTypeEnum _printType, string _name, string _path, string _internetPath, int _userID, DateTime _entryDate, DateTime _modifyDate, bool _canDelete, bool _isDelete, string _productCode)
        {

            // Copies the values as given; unlike insert and update, no date is taken from the
            // server here.
            id = _id;
            printType = _printType;
            name = _name;
            path = _path;
            internetPath = _internetPath;
            userID = _userID;
            entryDate = _entryDate;
            modifyDate = _modifyDate;
            canDelete = _canDelete;
            isDelete = _isDelete;
            productCode = _productCode;


        }

        /// <summary>
        /// convert reader to list of class
        /// </summary> 
        public List<printTemplatesClass> getList(SqlDataReader sdr)
        {

            // The list is created before the try so that the catch returns the rows read before a
            // failure rather than nothing.
            List<printTemplatesClass> _list = new List<printTemplatesClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        printTemplatesClass printTemplatesTemp = new printTemplatesClass();
                        // isSingle must be false here because the while loop has already called
                        // Read. With true, the loop would move to row 1, InitializeVariables would
                        // Read again to row 2 and load it, and the next loop pass would move to
                        // row 3, so only rows 2, 4 and so on would be loaded.
                        printTemplatesTemp.InitializeVariables(sdr, false);
                        _list.Add(printTemplatesTemp);
                    }
                }

                return _list;
            }
            catch (Exception f)
            {
                errorHandler.writeError(classEnum.printTemplatesClass, subErrors.getList, f);
                return _list;
            }
        }

        /// <summary>
        /// initializing
        /// </summary> 
        public void init(printTemplatesClass printTemplatesC)
        {

            // Copies every field from another instance; a null argument throws
            // NullReferenceException here, and this method does not catch it.
            id = printTemplatesC.id;
            printType = printTemplatesC.printType;
            name = printTemplatesC.name;
            path = printTemplatesC.path;
            internetPath = printTemplatesC.internetPath;
            userID = printTemplatesC.userID;
            entryDate = printTemplatesC.entryDate;
            modifyDate = printTemplatesC.modifyDate;
            canDelete = printTemplatesC.canDelete;
            isDelete = printTemplatesC.isDelete;
            productCode = printTemplatesC.productCode;



        }
        #endregion

        #region storedProcedureRel

        /// <summary>
        /// Accepts a name only if, after trimming, it equals a printTemplatesEnum member name,
        /// ignoring case; null or empty is rejected. For example " NAME " passes and "name;x"
        /// fails. Callers still splice the untrimmed string into the SQL.
        /// </summary>
        private static bool isValidColumn(string column)
        {
            if (string.IsNullOrEmpty(column))
                return false;
            string trimmed = column.Trim();
            return Enum.GetNames(typeof(printTemplatesEnum)).Any(n => string.Equals(n, trimmed, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Checks a comma-separated ORDER BY or GROUP BY list. Each item is trimmed, a trailing "
        /// asc" or " desc" is cut off, and the rest must be a valid column. Trace of "name desc,
        /// id": "name desc" ends with " desc" and loses 5 characters to become "name"; " id" trims
        /// to "id"; both pass, so the result is true.
        /// </summary>
        private static bool isValidColumnList(string columns)
        {
            if (string.IsNullOrEmpty(columns))
                return false;
            foreach (string part in columns.Split(','))
            {
                string item = part.Trim();
                string lower = item.ToLower();
                // The suffix test runs on a lowercased copy, so "DESC" and "Asc" are removed too.
                // An empty item, as in "id,,name", fails because isValidColumn rejects empty
                // strings.
                if (lower.EndsWith(" asc"))
                    item = item.Substring(0, item.Length - 4);
                else if (lower.EndsWith(" desc"))
                    item = item.Substring(0, item.Length - 5);
                if (!isValidColumn(item))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// select with unique column
        /// </summary> 
        public bool select(int _id, bool initDetail = true, bool _dontClose = false)
        {

            try
            {
                // The id is bound as a parameter, not concatenated, so only that value is matched.
                string query = "SELECT * FROM printTemplates WHERE id=@id";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();
                // InitializeVariables copies the row into the fields before the finally block
                // closes the connection, so the instance keeps the row after return. A missing id
                // returns false and resets the fields.
                return InitializeVariables(sdr, true, initDetail);
            }
            catch (Exception f)
            {
                errorHandler.writeError(classEnum.printTemplatesClass, subErrors.selectWithUniqueColumn, f);
                return false;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// select rel to column
        /// </summary> 
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {

            try
            {
                // An empty string means that argument is not used. Any non-empty name that fails
                // validation returns null without logging, the same result as a failed query.
                if ((columnName != "" && !isValidColumn(columnName))
                    || (orderByColumn != "" && !isValidColumnList(orderByColumn))
                    || (groupByColumn != "" && !isValidColumnList(groupByColumn)))
                {
                    return null;
                }

                // "WHERE 1=1" lets the optional filter be appended with AND whether or not a
                // column is given. With all defaults, the text is just SELECT * FROM
                // printTemplates WHERE 1=1.
                string query =

                    "SELECT * FROM printTemplates WHERE 1=1 "
                    + (columnName != "" ? (" AND " + columnName + "=@cn ") : "")

                    + (orderByColumn != "" ? (" ORDER BY " + orderByColumn + " ") : "")
                    + (groupByColumn != "" ? (" GROUP BY " + groupByColumn + " ") : "");
                SqlCommand cmd = new SqlCommand(query, con);

                // value is bound only when a filter column is given; with columnName empty, value
                // is ignored.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                // The reader is returned still open and this method does not open the connection
                // itself, so the connection must already be open. The caller must read the reader,
                // for example with getList, and then dispose it.
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception f)
            {
                errorHandler.writeError(classEnum.printTemplatesClass, subErrors.selectRelToColumn, f);
                return null;

            }

        }


        /// <summary>
        /// insert
        /// returns the inserted id or -1
        /// </summary> 
        public int insert(int _id, PrintTypeEnum _printType, string _name, string _path, string _internetPath, int _userID, bool _canDelete, bool _isDelete, string _productCode)
        {

            try
            {
                // The id is written explicitly rather than generated, and OUTPUT INSERTED.id
                // returns it as the single scalar result.
                string query =
                "INSERT INTO printTemplates (id,printType,name,path,internetPath,userID,entryDate,modifyDate,canDelete,isDelete,productCode) OUTPUT INSERTED.id VALUES (@id,@printType,@name,@path,@internetPath,@userID,@entryDate,@modifyDate,@canDelete,@isDelete,@productCode)"
                ;

                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@printType", _printType);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@path", _path);
                cmd.Parameters.AddWithValue("@internetPath", _internetPath);
                cmd.Parameters.AddWithValue("@userID", _userID);
                // entryDate and modifyDate both come from the server clock through separate
                // dataBaseUtils calls, so no caller-supplied date reaches the table.
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime());
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                cmd.Parameters.AddWithValue("@canDelete", _canDelete);
                cmd.Parameters.AddWithValue("@isDelete", _isDelete);
                cmd.Parameters.AddWithValue("@productCode", _productCode);


                openConnection();

                object o = cmd.ExecuteScalar();
                // A DBNull result is mapped to -1, the same value the catch returns, so -1 means
                // no id came back.
                int _returnedID = o == DBNull.Value ? -1 : Convert.ToInt32(o);

                return _returnedID;
            }
            catch (Exception f)
            {
                errorHandler.writeError(classEnum.printTemplatesClass, subErrors.ordinaryInsert, f);
                return -1;

            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// update
        /// if an error occurs return -1 otherwise return execute command return value 
        /// </summary> 
        public int update(int _id, PrintTypeEnum _printType, string _name, string _path, string _internetPath, int _userID, bool _canDelete, bool _isDelete, string _productCode)
        {

            try
            {
                // id appears in both SET and WHERE with the same parameter, so the row is found by
                // id and that id is written back unchanged. entryDate is left out, so the creation
                // date stays as inserted.
                string query =
                "UPDATE printTemplates SET id=@id,printType=@printType,name=@name,path=@path,internetPath=@internetPath,userID=@userID,modifyDate=@modifyDate,canDelete=@canDelete,isDelete=@isDelete,productCode=@productCode WHERE id=@id"
                ;

                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@printType", _printType);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@path", _path);
                cmd.Parameters.AddWithValue("@internetPath", _internetPath);
                cmd.Parameters.AddWithValue("@userID", _userID);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                cmd.Parameters.AddWithValue("@canDelete", _canDelete);
                cmd.Parameters.AddWithValue("@isDelete", _isDelete);
                cmd.Parameters.AddWithValue("@productCode", _productCode);


                openConnection();

                // ExecuteNonQuery gives the number of rows changed: 0 when no row has that id, and
                // one per matching row otherwise. -1 from the catch marks an error.
                int returnValue = cmd.ExecuteNonQuery();

                return returnValue;
            }
            catch (Exception f)
            {
                errorHandler.writeError(classEnum.printTemplatesClass, subErrors.updateWithUniqueColumn, f);
                return -1;

            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// update column
        /// </summary> 
        public int updateColumn(int _id, string columnName, object value)
        {

            try
            {
                if (Enum.GetNames(typeof(printTemplatesEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return -1;
                }

                // columnName is concatenated into the SQL text, so only the value and the id are
                // parameters; modifyDate is refreshed with server time on every call.
                string query =
                    "UPDATE printTemplates SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id"
                ;

                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());


                openConnection();

                int returnValue = cmd.ExecuteNonQuery();

                return returnValue;
            }
            catch (Exception f)
            {
                errorHandler.writeError(classEnum.printTemplatesClass, subErrors.updateColumn, f);
                return -1;

            }
            finally
            {
                closeConnection();
            }


        }

        /// <summary>
        /// Sets setColumnName to setValue on every row whose whereColumnName equals whereValue,
        /// refreshes modifyDate, and returns the number of affected rows or -1 on error. Both
        /// column names are spliced into the SQL text.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {

            try
            {
                if (Enum.GetNames(typeof(printTemplatesEnum)).First(f => f.ToLower() == setColumnName.ToLower()) == null)
                {
                    return -1;
                }
                if (Enum.GetNames(typeof(printTemplatesEnum)).First(f => f.ToLower() == whereColumnName.ToLower()) == null)
                {
                    return -1;
                }

                string query =
                    "UPDATE printTemplates SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w"
                ;

                SqlCommand cmd = new SqlCommand(query, con);
                // A null value is replaced by DBNull.Value because SqlClient treats a parameter
                // whose Value is null as not supplied and fails the command.
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());


                openConnection();

                int returnValue = cmd.ExecuteNonQuery();

                return returnValue;
            }
            catch (Exception f)
            {
                errorHandler.writeError(classEnum.printTemplatesClass, subErrors.updateColumnRelateToColumn, f);
                return -1;

            }
            finally
            {
                closeConnection();
            }


        }

        /// <summary>
        /// delete unique column
        /// returns true if any row was deleted
        /// </summary> 
        public bool delete(int _id)
        {

            try
            {
                // Removes the row outright; the isDelete column plays no part here.
                string query = "DELETE FROM printTemplates WHERE id=@id";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                // More than zero affected rows gives true; no match and an exception both give
                // false.
                return cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception f)
            {
                errorHandler.writeError(classEnum.printTemplatesClass, subErrors.deleteWithUniqueCloumn, f);
                return false;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// delete relation to column
        /// returns true if any row was deleted
        /// </summary> 
        public bool deleteRelToColumn(string columnName, object value)
        {

            try
            {
                // An invalid name returns false without logging, indistinguishable from a delete
                // that matched nothing.
                if (!isValidColumn(columnName))
                {
                    return false;
                }

                // Every row matching the value is removed. With columnName "printType", for
                // example, a single call can delete many templates.
                string query = "DELETE FROM printTemplates WHERE " + columnName + "=@cn";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                return cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception f)
            {
                errorHandler.writeError(classEnum.printTemplatesClass, subErrors.deleteRelToColumn, f);
                return false;

            }
            finally
            {
                closeConnection();
            }


        }
        #endregion

        /// <summary>
        /// IStoreStuff entry point. The argument must be a printTemplatesClass, because the as cast
        /// yields null for any other type and init then throws on it.
        /// </summary>
        public void init(IStoreStuff kalaC)
        {
            init(kalaC as printTemplatesClass);
        }

        #region properties

        /// <summary>
        /// These properties read and write the fields directly without validation; setting them
        /// changes nothing in the database until their values are passed to insert or update.
        /// </summary>
        public int ID
        {
            set { id = value; }
            get { return id; }
        }
        public PrintTypeEnum PRINT_TYPE
        {
            set { printType = value; }
            get { return printType; }
        }
        public string NAME
        {
            set { name = value; }
            get { return name; }
        }
        public string PATH
        {
            set { path = value; }
            get { return path; }
        }
        public string INTERNET_PATH
        {
            set { internetPath = value; }
            get { return internetPath; }
        }
        public int USER_ID
        {
            set { userID = value; }
            get { return userID; }
        }
        public DateTime ENTRY_DATE
        {
            set { entryDate = value; }
            get { return entryDate; }
        }
        public DateTime MODIF_YDATE
        {
            set { modifyDate = value; }
            get { return modifyDate; }
        }
        public bool CAND_ELETE
        {
            set { canDelete = value; }
            get { return canDelete; }
        }
        public bool IS_DELETE
        {
            set { isDelete = value; }
            get { return isDelete; }
        }
        public string PRODUCT_CODE
        {
            set { productCode = value; }
            get { return productCode; }
        }

        /// <summary>
        /// From here on the members serve IStoreStuff. The auto-properties only keep what is
        /// assigned, and the rest return fixed values.
        /// </summary>
        public int RASTE { get; set; }

        public int GROUP_ID { get; set; }

        public string VAHED_NAME { get; set; }

        /// <summary>
        /// Always reports quantity_based; the setter discards the assigned value.
        /// </summary>
        public vahedTypeEnum VAHED_TYPE
        {
            get
            {
                return vahedTypeEnum.quantity_based;
            }
            set
            {

            }
        }
        /// <summary>
        /// Returns the same fixed string regardless of anything assigned to VAHED_NAME.
        /// </summary>
        public string DefaultVahedName
        {
            get { return "عدد"; }
        }

        /// <summary>
        /// This and the other expression-bodied members below have no setter and always return an
        /// empty string, false or -1.
        /// </summary>
        public string RASTE_STRING => string.Empty;

        public priceCalcTypeEnum PRICE_CALC_TYPE { get; set; }
        public vahedPriceCalcTypeForFormulaEnum VAHED_PRICE_CALC_TYPE_FOR_FORMULA { get; set; }
        public decimal AMOUNT_IN_VAHED { get; set; }
        public int VAHED_ID { get; set; }
        public string GROUP_NAME => string.Empty;
        public bool ADD_COMBINATION_AFTER_ORDER_ADDED => false;

        public string PRICE_CALC_TYPE_STRING => string.Empty;

        /// <summary>
        /// In these pairs the setter ignores the assigned value and the getter returns the fixed
        /// value shown; for example, DEFAULT_QTY reads 1 even after being set to 5.
        /// </summary>
        public bool IS_COMBINED_OF { get => false; set { } }
        public string FORMULA { get; set; }
        public bool HAVE_TO_LOG_STORE { get => false; set { } }
        public decimal DEFAULT_WIDTH { get => 1; set { } }
        public decimal DEFAULT_HEIGHT { get => 1; set { } }
        public decimal DEFAULT_QTY { get => 1; set { } }
        public bool DefaultIsCM { get => false; set { } }
        public int DEFAULT_SIZE_ID { get => -1; set { } }
        public int DELIVERY_DELAY { get => 0; set { } }
        /// <summary>
        /// KalaID and PaperID are always -1.
        /// </summary>
        public int KalaID => -1;
        public int PaperID => -1;

        #endregion
    }
    #endregion

}
