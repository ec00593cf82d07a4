/*
 * Maps rows of the kala table to objects and back. Readers from the select and search methods
 * become objects through InitializeVariables, or getList for many rows, which also loads the
 * related raste and group records and, on request, the paper-size, user and paper records, all
 * over the same connection. insert, update, updateColumn, updatePriority and delete write changes
 * back; the last three run inside a TransactionScope, and all but updatePriority can turn off a
 * sync trigger for their own batch only. Methods returning a SqlDataReader leave it open for the
 * caller to read and close. Most methods log through errorHandler and rethrow, but the two search
 * methods, selectRelToColumn, selectMaxPriority and selectMaxID log and return null or false
 * instead.
 */
using BELNOREL.ChapyarBT.BUS;
namespace mChapyar.database_classes
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Transactions;
    using toolsSpace;
    using mChapyar.utils_class;

    /// <summary>
    /// Holds one kala row as fields plus the related objects loaded for it, and implements
    /// IStoreStuff and INotifyPropertyChanged. The *_NAME and *_STRING properties read from those
    /// related objects, so they only show real data after InitializeVariables or init has filled
    /// them.
    /// </summary>
    [Serializable]
    public class kalaClass : mainDataBase, IStoreStuff, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Raised only by the IS_SHOWN setter, through OnPropertyChanged; no other property setter
        /// notifies.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private int id;
        private string name;
        private int raste;
        /// <summary>
        /// The related objects are created empty up front so that RASTE_STRING, GROUP_NAME,
        /// PAPER_NAME, DEFAULT_PAPER_SIZE_NAME and USER_NAME have an object to read even before any
        /// load.
        /// </summary>
        private rasteTableClass rasteTable = new rasteTableClass();
        private int groupID;
        private groupsClass group = new groupsClass();
        private int paperID;
        private paperClass paper = new paperClass();
        private string description;
        private vahedTypeEnum vahedType;
        private int vahedID;
        private string vahedName;
        private decimal amountInVahed = 0;
        /// <summary>
        /// Holds 1 or 2 in the shown code: DefaultIsCM reads 2 as true and writes 1 for false, and
        /// DEFAULT_METRAJ_STRING picks its label by testing for 1.
        /// </summary>
        private int defaultMetraj;
        private int defaultPaperSizeID;
        private defaultPaperSizeClass defaultPaperSize = new defaultPaperSizeClass();
        private decimal defaultWidth;
        private decimal defaultHeight;
        private decimal defaultQty;
        private int deliveryDelay;
        private priceCalcTypeEnum priceCalcType;
        private decimal pass;
        private decimal weight = 0;
        private string weightPasvand;
        private bool isPaper;
        private string formula;
        private bool isDeleted;
        /// <summary>
        /// Ordering key for selectAll and both search methods; insert gives a new row the highest
        /// undeleted priority plus one, and updatePriority shifts a range of rows.
        /// </summary>
        private int priority;
        private DateTime entryDate;
        private DateTime modifyDate;
        private int userID;
        private usersClass user = new usersClass();
        private decimal pass3Time;
        private string timeFormula;
        /// <summary>
        /// Starts false, and insert writes the caller's value while update leaves the column as
        /// stored.
        /// </summary>
        private bool isCombinedOf = false;
        private kalaOrServiceTypeEnum kalaType;
        private bool isEstelam;
        private bool customSize;
        private bool haveToLogStore;
        private vahedPriceCalcTypeForFormulaEnum vahedPriceClacTypeForFormula;
        private bool AddCombinationAfterOrderAdded;
        private bool isPriceShow;
        /// <summary>
        /// Starts true, matching insert, which always writes IsShown as 1 whatever the object
        /// holds.
        /// </summary>
        private bool IsShown = true;
        public kalaClass()
            : base()
        {
            
        }

        /// <summary>
        /// Sets the connection string on the con inherited from mainDataBase, so later
        /// openConnection calls on this object target that database.
        /// </summary>
        public kalaClass(string _connectionString)
            : base()
        {
            con.ConnectionString = _connectionString;
        }

        /// <summary>
        /// Copies the reader's current row into the fields and then loads the related records. With
        /// isSingle true it reads the first row itself; callers that already advanced the reader,
        /// such as getList, pass false. Returns true when the reader had rows, false otherwise.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetail = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // HasRows was just checked, so this Read lands on the first row; later rows of
                    // a multi-row reader are ignored in single mode.
                    if (isSingle) sdr.Read();

                    // Every column is read by the name given by kalaEnum through return_Sdr_value,
                    // whose result is cast to the field type, so a column renamed in kalaEnum must
                    // also exist in the query's result set.
                    id = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, kalaEnum.id.ToString());
                    name = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, kalaEnum.name.ToString());
                    raste = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, kalaEnum.raste.ToString());
                    groupID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, kalaEnum.groupID.ToString());
                    paperID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, kalaEnum.paperID.ToString());
                    description = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, kalaEnum.description.ToString());
                    vahedType = (vahedTypeEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, kalaEnum.vahedType.ToString(), 999);
                    vahedID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, kalaEnum.vahedID.ToString());
                    vahedName = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, kalaEnum.vahedName.ToString());
                    amountInVahed = (decimal)dataBaseUtils.return_Sdr_value(System.TypeCode.Decimal, sdr, kalaEnum.amountInVahed.ToString());
                    defaultMetraj = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, kalaEnum.defaultMetraj.ToString());
                    defaultPaperSizeID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, kalaEnum.defaultPaperSizeID.ToString());
                    defaultWidth = (decimal)dataBaseUtils.return_Sdr_value(System.TypeCode.Decimal, sdr, kalaEnum.defaultWidth.ToString());
                    defaultHeight = (decimal)dataBaseUtils.return_Sdr_value(System.TypeCode.Decimal, sdr, kalaEnum.defaultHeight.ToString());
                    defaultQty = (decimal)dataBaseUtils.return_Sdr_value(System.TypeCode.Decimal, sdr, kalaEnum.defaultQty.ToString());
                    deliveryDelay = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, kalaEnum.deliveryDelay.ToString());
                    priceCalcType = (priceCalcTypeEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, kalaEnum.priceCalcType.ToString(), 999);
                    pass = (decimal)dataBaseUtils.return_Sdr_value(System.TypeCode.Decimal, sdr, kalaEnum.pass.ToString());
                    weight = (decimal)dataBaseUtils.return_Sdr_value(System.TypeCode.Decimal, sdr, kalaEnum.weight.ToString());
                    weightPasvand = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, kalaEnum.weightPasvand.ToString());
                    isPaper = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, kalaEnum.isPaper.ToString());
                    formula = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, kalaEnum.formula.ToString());
                    isDeleted = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, kalaEnum.isDeleted.ToString());
                    priority = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, kalaEnum.priority.ToString(), 0);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(System.TypeCode.DateTime, sdr, kalaEnum.entryDate.ToString());
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(System.TypeCode.DateTime, sdr, kalaEnum.modifyDate.ToString());
                    userID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, kalaEnum.userID.ToString());
                    pass3Time = (decimal)dataBaseUtils.return_Sdr_value(System.TypeCode.Decimal, sdr, kalaEnum.pass3Time.ToString());
                    timeFormula = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, kalaEnum.timeFormula.ToString());
                    isCombinedOf = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, kalaEnum.isCombinedOf.ToString());
                    kalaType = (kalaOrServiceTypeEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, kalaEnum.kalaType.ToString());
                    isEstelam = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, kalaEnum.isEstelam.ToString());
                    customSize = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, kalaEnum.customSize.ToString());
                    haveToLogStore = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, kalaEnum.haveToLogStore.ToString());
                    vahedPriceClacTypeForFormula = (vahedPriceCalcTypeForFormulaEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, kalaEnum.vahedPriceClacTypeForFormula.ToString(), -1);
                    AddCombinationAfterOrderAdded = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, kalaEnum.AddCombinationAfterOrderAdded.ToString(), -1);
                    isPriceShow = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, kalaEnum.isPriceShow.ToString(), -1);
                    IsShown = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, kalaEnum.IsShown.ToString(), -1);

                    // The raste and group lookups always run and reuse this object's connection,
                    // so the reader and these lookups share one con.
                    rasteTable.con = con;
                    rasteTable.select(raste, true);

                    group.con = con;
                    group.select(groupID, true);

                    // initDetail false skips the paper-size, user and paper lookups; getList and
                    // selectMaxPriority(false) pass it through to avoid those extra queries per
                    // row.
                    if (initDetail)
                    {
                        defaultPaperSize.con = con;
                        defaultPaperSize.select(defaultPaperSizeID, true);

                        user.con = con;
                        user.select(userID, true);

                        // The paper record is only loaded for paper items; for others PAPER keeps
                        // whatever object it held before, so PAPER_NAME does not reflect paperID.
                        if (isPaper)
                        {
                            paper.con = con;
                            paper.select(paperID, true);
                        }
                    }

                    return true;
                }
                else
                {
                    // With no rows only the name gets the placeholder text; every other field
                    // keeps its previous value, so a reused object still carries the last loaded
                    // row's data apart from the name.
                    name = "نامعین";
                    return false;
                }
                

            }
            catch (Exception ex)
            {
                // The error is logged before being rethrown, so callers see it after it has been
                // recorded.
                errorHandler.writeError(classEnum.kalaClass, subErrors.initializeVariables, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Builds one kalaClass per row of an already executed reader; an empty reader gives an
        /// empty list, never null.
        /// </summary>
        public List<kalaClass> getList(SqlDataReader sdr, bool initDetail = true)
        {
            List<kalaClass> resultList = new List<kalaClass>();
            try
            {
                if (sdr.HasRows)
                {
                    int count = 0;
                    while (sdr.Read())
                    {
                        count++;
                        // Each item gets this object's con, so the related lookups of every row
                        // run on the same connection as the reader being walked.
                        kalaClass item = new kalaClass();
                        item.con = this.con;
                        // isSingle is false because the while loop has already moved the reader to
                        // this row; a second Read here would skip rows.
                        item.InitializeVariables(sdr, isSingle: false, initDetail: initDetail);
                        resultList.Add(item);
                    }

                }
                return resultList;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.kalaClass, subErrors.getList, ex);
                throw ex;
            }

        }

        /// <summary>
        /// Entry point for IStoreStuff callers; the as cast yields null for any other IStoreStuff
        /// type, and init(kalaClass) then throws NullReferenceException, which is logged and
        /// rethrown.
        /// </summary>
        public void init(IStoreStuff iss)
        {
            try
            {
                init(iss as kalaClass);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.kalaClass, subErrors.init, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Copies another kala's values into this object through the public properties, so the
        /// IS_SHOWN setter raises PropertyChanged once. DEFAULT_PAPER_SIZE and RASTE_TABLE keep
        /// this object's own instances.
        /// </summary>
        public void init(kalaClass kalaC)
        {
            this.ID = kalaC.id;
            this.NAME = kalaC.name;
            this.RASTE = kalaC.raste;
            this.GROUP_ID = kalaC.groupID;
            this.PAPER_ID = kalaC.paperID;
            this.DESCRIPTION = kalaC.description;
            this.VAHED_TYPE = kalaC.vahedType;
            this.VAHED_ID = kalaC.vahedID;
            this.VAHED_NAME = kalaC.vahedName;
            this.AMOUNT_IN_VAHED = kalaC.amountInVahed;
            this.DEFAULT_METRAJ = kalaC.defaultMetraj;
            this.DEFAULT_PAPER_SIZE_ID = kalaC.defaultPaperSizeID;
            this.DEFAULT_WIDTH = kalaC.defaultWidth;
            this.DEFAULT_HEIGHT = kalaC.defaultHeight;
            this.DEFAULT_QTY = kalaC.defaultQty;
            this.DELIVERY_DELAY = kalaC.deliveryDelay;
            this.PRICE_CALC_TYPE = kalaC.priceCalcType;
            this.PASS = kalaC.pass;
            this.WEIGHT = kalaC.weight;
            this.IS_PAPER = kalaC.isPaper;
            this.FORMULA = kalaC.formula;
            this.IS_DELETED = kalaC.isDeleted;
            this.PRIORITY = kalaC.priority;
            this.ENTRY_DATE = kalaC.entryDate;
            this.MODIFY_DATE = kalaC.modifyDate;
            this.USER_ID = kalaC.userID;
            // GROUP, PAPER and USER are assigned by reference, so afterwards both objects share
            // the same related instances and a change to one is seen by the other.
            this.GROUP = kalaC.group;
            this.PAPER = kalaC.paper;
            this.USER = kalaC.user;
            this.WEIGHT_PASVAND = kalaC.weightPasvand;
            this.PASS3_TIME = kalaC.pass3Time;
            this.TIME_FORMULA = kalaC.timeFormula;
            this.IS_COMBINED_OF = kalaC.isCombinedOf;
            this.KALA_TYPE = kalaC.kalaType;
            this.IS_ESTELAM = kalaC.isEstelam;
            this.CUSTOM_SIZE = kalaC.customSize;
            this.HAVE_TO_LOG_STORE = kalaC.haveToLogStore;
            this.VAHED_PRICE_CALC_TYPE_FOR_FORMULA = kalaC.vahedPriceClacTypeForFormula;
            this.ADD_COMBINATION_AFTER_ORDER_ADDED = kalaC.AddCombinationAfterOrderAdded;
            this.IS_PRICE_SHOW = kalaC.isPriceShow;
            this.IS_SHOWN = kalaC.IsShown;

            // The raste table is reloaded from the database on this object's connection instead of
            // being copied from the source.
            this.RASTE_TABLE.con = con;
            this.RASTE_TABLE.select(RASTE, false);

            // group now refers to the source's group object, so this reload also changes that
            // object's con and contents as seen from the source.
            group.con = con;
            group.select(groupID, false);
        }

        /// <summary>
        /// Loads the row with the given id into this object and returns whether it was found. An
        /// optional extra column filter and isDeleted filter narrow the match; _isDelete -1 means
        /// no deletion filter.
        /// </summary>
        public bool selectByID_Column(int _id, bool initDetail = true, bool _dontClose = false, string columnName = "", object columnValue = null, int _isDelete = -1)
        {
            try
            {
                // Example: columnName "name" and _isDelete 0 give "SELECT * FROM kala WHERE id=@id
                // AND name=@cv AND isDeleted = 0"; the column value always goes in as a parameter,
                // while the column name and the isDeleted number are put into the text.
                string query = "SELECT * FROM kala WHERE id=@id " + (columnName != "" ? " AND " + columnName + "=@cv " : "") + (_isDelete != -1 ? " AND isDeleted = " + _isDelete : "");
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                if (columnName != "")
                {
                    cmd.Parameters.AddWithValue("@cv", columnValue);
                }
                // The connection is opened before executing, and the same open connection serves
                // the related lookups inside InitializeVariables.
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr, initDetail: initDetail);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.kalaClass, subErrors.selectByID_Column, ex);
                throw ex;
            }
            finally
            {
                // _dontClose true leaves the connection open for a caller that will keep using it;
                // closing it then becomes the caller's job.
                if (!_dontClose)
                    closeConnection();
            }
        }

        /// <summary>
        /// Loads by id only, with no column or deletion filter; errors are logged again here under
        /// a second code before being rethrown.
        /// </summary>
        public bool select(int _id, bool initDetail = true, bool _dontClose = false)
        {
            try
            {
                return selectByID_Column(_id, initDetail, _dontClose);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.kalaClass, subErrors.selectWithUniqueColumn, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Returns an open reader over all rows, or only deleted (1) or undeleted (0) ones, ordered
        /// by priority; the caller has to read and close it.
        /// </summary>
        public SqlDataReader selectAll(int _isDelete = -1)
        {
            try
            {
                string query = "SELECT * FROM kala WHERE 1=1 " + (_isDelete != -1 ? " AND isDeleted=" + _isDelete : "") + " ORDER BY " + kalaEnum.priority;
                SqlCommand cmd = GetSqlCommand(query);
                // No openConnection call is made here, so the connection must already be open when
                // this runs.
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.kalaClass, subErrors.selectAllWithCondition, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Matches the search text against "name - description", with a null name or description
        /// treated as empty; example: name "A" and a null description give "A - ". Filters by
        /// isDeleted unless _isDelete is -1.
        /// </summary>
        public SqlDataReader search(string _search, int _isDelete = -1)
        {
            try
            {
                string query = "SELECT * FROM kala WHERE CONCAT(ISNULL(" + kalaEnum.name + ",''),' - ',ISNULL(" + kalaEnum.description + ",'')) LIKE @search " + (_isDelete != -1 ? " AND isDeleted=" + _isDelete : "") + " ORDER BY " + kalaEnum.priority;
                SqlCommand cmd = GetSqlCommand(query);
                // The search text passes through tools.replaceACharWithPercent before binding, so
                // LIKE receives that result, not the raw input.
                cmd.Parameters.AddWithValue("@search", tools.replaceACharWithPercent(_search));
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.kalaClass, subErrors.search, ex, true);
                // Unlike most methods here, a failure is logged and null is returned, so callers
                // must check for null before reading.
                return null;
            }
        }

        /// <summary>
        /// Same name and description search as the other overload, but the row filter comes from a
        /// KalaStateEnum value; as with the other overload, the connection must already be open.
        /// </summary>
        public SqlDataReader search(string _search, KalaStateEnum _kalaState)
        {
            try
            {
                string query = "SELECT * FROM kala WHERE CONCAT(ISNULL(" + kalaEnum.name + ",''),' - ',ISNULL(" + kalaEnum.description + ",'')) LIKE @search ";

                switch (_kalaState)
                {
                    // UnKnown is the narrowest state: only rows that are both undeleted and shown.
                    case KalaStateEnum.UnKnown:
                        { query += " AND isDeleted = 0 AND IsShown = 1 "; } break;
                    
                    case KalaStateEnum.JustDeleted:
                        { query += " AND isDeleted=1 "; } break;
                    
                    // JustNotShow filters only on IsShown, so hidden rows that are also deleted
                    // are included.
                    case KalaStateEnum.JustNotShow:
                        { query += " AND IsShown=0 "; }break;

                    // All adds no filter; any enum value without a case here also adds none and
                    // behaves like All.
                    case KalaStateEnum.All:
                        break;
                }

                query += " ORDER BY " + kalaEnum.priority;
                
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@search", tools.replaceACharWithPercent(_search));

                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.kalaClass, subErrors.SearchWithKalaState, ex, true);
                return null;
            }
        }


        /// <summary>
        /// Loads the undeleted row with the highest priority into this object, overwriting its
        /// fields; returns false when there is none or when the query fails.
        /// </summary>
        public bool selectMaxPriority(bool _initDetail = true)
        {
            try
            {
                // Deleted rows are excluded, so a deleted row holding a higher priority does not
                // count.
                string query = "SELECT Top(1) * FROM kala WHERE " + kalaEnum.isDeleted + "=0 ORDER BY priority DESC";
                SqlCommand cmd = GetSqlCommand(query);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                bool res = InitializeVariables(sdr, initDetail: _initDetail);
                return res;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.kalaClass, subErrors.selectMaxPriorityBasedRaste, ex, true);
                return false;
            }
            finally
            {
                // The connection is always closed here, even when the caller had it open before.
                closeConnection();
            }

        }

        /// <summary>
        /// Loads the row with the largest id into this object, deleted or not, with full detail
        /// loading; returns false when the table is empty or the query fails.
        /// </summary>
        public bool selectMaxID()
        {
            try
            {
                string query = "SELECT Top(1) * FROM kala ORDER BY id DESC";
                SqlCommand cmd = GetSqlCommand(query);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                bool res = InitializeVariables(sdr);
                return res;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.kalaClass, subErrors.selectMaxID, ex, true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns an open reader filtered by one column value, optionally grouped and ordered;
        /// with no arguments it returns every row in table order. The caller must read and close
        /// it, and the connection must already be open.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // When grouping, only the grouped columns are selected, and GROUP BY comes before
                // ORDER BY.
                string query = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM kala WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand cmd = GetSqlCommand(query);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.kalaClass, subErrors.selectRelToColumn, ex, true);
                return null;
            }

        }

        /// <summary>
        /// Inserts a new row with the caller's id and values and returns the scalar the batch
        /// yields. isDeleted is always 0, IsShown always 1, and priority, dates and user are filled
        /// here, not by the caller.
        /// </summary>
        public int insert(int _id, string _name, int _raste, int _groupID, int _paperID, string _description, vahedTypeEnum _vahedType, int _vahedID, string _vahedName, decimal _amountInVahed, int _defaultMetraj, int _defaultPaperSizeID, decimal _defaultWidth, decimal _defaultHeight, decimal _defaultQty, int _deliveryDelay, priceCalcTypeEnum _priceCalcType, decimal _pass, decimal _weight, string _weightPasvand, bool _isPaper, string _formula, decimal _pass3Time, string _timeFormula, bool _isCombinedOf, kalaOrServiceTypeEnum _kalaType, bool _isEstelam, bool _customSize, bool _haveToLogStore, vahedPriceCalcTypeForFormulaEnum _vahedPriceClacTypeForFormula, bool _AddCombinationAfterOrderAdded, bool _isPriceShow, bool _disableTrigger = false)
        {
            try
            {
                // IsShown is a literal 1 in the VALUES list, so new rows always start shown
                // regardless of the IS_SHOWN field.
                string query = "INSERT INTO kala (id,name,raste,groupID,paperID,description,vahedType,vahedID,vahedName,amountInVahed,defaultMetraj,defaultPaperSizeID,defaultWidth,defaultHeight,defaultQty,deliveryDelay,priceCalcType,pass,weight,weightPasvand,isPaper,formula,isDeleted,priority,entryDate,modifyDate,userID,pass3Time,timeFormula,isCombinedOf,kalaType,isEstelam,customSize,haveToLogStore,vahedPriceClacTypeForFormula,AddCombinationAfterOrderAdded,isPriceShow,IsShown) VALUES (@id,@name,@raste,@groupID,@paperID,@description,@vahedType,@vahedID,@vahedName,@amountInVahed,@defaultMetraj,@defaultPaperSizeID,@defaultWidth,@defaultHeight,@defaultQty,@deliveryDelay,@priceCalcType,@pass,@weight,@weightPasvand,@isPaper,@formula,@isDeleted,@priority,@entryDate,@modifyDate,@userID,@pass3Time,@timeFormula,@isCombinedOf,@kalaType,@isEstelam,@customSize,@haveToLogStore,@vahedPriceClacTypeForFormula,@AddCombinationAfterOrderAdded,@isPriceShow,1);";

                // The trigger is disabled and re-enabled inside the same batch as the statement,
                // so only this insert skips the sync trigger. If the insert fails in between, the
                // CATCH block re-enables the trigger before passing the error on.
                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER kala_insert_syncID ON kala; BEGIN TRY ");
                    query += " END TRY BEGIN CATCH ENABLE TRIGGER kala_insert_syncID ON kala; THROW; END CATCH; ENABLE TRIGGER kala_insert_syncID ON kala;";
                }

                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@raste", _raste);
                cmd.Parameters.AddWithValue("@groupID", _groupID);
                cmd.Parameters.AddWithValue("@paperID", _paperID);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@vahedType", (int)_vahedType);
                cmd.Parameters.AddWithValue("@vahedID", _vahedID);
                cmd.Parameters.AddWithValue("@vahedName", _vahedName);
                cmd.Parameters.AddWithValue("@amountInVahed", _amountInVahed);
                cmd.Parameters.AddWithValue("@defaultMetraj", _defaultMetraj);
                cmd.Parameters.AddWithValue("@defaultPaperSizeID", _defaultPaperSizeID);
                cmd.Parameters.AddWithValue("@defaultWidth", _defaultWidth);
                cmd.Parameters.AddWithValue("@defaultHeight", _defaultHeight);
                cmd.Parameters.AddWithValue("@defaultQty", _defaultQty);
                cmd.Parameters.AddWithValue("@deliveryDelay", _deliveryDelay);
                cmd.Parameters.AddWithValue("@priceCalcType", (int)_priceCalcType);
                cmd.Parameters.AddWithValue("@pass", _pass);
                cmd.Parameters.AddWithValue("@weight", _weight);
                cmd.Parameters.AddWithValue("@weightPasvand", _weightPasvand);
                cmd.Parameters.AddWithValue("@isPaper", _isPaper);
                cmd.Parameters.AddWithValue("@formula", _formula);
                cmd.Parameters.AddWithValue("@isDeleted", 0);
                // This reloads this object with the highest-priority undeleted row, so after
                // insert the object's fields describe that row, not the inserted one. Example: if
                // the top undeleted priority is 7, the new row gets 8; if that lookup finds no row
                // or fails, priority keeps whatever value the object held before.
                selectMaxPriority(false);
                cmd.Parameters.AddWithValue("@priority", priority + 1);
                // One server time is read once and used for both entry and modify dates, so a new
                // row starts with both equal.
                DateTime serverTime = dataBaseUtils.get_server_current_dateTime(con.ConnectionString);
                cmd.Parameters.AddWithValue("@entryDate", serverTime);
                cmd.Parameters.AddWithValue("@modifyDate", serverTime);
                // The creating user comes from the application settings, not from a parameter or
                // the USER_ID field.
                cmd.Parameters.AddWithValue("@userID", Properties.Settings.Default.userID);
                cmd.Parameters.AddWithValue("@pass3Time", _pass3Time);
                cmd.Parameters.AddWithValue("@timeFormula", _timeFormula);
                cmd.Parameters.AddWithValue("@isCombinedOf", _isCombinedOf);
                cmd.Parameters.AddWithValue("@kalaType", _kalaType);
                cmd.Parameters.AddWithValue("@isEstelam", _isEstelam);
                cmd.Parameters.AddWithValue("@customSize", _customSize);
                cmd.Parameters.AddWithValue("@haveToLogStore", _haveToLogStore);
                cmd.Parameters.AddWithValue("@vahedPriceClacTypeForFormula", _vahedPriceClacTypeForFormula);
                cmd.Parameters.AddWithValue("@AddCombinationAfterOrderAdded", _AddCombinationAfterOrderAdded);
                cmd.Parameters.AddWithValue("@isPriceShow", _isPriceShow);
                openConnection();
                
                var v = cmd.ExecuteScalar();
                // A DBNull result becomes -1 and anything else goes through Convert.ToInt32, which
                // turns a null reference into 0.
                int res = v == DBNull.Value ? -1 : Convert.ToInt32(v);

                return res;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.kalaClass, subErrors.ordinaryInsert, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Rewrites the editable columns of the row with the given id and returns the affected-row
        /// count from ExecuteNonQuery, 0 when no row has that id.
        /// </summary>
        public int update(int _id, string _name, int _raste, int _groupID, int _paperID, string _description, vahedTypeEnum _vahedType, int _vahedID, string _vahedName, decimal _amountInVahed, int _defaultMetraj, int _defaultPaperSizeID, decimal _defaultWidth, decimal _defaultHeight, decimal _defaultQty, int _deliveryDelay, priceCalcTypeEnum _priceCalcType, decimal _pass, decimal _weight, string _weightPasvand, bool _isPaper, string _formula, decimal _pass3Time, string _timeFormula, kalaOrServiceTypeEnum _kalaType, bool _isEstelam, bool _customSize, bool _haveToLogStore, vahedPriceCalcTypeForFormulaEnum _vahedPriceClacTypeForFormula, bool _isPriceShow, bool _disableTrigger = false)
        {
            try
            {
                // isDeleted, priority, entryDate, userID, isCombinedOf,
                // AddCombinationAfterOrderAdded and IsShown are not in the SET list, so this
                // method never changes them; modifyDate is set to the server's current time.
                string query = "UPDATE kala SET name=@name,raste=@raste,groupID=@groupID,paperID=@paperID,description=@description,vahedType=@vahedType,vahedID=@vahedID,vahedName=@vahedName,amountInVahed=@amountInVahed,defaultMetraj=@defaultMetraj,defaultPaperSizeID=@defaultPaperSizeID,defaultWidth=@defaultWidth,defaultHeight=@defaultHeight,defaultQty=@defaultQty,deliveryDelay=@deliveryDelay,priceCalcType=@priceCalcType,pass=@pass,weight=@weight,weightPasvand=@weightPasvand,isPaper=@isPaper,formula=@formula,modifyDate=@modifyDate,pass3Time=@pass3Time,timeFormula=@timeFormula,kalaType=@kalaType,isEstelam=@isEstelam,customSize=@customSize,haveToLogStore=@haveToLogStore,vahedPriceClacTypeForFormula=@vahedPriceClacTypeForFormula,isPriceShow=@isPriceShow WHERE id=@id;";

                // The update trigger is disabled before the statement and re-enabled after it in
                // the same batch.
                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER kala_update_syncID ON kala;");
                    query += " ENABLE TRIGGER kala_update_syncID ON kala;";
                }

                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@raste", _raste);
                cmd.Parameters.AddWithValue("@groupID", _groupID);
                cmd.Parameters.AddWithValue("@paperID", _paperID);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@vahedType", (int)_vahedType);
                cmd.Parameters.AddWithValue("@vahedID", _vahedID);
                cmd.Parameters.AddWithValue("@vahedName", _vahedName);
                cmd.Parameters.AddWithValue("@amountInVahed", _amountInVahed);
                cmd.Parameters.AddWithValue("@defaultMetraj", _defaultMetraj);
                cmd.Parameters.AddWithValue("@defaultPaperSizeID", _defaultPaperSizeID);
                cmd.Parameters.AddWithValue("@defaultWidth", _defaultWidth);
                cmd.Parameters.AddWithValue("@defaultHeight", _defaultHeight);
                cmd.Parameters.AddWithValue("@defaultQty", _defaultQty);
                cmd.Parameters.AddWithValue("@deliveryDelay", _deliveryDelay);
                cmd.Parameters.AddWithValue("@priceCalcType", (int)_priceCalcType);
                cmd.Parameters.AddWithValue("@pass", _pass);
                cmd.Parameters.AddWithValue("@weight", _weight);
                cmd.Parameters.AddWithValue("@weightPasvand", _weightPasvand);
                cmd.Parameters.AddWithValue("@isPaper", _isPaper);
                cmd.Parameters.AddWithValue("@formula", _formula);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                cmd.Parameters.AddWithValue("@pass3Time", _pass3Time);
                cmd.Parameters.AddWithValue("@timeFormula", _timeFormula);
                cmd.Parameters.AddWithValue("@kalaType", _kalaType);
                cmd.Parameters.AddWithValue("@isEstelam", _isEstelam);
                cmd.Parameters.AddWithValue("@customSize", _customSize);
                cmd.Parameters.AddWithValue("@haveToLogStore", _haveToLogStore);
                cmd.Parameters.AddWithValue("@vahedPriceClacTypeForFormula", _vahedPriceClacTypeForFormula);
                cmd.Parameters.AddWithValue("@isPriceShow", _isPriceShow);
                openConnection();
                int res = cmd.ExecuteNonQuery();

                return res;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.kalaClass, subErrors.updateWithUniqueColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Update the column regarding kalaID.
        /// Note : If you wanted to update the column name, regard that name is uniqueColumn and you wouldn't be able to set the static value of 'name' otherwise it throws db-Exception of Duplication. So do a workaround! 
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            // The kala log deletion, the price group update and the column update all run inside
            // one scope, and they count as one unit of work only when Complete is reached.
            using (TransactionScope ts = dataBaseUtils.getTransaction())
            {
                int res = -1;
                try
                {
                    // check if column exists in table!
                    if (Enum.GetNames(typeof(kalaEnum)).FirstOrDefault(f => f.ToLower() == (columnName ?? "").ToLower()) == null)
                        return -1;


                    // columnName only reaches the SQL text after the check above matched it,
                    // ignoring case, to a kalaEnum name; a null or unmatched name returned -1 with
                    // nothing executed and the scope left without Complete.
                    string query = "UPDATE kala SET " + columnName + "=@cn WHERE id=@id;";

                    if (_disableTrigger)
                    {
                        query = query.Insert(0, " DISABLE TRIGGER kala_update_syncID ON kala;");
                        query += " ENABLE TRIGGER kala_update_syncID ON kala;";
                    }

                    SqlCommand cmd = GetSqlCommand(query);
                    cmd.Parameters.AddWithValue("@id", _id);
                    cmd.Parameters.AddWithValue("@cn", value);
                    // This comparison is case-sensitive while the existence check is not, so only
                    // the exact spelling of isDeleted triggers the related log and price group
                    // changes.
                    if (columnName == kalaEnum.isDeleted.ToString())
                    {
                        // Marking a kala as deleted also removes its kala log rows; setting
                        // isDeleted back to false leaves the log untouched.
                        if (Convert.ToBoolean(value))
                        {
                            kalaLogClass kalaLog = new kalaLogClass();
                            kalaLog.con = con;
                            kalaLog.deleteRelToColumn(kalaLogEnum.kalaID.ToString(), _id);
                        }

                        priceGroupClass priceGroup = new priceGroupClass();
                        priceGroup.con = con;
                        // The price group flag follows the new value in both directions; the
                        // direct (bool) unboxing requires value to be a boxed bool here, while
                        // Convert.ToBoolean above accepts more types.
                        priceGroup.updateISDeleteByRefIDrefType(1,_id, (bool)value);
                        
                    }
                    openConnection();
                    res = cmd.ExecuteNonQuery();
                    // Complete is reached only after the update ran; an exception skips it, so the
                    // scope is disposed uncompleted and the work enlisted in it is rolled back.
                    ts.Complete();
                }
                catch (Exception ex)
                {
                    errorHandler.writeError(classEnum.kalaClass, subErrors.updateColumn, ex);
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }

                return res;
            }
        }

        /// <summary>
        /// Moves the row at oldPriority to newPriority and shifts the rows between them by one in a
        /// single batch inside a transaction, across all rows, deleted or not.
        /// </summary>
        public void updatePriority(int oldPriority, int newPriority)
        {
            using (TransactionScope ts = dataBaseUtils.getTransaction())
            {
                try
                {
                    // oldPriority is updated to -1 as an IMPORTANT tempPriorty (NO WAY TO SKYP IT)
                    string query = @"UPDATE dbo.kala SET dbo.kala.priority = -1 WHERE dbo.kala.priority = @oldPriority
                                IF @newPriority < @oldPriority
                                    UPDATE dbo.kala SET dbo.kala.priority = dbo.kala.priority + 1 WHERE dbo.kala.priority >= @newPriority AND dbo.kala.priority < @oldPriority
                                ELSE
                                    UPDATE dbo.kala SET dbo.kala.priority = dbo.kala.priority - 1 WHERE dbo.kala.priority > @oldPriority AND dbo.kala.priority <= @newPriority
                                UPDATE dbo.kala SET dbo.kala.priority = @newPriority WHERE dbo.kala.priority = -1";

                    // Example with priorities 1 to 5, moving 4 to 2: row 4 becomes -1, rows 2 and
                    // 3 become 3 and 4, then -1 becomes 2; moving 2 to 4 instead shifts rows 3 and
                    // 4 down to 2 and 3. Equal priorities move nothing, and the shift runs even
                    // when no row held oldPriority.
                    SqlCommand cmd = GetSqlCommand(query);
                    // Both values are bound as typed int parameters, so the IF comparison inside
                    // the batch compares numbers.
                    cmd.Parameters.Add("@oldPriority",System.Data.SqlDbType.Int).Value = oldPriority;
                    cmd.Parameters.Add("@newPriority",System.Data.SqlDbType.Int).Value = newPriority;
                    openConnection();
                    cmd.ExecuteNonQuery();
                    ts.Complete();
                }
                catch (Exception ex)
                {
                    errorHandler.writeError(classEnum.kalaClass, subErrors.updatePriority, ex);
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }

            }
        }

        /// <summary>
        /// Wraps the property name in event args for the overridable overload below.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Raises PropertyChanged only when at least one handler is attached; derived classes can
        /// override this to add to or change the notification.
        /// </summary>
        protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs args)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, args);
            }
        }

        /// <summary>
        /// Deletes kalaClass Associated by kalaID.
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            // Deletes the row with the given id together with its price group entries inside one
            // scope, and returns true only when at least one kala row was removed.
            using (TransactionScope ts = dataBaseUtils.getTransaction())
            {
                bool result = false;
                try
                {
                    string query = "DELETE FROM kala WHERE id=@id;";
                    if (_disableTrigger)
                    {
                        query = query.Insert(0, " DISABLE TRIGGER kala_delete_syncID ON kala;");
                        query += " ENABLE TRIGGER kala_delete_syncID ON kala;";
                    }
                    SqlCommand cmd = GetSqlCommand(query);
                    
                    cmd.Parameters.AddWithValue("@id", _id);

                    priceGroupClass priceGroup = new priceGroupClass();
                    priceGroup.con = con;
                    // The price group entries for this kala are deleted before the kala row
                    // itself, within the same transaction scope.
                    priceGroup.deleteWithRef(1, _id);


                    openConnection();
                    // ExecuteNonQuery's affected-row count decides the result, so an id that
                    // matches no row returns false.
                    result = cmd.ExecuteNonQuery() > 0 ? true : false;
                    ts.Complete();
                }
                catch (Exception ex)
                {
                    errorHandler.writeError(classEnum.kalaClass, subErrors.deleteWithUniqueCloumn, ex);
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
                return result;
            }
        }

        #region public properties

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

        public int RASTE
        {
            get
            {
                return raste;
            }

            set
            {
                raste = value;
            }
        }

        public rasteTableClass RASTE_TABLE
        {
            get
            {
                return rasteTable;
            }
            set
            {
                rasteTable = value;
            }
        }

        /// <summary>
        /// Reads the loaded raste table's name, so it reflects RASTE only after InitializeVariables
        /// or init loaded that table.
        /// </summary>
        public string RASTE_STRING
        {
            get
            {
                return RASTE_TABLE.NAME;
            }
        }

        public int GROUP_ID
        {
            get
            {
                return groupID;
            }

            set
            {
                groupID = value;
            }
        }

        public groupsClass GROUP
        {
            get
            {
                return group;
            }

            set
            {
                group = value;
            }
        }

        /// <summary>
        /// Reads the name of the loaded group object, not a value looked up from GROUP_ID at read
        /// time.
        /// </summary>
        public string GROUP_NAME
        {
            get
            {
                return group.NAME;
            }
        }

        public int PAPER_ID
        {
            get
            {
                return paperID;
            }

            set
            {
                paperID = value;
            }
        }

        public paperClass PAPER
        {
            get
            {
                return paper;
            }

            set
            {
                paper = value;
            }
        }

        /// <summary>
        /// Only meaningful for paper items loaded with detail, since the paper object is only
        /// filled when isPaper and initDetail are both true.
        /// </summary>
        public string PAPER_NAME
        {
            get
            {
                return paper.NAME;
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

        public vahedTypeEnum VAHED_TYPE
        {
            get
            {
                return vahedType;
            }

            set
            {
                vahedType = value;
            }
        }

        /// <summary>
        /// Builds a new vahedTypeEnumManager and its list on every read, so binding this in a large
        /// grid repeats that work per row.
        /// </summary>
        public string VAHED_TYPE_STRING
        {
            get
            {
                vahedTypeEnumManager vhm = new vahedTypeEnumManager();
                return vhm.getName(this.VAHED_TYPE, vhm.getList());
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
        /// <summary>
        /// Read-only alias of VAHED_NAME.
        /// </summary>
        public string DefaultVahedName { 
            get
            {
                return VAHED_NAME;
            } 
        }
        public decimal AMOUNT_IN_VAHED
        {
            get
            {
                return amountInVahed;
            }

            set
            {
                amountInVahed = value;
            }
        }

        public int DEFAULT_METRAJ
        {
            get
            {
                return defaultMetraj;
            }

            set
            {
                defaultMetraj = value;
            }
        }

        /// <summary>
        /// Returns one label when DEFAULT_METRAJ is 1 and the other for any other value, including
        /// 0; the second label contains a zero-width non-joiner between its word parts.
        /// </summary>
        public string DEFAULT_METRAJ_STRING
        {
            get
            {
                if (DEFAULT_METRAJ == 1)
                    return "متر";
                else
                    return "سانتی\u200Cمتر";
            }
        }

        public int DEFAULT_PAPER_SIZE_ID
        {
            get
            {
                return defaultPaperSizeID;
            }

            set
            {
                defaultPaperSizeID = value;
            }
        }

        public defaultPaperSizeClass DEFAULT_PAPER_SIZE
        {
            get
            {
                return defaultPaperSize;
            }

            set
            {
                defaultPaperSize = value;
            }
        }

        /// <summary>
        /// Reads the paper-size object, which is only loaded when InitializeVariables runs with
        /// initDetail true.
        /// </summary>
        public string DEFAULT_PAPER_SIZE_NAME
        {
            get
            {
                return DEFAULT_PAPER_SIZE.NAME;
            }
        }
        public decimal DEFAULT_WIDTH
        {
            get
            {
                return defaultWidth;
            }

            set
            {
                defaultWidth = value;
            }
        }

        public decimal DEFAULT_HEIGHT
        {
            get
            {
                return defaultHeight;
            }

            set
            {
                defaultHeight = value;
            }
        }

        public decimal DEFAULT_QTY
        {
            get
            {
                return defaultQty;
            }

            set
            {
                defaultQty = value;
            }
        }

        public int DELIVERY_DELAY
        {
            get
            {
                return deliveryDelay;
            }

            set
            {
                deliveryDelay = value;
            }
        }

        public priceCalcTypeEnum PRICE_CALC_TYPE
        {
            get
            {
                return priceCalcType;
            }

            set
            {
                priceCalcType = value;
            }
        }

        /// <summary>
        /// Looks the name up in the list given by getFrmKalaList, built anew on every read.
        /// </summary>
        public string PRICE_CALC_TYPE_STRING
        {
            get
            {
                priceCalcTypeEnumManager pcType = new priceCalcTypeEnumManager();
                return pcType.getName(this.PRICE_CALC_TYPE, pcType.getFrmKalaList());
            }
        }
        public decimal PASS
        {
            get
            {
                return pass;
            }

            set
            {
                pass = value;
            }
        }

        public decimal WEIGHT
        {
            get
            {
                return weight;
            }

            set
            {
                weight = value;
            }
        }

        public string WEIGHT_PASVAND
        {
            get
            {
                return weightPasvand;
            }

            set
            {
                weightPasvand = value;
            }
        }

        public bool IS_PAPER
        {
            get
            {
                return isPaper;
            }

            set
            {
                isPaper = value;
            }
        }

        public string FORMULA
        {
            get
            {
                return formula;
            }

            set
            {
                formula = value;
            }
        }

        public bool IS_DELETED
        {
            get
            {
                return isDeleted;
            }

            set
            {
                isDeleted = value;
            }
        }

        public int PRIORITY
        {
            get
            {
                return priority;
            }

            set
            {
                priority = value;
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

        /// <summary>
        /// Converts entryDate with tools.miladiToShamsiString on each read.
        /// </summary>
        public string ENTRY_DATE_PERSIAN
        {
            get
            {
                return tools.miladiToShamsiString(entryDate);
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

        public string MODIFY_DATE_PERSIAN
        {
            get
            {
                return tools.miladiToShamsiString(modifyDate);
            }
        }
        
        public int USER_ID
        {
            get
            {
                return userID;
            }

            set
            {
                userID = value;
            }
        }

        public usersClass USER
        {
            get
            {
                return user;
            }

            set
            {
                user = value;
            }
        }

        public string USER_NAME
        {
            get
            {
                return USER.NAME;
            }
        }
        
        /// <summary>
        /// Joins the unit name and the amount; example: VAHED_NAME "Box" and AMOUNT_IN_VAHED 12.50
        /// give "Box (12.50)", since decimal ToString keeps the stored scale and follows the
        /// current culture.
        /// </summary>
        public string VAHED_NAME_WITH_AMOUNT
        {
            get
            {
                return VAHED_NAME + " (" + AMOUNT_IN_VAHED.ToString() + ")";
            }
        }

        public decimal PASS3_TIME
        {
            get
            {
                return pass3Time;
            }

            set
            {
                pass3Time = value;
            }
        }

        public string TIME_FORMULA
        {
            get
            {
                return timeFormula;
            }

            set
            {
                timeFormula = value;
            }
        }

        public bool IS_COMBINED_OF
        {
            get
            {
                return isCombinedOf;
            }

            set
            {
                isCombinedOf = value;
            }
        }

        public kalaOrServiceTypeEnum KALA_TYPE
        {
            get
            {
                return kalaType;
            }

            set
            {
                kalaType = value;
            }
        }

        public bool IS_ESTELAM
        {
            get
            {
                return isEstelam;
            }
            set
            {
                isEstelam = value;
            }
        }

        public bool CUSTOM_SIZE
        {
            get
            {
                return customSize;
            }

            set
            {
                customSize = value;
            }
        }

        public bool HAVE_TO_LOG_STORE
        {
            get
            {
                return haveToLogStore;
            }

            set
            {
                haveToLogStore = value;
            }
        }

        public vahedPriceCalcTypeForFormulaEnum VAHED_PRICE_CALC_TYPE_FOR_FORMULA
        {
            get
            {
                return vahedPriceClacTypeForFormula;
            }

            set
            {
                vahedPriceClacTypeForFormula = value;
            }
        }

        public bool ADD_COMBINATION_AFTER_ORDER_ADDED
        {
            get
            {
                return AddCombinationAfterOrderAdded;
            }

            set
            {
                AddCombinationAfterOrderAdded = value;
            }
        }

        public bool IS_PRICE_SHOW
        {
            get
            {
                return isPriceShow;
            }

            set
            {
                isPriceShow = value;
            }
        }

        /// <summary>
        /// Reads true only for the online kala type; setting it writes online or notOnline,
        /// replacing any other kala type the object held.
        /// </summary>
        public  bool IS_ONLINE
        {
            get
            {
                return this.KALA_TYPE == kalaOrServiceTypeEnum.online;
            }
            set
            {
                this.KALA_TYPE = value == true ? kalaOrServiceTypeEnum.online : kalaOrServiceTypeEnum.notOnline;
            }
        }
        #endregion


        /// <summary>
        /// True only when defaultMetraj is 2; setting false writes 1, so a stored 0 reads false
        /// here while DEFAULT_METRAJ_STRING gives the label used for values other than 1.
        /// </summary>
        public bool DefaultIsCM
        {
            get
            {
                return defaultMetraj == 2;
            }
            set
            {
                defaultMetraj = value ? 2 : 1;
            }
        }

        /// <summary>
        /// Alias of DEFAULT_PAPER_SIZE_ID, reading and writing the same field.
        /// </summary>
        public int DEFAULT_SIZE_ID
        {
            get => DEFAULT_PAPER_SIZE_ID;
            set => DEFAULT_PAPER_SIZE_ID = value;
        }

        /// <summary>
        /// Read-only alias of ID.
        /// </summary>
        public int KalaID
        {
            get => ID;
           
        }

        /// <summary>
        /// Always -1, independent of paperID and PAPER_ID.
        /// </summary>
        public int PaperID
        {
            get => -1;
        }

        /// <summary>
        /// The only property that raises PropertyChanged, and it does so on every set, even when
        /// the value does not change.
        /// </summary>
        public bool IS_SHOWN
        {
            get
            {
                return IsShown;
            }
            set
            {
                IsShown = value;
                OnPropertyChanged("IS_SHOWN");
            }
        }
    }
}
