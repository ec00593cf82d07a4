/*
 * Reads and writes rows of the priceGroup table. Each row ties one item, chosen by kindOrService
 * and refID, to a price group, chosen by priceGroupID, and carries buy and sell prices and
 * percents for that pair. The select methods fill an instance through InitializeVariables. When
 * asked, that method also loads the referenced item, the group row and three detail pricing lists,
 * all through the shared inherited connection con. selectAll, search and selectRelToColumn return
 * a live SqlDataReader and never call openConnection or closeConnection. Their result is usually
 * fed to getList, which builds one instance per row. insert, the update methods and the delete
 * methods build parameterized SQL, sometimes wrapped in trigger or identity switches. Each method
 * logs failures through ErrorHandler.writeError and then either rethrows or returns null, -1,
 * false or a partial list, as noted per method.
 */
using BELNOREL.ExceptionHandling;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT.Utils;
using ErrorHandler = BELNOREL.ExceptionHandling.ErrorHandler;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// One priceGroup row plus the objects looked up from it. It exposes BuyPrice, SellPrice, RefID
    /// and BuyPercent under the names the pricing interface reads.
    /// </summary>
    public class priceGroupClass : mainDataBase, WelsaNex.ValueObject.IPricingInterface
    {

        #region varnames

        /// <summary>
        /// Copied by init but otherwise neither read nor written by any member of this class.
        /// </summary>
        bool _TempPricing = false;
        public bool TempPricing
        {
            get { return _TempPricing; }
            set { _TempPricing = value; }
        }
        #endregion

        public priceGroupClass()
        {
        }

        /// <summary>
        /// Points the inherited connection at the given database. The parameterless constructor
        /// leaves con as mainDataBase sets it up.
        /// </summary>
        public priceGroupClass(string _connectionString)
        {
            con.ConnectionString = _connectionString;
        }
        #region variables




        int id;
        /// <summary>
        /// Selects which lookup object InitializeVariables loads: 1 kala, 2 service, 3 paper, 4
        /// LithographyZink, 5 LithographyPrint. The property code instead compares it with
        /// StuffTypeEnum members. After a read that found no rows it is -1.
        /// </summary>
        int kindOrService;

        /// <summary>
        /// Id of the item in the table picked by kindOrService. Together with kindOrService and
        /// priceGroupID it is the key used by selectByRefIDRefTypeGroupID and
        /// updateByRefIDRefTypeGroupID.
        /// </summary>
        int refID;
        /// <summary>
        /// Id of a groups row; search joins on it with groupType relateToPrice, and
        /// InitializeVariables loads it into group.
        /// </summary>
        int priceGroupID;

        /// <summary>
        /// The four price values are stored and returned exactly as given; nothing in this class
        /// derives one from another.
        /// </summary>
        decimal buyPrice;
        decimal sellPrice;
        decimal buyPercent;
        decimal sellPercent;

        int userID;
        DateTime entryDate;
        DateTime modifyDate;
        bool isDeleted;

        /// <summary>
        /// insert always writes false and -1 for these two. None of the typed update methods change
        /// them, so only updateColumn or updateColumnRelateToColumn can set them in the database.
        /// </summary>
        bool IsAdvanced;
        AdvancedPricingTypeEnum DefaultAdvancedPricingType;

        /// <summary>
        /// At most one of kala, service, paper, LithographyZink or LithographyPrint is loaded per
        /// row, matching kindOrService. The others stay the freshly constructed objects.
        /// </summary>
        kalaClass kala = new kalaClass();
        serviceClass service = new serviceClass();
        groupsClass group = new groupsClass();
        paperClass paper = new paperClass();

        LithographyClass LithographyZink = new LithographyClass();
        LithographyClass LithographyPrint = new LithographyClass();
        /// <summary>
        /// Replaced wholesale by InitializeVariables when details are loaded. init copies them
        /// element by element only when asked.
        /// </summary>
        List<IntervalPricingClass> _intervalPricingList = new List<IntervalPricingClass>();
        List<StairPricingClass> _stairPricingList = new List<StairPricingClass>();
        List<PropertyPricingClass> _propertyPricingList = new List<PropertyPricingClass>();


        #endregion

        #region funcs

        /// <summary>
        /// Fills the fields from the reader's current row and returns true, or returns false when
        /// the reader has no rows. With isSingle true it calls Read itself, which suits one-row
        /// readers from the select methods. getList passes false because its own loop has already
        /// advanced the reader. With initDetails false only the scalar columns are read; the lookup
        /// objects and lists keep their previous contents.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetails = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // Only the first row is consumed here; any further rows in the reader are
                    // ignored by the single-row callers.
                    if (isSingle == true)
                        sdr.Read();

                    // Each column is fetched by its priceGroupEnum name and cast to the CLR type
                    // matching the TypeCode requested. The column names in the query result must
                    // therefore match the enum member names.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, priceGroupEnum.id.ToString(), -1, "", false, false, false, false, false);
                    kindOrService = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, priceGroupEnum.kindOrService.ToString(), -1, "", false, false, false, false, false);
                    refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, priceGroupEnum.refID.ToString(), -1, "", false, false, false, false, false);
                    priceGroupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, priceGroupEnum.priceGroupID.ToString(), -1, "", false, false, false, false, false);
                    buyPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, priceGroupEnum.buyPrice.ToString(), -1, "", false, false, false, false, false);
                    sellPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, priceGroupEnum.sellPrice.ToString(), -1, "", false, false, false, false, false);
                    buyPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, priceGroupEnum.buyPercent.ToString(), -1, "", false, false, false, false, false);
                    sellPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, priceGroupEnum.sellPercent.ToString(), -1, "", false, false, false, false, false);
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, priceGroupEnum.userID.ToString(), -1, "", false, false, false, false, false);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, priceGroupEnum.entryDate.ToString(), -1, "", false, false, false, false, false);
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, priceGroupEnum.modifyDate.ToString(), -1, "", false, false, false, false, false);
                    isDeleted = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, priceGroupEnum.isDeleted.ToString(), -1, "", false, false, false, false, false);
                    IsAdvanced = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, priceGroupEnum.IsAdvanced.ToString(), -1, "", false, false, false, false, false);
                    // Read as Int32 and cast to the enum, so any integer in the column, such as
                    // the -1 that insert writes, becomes an enum value even if no member has that
                    // number.
                    DefaultAdvancedPricingType = (AdvancedPricingTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, priceGroupEnum.DefaultAdvancedPricingType.ToString(), -1, "", false, false, false, false, false);

                    // Detail loading issues further queries on the same connection object this
                    // instance uses.
                    if (initDetails)
                    {
                        // The item loaders are handed this instance's connection before select, so
                        // they query the same database as the price group row.
                        if (kindOrService == 1)
                        {
                            kala.con = this.con;
                            kala.select(refID, false, true);
                        }
                        else if (kindOrService == 2)
                        {
                            service.con = this.con;
                            service.select(refID, false, true);
                        }
                        else if (kindOrService == 3)
                        {
                            paper.con = this.con;
                            paper.select(refID, false, true);
                        }
                        else if (kindOrService == 4)
                        {
                            LithographyZink.con = this.con;
                            LithographyZink.select(refID, true, true);
                        }
                        else if (kindOrService == 5)
                        {
                            LithographyPrint.con = this.con;
                            LithographyPrint.select(refID, true, true);
                        }

                        // The group row is loaded for every kind, including kinds outside 1 to 5
                        // for which no item is loaded.
                        group.con = this.con;
                        group.select(priceGroupID, true);

                        // Each detail loader opens the shared connection around its getList call
                        // and closes it afterwards. The reader returned by selectRelToColumn is
                        // consumed while the connection is open. The filter is the detail table's
                        // priceGroupID column equal to this row's id, not to this row's
                        // priceGroupID.
                        IntervalPricingClass ipric = new IntervalPricingClass();
                        ipric.con = this.con;
                        ipric.openConnection();
                        _intervalPricingList = ipric.getList(ipric.selectRelToColumn(IntervalPricingEnum.priceGroupID.ToString(), id));
                        ipric.closeConnection();

                        StairPricingClass spric = new StairPricingClass();
                        spric.con = this.con;
                        spric.openConnection();
                        _stairPricingList = spric.getList(spric.selectRelToColumn(StairPricingEnum.priceGroupID.ToString(), id));
                        spric.closeConnection();

                        PropertyPricingClass prpric = new PropertyPricingClass();
                        prpric.con = this.con;
                        prpric.openConnection();
                        _propertyPricingList = prpric.getList(prpric.selectRelToColumn(PropertyPricingEnum.priceGroupID.ToString(), id));
                        prpric.closeConnection();

                    }
                    return true;
                }
                else
                {
                    // With no rows, only id, refID, kindOrService and the four prices are reset.
                    // priceGroupID, dates, flags, lookup objects and lists keep whatever they held
                    // before, so a reused instance must not rely on them after a false return.
                    id = -1;
                    refID = -1;
                    kindOrService = -1;

                    sellPercent = 0;
                    sellPrice = 0;
                    buyPercent = 0;
                    buyPrice = 0;

                    return false;
                }
            }
            catch (Exception ex)
            {
                // The failure is logged before being rethrown to the caller, so callers see both a
                // log entry and the exception.
                ErrorHandler.writeError(classEnum.priceGroupClass, subErrors.initializeVariables, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Builds one instance per reader row, each sharing this instance's connection, and returns
        /// only rows of kind 1 or 2 whose looked-up kala or service is not marked deleted. Rows of
        /// kinds 3 to 5 are never returned. On an exception the error is logged and the instances
        /// gathered so far are returned. The caller still owns the reader and its connection.
        /// </summary>
        public List<priceGroupClass> getList(SqlDataReader sdr, bool initDetail = true)
        {
            List<priceGroupClass> priceGroupCList = new List<priceGroupClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        priceGroupClass priceGroupC = new priceGroupClass();
                        priceGroupC.con = this.con;

                        // isSingle is false because the while loop's Read has already positioned
                        // the reader on this row.
                        priceGroupC.InitializeVariables(sdr, false, initDetail);

                        // The two tests cannot both hold for one row, so no instance is added
                        // twice.
                        if (priceGroupC.kindOrService == 1 && !priceGroupC.KALA.IS_DELETED)
                            priceGroupCList.Add(priceGroupC);
                        if (priceGroupC.kindOrService == 2 && !priceGroupC.SERVICE.IS_DELETED)
                            priceGroupCList.Add(priceGroupC);
                    }
                }
                return priceGroupCList;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.priceGroupClass, subErrors.getList, ex, "", true);
                return priceGroupCList;
            }
        }

        /// <summary>
        /// Copies all state from another instance into this one. The lookup objects are copied
        /// through their own init rather than by sharing references. Without _initLists this
        /// instance's three lists are left exactly as they were. The connection con is not copied.
        /// </summary>
        public void init(priceGroupClass priceGroupC,bool _initLists=false)
        {
            this.id = priceGroupC.id;
            this.kindOrService = priceGroupC.kindOrService;
            this.refID = priceGroupC.refID;
            this.priceGroupID = priceGroupC.priceGroupID;
            this.buyPrice = priceGroupC.buyPrice;
            this.sellPrice = priceGroupC.sellPrice;
            this.buyPercent = priceGroupC.buyPercent;
            this.sellPercent = priceGroupC.sellPercent;
            this.userID = priceGroupC.userID;
            this.entryDate = priceGroupC.entryDate;
            this.modifyDate = priceGroupC.modifyDate;
            this.isDeleted = priceGroupC.isDeleted;
            this.IsAdvanced = priceGroupC.IsAdvanced;
            this.DefaultAdvancedPricingType = priceGroupC.DefaultAdvancedPricingType;
            this.TempPricing = priceGroupC.TempPricing;
            this.kala.init(priceGroupC.kala);
            this.service.init(priceGroupC.service);
            this.paper.init(priceGroupC.paper);
            this.group.init(priceGroupC.group);

            this.LithographyPrint.init(priceGroupC.LithographyPrint);
            this.LithographyZink.init(priceGroupC.LithographyZink);
            if(_initLists)
            {
                // Each list is rebuilt with new element objects filled by their init, so later
                // edits to one instance's list items do not touch the other's.
                IntervalPricingList = new List<IntervalPricingClass>();
                foreach (var item in priceGroupC.IntervalPricingList)
                {
                    IntervalPricingClass ipric = new IntervalPricingClass();
                    ipric.init(item);
                    IntervalPricingList.Add(ipric);
                }

                PropertyPricingList = new List<PropertyPricingClass>();
                foreach (var item in priceGroupC.PropertyPricingList)
                {
                    PropertyPricingClass prpric = new PropertyPricingClass();
                    prpric.init(item);
                    PropertyPricingList.Add(prpric);
                }

                StairPricingList = new List<StairPricingClass>();
                foreach (var item in priceGroupC.StairPricingList)
                {
                    StairPricingClass spric = new StairPricingClass();
                    spric.init(item);
                    StairPricingList.Add(spric);
                }

            }

        }

        /// <summary>
        /// Writes the given instance, not this one, into a typed DataSet row. id is not written, so
        /// the row's own key stays as it is. The enum is stored as its integer value.
        /// </summary>
        public void init(priceGroupClass priceGroupC, inventoryDataSet.priceGroupRow pgr)
        {
            pgr.kindOrService = priceGroupC.kindOrService;
            pgr.refID = priceGroupC.refID;
            pgr.priceGroupID = priceGroupC.priceGroupID;
            pgr.buyPrice = priceGroupC.buyPrice;
            pgr.sellPrice = priceGroupC.sellPrice;
            pgr.buyPercent = priceGroupC.buyPercent;
            pgr.sellPercent = priceGroupC.sellPercent;
            pgr.userID = priceGroupC.userID;
            pgr.entryDate = priceGroupC.entryDate;
            pgr.modifyDate = priceGroupC.modifyDate;
            pgr.isDeleted = priceGroupC.isDeleted;
            pgr.IsAdvanced = priceGroupC.IsAdvanced;
            pgr.DefaultAdvancedPricingType = (int)priceGroupC.DefaultAdvancedPricingType;
        }

        #endregion

        #region Begin SQlCommands
        /// <summary>
        /// Loads the row with the given id into this instance and closes the connection in finally
        /// whether or not the read succeeded. Returns false, with the reset described in
        /// InitializeVariables, when no row has that id.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string query = "SELECT * FROM priceGroup WHERE id=@id";

                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr);

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.priceGroupClass, subErrors.selectWithUniqueColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Same lookup as the three-argument select, but with typed Int parameters and the item
        /// kind given as StuffTypeEnum.
        /// </summary>
        public bool selectByRefIDRefTypeGroupID(int _refID, StuffTypeEnum _refType, int _groupID)
        {
            try
            {
                string query = "SELECT * FROM priceGroup WHERE refID=@refID AND kindOrService=@refType AND priceGroupID=@groupID";

                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.Add("@refID", System.Data.SqlDbType.Int).Value = _refID;
                cmd.Parameters.Add("@refType", System.Data.SqlDbType.Int).Value = (int)_refType;
                cmd.Parameters.Add("@groupID", System.Data.SqlDbType.Int).Value = _groupID;

                openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr);

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.priceGroupClass, subErrors.selectByRefIDRefTypeGroupID, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Note the argument order: kind, then priceGroupID, then refID. For example, select(1, 4,
        /// 12) matches kindOrService=1, priceGroupID=4, refID=12. The int values are written
        /// straight into the query text instead of being passed as parameters.
        /// </summary>
        public bool select(int _kindOrService, int _priceGroupID, int _refID)
        {
            try
            {
                string query = "SELECT * FROM priceGroup WHERE " +
                    priceGroupEnum.kindOrService.ToString() + "=" + _kindOrService + " AND " +
                    priceGroupEnum.priceGroupID.ToString() + "=" + _priceGroupID + " AND " +
                    priceGroupEnum.refID.ToString() + "=" + _refID;

                SqlCommand cmd = GetSqlCommand(query);
                openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr);

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.priceGroupClass, subErrors.selectWithUniqueColumn, ex );
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns a reader over rows with the given isDeleted flag. The caller must have opened
        /// con, consume and close the reader, and check for null, which is returned after a logged
        /// failure.
        /// </summary>
        public SqlDataReader selectAll(bool _isDeleted)
        {
            try
            {
                string query = "SELECT * FROM priceGroup WHERE isDeleted=@isD";

                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@isD", _isDeleted);

                return cmd.ExecuteReader();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.priceGroupClass, subErrors.selectAllWithCondition, ex, "", true);
                return null;
            }
        }
        /// <summary>
        /// Same contract as the filtered selectAll but over every row, deleted ones included.
        /// </summary>
        public SqlDataReader selectAll()
        {
            try
            {
                string query = "SELECT * FROM priceGroup";

                SqlCommand cmd = GetSqlCommand(query);

                return cmd.ExecuteReader();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.priceGroupClass, subErrors.selectAllWithCondition, ex, "", true);
                return null;

            }
        }
        /// <summary>
        /// Returns a reader of price group rows filtered by any mix of kind, price group, raste,
        /// item group and name; an argument at its neutral value adds no filter. The neutral values
        /// are 0 for kind, -1 for either id, rasteEnum.Initiator for raste and "" for name. The
        /// item subqueries use the kala table when kind is 1 and the service table for any other
        /// kind, including 0. Like selectAll, it neither opens nor closes the connection and
        /// returns null on failure.
        /// </summary>
        public SqlDataReader search(int _kindOrService, int _priceGroupID, rasteEnum _raste, int _groupID, string _name)
        {
            try
            {
                string query = "SELECT p.* FROM priceGroup AS p LEFT OUTER JOIN groups AS g ON (p.priceGroupID=g.id AND g.groupType=" + (int)groupTypeEnum.relateToPrice + ") ";
                List<string> cond = new List<string>();
                string namePattern = null;


                // Always present, so the WHERE clause is always emitted. Rows whose priceGroupID
                // has no matching relateToPrice group get NULL for g.isDelete. Since NULL=0 is not
                // true, those rows are dropped even though the join is an outer join.
                cond.Add(" g.isDelete=0 ");
                if (_kindOrService != 0)
                {
                    cond.Add("p." + priceGroupEnum.kindOrService.ToString() + "=" + _kindOrService);
                }

                if (_priceGroupID != -1)
                {
                    cond.Add("p." + priceGroupEnum.priceGroupID.ToString() + "=" + _priceGroupID);
                }

                // Example: search(1, -1, Initiator, 7, "") yields WHERE g.isDelete=0 AND
                // p.kindOrService=1 AND p.refID in (SELECT id FROM kala WHERE groupID=7).
                if (_raste != rasteEnum.Initiator)
                {
                    if (_kindOrService == 1)
                    {
                        string st = "p." + priceGroupEnum.refID.ToString() + " in ( SELECT id FROM kala WHERE raste=" + (int)_raste + ")";
                        cond.Add(st);
                    }
                    else
                    {
                        string st = "p." + priceGroupEnum.refID.ToString() + " in ( SELECT id FROM service WHERE raste=" + (int)_raste + ")";
                        cond.Add(st);
                    }
                }

                if (_groupID != -1)
                {
                    if (_kindOrService == 1)
                    {
                        string st = "p." + priceGroupEnum.refID.ToString() + " in ( SELECT id FROM kala WHERE groupID=" + _groupID + ")";
                        cond.Add(st);
                    }
                    else
                    {
                        string st = "p." + priceGroupEnum.refID.ToString() + " in ( SELECT id FROM service WHERE groupID=" + _groupID + ")";
                        cond.Add(st);
                    }
                }

                if (_name != "")
                {
                    // The user text goes through replaceACharWithPercent with '*' and is wrapped
                    // in % on both sides for a contains-style LIKE. It is sent as the @name
                    // parameter, not as query text.
                    namePattern = "%" + toolsSpace.tools.replaceACharWithPercent(_name, true, '*') + "%";
                    if (_kindOrService == 1)
                    {
                        string st = " (SELECT name FROM kala AS k WHERE k.id = p.refID) LIKE @name ";
                        cond.Add(st);
                    }
                    else
                    {
                        string st = " (SELECT name FROM service AS s WHERE s.id = p.refID) LIKE @name ";
                        cond.Add(st);
                    }

                }


                // Conditions are joined with AND, so every active filter must hold. No OR
                // combination is possible through this method.
                if (cond.Count > 0)
                {
                    query += " WHERE ";
                    for (int i = 0; i < cond.Count; i++)
                    {
                        query += cond[i];
                        if (i < cond.Count - 1)
                        {
                            query += " AND ";
                        }
                    }
                }

                SqlCommand cmd = GetSqlCommand(query);
                if (namePattern != null)
                    cmd.Parameters.AddWithValue("@name", namePattern);

                return cmd.ExecuteReader();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.priceGroupClass, subErrors.selectAllWithCondition, ex, "", true);
                return null;
            }
        }

        /// <summary>
        /// Returns a reader over rows where the named column equals value, or over all rows when
        /// columnName is empty. A column name that matches no priceGroupEnum member, ignoring case,
        /// yields null without querying. orderByColumn and groupByColumn are written into the text
        /// as given. Connection handling and the null-on-failure result are the same as in
        /// selectAll.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if (columnName != "" && !Enum.GetNames(typeof(priceGroupEnum)).Any(f => string.Equals(f, columnName, StringComparison.OrdinalIgnoreCase)))
                {
                    return null;
                }
                string query = "SELECT * FROM priceGroup WHERE 1=1 " +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                SqlCommand cmd = GetSqlCommand(query);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.priceGroupClass, subErrors.selectRelToColumn, ex, "", true);
                return null;
            }
        }

        /// <summary>
        /// Adds a row and returns the scalar the batch produces. The INSERT itself selects nothing,
        /// so DBNull maps to -1, and Convert.ToInt32 turns a null result into 0. With _id -1 the
        /// database assigns the id. Any other _id is written explicitly. userID comes from
        /// mainDataBase.GlobalUserID, and IsAdvanced and DefaultAdvancedPricingType are fixed at
        /// false and -1.
        /// </summary>
        public int insert(int _kindOrService, int _refID, int _priceGroupID, decimal _buyPrice, decimal _sellPrice, decimal _buyPercent, decimal _sellPercent, int _id = -1, bool _disableTrigger = false)
        {
            try
            {
                string query = "INSERT INTO priceGroup (" + (_id != -1 ? "id," : "") + "kindOrService,refID,priceGroupID,buyPrice,sellPrice,buyPercent,sellPercent,userID,entryDate,modifyDate,isDeleted,IsAdvanced,DefaultAdvancedPricingType) VALUES (" + (_id != -1 ? _id.ToString() + "," : "") + "@kindOrService,@refID,@priceGroupID,@buyPrice,@sellPrice,@buyPercent,@sellPercent,@userID,@entryDate,@modifyDate,@isDeleted,@IsAdvanced,@DefaultAdvancedPricingType);";

                // An explicit id needs IDENTITY_INSERT switched on just for this statement and off
                // again afterwards in the same batch.
                if (_id != -1)
                {
                    query = query.Insert(0, " SET IDENTITY_INSERT priceGroup ON;");
                    query += " SET IDENTITY_INSERT priceGroup OFF;";
                }

                // This wrap is added after the identity wrap, so the final order is DISABLE
                // TRIGGER, IDENTITY_INSERT ON, INSERT, IDENTITY_INSERT OFF, ENABLE TRIGGER.
                if (_disableTrigger == true)
                {
                    query = query.Insert(0, " DISABLE TRIGGER priceGroup_insert_syncID ON priceGroup;");
                    query += " ENABLE TRIGGER priceGroup_insert_syncID ON priceGroup;";
                }

                SqlCommand cmd = GetSqlCommand(query);

                cmd.Parameters.AddWithValue("@kindOrService", _kindOrService);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@priceGroupID", _priceGroupID);
                cmd.Parameters.AddWithValue("@buyPrice", _buyPrice);
                cmd.Parameters.AddWithValue("@sellPrice", _sellPrice);
                cmd.Parameters.AddWithValue("@buyPercent", _buyPercent);
                cmd.Parameters.AddWithValue("@sellPercent", _sellPercent);
                cmd.Parameters.AddWithValue("@userID", mainDataBase.GlobalUserID);
                // One server time read feeds both dates, so a new row starts with entryDate equal
                // to modifyDate.
                DateTime now = dataBaseUtils.get_server_current_dateTime(con.ConnectionString);
                cmd.Parameters.AddWithValue("@entryDate", now);
                cmd.Parameters.AddWithValue("@modifyDate", now);
                cmd.Parameters.AddWithValue("@isDeleted", false);

                cmd.Parameters.AddWithValue("@IsAdvanced", false);
                cmd.Parameters.AddWithValue("@DefaultAdvancedPricingType", -1);

                openConnection();

                object returnVal = cmd.ExecuteScalar();
                return returnVal == DBNull.Value ? -1 : Convert.ToInt32(returnVal);

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.priceGroupClass, subErrors.ordinaryInsert, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Updates every editable column of the row with the given id and returns the affected row
        /// count, 0 when no row has that id. For paper, the default vahed pricing row is updated
        /// first, and Complete is reached only after both updates succeed. Any exception is logged
        /// and rethrown, skipping Complete. The transaction object is disposed in the outer
        /// finally.
        /// </summary>
        public int update(int _id, int _kindOrService, int _refID, int _priceGroupID, decimal _buyPrice, decimal _sellPrice, decimal _buyPercent, decimal _sellPercent, bool _disableTrigger = false, bool _updateVahedPricing = true)
        {
            var dbTransaction1 = dataBaseUtils.getTransaction();
            try
            {
                int ret = -1;
                try
                {
                    string query = "UPDATE priceGroup SET kindOrService=@kindOrService," +
                        "refID=@refID," +
                        "priceGroupID=@priceGroupID," +
                        "buyPrice=@buyPrice," +
                        "sellPrice=@sellPrice," +
                        "buyPercent=@buyPercent," +
                        "sellPercent=@sellPercent," +
                        "modifyDate=@modifyDate " +
                        "WHERE id=@id;";

                    if (_disableTrigger == true)
                    {
                        query = query.Insert(0, " DISABLE TRIGGER priceGroup_update_syncID ON priceGroup;");
                        query += " ENABLE TRIGGER priceGroup_update_syncID ON priceGroup;";
                    }
                    SqlCommand cmd = GetSqlCommand(query);

                    cmd.Parameters.AddWithValue("@id", _id);
                    cmd.Parameters.AddWithValue("@kindOrService", _kindOrService);
                    cmd.Parameters.AddWithValue("@refID", _refID);
                    cmd.Parameters.AddWithValue("@priceGroupID", _priceGroupID);
                    cmd.Parameters.AddWithValue("@buyPrice", _buyPrice);
                    cmd.Parameters.AddWithValue("@sellPrice", _sellPrice);
                    cmd.Parameters.AddWithValue("@buyPercent", _buyPercent);
                    cmd.Parameters.AddWithValue("@sellPercent", _sellPercent);
                    cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                    if (_updateVahedPricing == true)
                    {
                        // Only paper rows carry a parallel vahed pricing entry here; other kinds
                        // update just the priceGroup row.
                        if (_kindOrService == (int)StuffTypeEnum.Paper)
                        {
                            VahedPricingClass vpc = new VahedPricingClass();
                            vpc.con = con;
                            paperClass paperC = new paperClass();
                            paperC.con = con;
                            paperC.select(_refID, true, false);
                            // Takes the first of the paper's vaheds flagged IS_DEFAULT. If none is
                            // flagged, indexing [0] throws, and the priceGroup row is then not
                            // updated either.
                            int _defaultVahedID = paperC.Vaheds.Where(tmpPaper => tmpPaper.IS_DEFAULT == true).ToList()[0].VAHED_ID;
                            // The arguments go in the order buy price, buy percent, sell price,
                            // sell percent, which differs from this method's own parameter order.
                            vpc.updateByRefIDRefTypeGroupIDVahedID
                                (
                                paperC.ID,
                                (int)StuffTypeEnum.Paper,
                                _priceGroupID,
                                _defaultVahedID,
                                _buyPrice,
                                _buyPercent,
                                _sellPrice,
                                _sellPercent,
                                false
                                );
                        }
                    }

                    openConnection();

                    ret = cmd.ExecuteNonQuery();
                    dbTransaction1.Complete();
                }
                catch (Exception ex)
                {
                    ErrorHandler.writeError(classEnum.priceGroupClass, subErrors.updateWithUniqueColumn, ex);
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
                return ret;
            }
            finally
            {
                if (dbTransaction1 != null) dbTransaction1.Dispose();
            }
        }

        /// <summary>
        /// Sets the isDeleted flag and modifyDate on every price group row of one item, across all
        /// price groups. Returns how many rows changed. The rows stay in the table; delete and
        /// deleteWithRef are the methods that remove them.
        /// </summary>
        public int updateISDeleteByRefIDrefType(int _kindOrService, int _refID, bool _isDelete, bool _disableTrigger = false)
        {
            try
            {
                string query = "UPDATE priceGroup SET isDeleted=@isDeleted,modifyDate=@modifyDate WHERE kindOrService=@kindOrService AND refID=@refID;";

                if (_disableTrigger == true)
                {
                    query = query.Insert(0, " DISABLE TRIGGER priceGroup_update_syncID ON priceGroup;");
                    query += " ENABLE TRIGGER priceGroup_update_syncID ON priceGroup;";
                }

                SqlCommand cmd = GetSqlCommand(query);

                cmd.Parameters.AddWithValue("@kindOrService", _kindOrService);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@isDeleted", _isDelete);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();

                return cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.priceGroupClass, subErrors.updateISDeleteByRefIDrefType, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Updates only the four price values and modifyDate for the rows matching the kind, item
        /// and price group triple. Returns the affected row count. For paper it also updates the
        /// matching vahed pricing row, found through paperVahedClass.GetDefaultVahed, inside the
        /// same transaction object. That object is disposed in the inner finally, while the error
        /// is logged and rethrown by the outer catch.
        /// </summary>
        public int updateByRefIDRefTypeGroupID(int _kindOrService, int _refID, int _priceGroupID, decimal _buyPrice, decimal _sellPrice, decimal _buyPercent, decimal _sellPercent, bool _updateVahedPricing = true)
        {
            int ret = -1;
            try
            {
                var dbTransaction1 = dataBaseUtils.getTransaction();
                try
                {
                    string query = "UPDATE priceGroup SET " +
                        "buyPrice=@buyPrice," +
                        "sellPrice=@sellPrice," +
                        "buyPercent=@buyPercent," +
                        "sellPercent=@sellPercent," +
                        "modifyDate=@modifyDate " +
                        "WHERE kindOrService=@kindOrService " +
                        "AND refID=@refID " +
                        "AND priceGroupID=@priceGroupID;";

                    SqlCommand cmd = GetSqlCommand(query);

                    cmd.Parameters.AddWithValue("@kindOrService", _kindOrService);
                    cmd.Parameters.AddWithValue("@refID", _refID);
                    cmd.Parameters.AddWithValue("@priceGroupID", _priceGroupID);
                    cmd.Parameters.AddWithValue("@buyPrice", _buyPrice);
                    cmd.Parameters.AddWithValue("@sellPrice", _sellPrice);
                    cmd.Parameters.AddWithValue("@buyPercent", _buyPercent);
                    cmd.Parameters.AddWithValue("@sellPercent", _sellPercent);
                    cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                    if (_updateVahedPricing == true)
                    {
                        if (_kindOrService == (int)StuffTypeEnum.Paper)
                        {
                            VahedPricingClass vpc = new VahedPricingClass();
                            vpc.con = con;
                            paperVahedClass pvc = new paperVahedClass();
                            pvc.con = con;
                            // The vahed update runs before the priceGroup UPDATE. If it throws,
                            // Complete is skipped and the priceGroup row is not updated.
                            vpc.updateByRefIDRefTypeGroupIDVahedID
                                (
                                _refID,
                                _kindOrService,
                                _priceGroupID,
                                pvc.GetDefaultVahed(_refID).ID,
                                _buyPrice,
                                _buyPercent,
                                _sellPrice,
                                _sellPercent,
                                false
                                );
                        }
                    }
                    openConnection();

                    ret = cmd.ExecuteNonQuery();
                    dbTransaction1.Complete();
                }
                finally
                {
                    if (dbTransaction1 != null) dbTransaction1.Dispose();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.priceGroupClass, subErrors.updateWithUniqueColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
            return ret;
        }

        /// <summary>
        /// Sets one column to setValue in every row whose whereColumnName equals whereValue, and
        /// stamps modifyDate. Both names must match a priceGroupEnum member, ignoring case, or -1
        /// is returned without querying. A null name throws at ToLower, and that exception is
        /// logged and rethrown. Null values are sent as DBNull.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, Object setValue, Object whereValue)
        {
            try
            {
                // Only validated names reach the query text, because column names cannot be sent
                // as SQL parameters.
                if (Enum.GetNames(typeof(priceGroupEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                {
                    return -1;
                }
                if (Enum.GetNames(typeof(priceGroupEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                {
                    return -1;
                }
                string query = "UPDATE priceGroup SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";

                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));
                openConnection();

                return cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.priceGroupClass, subErrors.updateColumnRelateToColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column on the row with the given id and stamps modifyDate. Returns the affected
        /// row count. Unlike updateColumnRelateToColumn, a failure is logged and returned as -1, so
        /// -1 means either an unknown column name or a failed update.
        /// </summary>
        public int updateColumn(int _id, string columnName, Object value)
        {
            try
            {
                if (Enum.GetNames(typeof(priceGroupEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return -1;
                }
                string query = "UPDATE priceGroup SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";

                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));
                openConnection();

                return cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.priceGroupClass, subErrors.updateColumn, ex, "", true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes the row with the given id and returns true when at least one row was removed.
        /// _disableTrigger wraps the DELETE in DISABLE and ENABLE of priceGroup_delete_syncID
        /// within the same batch.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string query = "DELETE FROM priceGroup WHERE id=@id;";

                if (_disableTrigger == true)
                {
                    query = query.Insert(0, " DISABLE TRIGGER priceGroup_delete_syncID ON priceGroup;");
                    query += " ENABLE TRIGGER priceGroup_delete_syncID ON priceGroup;";
                }

                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.priceGroupClass, subErrors.deleteWithUniqueCloumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes every price group row of one item across all price groups. There is no trigger
        /// switch here. Returns true when any row was removed.
        /// </summary>
        public bool deleteWithRef(int _kindOrService, int _refID)
        {
            try
            {
                string query = "DELETE FROM priceGroup WHERE kindOrService=@kindOrService AND refID=@refID;";

                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@kindOrService", _kindOrService);
                cmd.Parameters.AddWithValue("@refID", _refID);
                openConnection();

                return cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.priceGroupClass, subErrors.deleteWithRef, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes every row whose named column equals value. Returns false both for a column name
        /// unknown to priceGroupEnum and for a delete that matched no rows.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!Enum.GetNames(typeof(priceGroupEnum)).Any(f => string.Equals(f, columnName, StringComparison.OrdinalIgnoreCase)))
                {
                    return false;
                }
                string query = "DELETE FROM priceGroup WHERE " + columnName + "=@cn";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();

                return cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.priceGroupClass, subErrors.deleteRelToColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion


        /// <summary>
        /// Reads defaultPriceGroupID from configuration and loads the priceGroup row whose id
        /// equals that number. The number is not matched against priceGroupID. If no row matches,
        /// the returned instance carries id -1. Failures are logged and rethrown.
        /// </summary>
        public static priceGroupClass GetDefaultPriceGroup()
        {
            try
            {
                priceGroupClass pgc = new priceGroupClass();
                configurationClass configC = new configurationClass();
                int _id = Convert.ToInt32(configC.selectColumn(configurationEnum.defaultPriceGroupID.ToString(), TypeCode.Int32));
                pgc.select(_id);
                return pgc;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.priceGroupClass, subErrors.GetDefaultPriceGroup, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Gives an item one zero-priced row in every group of type relateToPrice and returns the
        /// number of rows attempted, which equals the number of such groups. Each insert runs on a
        /// new instance from EmptyClass. An insert failure is rethrown and stops the loop, leaving
        /// earlier rows in place. Nothing here checks for existing rows, so a second call for the
        /// same item adds another row per group.
        /// </summary>
        public static int AddZeroPriceGroups(StuffTypeEnum _stuffType, int _stuffID)
        {
            groupsClass groupC = new groupsClass();
            groupC.openConnection();
            List<groupsClass> relToPriceGroups = groupC.getList(groupC.selectRelToGroupType(groupTypeEnum.relateToPrice, ""));
            groupC.closeConnection();
            int ctr = 0;
            foreach (var itemGrp in relToPriceGroups)
            {
                priceGroupClass.EmptyClass.insert(
                    (int)_stuffType,
                    _stuffID,
                    itemGrp.ID,
                    0,
                    0,
                    0,
                    0
                    );

                ctr++;

            }
            return ctr;

        }
        #region props

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public int KIND_OR_SERVICE
        {
            get { return kindOrService; }
            set { kindOrService = value; }
        }

        /// <summary>
        /// A fixed label for kala, service and the two lithography kinds. For paper it is the
        /// loaded paper's PAPER_TYPE, which is filled only when details were loaded. Any other kind
        /// gives "".
        /// </summary>
        public string REF_TYPE_STRING
        {
            get
            {
                string str = "";
                switch (KIND_OR_SERVICE)
                {
                    case (int)StuffTypeEnum.Kala:
                        str = "کالا";
                        break;
                    case (int)StuffTypeEnum.Service:
                        str = "خدمت";
                        break;
                    case (int)StuffTypeEnum.Paper:
                        str = PAPER.PAPER_TYPE;
                        break;
                    case (int)StuffTypeEnum.Lithography:
                        str = "لیتوگرافی - زینک";
                        break;
                    case (int)StuffTypeEnum.Lithography_print:
                        str = "لیتوگرافی - چاپ";
                        break;
                    default:
                        break;
                }
                return str;
            }
        }

        public int REF_ID
        {
            get { return refID; }
            set { refID = value; }
        }
        /// <summary>
        /// REF_ID under the name the pricing classes read.
        /// </summary>
        public int RefID
        {
            get { return refID; }
        }
        /// <summary>
        /// The display name of whichever lookup object matches kindOrService, or "" for an unknown
        /// kind. It is meaningful only after InitializeVariables ran with details.
        /// </summary>
        public string REF_STRING
        {
            get
            {
                string str = "";
                switch (KIND_OR_SERVICE)
                {
                    case (int)StuffTypeEnum.Kala:
                        str = this.KALA.NAME;
                        break;
                    case (int)StuffTypeEnum.Service:
                        str = this.SERVICE.NAME;
                        break;
                    case (int)StuffTypeEnum.Paper:
                        str = this.PAPER.NAME;
                        break;
                    case (int)StuffTypeEnum.Lithography:
                        str = this.LithographyZink.NAME;
                        break;
                    case (int)StuffTypeEnum.Lithography_print:
                        str = this.LithographyPrint.NAME;
                        break;
                    default:
                        break;
                }
                return str;
            }
        }
        // a looked-up object for display; a price group's backup keeps only its ids and prices
        [System.Xml.Serialization.XmlIgnore]
        public kalaClass KALA
        {
            get { return kala; }
            set { kala = value; }

        }
        /// <summary>
        /// Reads through KALA, so it is the kala's name only when this row is of kind 1 and details
        /// were loaded.
        /// </summary>
        public String KALA_NAME
        {
            get { return KALA.NAME; }
        }
        // a looked-up object for display; a price group's backup keeps only its ids and prices
        [System.Xml.Serialization.XmlIgnore]
        public serviceClass SERVICE
        {
            get { return service; }
            set { service = value; }
        }
        /// <summary>
        /// Reads through SERVICE, so it is the service's name only when this row is of kind 2 and
        /// details were loaded.
        /// </summary>
        public string SERVICE_NAME
        {
            get { return SERVICE.NAME; }
        }
        /// <summary>
        /// Kind 1 reads the kala. Every other kind, including paper and lithography, reads the
        /// service object, which InitializeVariables loads only for kind 2. The same split holds in
        /// RASTE_STRING, GROUP_ID and GROUP_NAME.
        /// </summary>
        public int RASTE
        {
            get
            {
                if (kindOrService == 1)
                {
                    return kala.RASTE;
                }
                else
                {
                    return service.RASTE;
                }
            }
        }
        public string RASTE_STRING
        {
            get
            {
                if (kindOrService == 1)
                {
                    return kala.RASTE_STRING;
                }
                else
                {
                    return service.RASTE_STRING;
                }

            }
        }
        /// <summary>
        /// The item's own group, distinct from PRICE_GROUP_ID, which names the price group this row
        /// belongs to.
        /// </summary>
        public int GROUP_ID
        {
            get
            {
                if (kindOrService == 1)
                {
                    return kala.GROUP_ID;
                }
                else
                {
                    return service.GROUP_ID;
                }
            }
        }
        public string GROUP_NAME
        {
            get
            {
                if (kindOrService == 1)
                {
                    return kala.GROUP_NAME;
                }
                else
                {
                    return service.GROUP_NAME;
                }
            }
        }
        public int PRICE_GROUP_ID
        {
            get { return priceGroupID; }
            set { priceGroupID = value; }
        }
        /// <summary>
        /// The groups row loaded from priceGroupID; PRICE_GROUP_NAME reads its NAME.
        /// </summary>
        public groupsClass GROUP
        {
            get { return group; }
            set { group = value; }
        }
        public String PRICE_GROUP_NAME
        {
            get { return group.NAME; }

        }
        /// <summary>
        /// Read-only interface names that forward to BUY_PRICE and SELL_PRICE, so both names always
        /// show the same values.
        /// </summary>
        public decimal BuyPrice => BUY_PRICE;
        public decimal SellPrice => SELL_PRICE;

        public decimal BUY_PRICE
        {
            get { return buyPrice; }
            set { buyPrice = value; }
        }

        public decimal SELL_PRICE
        {
            get { return sellPrice; }
            set { sellPrice = value; }
        }

        public decimal BUY_PERCENT
        {
            get { return buyPercent; }
            set { buyPercent = value; }
        }
        /// <summary>
        /// BUY_PERCENT under the name the pricing classes read.
        /// </summary>
        public decimal BuyPercent
        {
            get { return buyPercent; }
        }

        public decimal SELL_PERCENT
        {
            get { return sellPercent; }
            set { sellPercent = value; }
        }

        public int USER_ID
        {
            get { return userID; }
            set { userID = value; }
        }

        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }
        /// <summary>
        /// Recomputed from entryDate on every read via toolsSpace.tools.miladiToShamsiString;
        /// assigning ENTRY_DATE changes it.
        /// </summary>
        public String ENTRY_DATE_PERSIAN
        {
            get { return toolsSpace.tools.miladiToShamsiString(entryDate, false, true, false); }
        }

        public DateTime MODIFY_DATE
        {
            get { return modifyDate; }
            set { modifyDate = value; }
        }
        /// <summary>
        /// Recomputed from modifyDate on every read in the same way as ENTRY_DATE_PERSIAN.
        /// </summary>
        public String MODIFY_DATE_PERSIAN
        {
            get { return toolsSpace.tools.miladiToShamsiString(modifyDate, false, true, false); }
        }

        public bool IS_DELETED
        {
            get { return isDeleted; }
            set { isDeleted = value; }
        }
        // a looked-up object for display; a price group's backup keeps only its ids and prices
        [System.Xml.Serialization.XmlIgnore]
        public paperClass PAPER
        {
            get { return paper; }
            set { paper = value; }
        }
        /// <summary>
        /// Reads through PAPER, so it is the paper's name only for kind 3 rows loaded with details.
        /// </summary>
        public string PAPER_NAME
        {
            get { return PAPER.NAME; }
        }

        public bool IS_ADVANCED
        {
            get { return IsAdvanced; }
            set { IsAdvanced = value; }
        }

        public AdvancedPricingTypeEnum DEFAULT_ADVANCED_PRICING_TYPE
        {
            get { return DefaultAdvancedPricingType; }
            set { DefaultAdvancedPricingType = value; }
        }
        /// <summary>
        /// Filled by InitializeVariables with the interval pricing rows whose priceGroupID equals
        /// this row's id.
        /// </summary>
        public List<IntervalPricingClass> IntervalPricingList
        {
            get { return _intervalPricingList; }
            set { _intervalPricingList = value; }
        }

        public List<StairPricingClass> StairPricingList
        {
            get { return _stairPricingList; }
            set { _stairPricingList = value; }
        }

        public List<PropertyPricingClass> PropertyPricingList
        {
            get { return _propertyPricingList; }
            set { _propertyPricingList = value; }
        }

        /// <summary>
        /// Returns a new instance on every read. EmptyClass.insert(...) therefore runs on a
        /// throwaway object using the default connection, and no state set on it is kept.
        /// </summary>
        static public priceGroupClass EmptyClass
        {
            get { return new priceGroupClass(); }
        }
        #endregion
    }
}
