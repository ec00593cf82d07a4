/*
 * Maps rows of the printTemplates table to an in-memory object and back, and exposes the object
 * through IStoreStuff. Reads go through SqlDataReader: select and getList pass rows to
 * InitializeVariables, which copies each column into the private fields. Writes build
 * parameterized commands on the inherited connection. Each write method, and select, opens the
 * connection and closes it in finally. selectRelToColumn opens and closes nothing and hands its
 * reader to the caller. Apart from GetLastPrice, failures are logged through ErrorHandler and
 * returned as -1, false, null or a partial list instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BELNOREL.IChapyarBT;
using System.Linq;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// The connection con and the openConnection and closeConnection methods used below come from
    /// mainDataBase.
    /// </summary>
    public class printTemplatesClass : mainDataBase, IStoreStuff, ICloneable
    {
        public bool IsLatBased { get; set; } = false;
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

        /// <summary>
        /// بصورت IdataReader در ورودی می پذیرد
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool _initDetail = true)
        {
            // select passes isSingle true, so the reader moves to its first row here. getList
            // passes false because its own loop has already called Read. Columns are read by the
            // names of printTemplatesEnum members, so those names must match the table's column
            // names.
            try
            {
                if (sdr.HasRows)

                {
                    if (isSingle) sdr.Read();

                    // Each value comes back as object and is cast straight to the field's type. If
                    // the object is not of that type, the cast throws, the catch returns false,
                    // and the fields assigned before that point keep their new values.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, printTemplatesEnum.id.ToString(), -1);
                    printType = (PrintTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, printTemplatesEnum.printType.ToString(), -1);
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, printTemplatesEnum.name.ToString(), -1);
                    path = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, printTemplatesEnum.path.ToString(), -1);
                    internetPath = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, printTemplatesEnum.internetPath.ToString(), -1);
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, printTemplatesEnum.userID.ToString(), -1);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, printTemplatesEnum.entryDate.ToString(), -1);
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, printTemplatesEnum.modifyDate.ToString(), -1);
                    canDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, printTemplatesEnum.canDelete.ToString(), -1);
                    isDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, printTemplatesEnum.isDelete.ToString(), -1);
                    productCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, printTemplatesEnum.productCode.ToString(), -1);
                    return true;
                }
                else
                {
                    // No row: every field is reset and false is returned, so a select that finds
                    // nothing also clears any template loaded earlier. printType falls back to
                    // factorOrder, not to an unknown value.
                    this.id = 0;
                    this.printType = PrintTypeEnum.factorOrder;
                    this.name = null;
                    this.path = null;
                    this.internetPath = null;
                    this.userID = 0;
                    this.entryDate = new DateTime();
                    this.modifyDate = new DateTime();
                    this.canDelete = false;
                    this.isDelete = false;
                    this.productCode = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, so callers see only false and cannot tell
                // this case from an empty reader.
                ErrorHandler.writeError(classEnum.printTemplates_BUS, subErrors.initVariables, ex);
                return false;
            }
        }


        /// <summary>
        /// Sets every stored field. IsLatBased and the auto-properties such as RASTE and GROUP_ID
        /// keep their defaults.
        /// </summary>
        public printTemplatesClass(int _id, PrintTypeEnum _printType, string _name, string _path, string _internetPath, int _userID, DateTime _entryDate, DateTime _modifyDate, bool _canDelete, bool _isDelete, string _productCode)
        {
            this.id = _id;
            this.printType = _printType;
            this.name = _name;
            this.path = _path;
            this.internetPath = _internetPath;
            this.userID = _userID;
            this.entryDate = _entryDate;
            this.modifyDate = _modifyDate;
            this.canDelete = _canDelete;
            this.isDelete = _isDelete;
            this.productCode = _productCode;
        }

        public printTemplatesClass() { }

        /// <summary>
        /// Expects a reader that is still before its first row. Each Read moves forward one row,
        /// and a new instance copies that row. If a row throws, the rows already added are still
        /// returned. The reader is not closed here.
        /// </summary>
        public List<printTemplatesClass> getList(SqlDataReader sdr)
        {
            List<printTemplatesClass> result = new List<printTemplatesClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        printTemplatesClass printTemplates = new printTemplatesClass();

                        printTemplates.InitializeVariables(sdr, false, true);
                        result.Add(printTemplates);
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.printTemplates_BUS, subErrors.getList_withSdr, ex);
                return result;
            }
        }
        /// <summary>
        /// Copies the eleven stored fields from another instance. IsLatBased, RASTE, GROUP_ID and
        /// VAHED_NAME are not copied. A null argument throws NullReferenceException, which is not
        /// caught here.
        /// </summary>
        public void init(printTemplatesClass printTemplatesC)
        {
            this.id = printTemplatesC.id;
            this.printType = printTemplatesC.printType;
            this.name = printTemplatesC.name;
            this.path = printTemplatesC.path;
            this.internetPath = printTemplatesC.internetPath;
            this.userID = printTemplatesC.userID;
            this.entryDate = printTemplatesC.entryDate;
            this.modifyDate = printTemplatesC.modifyDate;
            this.canDelete = printTemplatesC.canDelete;
            this.isDelete = printTemplatesC.isDelete;
            this.productCode = printTemplatesC.productCode;
        }

        /// <summary>
        /// Always DimensionBased, whatever IsLatBased holds.
        /// </summary>
        public LatTypeEnum LatType => LatTypeEnum.DimensionBased;

        /// <summary>
        /// Accepts a comma-separated list in which each item is a printTemplatesEnum name, matched
        /// case-insensitively and optionally followed by ASC or DESC. Example: "name desc, id"
        /// splits into "name desc", giving words name and desc, and "id", giving word id; both
        /// pass. "name, " fails because the trailing item trims to nothing and has zero words.
        /// "name=1" fails because it is one word that matches no enum name.
        /// </summary>
        private static bool isValidColumnList(string columns)
        {
            if (string.IsNullOrWhiteSpace(columns))
                return false;
            string[] names = Enum.GetNames(typeof(printTemplatesEnum));
            foreach (string part in columns.Split(','))
            {
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words.Length > 2)
                    return false;
                if (!names.Any(f => f.ToLower() == words[0].ToLower()))
                    return false;
                if (words.Length == 2 && words[1].ToUpper() != "ASC" && words[1].ToUpper() != "DESC")
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Loads the row with this id into the current instance and returns whatever
        /// InitializeVariables reports, so false means no matching row or an error. The return
        /// value is computed before finally runs, so the reader has been read before
        /// closeConnection.
        /// </summary>
        public bool select(int _id, bool initDetail = true, bool _dontClose = false)
        {
            try
            {
                string commandStr = "SELECT * FROM printTemplates WHERE id=@id";
                SqlCommand command = new SqlCommand(commandStr, con);
                command.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = command.ExecuteReader();
                return this.InitializeVariables(sdr, true, initDetail);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.printTemplates_BUS, subErrors.select, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if ((columnName != "" && !isValidColumnList(columnName)) || (orderByColumn != "" && !isValidColumnList(orderByColumn)) || (groupByColumn != "" && !isValidColumnList(groupByColumn)))
                    return null;
                string commandStr = "SELECT * FROM printTemplates WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand command = new SqlCommand(commandStr, con);
                if (columnName != "")
                    command.Parameters.AddWithValue("@cn", value);
                return command.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.printTemplates_BUS, subErrors.selectRelated_withSdr, ex);
                return null;
            }
        }

        /// <summary>
        /// One batch opens a transaction, inserts the row, captures the id through OUTPUT INTO a
        /// table variable and selects it, so ExecuteScalar returns the stored id. That id is the
        /// one the caller passed in. Both entryDate and modifyDate are taken from
        /// get_server_current_dateTime. The method returns -1 when the scalar is DBNull or on any
        /// error.
        /// </summary>
        public int insert(int _id, PrintTypeEnum _printType, string _name, string _path, string _internetPath, int _userID, bool _canDelete, bool _isDelete, string _productCode)
        {
            try
            {
                string str = @"BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO printTemplates (id,printType,name,path,internetPath,userID,entryDate,modifyDate,canDelete,isDelete,productCode) OUTPUT INSERTED.id INTO @output_t VALUES (@id,@printType,@name,@path,@internetPath,@userID,@entryDate,@modifyDate,@canDelete,@isDelete,@productCode); SELECT * FROM @output_t; COMMIT;";
                SqlCommand command = new SqlCommand(str, con);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@printType", _printType);
                command.Parameters.AddWithValue("@name", _name);
                command.Parameters.AddWithValue("@path", _path);
                command.Parameters.AddWithValue("@internetPath", _internetPath);
                command.Parameters.AddWithValue("@userID", _userID);
                command.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime());
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                command.Parameters.AddWithValue("@canDelete", _canDelete);
                command.Parameters.AddWithValue("@isDelete", _isDelete);
                command.Parameters.AddWithValue("@productCode", _productCode);
                openConnection();
                Object result = command.ExecuteScalar();
                return result == DBNull.Value ? -1 : Convert.ToInt32(result);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.printTemplates_BUS, subErrors.insert, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        public int update(int _id, PrintTypeEnum _printType, string _name, string _path, string _internetPath, int _userID, bool _canDelete, bool _isDelete, string _productCode)
        {
            try
            {
                string commandStr = "UPDATE printTemplates SET id=@id,printType=@printType,name=@name,path=@path,internetPath=@internetPath,userID=@userID,modifyDate=@modifyDate,canDelete=@canDelete,isDelete=@isDelete,productCode=@productCode WHERE id=@id";
                SqlCommand command = new SqlCommand(commandStr, con);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@printType", _printType);
                command.Parameters.AddWithValue("@name", _name);
                command.Parameters.AddWithValue("@path", _path);
                command.Parameters.AddWithValue("@internetPath", _internetPath);
                command.Parameters.AddWithValue("@userID", _userID);
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                command.Parameters.AddWithValue("@canDelete", _canDelete);
                command.Parameters.AddWithValue("@isDelete", _isDelete);
                command.Parameters.AddWithValue("@productCode", _productCode);
                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.printTemplates_BUS, subErrors.update, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column, plus modifyDate, on the row with _id. The name is matched
        /// case-insensitively against printTemplatesEnum, but the caller's own spelling goes into
        /// the SQL. An unknown or null name makes First or ToLower throw, and the catch logs it and
        /// returns -1.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(printTemplatesEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return -1;
                }
                string commandStr = "UPDATE printTemplates SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand command = new SqlCommand(commandStr, con);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@cn", value);
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.printTemplates_BUS, subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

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
                string commandStr = "UPDATE printTemplates SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand command = new SqlCommand(commandStr, con);
                command.Parameters.AddWithValue("@s", setValue == null ? DBNull.Value : setValue);
                command.Parameters.AddWithValue("@w", whereValue == null ? DBNull.Value : whereValue);
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.printTemplates_BUS, subErrors.updateColumnRelateToColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// True only when at least one row was removed. A missing id and an error both give false.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string commandStr = "DELETE FROM printTemplates WHERE id=@id";
                SqlCommand command = new SqlCommand(commandStr, con);
                command.Parameters.AddWithValue("@id", _id);
                openConnection();
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.printTemplates_BUS, subErrors.delete, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes every row where the named column equals value, once isValidColumnList accepts
        /// the name. Returns true when at least one row was removed.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!isValidColumnList(columnName))
                    return false;
                string commandStr = "DELETE FROM printTemplates WHERE " + columnName + "=@cn";

                SqlCommand command = new SqlCommand(commandStr, con);
                command.Parameters.AddWithValue("@cn", value);
                openConnection();
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.printTemplates_BUS, subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        #region interface Implementation
        /// <summary>
        /// The argument must be a printTemplatesClass. For any other IStoreStuff the as cast gives
        /// null, and the overload it calls then throws NullReferenceException.
        /// </summary>
        public void init(IStoreStuff kalaC)
        {
            this.init(kalaC as printTemplatesClass);
        }

        #endregion
        #region

        /// <summary>
        /// Always throws: the NotImplementedException is logged through ErrorHandler and then
        /// rethrown to the caller.
        /// </summary>
        public decimal GetLastPrice(int _id, orderTypeEnum _orderType)
        {
            try
            {
                throw new NotImplementedException();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.printTemplates_BUS, subErrors.getLast_price, ex);
                throw ex;
            }
        }
        #endregion
        #region Interface_Implementation
        #region IStoreStuff implementation

        public int ID { get { return this.id; } set { this.id = value; } }
        public PrintTypeEnum PRINT_TYPE { get { return this.printType; } set { this.printType = value; } }
        public string NAME { get { return this.name; } set { this.name = value; } }
        public string PATH { get { return this.path; } set { this.path = value; } }
        public string INTERNET_PATH { get { return this.internetPath; } set { this.internetPath = value; } }
        public int USER_ID { get { return this.userID; } set { this.userID = value; } }
        public DateTime ENTRY_DATE { get { return this.entryDate; } set { this.entryDate = value; } }
        public DateTime MODIF_YDATE { get { return this.modifyDate; } set { this.modifyDate = value; } }
        public bool CAND_ELETE { get { return this.canDelete; } set { this.canDelete = value; } }
        public bool IS_DELETE { get { return this.isDelete; } set { this.isDelete = value; } }
        public string PRODUCT_CODE { get { return this.productCode; } set { this.productCode = value; } }
        /// <summary>
        /// Plain auto-properties with no column behind them. They are filled neither by
        /// InitializeVariables nor by init, so they stay at their defaults until set directly.
        /// </summary>
        public int RASTE { get; set; }
        public int GROUP_ID { get; set; }
        public string VAHED_NAME { get; set; }
        /// <summary>
        /// Always reports quantity_based and ignores any assignment.
        /// </summary>
        public vahedTypeEnum VAHED_TYPE { get => vahedTypeEnum.quantity_based; set { } }

        public string DefaultVahedName => "عدد";

        /// <summary>
        /// In this block, any member whose accessor throws NotImplementedException fails on that
        /// access. Members with fixed getters, such as IS_COMBINED_OF (false), the defaults of 1,
        /// DEFAULT_SIZE_ID (-1) and DELIVERY_DELAY (0), can be read but throw when assigned.
        /// </summary>
        public string RASTE_STRING => throw new NotImplementedException();

        public priceCalcTypeEnum PRICE_CALC_TYPE { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

        public vahedPriceCalcTypeForFormulaEnum VAHED_PRICE_CALC_TYPE_FOR_FORMULA { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

        public decimal AMOUNT_IN_VAHED { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

        public int VAHED_ID { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

        public string GROUP_NAME => throw new NotImplementedException();

        public bool ADD_COMBINATION_AFTER_ORDER_ADDED => throw new NotImplementedException();

        public string PRICE_CALC_TYPE_STRING => throw new NotImplementedException();

        public bool IS_COMBINED_OF { get => false; set => throw new NotImplementedException(); }
        public string FORMULA { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public bool HAVE_TO_LOG_STORE { get => false; set => throw new NotImplementedException(); }
        public decimal DEFAULT_WIDTH { get => (decimal)1; set => throw new NotImplementedException(); }
        public decimal DEFAULT_HEIGHT { get => (decimal)1; set => throw new NotImplementedException(); }
        public decimal DEFAULT_QTY { get => (decimal)1; set => throw new NotImplementedException(); }
        public bool DefaultIsCM { get => false; set => throw new NotImplementedException(); }
        public int DEFAULT_SIZE_ID { get => -1; set => throw new NotImplementedException(); }
        public int DELIVERY_DELAY { get => 0; set => throw new NotImplementedException(); }

        /// <summary>
        /// KalaID and PaperID always return -1 for a template.
        /// </summary>
        public int KalaID => -1;

        public int PaperID => -1;
        public string OfficialStuffId { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public bool UseVatPercentInSettings { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public decimal VatPercent { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        #endregion
        #region ICloneable
        /// <summary>
        /// Shallow copy. The fields declared here are value types or strings, but any
        /// reference-typed state inherited from mainDataBase is shared with the copy rather than
        /// duplicated.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion
        #endregion
    }
}
