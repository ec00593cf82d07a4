/*
 * Maps rows of the AllStuff table onto an object and back out as lists. InitializeVariables copies
 * one reader row into the fields, reading each column by the name of the matching AllStuffEnum
 * member. getList loops over a reader and builds one instance per row. The select methods either
 * fill the current instance, as selectByStuffType does by opening and closing the connection
 * itself, or return an open SqlDataReader for the caller to pass to getList or
 * InitializeVariables. Loading with detail also fills the linked vahed object and an IStoreStuff
 * picked by stuff type through StoreStuffHelper.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using BELNOREL.Controls;
using mChapyar.utils_class;
using BELNOREL;
using System.Transactions;

namespace mChapyar.database_classes
{
    /// <summary>
    /// Each instance holds one AllStuff row plus two detail objects, vahed and storeStuff, which
    /// are loaded from vahedID and from stuffType and id.
    /// </summary>
    public class AllStuffClass : mainDataBase
    {
        StuffTypeEnum stuffType;
        int id;
        int raste;
        int groupID;
        string name;
        /// <summary>
        /// Created at construction, so VAHED and VAHED_NAME have an object to read before any load.
        /// InitializeVariables, init and the full constructor refill it from vahedID.
        /// </summary>
        vahedClass vahed = new vahedClass();
        vahedTypeEnum vahedType;
        priceCalcTypeEnum priceCalcType;
        vahedPriceCalcTypeForFormulaEnum vahedPriceClacTypeForFormula;
        decimal amountInVahed;
        int vahedID;
        int AddCombinationAfterOrderAdded;
        int isCombinedOf;
        string formula;
        bool haveToLogStore;
        decimal defaultWidth; decimal defaultHeight; decimal defaultQty; bool defaultISCM;
        string description;
        DateTime entryDate;
        DateTime modifyDate;
        bool isDeleted;
        /// <summary>
        /// Stays null until details are loaded, so StoreStuff returns null after the parameterless
        /// constructor or after InitializeVariables with initDetail false.
        /// </summary>
        IStoreStuff storeStuff = null;

		/// <summary>
		/// -1 marks an instance with no loaded row; the empty-reader branch of InitializeVariables
		/// sets it back to -1.
		/// </summary>
		int uniqueID = -1;

        #region Initialize
        /// <summary>
        /// Returns true and fills every field from the current row when the reader has rows.
        /// Otherwise it resets the fields to defaults and returns false. Errors are logged under
        /// initializeVariables and rethrown to the caller.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetail = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // With isSingle true this method moves to the first row itself. getList passes
                    // false because its own while loop has already called Read, and reading again
                    // here would skip a row.
                    if (isSingle)
                    sdr.Read();
                    // Columns are looked up by the text of AllStuffEnum members, so each enum
                    // member name must equal a column name in the AllStuff table.
                    stuffType = (StuffTypeEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, AllStuffEnum.stuffType.ToString());
                    id = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, AllStuffEnum.id.ToString());
                    raste = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, AllStuffEnum.raste.ToString());
                    groupID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, AllStuffEnum.groupID.ToString());
                    name = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, AllStuffEnum.name.ToString());

                    vahedType = (vahedTypeEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, AllStuffEnum.vahedType.ToString());
                    priceCalcType = (priceCalcTypeEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, AllStuffEnum.priceCalcType.ToString());
                    vahedPriceClacTypeForFormula = (vahedPriceCalcTypeForFormulaEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, AllStuffEnum.vahedPriceClacTypeForFormula.ToString());

                    amountInVahed = (decimal)dataBaseUtils.return_Sdr_value(System.TypeCode.Decimal, sdr, AllStuffEnum.amountInVahed.ToString()); ;
                    vahedID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, AllStuffEnum.vahedID.ToString());

                    AddCombinationAfterOrderAdded = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, AllStuffEnum.AddCombinationAfterOrderAdded.ToString());
                    isCombinedOf = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, AllStuffEnum.isCombinedOf.ToString());

                    formula = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, AllStuffEnum.formula.ToString());

                    haveToLogStore = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, AllStuffEnum.haveToLogStore.ToString());

                    defaultWidth = (decimal)dataBaseUtils.return_Sdr_value(System.TypeCode.Decimal, sdr, AllStuffEnum.defaultWidth.ToString());
                    defaultHeight = (decimal)dataBaseUtils.return_Sdr_value(System.TypeCode.Decimal, sdr, AllStuffEnum.defaultHeight.ToString());
                    defaultQty = (decimal)dataBaseUtils.return_Sdr_value(System.TypeCode.Decimal, sdr, AllStuffEnum.defaultQty.ToString());

                    defaultISCM = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, AllStuffEnum.defaultISCM.ToString());

                    description = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, AllStuffEnum.description.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(System.TypeCode.DateTime, sdr, AllStuffEnum.entryDate.ToString());
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(System.TypeCode.DateTime, sdr, AllStuffEnum.modifyDate.ToString());
                    isDeleted = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, AllStuffEnum.isDeleted.ToString());

                    uniqueID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, AllStuffEnum.uniqueID.ToString());
                    // Passing false skips the vahed and store-stuff lookups, so bulk loads through
                    // getList can avoid two extra loads per row.
                    if (initDetail == true)
                    {
                        vahed.select(vahedID, false);

                        // The IStoreStuff implementation depends on stuffType and is then loaded
                        // by this row's id, not by uniqueID. Its own detail loading is turned off.
                        storeStuff = StoreStuffHelper.GetStoreStuff(stuffType);
                        storeStuff.select(id, initDetail: false);
                    }
                    return true;
                }
                else
                {
                    // This branch resets every field except storeStuff, which keeps whatever it
                    // held before the call.
                    stuffType = StuffTypeEnum.None;
                    id = 0;
                    raste = 0;
                    groupID = 0;
                    name = null;
                    vahedType = vahedTypeEnum.metric_based;
                    priceCalcType = priceCalcTypeEnum.metric_based;
                    vahedPriceClacTypeForFormula = vahedPriceCalcTypeForFormulaEnum.itsPrice;

                    amountInVahed = 0;
                    vahedID = 0;

                    AddCombinationAfterOrderAdded = 0;
                    isCombinedOf = 0;

                    formula = null;

                    haveToLogStore = false;

                    defaultWidth = 0; defaultHeight = 0; defaultQty = 0;
                    defaultISCM = false;

                    description = null;
                    entryDate = new DateTime();
                    modifyDate = new DateTime();
                    isDeleted = false;
                    uniqueID = -1;

                    // vahed is replaced with a fresh empty instance rather than cleared, so any
                    // reference a caller took earlier through VAHED still points to the old
                    // object.
                    vahed = new vahedClass();
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.AllStuffClass, subErrors.initializeVariables, ex);
                throw ex;
            }
        }
        /// <summary>
        /// Leaves every field at its default: numbers 0, strings null, uniqueID -1, storeStuff null
        /// and vahed empty.
        /// </summary>
        public AllStuffClass()
        {
        }
        /// <summary>
        /// Assigns all fields and then runs the same detail loading as InitializeVariables with
        /// initDetail true, so every call to this constructor triggers the vahed and store-stuff
        /// lookups.
        /// </summary>
        public AllStuffClass(
            StuffTypeEnum _stuffType,
            int _id,
            int _raste,
            int _groupID,
            string _name,
            vahedTypeEnum _vahedType,
            priceCalcTypeEnum _priceCalcType,
            vahedPriceCalcTypeForFormulaEnum _vahedPriceClacTypeForFormula,
            decimal _amountInVahed,
            int _vahedID,
            int _AddCombinationAfterOrderAdded,
            int _isCombinedOf,
            string _formula,
            bool _haveToLogStore,
            decimal _defaultWidth, decimal _defaultHeight, decimal _defaultQty, bool _defaultISCM,
            string _description,
            DateTime _entryDate,
            DateTime _modifyDate,
            bool _isDeleted,
            int _uniqueID
            )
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
            defaultWidth = _defaultWidth; defaultHeight = _defaultHeight; defaultQty = _defaultQty; defaultISCM = _defaultISCM;
            description = _description;
            entryDate = _entryDate;
            modifyDate = _modifyDate;
            isDeleted = _isDeleted;
            uniqueID = _uniqueID;

            vahed.select(vahedID, false);
            storeStuff = StoreStuffHelper.GetStoreStuff(stuffType);
            storeStuff.select(id, initDetail: false);
        }
        /// <summary>
        /// Reads every remaining row into a new instance and returns the list, which is empty when
        /// the reader has no rows. When a progress bar is given, progressLength caps how far this
        /// call moves it.
        /// </summary>
        public List<AllStuffClass> getList(SqlDataReader sdr, BELNOREL.Controls.MyFormProgressBar progress = null, decimal progressLength = 50, bool initDetail = true)
        {
            List<AllStuffClass> l = new List<AllStuffClass>();
            try
            {
                if (sdr.HasRows)
                {
                    int progresValue = 0;
                    // Trace with the default progressLength of 50: after row n the counter is n.
                    // Rows 1 to 49 each add 1 to Value1. From row 50 on the counter is no longer
                    // below 50, so Value1 grows by at most 49.
                    int addtoProgressValue = 1;
                    while (sdr.Read())
                    {
                        // A new instance per row keeps the list entries independent; isSingle
                        // false relies on the loop's Read having positioned the reader.
                        AllStuffClass b = new AllStuffClass();
                        b.InitializeVariables(sdr, false, initDetail);
                        l.Add(b);
                        if (progress is null)
                        {
                            // Do Nothing
                        }
                        else
                        {
                            progresValue = progresValue + addtoProgressValue;
                            if (progresValue < progressLength)
                            {
                                progress.Value1 = progress.Value1 + addtoProgressValue;
                            }
                        }
                    }
                }
                return l;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.AllStuffClass, subErrors.getList, ex);
                throw ex;
            }
        }
        #endregion

        #region public 
        /// <summary>
        /// Copies the scalar fields from another instance. It does not share that instance's vahed
        /// or storeStuff objects; it reloads them from the copied vahedID, stuffType and id.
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
            vahed.select(vahedID, false);
            storeStuff = StoreStuffHelper.GetStoreStuff(stuffType);
            storeStuff.select(id, initDetail: false);
        }
        #endregion

        #region New Methods
        /// <summary>
        /// Loads the row matching both id and stuffType into this instance. It returns false and
        /// resets the fields when no row matches.
        /// </summary>
        public bool selectByStuffType(int _id, StuffTypeEnum _stuffType)
        {
            try
            {
                string sql = "SELECT * FROM AllStuff WHERE id=@id AND stuffType=@stuffType";
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@stuffType", (int)_stuffType);
                // The connection is opened here and closed in finally. InitializeVariables has
                // already read the single row by then, so closing does not lose data.
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.AllStuffClass, subErrors.selectByStuffType, ex);
                throw ex;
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
                // WHERE 1=1 lets the optional AND clause be appended without a separate case for
                // the first condition.
                string sql = "SELECT * FROM AllStuff WHERE 1=1 " +
                    (columnName == "" ? "" : " AND " + columnName + "=@cn ") +
                    (orderByColumn == "" ? "" : " ORDER BY " + orderByColumn + " ") +
                    (groupByColumn == "" ? "" : " GROUP BY " + groupByColumn + " ")
                    ;

                SqlCommand cmd = new SqlCommand(sql, con);
                // @cn is added only when a column is named. With all defaults the query returns
                // the whole table.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                // Unlike selectByStuffType, this method does not open or close the connection. The
                // caller must have con open, and must read the returned reader to the end before
                // closing it.
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.AllStuffClass, subErrors.selectRelToColumn, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Places clause.WhereText into the query verbatim and adds no parameters, so WhereText
        /// must be a complete condition with any values already inside it. The connection is
        /// handled as in selectRelToColumn.
        /// </summary>
        public SqlDataReader SelectWithWhereClause(WhereClause clause)
        {
            try
            {
                string sql = $"SELECT * FROM AllStuff WHERE {clause.WhereText}";

                SqlCommand cmd = new SqlCommand(sql, con);

                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.AllStuffClass, subErrors.SelectWithWhereClause, ex);
                throw ex;
            }
        }

        /// <summary>
        /// فقط کالا هایی که همسایت موجودی انبار هستند.
        /// </summary>
        /// <param name="enumerationID"></param>
        /// <returns></returns>
        public SqlDataReader SelectStuffForStockTaking(int enumerationID)
        {
            // Returns rows with haveToLogStore=1 and isDeleted=0 that have no StockTaking row with
            // the same uniqueID for this enumerationID. Stuff already counted in that enumeration
            // is left out, and StockTaking is matched on uniqueID, not id.
            try
            {
                // enumerationID is an int, so the concatenation can only insert digits and an
                // optional minus sign into the subquery.
                string sql = "select * from AllStuff where uniqueID not in (select uniqueID from StockTaking where enumerationID=" + enumerationID + ") AND haveToLogStore=1 AND isDeleted=0";
                SqlCommand cmd = new SqlCommand(sql, con);

                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.AllStuffClass, subErrors.SelectStuffForStockTaking, ex);
                throw ex;
            }
        }

        #endregion

        #region getSetter
        /// <summary>
        /// Setting this does not replace storeStuff; the detail object keeps the type it was loaded
        /// with until init or a new load runs.
        /// </summary>
        public StuffTypeEnum STUFF_TYPE
        {
            get { return stuffType; }
            set { stuffType = value; }
        }
        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public int RASTE
        {
            get { return raste; }
            set { raste = value; }
        }
        public int GROUP_ID
        {
            get { return groupID; }
            set { groupID = value; }
        }
        public string NAME
        {
            set { name = value; }
            get { return name; }
        }

        public vahedTypeEnum VAHED_TYPE
        {
            get { return vahedType; }
            set { vahedType = value; }
        }

        public priceCalcTypeEnum PRICE_CALC_TYPE
        {
            get { return priceCalcType; }
            set { priceCalcType = value; }
        }
        public vahedPriceCalcTypeForFormulaEnum VAHED_PRICE_CLAC_TYPE_FOR_FORMULA
        {
            get { return vahedPriceClacTypeForFormula; }
            set { vahedPriceClacTypeForFormula = value; }
        }
        public decimal AMOUNT_IN_VAHED
        {
            set { amountInVahed = value; }
            get { return amountInVahed; }
        }
        /// <summary>
        /// Changing VAHED_ID does not reload VAHED, so VAHED_NAME keeps reflecting the previously
        /// loaded vahed until init or a new load with details runs.
        /// </summary>
        public int VAHED_ID
        {
            set { vahedID = value; }
            get { return vahedID; }
        }
        /// <summary>
        /// Assigning null here makes VAHED_NAME throw, because that property dereferences VAHED.
        /// </summary>
        public vahedClass VAHED
        {
            set { vahed = value; }
            get { return vahed; }
        }
        /// <summary>
        /// Read-only and taken from the loaded vahed object, not from vahedID. It reads the empty
        /// vahed's NAME after a load with initDetail false.
        /// </summary>
        public string VAHED_NAME
        {
            get { return VAHED.NAME; }
        }
        public int ADD_COMBINATION_AFTER_ORDER_ADDED
        {
            get { return AddCombinationAfterOrderAdded; }
            set { AddCombinationAfterOrderAdded = value; }
        }

        public int IS_COMBINED_OF
        {
            get { return isCombinedOf; }
            set { isCombinedOf = value; }
        }
        public string FORMULA
        {
            get { return formula; }
            set { formula = value; }
        }
        public bool HAVE_TO_LOG_STORE
        {
            get { return haveToLogStore; }
            set { haveToLogStore = value; }
        }
        public decimal DEFAULT_WIDTH { set { defaultWidth = value; } get { return defaultWidth; } }
        public decimal DEFAULT_HEIGHT { set { defaultHeight = value; } get { return defaultHeight; } }
        public decimal DEFAULT_QTY { set { defaultQty = value; } get { return defaultQty; } }
        public bool DEFAULT_IS_CM { set { defaultISCM = value; } get { return defaultISCM; } }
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
        public Boolean IS_DELETED
        {
            get { return isDeleted; }
            set { isDeleted = value; }
        }

        /// <summary>
        /// Null unless details were loaded. After a load with initDetail false it may still hold an
        /// object from an earlier load of this instance.
        /// </summary>
        public IStoreStuff StoreStuff
        {
            get { return storeStuff; }
            set { storeStuff = value; }
        }

		/// <summary>
		/// -1 means no row has been loaded. StockTaking rows are linked to stuff through this
		/// value.
		/// </summary>
		public int UNIQUE_ID
		{
			get { return uniqueID; }
			set { uniqueID = value; }
		}
		#endregion
	}
}
