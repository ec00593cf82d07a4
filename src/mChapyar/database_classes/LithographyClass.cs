/*
 * Maps rows of the LithographyNew table onto objects and back, and also acts as an IStoreStuff
 * item whose store-related properties are mostly fixed values. Reads go through select or
 * selectByWidthHeight, which open the connection, run a query and pass the reader to
 * InitializeVariables; getList and selectRelToColumn instead work on a reader the caller drives.
 * InitializeVariables copies each column into a field, then loads the linked print unit into
 * printVahed on the same connection. Each write opens the connection, runs one parameterized
 * command and closes it in finally, and reports failure as -1 or false after logging through
 * errorHandler.
 */
#region

using System;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT;
using System.Data.SqlClient;
using System.Linq;
using mChapyar.utils_class;

#endregion

namespace mChapyar.database_classes;

public class LithographyClass : mainDataBase, IStoreStuff
{
    private int id = 0;
    private string name = null;
    private decimal width = 0;
    private decimal height = 0;
    /// <summary>
    /// Starts at -1, while the empty-result branch of InitializeVariables resets it to 0.
    /// </summary>
    private int vahedID = -1;
    private string vahedName = null;
    private int printVahedID = 0;
    private string description = null;
    private DateTime entryDate;
    private DateTime modifyDate;

    /// <summary>
    /// Holds the unit record named by printVahedID. It starts as an empty instance, so it is not
    /// null before the first load.
    /// </summary>
    private vahedClass printVahed = new ();

    #region start

    public LithographyClass() { }

