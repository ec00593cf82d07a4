/*
 * Maps rows of the AllStuff table onto one in-memory record per row and runs the queries that
 * return those rows. The select methods build the SQL and hand back a SqlDataReader;
 * InitializeVariables or getList then copy one row or every row into fields read by column name.
 * Loading with details also fills two linked objects from the database: the vahedClass chosen by
 * vahedID and the IStoreStuff chosen by stuffType and loaded by id. Each method logs a failure
 * through ErrorHandler.writeError with its own subErrors value and throws the exception again, so
 * callers still see every error.
 */
using BELNOREL.ExceptionHandling;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Relies on the inherited con, openConnection and closeConnection; of the methods here only
    /// selectByStuffType opens and closes the connection itself.
    /// </summary>
    public class AllStuffClass:mainDataBase
    {
        StuffTypeEnum stuffType;
        int id;
        int raste;
        int groupID;
        String name;
        vahedTypeEnum vahedType;
        priceCalcTypeEnum priceCalcType;
        vahedPriceCalcTypeForFormulaEnum vahedPriceClacTypeForFormula;
        decimal amountInVahed;
        int vahedID;
        int AddCombinationAfterOrderAdded;
        int isCombinedOf;
        String formula;
        bool haveToLogStore;
        decimal defaultWidth;
        decimal defaultHeight;
        decimal defaultQty;
        bool defaultISCM;
        String description;
        DateTime entryDate;
        DateTime modifyDate;
        bool isDeleted;
        /// <summary>
        /// Starts as an empty vahedClass and is filled in place by vahed.select, so VAHED and
        /// VAHED_NAME return usable data only after a detail load.
        /// </summary>
        vahedClass vahed = new vahedClass();
        /// <summary>
        /// Stays null until a detail load, the full constructor or init sets it, so StoreStuff can
        /// be null on an object built by the empty constructor.
        /// </summary>
        IStoreStuff storeStuff = null;

        /// <summary>
        /// -1 marks an object that has not been filled from a row; the failed-load reset writes -1
        /// again.
        /// </summary>
        int uniqueID = -1;
        /// <summary>
        /// Fills the fields from the current row of sdr and returns true, or returns false after
        /// resetting them when the reader has no rows. With isSingle true the method moves to the
        /// first row itself; getList passes false because its own loop has already called Read.
        /// With initDetail false the two linked objects are not queried, which saves two lookups
        /// for each row.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetail = true)
        {
            try
            {
                // HasRows covers the whole result, not the current row, so a caller passing
                // isSingle false must already be on a valid row.
                if (sdr.HasRows)
                {
                    // The result of Read is not checked; once HasRows is true the first row is
                    // there to read.
                    if (isSingle)
                        sdr.Read();

                    // Every column is looked up by the name of the matching AllStuffEnum member,
                    // so a column rename in the table must be matched in that enum.
                    stuffType = (StuffTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, AllStuffEnum.stuffType.ToString(), -1);
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, AllStuffEnum.id.ToString(), -1);
                    raste = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, AllStuffEnum.raste.ToString());
                    groupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, AllStuffEnum.groupID.ToString());
                    name = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, AllStuffEnum.name.ToString());
                    vahedType = (vahedTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, AllStuffEnum.vahedType.ToString());
                    priceCalcType = (priceCalcTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, AllStuffEnum.priceCalcType.ToString());
                    vahedPriceClacTypeForFormula = (vahedPriceCalcTypeForFormulaEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, AllStuffEnum.vahedPriceClacTypeForFormula.ToString());
                    amountInVahed = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, AllStuffEnum.amountInVahed.ToString());
                    vahedID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, AllStuffEnum.vahedID.ToString());
                    AddCombinationAfterOrderAdded = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, AllStuffEnum.AddCombinationAfterOrderAdded.ToString());
                    isCombinedOf = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, AllStuffEnum.isCombinedOf.ToString());
                    formula = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, AllStuffEnum.formula.ToString());
                    haveToLogStore = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, AllStuffEnum.haveToLogStore.ToString());

                    defaultWidth = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, AllStuffEnum.defaultWidth.ToString());
                    defaultHeight = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, AllStuffEnum.defaultHeight.ToString());
                    defaultQty = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, AllStuffEnum.defaultQty.ToString());
                    defaultISCM = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, AllStuffEnum.defaultISCM.ToString());

                    description = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, AllStuffEnum.description.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, AllStuffEnum.entryDate.ToString());
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, AllStuffEnum.modifyDate.ToString());
                    isDeleted = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, AllStuffEnum.isDeleted.ToString());
                    // Like stuffType and id, a missing value falls back to -1 here, while the
                    // other columns use the default of return_Sdr_value.
                    uniqueID= (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, AllStuffEnum.uniqueID.ToString(),-1);
                    // Order matters: vahedID and stuffType must be read above before they pick the
                    // objects loaded here.
                    if (initDetail)
                    {
                        vahed.select(vahedID, false);
                        // The helper picks the IStoreStuff type from stuffType, and select(id)
                        // then loads the record with the same id as this row.
                        storeStuff = StoreStuffHelper.GetStoreStuff(stuffType);
                        storeStuff.select(id);
                    }
                    return true;
                }
                else
                {
                    // No row found: every field falls back to zero, null or false so that no value
                    // from an earlier load is left behind.
                    stuffType = 0;
                    id = 0;
                    raste = 0;
                    groupID = 0;
                    name = null;

                    vahedType = 0;
                    priceCalcType = 0;
                    vahedPriceClacTypeForFormula = 0;
                    amountInVahed = 0;
                    vahedID = 0;
                    AddCombinationAfterOrderAdded = 0;
                    isCombinedOf = 0;
                    formula = null;
                    haveToLogStore = false;

                    defaultWidth = 0;
                    defaultHeight = 0;
                    defaultQty = 0;
                    defaultISCM = false;

                    description = null;
                    entryDate = new DateTime();
                    modifyDate = new DateTime();
                    isDeleted = false;
                    uniqueID = -1;
                    // A new empty vahedClass replaces the old one so that VAHED_NAME does not
                    // return the unit of an earlier record.
                    vahed = new vahedClass();
                    return false;
                }
            }
            catch (Exception exc)
            {
                // The error is written to the log first and then thrown again, so the caller still
                // has to deal with it.
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.AllStuffClass, BELNOREL.ExceptionHandling.subErrors.InitializeVariables, exc);
                throw exc;
            }
        }
        /// <summary>
        /// Builds an empty record without touching the database; fields stay at their defaults,
        /// with UNIQUE_ID -1, until InitializeVariables or init fills them.
        /// </summary>
        public AllStuffClass()
        {
        }
        /// <summary>
        /// Takes every column value directly, for a record that does not come from a reader.
        /// </summary>
        public AllStuffClass(StuffTypeEnum _stuffType, int _id, int _raste, int _groupID, String _name, vahedTypeEnum _vahedType,
            priceCalcTypeEnum _priceCalcType, vahedPriceCalcTypeForFormulaEnum _vahedPriceClacTypeForFormula, decimal _amountInVahed,
            int _vahedID, int _AddCombinationAfterOrderAdded, int _isCombinedOf, String _formula, bool _haveToLogStore,
            decimal _defaultWidth, decimal _defaultHeight, decimal _defaultQty, bool _defaultISCM,
            String _description, DateTime _entryDate, DateTime _modifyDate, bool _isDeleted, int _uniqueID)
        {
            stuffType = _stuffType;
            id = _id;
            raste = _raste;
            groupID = _groupID;
            name = _name;

            vahedType = _vahedType;
            priceCalcType = _priceCalcType;
            vahedPriceClacTypeForFormula = _vahedPriceClacTypeForFormula;
            amountInVahed = _amountInVahed;
            vahedID = _vahedID;
            AddCombinationAfterOrderAdded = _AddCombinationAfterOrderAdded;
            isCombinedOf = _isCombinedOf;
            formula = _formula;
            haveToLogStore = _haveToLogStore;

            defaultWidth = _defaultWidth;
            defaultHeight = _defaultHeight;
            defaultQty = _defaultQty;
            defaultISCM = _defaultISCM;

            description = _description;
            entryDate = _entryDate;
            modifyDate = _modifyDate;
            isDeleted = _isDeleted;
            uniqueID = _uniqueID;

            // Unlike the empty constructor, this one queries the database straight away, loading
            // the unit by vahedID and the store record by stuffType and id, so the connection must
            // be usable.
            vahed.select(vahedID, false);
            storeStuff = StoreStuffHelper.GetStoreStuff(stuffType);
            storeStuff.select(id);
        }
        /// <summary>
        /// Turns each remaining row of sdr into a new AllStuffClass and returns them in reader
        /// order. An empty reader gives an empty list, not null. The reader is not closed here.
        /// progressAction, when given, is called once per row with 1, so a caller that adds up the
        /// values ends with the row count; for 120 rows it gets 120 calls.
        /// </summary>
        public List<AllStuffClass> getList(SqlDataReader sdr, decimal progressLength=50, bool initDetail=true, Action<Int32> progressAction = null)
        {
            List<AllStuffClass> lst = new List<AllStuffClass>();
            try
            {
                // Without this check the loop below would still end at once, since Read returns
                // false on an empty result.
                if (sdr.HasRows)
                {
                    
                    int progressCounter = 0;
                    int curProgressLength =1;
                    while(sdr.Read())
                    {
                        AllStuffClass wl = new AllStuffClass();
                        // isSingle is false because the while condition has already moved the
                        // reader to this row; a second Read would skip every other row.
                        wl.InitializeVariables(sdr, false, initDetail);
                        lst.Add(wl);
                        if (progressAction != null)
                        {
                            progressCounter += curProgressLength;
                            progressAction?.Invoke(curProgressLength);
                        }
                    }
                }
                return lst;
            }
            catch (Exception exc)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.AllStuffClass, BELNOREL.ExceptionHandling.subErrors.getList, exc);
                throw exc;
            }
        }
        /// <summary>
        /// Copies every field from AllStuffC into this object, then loads the unit and the store
        /// record again from the database instead of reusing the objects held by AllStuffC.
        /// </summary>
        public void init(AllStuffClass AllStuffC)
        {
            stuffType = AllStuffC.stuffType;
            id = AllStuffC.id;
            raste = AllStuffC.raste;
            groupID = AllStuffC.groupID;
            name = AllStuffC.name;

            vahedType = AllStuffC.vahedType;
            priceCalcType = AllStuffC.priceCalcType;
            vahedPriceClacTypeForFormula = AllStuffC.vahedPriceClacTypeForFormula;
            amountInVahed = AllStuffC.amountInVahed;
            vahedID = AllStuffC.vahedID;
            AddCombinationAfterOrderAdded = AllStuffC.AddCombinationAfterOrderAdded;
            isCombinedOf = AllStuffC.isCombinedOf;
            formula = AllStuffC.formula;
            haveToLogStore = AllStuffC.haveToLogStore;

            defaultWidth = AllStuffC.defaultWidth;
            defaultHeight = AllStuffC.defaultHeight;
            defaultQty = AllStuffC.defaultQty;
            defaultISCM = AllStuffC.defaultISCM;
            
            description = AllStuffC.description;
            entryDate = AllStuffC.entryDate;
            modifyDate = AllStuffC.modifyDate;
            isDeleted = AllStuffC.isDeleted;
            uniqueID = AllStuffC.uniqueID;

            // vahed is filled in place while storeStuff is replaced by a new object from the
            // helper, so later changes to AllStuffC's store record do not reach this copy.
            vahed.select(vahedID, false);
            storeStuff = StoreStuffHelper.GetStoreStuff(stuffType);
            storeStuff.select(id);
        }
        /// <summary>
        /// Loads the single row that matches both id and stuff type into this object and returns
        /// whether it was found. The same id can exist under several stuff types, so both values
        /// are needed to reach one record.
        /// </summary>
        public bool selectByStuffType(int _id, StuffTypeEnum _stuffType)
        {
            try
            {
                // Both values are sent as parameters; the enum is cast to int to match the
                // stuffType column.
                String commandString = "SELECT * FROM AllStuff WHERE id=@id AND stuffType=@stuffType";
                SqlCommand command = new SqlCommand(commandString, con);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@stuffType", (int)_stuffType);
                // The connection is opened here and closed in finally, so the reader is used only
                // inside this method.
                openConnection();
                SqlDataReader sdr = command.ExecuteReader();
                // With the default isSingle true, only the first matching row is read.
                return InitializeVariables(sdr);
            }

            catch (Exception exc)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.AllStuffClass, BELNOREL.ExceptionHandling.subErrors.selectByStuffTypeAndStockRef, exc);
                throw exc;
            }
            finally
            {
                // Runs after InitializeVariables has finished with the reader, and also when it
                // throws.
                closeConnection();
            }
        }
        /// <summary>
        /// Returns a reader over AllStuff, optionally filtered by one column and sorted or grouped.
        /// An empty columnName gives every row. The connection is not opened here, and the reader
        /// is left for the caller to read and close.
        /// </summary>
        public SqlDataReader selectRelToColumn(String columnName = "", Object value = null, String orderByColumn = "", String groupByColumn = "")
        {
            try
            {
                // WHERE 1=1 lets the optional filter always start with AND. The column names are
                // put into the SQL text as given; only the compared value goes in as a parameter.
                String commandString = "SELECT * FROM AllStuff WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                                        (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                                        (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand command = new SqlCommand(commandString, con);
                // The parameter is added only when the filter was put into the text, so the query
                // never holds an unused @cn.
                if (columnName != "") command.Parameters.AddWithValue("@cn", value);
                return command.ExecuteReader();
            }
            catch (Exception exc)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.AllStuffClass, BELNOREL.ExceptionHandling.subErrors.selectRelToColumn, exc);
                throw exc;
            }
        }
        /// <summary>
        /// The WhereText of the clause is placed after WHERE as it is, with no parameters, so it
        /// must be complete SQL text. As in selectRelToColumn, the connection is not opened here.
        /// </summary>
        public SqlDataReader SelectWithWhereClause( WhereClause clause)
        {
            try
            {
                String commandString = "SELECT * FROM AllStuff WHERE "+clause.WhereText;
                SqlCommand command = new SqlCommand(commandString, con);
                return command.ExecuteReader();
            }
            catch (Exception exc)
            {
                
                    BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.AllStuffClass, BELNOREL.ExceptionHandling.subErrors.SelectWithWhereClause, exc);
                
                throw exc;
            }
        }

        /// <summary>
        /// Returns the stock-tracked, not-deleted records that have no StockTaking row for this
        /// enumerationID yet, so that only the ones still to be counted are listed.
        /// </summary>
        public SqlDataReader SelectStuffForStockTaking(int enumerationID)
        {
            try
            {
                // enumerationID is an int placed straight into the text; uniqueID, not id, links a
                // record to StockTaking.
                String commandString = "select * from AllStuff where uniqueID not in "+
                                       "(select uniqueID from StockTaking where enumerationID="+enumerationID+") AND haveToLogStore=1 AND isDeleted=0";
                SqlCommand command = new SqlCommand(commandString, con);
                return command.ExecuteReader();
            }
            catch (Exception exc)
            {

                BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.AllStuffClass, BELNOREL.ExceptionHandling.subErrors.SelectStuffForStockTaking, exc);

                throw exc;
            }
        }

        //***********************************GETTER-SETTER**************************************************************************
        public StuffTypeEnum STUFF_TYPE
        {
            set { stuffType = value; }
            get { return stuffType; }
        }
        public int ID
        {
            set { id = value; }
            get { return id; }
        }
        public int RASTE
        {
            set { raste = value; }
            get { return raste; }
        }
        public int GROUP_ID
        {
            set { groupID = value; }
            get { return groupID; }
        }
        public String NAME
        {
            set { name = value; }
            get { return name; }
        }
        public vahedTypeEnum VAHED_TYPE
        {
            set { vahedType = value; }
            get { return vahedType; }
        }
        public priceCalcTypeEnum PRICE_CALC_TYPE
        {
            set { priceCalcType = value; }
            get { return priceCalcType; }
        }
        public vahedPriceCalcTypeForFormulaEnum VAHED_PRICE_CLAC_TYPE_FOR_FORMULA
        {
            set { vahedPriceClacTypeForFormula = value; }
            get { return vahedPriceClacTypeForFormula; }
        }
        public decimal AMOUNT_IN_VAHED
        {
            set { amountInVahed = value; }
            get { return amountInVahed; }
        }
        public int VAHED_ID
        {
            set { vahedID = value; }
            get { return vahedID; }
        }
        /// <summary>
        /// Setting this property replaces the linked unit without changing VAHED_ID, so the two can
        /// hold different values.
        /// </summary>
        public vahedClass VAHED
        {
            set { vahed = value; }
            get { return vahed; }
        }
        /// <summary>
        /// Read-only and taken from the loaded vahed, so a record read with initDetail false gives
        /// the name of an empty vahedClass.
        /// </summary>
        public String VAHED_NAME
        {
            get { return VAHED.NAME; }
        }
        public int ADD_COMBINATION_AFTER_ORDER_ADDED
        {
            set { AddCombinationAfterOrderAdded = value; }
            get { return AddCombinationAfterOrderAdded; }
        }
        public int IS_COMBINED_OF
        {
            set { isCombinedOf = value; }
            get { return isCombinedOf; }
        }
        public String FORMULA
        {
            set { formula = value; }
            get { return formula; }
        }
        public bool HAVE_TO_LOG_STORE
        {
            set { haveToLogStore = value; }
            get { return haveToLogStore; }
        }
        public decimal DEFAULT_WIDTH
        {
            set { defaultWidth = value; }
            get { return defaultWidth; }
        }
        public decimal DEFAULT_HEIGHT
        {
            set { defaultHeight = value; }
            get { return defaultHeight; }
        }
        public decimal DEFAULT_QTY
        {
            set { defaultQty = value; }
            get { return defaultQty; }
        }
        public bool DEFAULT_IS_CM
        {
            set { defaultISCM = value; }
            get { return defaultISCM; }
        }
        public String DESCRIPTION
        {
            set { description = value; }
            get { return description; }
        }
        public DateTime ENTRY_DATE
        {
            set { entryDate = value; }
            get { return entryDate; }
        }
        public DateTime MODIFY_DATE
        {
            set { modifyDate = value; }
            get { return modifyDate; }
        }
        public bool IS_DELETED
        {
            set { isDeleted = value; }
            get { return isDeleted; }
        }

        /// <summary>
        /// Holds the store record for this record's stuff type; null until a detail load, the full
        /// constructor or init has run.
        /// </summary>
        public IStoreStuff StoreStuff
        {
            get
            {
                return storeStuff;
            }

            set
            {
                storeStuff = value;
            }
        }
        /// <summary>
        /// -1 means the record was never loaded or its row was not found.
        /// </summary>
        public int UNIQUE_ID
        {
            set { uniqueID = value; }
            get { return uniqueID; }
        }
    }
}
