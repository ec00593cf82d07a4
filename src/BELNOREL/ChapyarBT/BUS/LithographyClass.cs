/*
 * Maps rows of the LithographyNew table to objects and runs SQL Server reads and writes for them
 * through the inherited connection `con` and the base class's openConnection and closeConnection.
 * Reads pass a data reader to InitializeVariables, which copies columns into the private fields
 * and then loads the linked printVahed record over the same connection; getList repeats this for
 * each row with a new instance. The insert, update, updateColumn, updateColumnRelateToColumn,
 * delete and deleteRelToColumn methods each open the connection, run one command, close it in a
 * finally block, and log failures through ErrorHandler, returning -1 or false instead of throwing.
 * Column names that arrive as strings are matched against the LithographyNewEnum names before
 * being placed into SQL text. The class also serves as an IStoreStuff item, exposing its fields as
 * uppercase properties alongside several fixed values.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ExceptionHandling;
using PriorityHandler;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// One instance holds one LithographyNew row; the same instance also acts as the data access
    /// object, so its `con` must be set before any select or write call.
    /// </summary>
    public class LithographyClass : mainDataBase, IStoreStuff, ICloneable
    {
        #region varibale&Property


        public bool IsLatBased { get; set; } = false;
        private int id;
        private string name;
        private decimal width;
        private decimal height;
        private int vahedID;
        private string vahedName;
        private int printVahedID;
        private string description;
        private DateTime entryDate;
        private DateTime modifyDate;
        /// <summary>
        /// Created up front so that the constructors and init can call select on it straight away;
        /// InitializeVariables swaps in a fresh instance when the reader is empty.
        /// </summary>
        private vahedClass printVahed = new vahedClass();
        #endregion

        #region constructor&init
        public LithographyClass()
        {
        }

        /// <summary>
        /// Copies the current reader row into the fields and returns true; when the reader has no
        /// rows, resets every field to its default and returns false. With isSingle true it calls
        /// Read itself to take the first row; getList passes false because its own loop has already
        /// advanced the reader. Errors are logged and rethrown, so callers such as select decide
        /// whether to swallow them.
        /// </summary>
        public bool InitializeVariables(System.Data.SqlClient.SqlDataReader sdr, bool isSingle = true, bool _initDetail = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, LithographyNewEnum.id.ToString());
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, LithographyNewEnum.name.ToString());
                    width = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, LithographyNewEnum.width.ToString());
                    height = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, LithographyNewEnum.height.ToString());
                    vahedID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, LithographyNewEnum.vahedID.ToString());
                    vahedName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, LithographyNewEnum.vahedName.ToString());
                    printVahedID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, LithographyNewEnum.printVahedID.ToString());
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, LithographyNewEnum.description.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, LithographyNewEnum.entryDate.ToString());
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, LithographyNewEnum.modifyDate.ToString());
                    // The printVahed lookup runs on this object's connection and starts while sdr
                    // is still open, so the linked record loads for every row read.
                    printVahed.con = con;
                    printVahed.select(printVahedID, true);

                    return true;
                }
                else
                {
                    // Clearing all fields keeps a reused instance from keeping values from an
                    // earlier successful read after a lookup that finds nothing.
                    id = 0;
                    name = null;
                    width = 0;
                    height = 0;
                    vahedID = 0;
                    vahedName = null;
                    printVahedID = 0;
                    description = null;
                    entryDate = new DateTime();
                    modifyDate = new DateTime();
                    printVahed = new vahedClass();
                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.Lithography, subErrors.bus_InitializeVariables, ex);
                throw ex;
            }
        }
        /// <summary>
        /// Builds an instance from values already in hand, then loads printVahed for the given
        /// printVahedID so that PRINT_VAHED matches the id.
        /// </summary>
        public LithographyClass(int _id, string _name, decimal _width, decimal _height, int _vahedID,
            string _vahedName, int _printVahedID, string _description, DateTime _entryDate, DateTime _modifyDate)
        {
            id = _id;
            name = _name;
            width = _width;
            height = _height;
            vahedID = _vahedID;
            vahedName = _vahedName;
            printVahedID = _printVahedID;
            description = _description;
            entryDate = _entryDate;
            modifyDate = _modifyDate;
            printVahed.select(printVahedID, false);
        }
        /// <summary>
        /// Fills a typed dataset row from the argument, not from this instance, and leaves the
        /// row's id alone. Width and height are narrowed from decimal to float, so a value such as
        /// 21.5 stays exact, but long decimal fractions may lose digits.
        /// </summary>
        public void initRowByClass(OffsetDataSet.LithographyNewRow newRow, LithographyClass LithographyNewC)
        {
            newRow.name = LithographyNewC.name;
            newRow.width = (float)LithographyNewC.width;
            newRow.height = (float)LithographyNewC.height;
            newRow.vahedID = LithographyNewC.vahedID;
            newRow.vahedName = LithographyNewC.vahedName;
            newRow.printVahedID = LithographyNewC.printVahedID;
            newRow.description = LithographyNewC.description;
            newRow.entryDate = LithographyNewC.entryDate;
            newRow.modifyDate = LithographyNewC.modifyDate;
        }
        /// <summary>
        /// Reads every remaining row into its own LithographyClass and gives each one this
        /// instance's connection so that its printVahed lookup can run. A reader with no rows
        /// yields an empty list, not null. Errors are logged and rethrown.
        /// </summary>
        public List<LithographyClass> getList(System.Data.SqlClient.SqlDataReader sdr)
        {
            List<LithographyClass> LithographyNewList = new List<LithographyClass>();
            try
            {
                if (sdr.HasRows)
                {

                    while (sdr.Read())
                    {
                        LithographyClass LithographyNewC = new LithographyClass();
                        LithographyNewC.con = con;
                        // isSingle is false because the while loop has already moved to this row;
                        // passing true would skip a row each time.
                        LithographyNewC.InitializeVariables(sdr, false, true);
                        LithographyNewList.Add(LithographyNewC);
                    }

                }
                return LithographyNewList;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.Lithography, subErrors.bus_getList, ex);
                throw ex;
            }
        }
        /// <summary>
        /// Copies all fields from another instance, then reloads printVahed by printVahedID instead
        /// of sharing the other instance's object.
        /// </summary>
        public void init(LithographyClass LithographyNewC)
        {
            id = LithographyNewC.id;
            name = LithographyNewC.name;
            width = LithographyNewC.width;
            height = LithographyNewC.height;
            vahedID = LithographyNewC.vahedID;
            vahedName = LithographyNewC.vahedName;
            printVahedID = LithographyNewC.printVahedID;
            description = LithographyNewC.description;
            entryDate = LithographyNewC.entryDate;
            modifyDate = LithographyNewC.modifyDate;
            printVahed.select(printVahedID, false);
        }
        #endregion

        /// <summary>
        /// Always DimensionBased for this class, whatever the row holds.
        /// </summary>
        public LatTypeEnum LatType
        {
            get
            {
                return LatTypeEnum.DimensionBased;
            }
        }

        /// <summary>
        /// Accepts a comma-separated list in which each part is a LithographyNewEnum name, matched
        /// without regard to case, optionally followed by ASC or DESC. For example, "width desc,
        /// name" gives true; "width desc x" gives false (three words); "a,,b" and "" give false
        /// because an empty part has zero words; null gives false.
        /// </summary>
        private static bool isColumnList(string columns)
        {
            if (columns == null)
                return false;
            foreach (string part in columns.Split(','))
            {
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words.Length > 2 || !Enum.GetNames(typeof(LithographyNewEnum)).Any(n => n.ToLower() == words[0].ToLower()))
                    return false;
                if (words.Length == 2 && words[1].ToUpper() != "ASC" && words[1].ToUpper() != "DESC")
                    return false;
            }
            return true;
        }

        #region selectMethod
        /// <summary>
        /// Loads the row with the given id into this instance and returns true if one was found. A
        /// missing row or a logged error returns false. With _dontClose true the connection stays
        /// open for the caller's next command; otherwise the finally block closes it after the
        /// using block has disposed the reader.
        /// </summary>
        public bool select(int _id, bool initDetail = true, bool _dontClose = false)
        {
            try
            {
                string strSql = "SELECT * FROM LithographyNew WHERE id=@id";
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                using (System.Data.SqlClient.SqlDataReader sdr = cmd.ExecuteReader())
                {
                    return this.InitializeVariables(sdr, true, initDetail);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.Lithography, subErrors.Bus_Select, ex);
                return false;
            }
            finally
            {
                if (!_dontClose)
                    closeConnection();
            }
        }
        public System.Data.SqlClient.SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if ((columnName != "" && !isColumnList(columnName)) ||
                    (orderByColumn != "" && !isColumnList(orderByColumn)) ||
                    (groupByColumn != "" && !isColumnList(groupByColumn)))
                    return null;
                string strSql = "SELECT * FROM LithographyNew WHERE 1=1 " +
                (columnName != "" ? (" AND " + columnName + "=@cn ") : "") +
                (orderByColumn != "" ? (" ORDER BY " + orderByColumn + " ") : "") +
                (groupByColumn != "" ? (" GROUP BY " + groupByColumn + " ") : "");

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strSql, con);
                // @cn is added only when the filter clause exists; value is otherwise ignored.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.Lithography, subErrors.Bus_selectRelToColumn, ex);
                return null;
            }
        }
        /// <summary>
        /// Finds a size in either orientation, so asking for 30 by 40 also matches a row stored as
        /// 40 by 30. When several rows match, InitializeVariables keeps only the first one
        /// returned. The result is true if a row was loaded, and false when none matches or on a
        /// logged error.
        /// </summary>
        public bool selectByWidthHeight(decimal _width, decimal _height)
        {
            try
            {
                string strSql = "SELECT * FROM LithographyNew WHERE (width=@width AND height=@height) OR (height=@width AND width=@height)";
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@width", _width);
                cmd.Parameters.AddWithValue("@height", _height);
                openConnection();
                System.Data.SqlClient.SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.Lithography, subErrors.bus_SelectByWidthHeight, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        #region IODB
        /// <summary>
        /// Inserts a new row and returns the id that SCOPE_IDENTITY reports for it in the same
        /// batch, or -1 on a logged error. The fields of this instance are not changed, so call
        /// select with the returned id to load the stored row.
        /// </summary>
        public int insert(string _name, decimal _width, decimal _height, int _vahedID,
            string _vahedName, int _printVahedID, string _description)
        {
            try
            {
                string strSql = "INSERT INTO LithographyNew " +
                    "(name,width,height,vahedID,vahedName,description,entryDate,modifyDate,printVahedID)" +
                    " VALUES (@name,@width,@height,@vahedID,@vahedName,@description,@entryDate,@modifyDate,@printVahedID);" +
                    " SELECT SCOPE_IDENTITY()";
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@width", _width);
                cmd.Parameters.AddWithValue("@height", _height);
                cmd.Parameters.AddWithValue("@vahedID", _vahedID);
                cmd.Parameters.AddWithValue("@vahedName", _vahedName);
                cmd.Parameters.AddWithValue("@description", _description);
                // Each timestamp comes from its own call to
                // dataBaseUtils.get_server_current_dateTime, so entryDate and modifyDate are
                // fetched separately and need not be equal.
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(timeout: 30));
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(timeout: 30));
                cmd.Parameters.AddWithValue("@printVahedID", _printVahedID);
                openConnection();
                var identityRetObj = cmd.ExecuteScalar();
                // ExecuteScalar returns the identity selected after the INSERT. A DBNull result
                // maps to -1, which is also the value returned on error.
                int returnVal = identityRetObj == DBNull.Value ? -1 : Convert.ToInt32(identityRetObj);
                return returnVal;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.Lithography, subErrors.Bus_insert, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Rewrites every editable column for the given id and refreshes modifyDate, leaving
        /// entryDate unchanged. Returns the number of rows affected, which is 0 when no row has
        /// that id, or -1 on a logged error.
        /// </summary>
        public int update(int _id, string _name, decimal _width, decimal _height, int _vahedID,
            string _vahedName, int _printVahedID, string _description)
        {
            try
            {

                string strSql = "UPDATE LithographyNew SET " +
                    "name=@name,width=@width,height=@height,vahedID=@vahedID,vahedName=@vahedName" +
                    ",printVahedID=@printVahedID,description=@description,modifyDate=@modifyDate WHERE id=@id";
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@width", _width);
                cmd.Parameters.AddWithValue("@height", _height);
                cmd.Parameters.AddWithValue("@vahedID", _vahedID);
                cmd.Parameters.AddWithValue("@vahedName", _vahedName);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(timeout: 30));
                cmd.Parameters.AddWithValue("@printVahedID", _printVahedID);
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.Lithography, subErrors.Bus_update, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets a single column by name for one id and also refreshes modifyDate. The name is
        /// checked against LithographyNewEnum before it goes into the SQL text, and an unrecognised
        /// name ends in a -1 return. Otherwise the result is the count of rows affected.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(LithographyNewEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                string strSql = "UPDATE LithographyNew SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(timeout: 30));
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.Lithography, subErrors.Bus_updateColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Updates a column on every row whose whereColumnName equals whereValue, so it can change
        /// many rows at once; both names are checked against LithographyNewEnum first. Returns the
        /// number of rows affected, or -1.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(LithographyNewEnum)).First(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (Enum.GetNames(typeof(LithographyNewEnum)).First(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;
                string strSql = "UPDATE LithographyNew SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strSql, con);
                // A null value is sent as DBNull.Value, because a parameter whose value is null is
                // not sent as SQL NULL. A NULL @w makes the WHERE comparison match no rows under
                // standard NULL handling.
                cmd.Parameters.AddWithValue("@s", setValue == null ? DBNull.Value : setValue);
                cmd.Parameters.AddWithValue("@w", whereValue == null ? DBNull.Value : whereValue);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(timeout: 30));
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.Lithography, subErrors.Bus_updateColumnRelToColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Returns true only when at least one row was removed; a missing id and a logged error
        /// both give false.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string strSql = "DELETE FROM LithographyNew WHERE id=@id";
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.Lithography, subErrors.Bus_delete, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Deletes every row whose column equals value. An empty or null column name fails
        /// isColumnList and returns false, so this method cannot run a DELETE without a WHERE
        /// clause.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!isColumnList(columnName))
                    return false;
                string strSql = "DELETE FROM LithographyNew WHERE " + columnName + "=@cn";
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.Lithography, subErrors.Bus_deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        /// <summary>
        /// IStoreStuff entry point for copying. The `as` cast turns any other IStoreStuff type into
        /// null, and the typed init then fails on its first field access; the exception is logged
        /// and rethrown.
        /// </summary>
        public void init(IStoreStuff kalaC)
        {
            try
            {
                this.init(kalaC as LithographyClass);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.Lithography, subErrors.bus_ExhangeInformationInit, ex);
                throw ex;
            }
        }
        /// <summary>
        /// MemberwiseClone copies the fields; printVahed is cloned separately so that the copy and
        /// the original do not share one object. Fields such as strings and dates need no further
        /// copying.
        /// </summary>
        internal LithographyClass Clone()
        {
            LithographyClass cloned = (LithographyClass)MemberwiseClone();
            cloned.printVahed = printVahed.Clone();
            return cloned;
        }
        public decimal GetLastPrice(int _id, orderTypeEnum _orderType)
        {
            try
            {
                throw new NotImplementedException();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.Lithography, subErrors.bus_GetLastPrice, ex);
                throw ex;
            }
        }
        /// <summary>
        /// Sends the untyped ICloneable call to the typed Clone, so both give the same deep copy of
        /// printVahed.
        /// </summary>
        object ICloneable.Clone()
        {
            return Clone();
        }
        #region _IStoreStuff

        /// <summary>
        /// This property and the ones after it up to MODIFY_DATE read and write the backing fields
        /// only; nothing reaches the database until update or insert is called with the values.
        /// </summary>
        public int ID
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
        public string NAME
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        public decimal WIDTH
        {
            get
            {
                return width;
            }

            set
            {
                width = value;
            }
        }
        public decimal HEIGHT
        {
            get
            {
                return height;
            }

            set
            {
                height = value;
            }
        }
        public int VAHED_ID
        {
            get
            {
                return vahedID;
            }

            set
            {
                vahedID = value;
            }
        }
        public string VAHED_NAME
        {
            get
            {
                return vahedName;
            }

            set
            {
                vahedName = value;
            }
        }
        public int PRINT_VAHED_ID
        {
            get
            {
                return printVahedID;
            }

            set
            {
                printVahedID = value;
            }
        }
        public string DESCRIPTION
        {
            get
            {
                return description;
            }

            set
            {
                description = value;
            }
        }
        public DateTime ENTRY_DATE
        {
            get
            {
                return entryDate;
            }

            set
            {
                entryDate = value;
            }
        }
        public DateTime MODIFY_DATE
        {
            get
            {
                return modifyDate;
            }

            set
            {
                modifyDate = value;
            }
        }
        /// <summary>
        /// Always returns 2; the setter discards the assigned value, so a caller cannot change it.
        /// </summary>
        public int RASTE
        {
            get
            {
                return 2;
            }

            set
            {

            }
        }
        /// <summary>
        /// Fixed to the ID of ChapyarGroups.OFFSET_LITOGRAPHY for every instance; assignments are
        /// ignored.
        /// </summary>
        public int GROUP_ID
        {
            get
            {
                return ChapyarGroups.OFFSET_LITOGRAPHY.ID;
            }

            set
            {

            }
        }
        /// <summary>
        /// Always quantity_based, whatever vahedID the row holds; the setter does nothing.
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
        /// A fixed literal, independent of vahedName from the database.
        /// </summary>
        public string DefaultVahedName
        {
            get
            {
                return "عدد";
            }
        }
        public string RASTE_STRING
        {
            get
            {
                throw new NotImplementedException();
            }
        }
        public priceCalcTypeEnum PRICE_CALC_TYPE
        {
            get
            {
                throw new NotImplementedException();
            }

            set
            {
                throw new NotImplementedException();
            }
        }
        public vahedPriceCalcTypeForFormulaEnum VAHED_PRICE_CALC_TYPE_FOR_FORMULA
        {
            get
            {
                throw new NotImplementedException();
            }

            set
            {
                throw new NotImplementedException();
            }
        }
        public decimal AMOUNT_IN_VAHED
        {
            get
            {
                throw new NotImplementedException();
            }

            set
            {
                throw new NotImplementedException();
            }
        }
        public string GROUP_NAME
        {
            get
            {
                throw new NotImplementedException();
            }
        }
        public bool ADD_COMBINATION_AFTER_ORDER_ADDED
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public string PRICE_CALC_TYPE_STRING => throw new NotImplementedException();
        
        /// <summary>
        /// The getter always reports false, so code that reads it treats these items as not
        /// combined.
        /// </summary>
        public bool IS_COMBINED_OF
        {
            get
            {
                return false;
            }

            set
            {
                throw new NotImplementedException();
            }
        }

        public string FORMULA
        {
            get
            {
                throw new NotImplementedException();
            }

            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// The getter always returns false for every instance.
        /// </summary>
        public bool HAVE_TO_LOG_STORE
        {
            get
            {
                return false;
            }

            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// DEFAULT_WIDTH, DEFAULT_HEIGHT and DEFAULT_QTY all return 1 rather than the stored width
        /// and height; use WIDTH and HEIGHT for the row's real size.
        /// </summary>
        public decimal DEFAULT_WIDTH
        {
            get
            {
                return 1;
            }

            set
            {
                throw new NotImplementedException();
            }
        }

        public decimal DEFAULT_HEIGHT
        {
            get
            {
                return 1;
            }

            set
            {
                throw new NotImplementedException();
            }
        }
        public decimal DEFAULT_QTY
        {
            get
            {
                return 1;
            }

            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Fixed defaults: DefaultIsCM true, DEFAULT_SIZE_ID -1 and DELIVERY_DELAY 0.
        /// </summary>
        public bool DefaultIsCM { get => true; set => throw new NotImplementedException(); }
        public int DEFAULT_SIZE_ID { get => -1; set => throw new NotImplementedException(); }
        public int DELIVERY_DELAY { get => 0; set => throw new NotImplementedException(); }
        /// <summary>
        /// Exposes the same object held in printVahed, not a copy; assigning replaces it without
        /// changing printVahedID, and Clone copies whichever object is current.
        /// </summary>
        public vahedClass PRINT_VAHED { get => printVahed; set => printVahed = value; }
        /// <summary>
        /// KalaID and PaperID are both fixed at -1 for every instance.
        /// </summary>
        public int KalaID => -1;

        public int PaperID => -1;

        public string OfficialStuffId { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public bool UseVatPercentInSettings { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public decimal VatPercent { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

        #endregion
    }
}