    /// <summary>
    /// Loads the fields from the reader's current row and returns true, or clears them and returns
    /// false when the reader has no rows. With isSingle true it advances to the first row itself;
    /// getList passes false because its loop has already called Read.
    /// </summary>
    public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool _initDetail = true)
    {
        #region Method body

        try
        {
            if (sdr.HasRows)
            {
                if (isSingle)
                    sdr.Read();
                // Each value is read by column name through return_Sdr_value with the expected
                // TypeCode, so every LithographyNewEnum member used here must match a real column
                // of the table.
                id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, LithographyNewEnum.id.ToString(), -1);
                name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, LithographyNewEnum.name.ToString(), -1);
                width = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, LithographyNewEnum.width.ToString(), -1);
                height = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, LithographyNewEnum.height.ToString(), -1);
                vahedID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, LithographyNewEnum.vahedID.ToString(), -1);
                vahedName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, LithographyNewEnum.vahedName.ToString(), -1);
                printVahedID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, LithographyNewEnum.printVahedID.ToString(), -1);
                description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, LithographyNewEnum.description.ToString(), -1);
                entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, LithographyNewEnum.entryDate.ToString(), -1);
                modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, LithographyNewEnum.modifyDate.ToString(), -1);

                // The print unit is queried on this object's connection, which is still open while
                // the outer reader is being consumed.
                printVahed.con = con;
                printVahed.select(printVahedID, true);

                return true;
            }

            // set all to 0
            id = 0;
            name = null;
            width = 0;
            height = 0;
            // vahedID becomes 0 here, not the -1 it starts with, so callers checking for "no unit"
            // see 0 after a failed load.
            vahedID = 0;
            vahedName = null;
            printVahedID = 0;
            description = null;
            entryDate = default;
            modifyDate = default;

            // A fresh instance replaces the old unit so no data from a previous row stays
            // reachable through PRINT_VAHED.
            printVahed = new ();

            return false;
        }
        catch (Exception E)
        {
            // The error is logged and then rethrown, so select and getList see it; select catches
            // it and returns false, while getList logs it again and rethrows.
            errorHandler.writeError(classEnum.LithographyNewClass, subErrors.initializeVariables, E);
            throw E;
        }

        #endregion
    }

    /// <summary>
    /// Builds an object from values already in hand, with no query except the print unit lookup.
    /// con is not copied to printVahed here, so that lookup runs on printVahed's own connection.
    /// </summary>
    public LithographyClass(int _id, string _name, decimal _width, decimal _height, int _vahedID, string _vahedName, int _printVahedID, string _description, DateTime _entryDate, DateTime _modifyDate)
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
    /// Copies the fields of the argument, not of this instance, into a dataset row; id is not
    /// copied, so the row keeps whatever key it already has.
    /// </summary>
    internal void initRowByClass(OffsetDataSet.LithographyNewRow newRow, LithographyClass LithographyNewC)
    {
        newRow.name = LithographyNewC.name;
        // width and height are narrowed from decimal to float, so values with many decimal digits
        // may lose precision in the row.
        newRow.width = (float)LithographyNewC.width;
        newRow.height = (float)LithographyNewC.height;
        newRow.vahedID = LithographyNewC.vahedID;
        newRow.vahedName = LithographyNewC.vahedName;
        newRow.printVahedID = LithographyNewC.printVahedID;
        newRow.description = LithographyNewC.description;
        newRow.entryDate = LithographyNewC.entryDate;
        newRow.modifyDate = LithographyNewC.modifyDate;
    }

    // get list of LithographyNewr classes with row sqldatareader
    public System.Collections.Generic.List<LithographyClass> getList(SqlDataReader sdr)
    {
        // Stays empty and is returned as is when the reader has no rows.
        System.Collections.Generic.List<LithographyClass> newList = new ();

        try
        {
            if (sdr.HasRows)
            {
                while (sdr.Read())
                {
                    var newLithographyNewC = new LithographyClass();
                    // Sharing the connection lets each item's InitializeVariables load its print
                    // unit while the outer reader is still open.
                    newLithographyNewC.con = con;
                    // isSingle is false because the while loop has already moved to the row being
                    // read.
                    newLithographyNewC.InitializeVariables(sdr, false);

                    newList.Add(newLithographyNewC);
                }
            }

            return newList;
        }
        catch (Exception E)
        {
            errorHandler.writeError(classEnum.LithographyNewClass, subErrors.getList, E);
            throw E;
        }
    }

    /// <summary>
    /// Copies every field from the other object, then reloads printVahed by id instead of sharing
    /// the other object's unit instance. A null argument throws NullReferenceException here.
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

    #region selects

    #region unique

    /// <summary>
    /// Loads one row by id into this instance and returns whether it was found. Errors are logged
    /// and turned into false. With _dontClose true the connection stays open after the call so the
    /// caller can keep using it and must close it later.
    /// </summary>
    public bool select(int _id, bool initDetail = true, bool _dontClose = false)
    {
        #region Method body

        try
        {
            string sql = "SELECT * FROM LithographyNew WHERE id=@id";

            var com = new SqlCommand(sql, con);
            com.Parameters.AddWithValue("@id", _id);

            openConnection();
            // The using block disposes the reader before finally runs, so the connection is free
            // to close or to be reused.
            using (var sdr = com.ExecuteReader())
                return InitializeVariables(sdr, true, initDetail);
        }
        catch (Exception E)
        {
            // InitializeVariables rethrows its own errors, and they end up here, where they become
            // a false result.
            errorHandler.writeError(classEnum.LithographyNewClass, subErrors.selectWithUniqueColumn, E, true);
            return false;
        }
        finally
        {
            if (!_dontClose)
                closeConnection();
        }

        #endregion
    }

    #endregion

    #region row

    /// <summary>
    ///     get list of column or multiple columns by the value of the column
    /// </summary>
    /// <param name="columnName">name of column you interested to search by this; always pass "" for nonunique columns</param>
    /// <param name="value">value of the column(that perevious param specified)</param>
    /// <param name="orderByColumn">just one column</param>
    /// <param name="groupByColumn">groupBy</param>
    /// <returns></returns>
    public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
    {
        #region Method body

        try
        {
            // A non-empty columnName must equal a LithographyNewEnum member name, compared
            // case-insensitively; otherwise null is returned without touching the database.
            if (columnName != "" && Enum.GetNames(typeof(LithographyNewEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                return null;

            // "WHERE 1=1" lets the optional filter be appended with a plain AND. For columnName
            // "name" and orderByColumn "width" the text is "SELECT * FROM LithographyNew WHERE 1=1
            // AND name=@cn  ORDER BY width ".
            string sql = "SELECT * FROM LithographyNew WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

            var com = new SqlCommand(sql, con);

            if (columnName != "")
                com.Parameters.AddWithValue("@cn", value);

            // This method never opens the connection, so the caller must open it first and must
            // close the returned reader.
            var sdr = com.ExecuteReader();

            return sdr;
        }
        catch (Exception E)
        {
            // Errors are logged and give null, the same result as an unknown column, so null alone
            // does not tell the two apart.
            errorHandler.writeError(classEnum.LithographyNewClass, subErrors.selectRelToColumn, E, true);
            return null;
        }

        #endregion
    }

    /// <summary>
    ///     select by width and height and InitializeVariables by first record
    /// </summary>
    public bool selectByWidthHeight(decimal _width, decimal
        _height)
    {
        #region Method body

        try
        {
            // Matches either orientation: asking for width 70 and height 100 also finds a row
            // stored as width 100 and height 70.
            string sql =
                "SELECT * FROM LithographyNew WHERE (width=@width AND height=@height) OR (height=@width AND width=@height)";

            var com = new SqlCommand(sql, con);
            com.Parameters.AddWithValue("@width", _width);
            com.Parameters.AddWithValue("@height", _height);

            openConnection();
            var sdr = com.ExecuteReader();
            // isSingle keeps its default of true, so only the first matching row is loaded when
            // several match.
            return InitializeVariables(sdr);
        }
        catch (Exception E)
        {
            errorHandler.writeError(classEnum.LithographyNewClass, subErrors.selectByWidthHeight, E, true);
            return false;
        }
        finally
        {
            closeConnection();
        }

        #endregion
    }

    #endregion

    #endregion

    #region insert

    /// <summary>
    /// Returns the new id, or -1 on failure. The batch selects SCOPE_IDENTITY() after the INSERT,
    /// so ExecuteScalar yields the new row's id.
    /// </summary>
    public int insert(string _name, decimal _width, decimal
                          _height, int _vahedID, string _vahedName, int _printVahedID,
        string _description)
    {
        #region Method body

        try
        {
            string sql =
                "INSERT INTO LithographyNew (name,width,height,vahedID,vahedName,description,entryDate,modifyDate,printVahedID) VALUES (@name,@width,@height,@vahedID,@vahedName,@description,@entryDate,@modifyDate,@printVahedID); SELECT SCOPE_IDENTITY()";

            var com = new SqlCommand(sql, con);
            com.Parameters.AddWithValue("@name", _name);
            com.Parameters.AddWithValue("@width", _width);
            com.Parameters.AddWithValue("@height", _height);
            com.Parameters.AddWithValue("@vahedID", _vahedID);
            com.Parameters.AddWithValue("@vahedName", _vahedName);
            com.Parameters.AddWithValue("@description", _description);
            // Both timestamps are filled from get_server_current_dateTime; update later refreshes
            // only modifyDate.
            com.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime());
            com.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
            com.Parameters.AddWithValue("@printVahedID", _printVahedID);

            openConnection();
            var id = com.ExecuteScalar();
            // Convert.ToInt32 accepts the decimal that SCOPE_IDENTITY() returns; a NULL result
            // maps to -1, the same value used for errors.
            int newId = id == DBNull.Value ? -1 : Convert.ToInt32(id);
            return newId;
        }
        catch (Exception E)
        {
            errorHandler.writeError(classEnum.LithographyNewClass, subErrors.ordinaryInsert, E, true);
            return -1;
        }
        finally
        {
            closeConnection();
        }

        #endregion
    }

    #endregion

    #region update

    /// <summary>
    /// Overwrites every editable column of the row with this id and stamps modifyDate; entryDate is
    /// left untouched. Returns the affected row count, which is 0 when no row has that id, or -1
    /// after a logged error.
    /// </summary>
    public int update(int _id, string _name, decimal _width, decimal
        _height, int _vahedID, string _vahedName, int _printVahedID,
        string _description)
    {
        #region Method body

        try
        {
            string sql =
                "UPDATE LithographyNew SET name=@name,width=@width,height=@height,vahedID=@vahedID,vahedName=@vahedName,printVahedID=@printVahedID,description=@description,modifyDate=@modifyDate WHERE id=@id";

            var com = new SqlCommand(sql, con);
            com.Parameters.AddWithValue("@id", _id);
            com.Parameters.AddWithValue("@name", _name);
            com.Parameters.AddWithValue("@width", _width);
            com.Parameters.AddWithValue("@height", _height);
            com.Parameters.AddWithValue("@vahedID", _vahedID);
            com.Parameters.AddWithValue("@vahedName", _vahedName);
            com.Parameters.AddWithValue("@description", _description);
            com.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
            com.Parameters.AddWithValue("@printVahedID", _printVahedID);

            openConnection();
            var affectedRows = com.ExecuteNonQuery();
            return affectedRows;
        }
        catch (Exception E)
        {
            errorHandler.writeError(classEnum.LithographyNewClass, subErrors.updateWithUniqueColumn, E, true);
            return -1;
        }
        finally
        {
            closeConnection();
        }

        #endregion
    }

    /// <summary>
    ///     update one column by id of current row
    /// </summary>
    /// <param name="_id">row id</param>
    /// <param name="columnName">targeted column</param>
    /// <param name="value">new value</param>
    /// <returns>affected rows - "-1 if didn't find column name" - "-1 if catched error"</returns>
    public int updateColumn(int _id, string columnName, object
        value)
    {
        #region Method body

        try
        {
            // Only a name equal to a LithographyNewEnum member, ignoring case, gets through; any
            // other gives -1 before the connection is opened. A null columnName throws inside the
            // try and also ends as -1.
            if (Enum.GetNames(typeof(LithographyNewEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                return -1;

            // The validated name is placed into the SQL text directly, since a column name cannot
            // be passed as a parameter; modifyDate is refreshed on every call.
            string sql =
                "UPDATE LithographyNew SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";

            var com = new SqlCommand(sql, con);
            com.Parameters.AddWithValue("@id", _id);
            com.Parameters.AddWithValue("@cn", value);
            com.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

            openConnection();
            var affectedRows = com.ExecuteNonQuery();
            return affectedRows;
        }
        catch (Exception E)
        {
            errorHandler.writeError(classEnum.LithographyNewClass, subErrors.updateColumn, E, true);
            return -1;
        }
        finally
        {
            closeConnection();
        }

        #endregion
    }

    /// <summary>
    ///     update one column where the other specific column equal to a specific value
    /// </summary>
    /// <param name="setColumnName">column for change value of it</param>
    /// <param name="whereColumnName">column for select row</param>
    /// <param name="setValue">new value of setColumn</param>
    /// <param name="whereValue">value of whereColumn on the rows you need to change</param>
    /// <returns></returns>
    public int updateColumnRelateToColumn(string setColumnName, string whereColumnName,
        object setValue, object whereValue)
    {
        #region Method body

        try
        {
            // Both column names must pass the same enum check, and either failing gives -1 with no
            // query run.
            if (Enum.GetNames(typeof(LithographyNewEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                return -1;

            if (Enum.GetNames(typeof(LithographyNewEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                return -1;

            string sql =
                "UPDATE LithographyNew SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";

            var com = new SqlCommand(sql, con);
            // A null value is sent as DBNull.Value, that is SQL NULL. A null whereValue builds
            // "col=NULL", which under SQL Server's default ANSI_NULLS setting matches no rows and
            // gives 0.
            com.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
            com.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
            com.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

            openConnection();
            var affectedRows = com.ExecuteNonQuery();
            return affectedRows;
        }
        catch (Exception E)
        {
            errorHandler.writeError(classEnum.LithographyNewClass, subErrors.updateColumnRelateToColumn, E, true);
            return -1;
        }
        finally
        {
            closeConnection();
        }

        #endregion
    }

    #endregion

    #region delete

    public bool delete(int _id)
    {
        #region Method body

        try
        {
            string sql = "DELETE FROM LithographyNew WHERE id=@id";

            var com = new SqlCommand(sql, con);
            com.Parameters.AddWithValue("@id", _id);

            openConnection();
            // True when at least one row was removed; false when none had the id or after a logged
            // error.
            return com.ExecuteNonQuery() > 0;
        }
        catch (Exception E)
        {
            errorHandler.writeError(classEnum.LithographyNewClass, subErrors.deleteWithUniqueCloumn, E, true);
            return false;
        }
        finally
        {
            closeConnection();
        }

        #endregion
    }

    /// <summary>
    ///     delete row with specific column value
    /// </summary>
    /// <param name="columnName">name of column</param>
    /// <param name="value">the value that you filter with it</param>
    public bool deleteRelToColumn(string columnName, object value)
    {
        #region Method body

        try
        {
            if (Enum.GetNames(typeof(LithographyNewEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                return false;

            // Can remove several rows at once, every row whose column equals value; the result is
            // true if any were removed.
            string sql = "DELETE FROM LithographyNew WHERE " + columnName + "=@cn";

            var com = new SqlCommand(sql, con);
            com.Parameters.AddWithValue("@cn", value);

            openConnection();
            return com.ExecuteNonQuery() > 0;
        }
        catch (Exception E)
        {
            errorHandler.writeError(classEnum.LithographyNewClass, subErrors.deleteRelToColumn, E, true);
            return false;
        }
        finally
        {
            closeConnection();
        }

        #endregion
    }

    #endregion

    /// <summary>
    /// IStoreStuff entry point. The as cast gives null for any other IStoreStuff type, so init then
    /// throws NullReferenceException, which is logged and rethrown here.
    /// </summary>
    public void init(IStoreStuff kalaC)
    {
        try
        {
            init(kalaC as LithographyClass);
        }
        catch (Exception E)
        {
            errorHandler.writeError(classEnum.LithographyNewClass, subErrors.init, E);
            throw E;
        }
    }

    internal LithographyClass Clone()
    {
        // MemberwiseClone copies all fields shallowly, so printVahed is replaced next with its own
        // clone so that the copy and the original do not share one unit object.
        var Clone = (LithographyClass)MemberwiseClone();
        Clone.printVahed = printVahed.Clone();

        return Clone;
    }

    #region properties

    #region private properties

    public int ID
    {
        get { return id; }
        set { id = value; }
    }

    public string NAME
    {
        get { return name; }
        set { name = value; }
    }

    public decimal WIDTH
    {
        get { return width; }
        set { width = value; }
    }

    public decimal HEIGHT
    {
        get { return height; }
        set { height = value; }
    }

    public int VAHED_ID
    {
        get { return vahedID; }
        set { vahedID = value; }
    }

    public string VAHED_NAME
    {
        get { return vahedName; }
        set { vahedName = value; }
    }

    public int PRINT_VAHED_ID
    {
        get { return printVahedID; }
        set { printVahedID = value; }
    }

    public string DESCRIPTION
    {
        get { return description; }
        set { description = value; }
    }

    public DateTime ENTRY_DATE
    {
        get { return entryDate; }
        set { entryDate = value; }
    }

    public DateTime MODIFY_DATE
    {
        get { return modifyDate; }
        set { modifyDate = value; }
    }

    /// <summary>
    /// The getter always returns 2 and the setter ignores assignments; the same holds for every
    /// following property whose setter is empty, so these values cannot be changed through the
    /// interface.
    /// </summary>
    public int RASTE
    {
        get => 2;
        set {}
    }

    public int GROUP_ID
    {
        get { return BELNOREL.ChapyarBT.Utils.ChapyarGroups.OFFSET_LITOGRAPHY.ID; }
        set {}
    }

    public vahedTypeEnum VAHED_TYPE
    {
        get { return vahedTypeEnum.quantity_based; }
        set {}
    }

    public string DefaultVahedName => "عدد";

    public bool IS_COMBINED_OF { get => false; set {} }

    public bool HAVE_TO_LOG_STORE { get => false; set {} }
    public decimal DEFAULT_WIDTH { get => 1; set {} }
    public decimal DEFAULT_HEIGHT { get => 1; set {} }
    public decimal DEFAULT_QTY { get => 1; set {} }
    public bool DefaultIsCM { get => true; set {} }
    public int DEFAULT_SIZE_ID { get => -1; set {} }
    public int DELIVERY_DELAY { get => 0; set {} }
    /// <summary>
    /// Casts the fixed RASTE value to rasteEnum and looks up its display name in the list that
    /// rasteEnumManager supplies, building two manager instances on every read.
    /// </summary>
    public string RASTE_STRING => new utils_class.rasteEnumManager().getName((rasteEnum)RASTE, new utils_class.rasteEnumManager().getList());
    public string GROUP_NAME => BELNOREL.ChapyarBT.Utils.ChapyarGroups.OFFSET_LITOGRAPHY.NAME;
    public priceCalcTypeEnum PRICE_CALC_TYPE { get => priceCalcTypeEnum.quantity_based; set {} }
    public vahedPriceCalcTypeForFormulaEnum VAHED_PRICE_CALC_TYPE_FOR_FORMULA { get => vahedPriceCalcTypeForFormulaEnum.itsPrice; set {} }
    public decimal AMOUNT_IN_VAHED { get => 1; set {} }
    public bool ADD_COMBINATION_AFTER_ORDER_ADDED => false;
    public string FORMULA { get => ""; set {} }
    #endregion

    #region public properties

    /// <summary>
    /// Unlike the fixed properties, this one can be replaced; Clone and init create new instances
    /// rather than sharing this one.
    /// </summary>
    public vahedClass PRINT_VAHED
    {
        get { return printVahed; }
        set { printVahed = value; }
    }

    /// <summary>
    /// KalaID and PaperID are fixed at -1 and have no setter.
    /// </summary>
    public int KalaID => -1;

    public int PaperID => -1;

    #endregion


    #endregion



}
