/*
 * Maps rows of the searchTemplate table to objects and runs that table's SQL for reading,
 * inserting, updating and deleting. Rows arrive through a SqlDataReader: InitializeVariables
 * copies the current row into the private fields, getList does that once per row into new
 * instances, and select runs a query by id and then fills this same instance. The insert and
 * update methods take their values as arguments, not from the fields, and each opens the
 * connection and closes it in a finally block, while selectRelToColumn and selectByBelongsTo leave
 * it open for the reader they return. Column names passed as strings are checked against the names
 * of searchTemplateEnum before they are placed into SQL text. Errors are logged through
 * ErrorHandler and mostly become a -1, false or null result; InitializeVariables instead rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// One instance serves two roles: a record holding one template's values, and the object whose
    /// con runs the queries. getList creates new instances that share this instance's con, so any
    /// of them can run further queries.
    /// </summary>
    public class searchTemplateClass : mainDataBase
    {
        //-----------------------Variables------------------------
        //--------------------------------------------------------
        int id;
        /// <summary>
        /// Each field matches a column of the same name, read back by InitializeVariables. The
        /// _lower and _greater fields are stored as independent values, and nothing in this class
        /// compares a pair or checks its order.
        /// </summary>
        string name;
        int orderType;
        int orderStatus;
        int processID;
        /// <summary>
        /// These are plain DateTime fields, so they cannot hold null, while update accepts
        /// DateTime? for the same columns and can store NULL there.
        /// </summary>
        DateTime entry_fromDate;
        DateTime entry_toDate;
        bool notConsiderEntryDate;
        DateTime factor_fromDate;
        DateTime factor_toDate;
        bool notConsiderFactorDate;
        DateTime delivery_fromDate;
        DateTime delivery_toDate;
        bool notConsiderDeliveryDate;
        int personID;
        int factorID_lower;
        int factorID_greater;
        int pishFactorSelectedIndex;
        string keyWord;
        int raste;
        int groupID;
        int kalaID;
        int serviceID;
        int deviceID;
        int relatedDesignerID;
        string searchString;
        decimal width_lower;
        decimal width_greater;
        decimal height_lower;
        decimal height_greater;
        decimal metrajMoraba_lower;
        decimal metrajMoraba_greater;
        bool isCM;
        decimal qty_lower;
        decimal qty_greater;
        int roo;
        bool relateToJeld;
        bool haveDesign;
        int acceptTypeID;
        int deliveryTypeID;
        string extra;
        int belongsTo;

        /// <summary>
        /// Used by getList and by callers that will fill the fields later through select or
        /// InitializeVariables.
        /// </summary>
        public searchTemplateClass()
        { }

        //--------------------------------------------InitializeVariables------------------------------
        //------------------------------------------------------------------------------------------

        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            // Every failure inside this block, including a failed cast of a returned value,
            // reaches the catch below and is rethrown after being logged.
            try
            {
                // On an empty result no field is touched and false is returned, so an instance
                // that is reused keeps whatever values it held before.
                if (sdr.HasRows)
                {
                    // With isSingle true the reader is advanced here and only the first row is
                    // used, even when the query returned several. With false the caller must
                    // already have called Read, as getList does.
                    if (isSingle)
                        sdr.Read();

                    // Each column is read by the text of its searchTemplateEnum member, so the
                    // enum names must match the table's column names exactly.
                    this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, searchTemplateEnum.id.ToString(), -1);
                    this.name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, searchTemplateEnum.name.ToString(), -1);
                    // Each cast such as (int) here is an unboxing, so the object returned for the
                    // column must be exactly that type; an Int64 or a Int16 value, for example,
                    // would throw InvalidCastException.
                    this.orderType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, searchTemplateEnum.orderType.ToString(), -1);
                    this.orderStatus = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, searchTemplateEnum.orderStatus.ToString(), -1);
                    this.processID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, searchTemplateEnum.processID.ToString(), -1);
                    this.entry_fromDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, searchTemplateEnum.entry_fromDate.ToString(), -1);
                    this.entry_toDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, searchTemplateEnum.entry_toDate.ToString(), -1);
                    this.notConsiderEntryDate = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, searchTemplateEnum.notConsiderEntryDate.ToString(), -1);
                    this.factor_fromDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, searchTemplateEnum.factor_fromDate.ToString(), -1);
                    this.factor_toDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, searchTemplateEnum.factor_toDate.ToString(), -1);
                    this.notConsiderFactorDate = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, searchTemplateEnum.notConsiderFactorDate.ToString(), -1);
                    this.delivery_fromDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, searchTemplateEnum.delivery_fromDate.ToString(), -1);
                    this.delivery_toDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, searchTemplateEnum.delivery_toDate.ToString(), -1);
                    this.notConsiderDeliveryDate = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, searchTemplateEnum.notConsiderDeliveryDate.ToString(), -1);
                    this.personID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, searchTemplateEnum.personID.ToString(), -1);
                    this.factorID_lower = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, searchTemplateEnum.factorID_lower.ToString(), -1);
                    this.factorID_greater = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, searchTemplateEnum.factorID_greater.ToString(), -1);
                    this.pishFactorSelectedIndex = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, searchTemplateEnum.pishFactorSelectedIndex.ToString(), -1);
                    this.keyWord = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, searchTemplateEnum.keyWord.ToString(), -1);
                    this.raste = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, searchTemplateEnum.raste.ToString(), -1);
                    this.groupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, searchTemplateEnum.groupID.ToString(), -1);
                    this.kalaID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, searchTemplateEnum.kalaID.ToString(), -1);
                    this.serviceID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, searchTemplateEnum.serviceID.ToString(), -1);
                    this.deviceID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, searchTemplateEnum.deviceID.ToString(), -1);
                    this.relatedDesignerID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, searchTemplateEnum.relatedDesignerID.ToString(), -1);
                    this.searchString = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, searchTemplateEnum.searchString.ToString(), -1);
                    // Decimal columns go through the same unboxing rule, so the returned object
                    // must be a decimal, not a double or an int.
                    this.width_lower = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, searchTemplateEnum.width_lower.ToString(), -1);
                    this.width_greater = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, searchTemplateEnum.width_greater.ToString(), -1);
                    this.height_lower = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, searchTemplateEnum.height_lower.ToString(), -1);
                    this.height_greater = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, searchTemplateEnum.height_greater.ToString(), -1);
                    this.metrajMoraba_lower = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, searchTemplateEnum.metrajMoraba_lower.ToString(), -1);
                    this.metrajMoraba_greater = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, searchTemplateEnum.metrajMoraba_greater.ToString(), -1);
                    this.isCM = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, searchTemplateEnum.isCM.ToString(), -1);
                    this.qty_lower = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, searchTemplateEnum.qty_lower.ToString(), -1);
                    this.qty_greater = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, searchTemplateEnum.qty_greater.ToString(), -1);
                    this.roo = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, searchTemplateEnum.roo.ToString(), -1);
                    this.relateToJeld = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, searchTemplateEnum.relateToJeld.ToString(), -1);
                    this.haveDesign = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, searchTemplateEnum.haveDesign.ToString(), -1);
                    this.acceptTypeID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, searchTemplateEnum.acceptTypeID.ToString(), -1);
                    this.deliveryTypeID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, searchTemplateEnum.deliveryTypeID.ToString(), -1);
                    // belongsTo and extra are read here, so this method fills all the fields,
                    // unlike the parameterized constructor and init, which leave these two alone.
                    this.belongsTo = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, searchTemplateEnum.belongsTo.ToString(), -1);
                    this.extra = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, searchTemplateEnum.extra.ToString(), -1);

                    // true means exactly one row was copied into this instance.
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                // The error is logged and then rethrown. The caller therefore sees both the log
                // entry and the exception; select turns that exception into false.
                ErrorHandler.writeError(classEnum.searchTemplateClass, subErrors.InitializeVariables, ex);
                // Rethrowing with throw ex keeps the same exception object, but its stack trace
                // then starts at this line. Callers such as select and getList catch it and log it
                // a second time under their own tag.
                throw (ex);
            }
        }

        //-------------------------------------------Constructors-------------------------------------
        //--------------------------------------------------------------------------------------------

        public searchTemplateClass(int _id, string _name, int _orderType, int _orderStatus, int _processID, DateTime _entry_fromDate, DateTime _entry_toDate, bool _notConsiderEntryDate, DateTime _factor_fromDate, DateTime _factor_toDate, bool _notConsiderFactorDate, DateTime _delivery_fromDate, DateTime _delivery_toDate, bool _notConsiderDeliveryDate, int _personID, int _factorID_lower, int _factorID_greater, int _pishFactorSelectedIndex, string _keyWord, int _raste, int _groupID, int _kalaID, int _serviceID, int _deviceID, int _relatedDesignerID, string _searchString, decimal _width_lower, decimal _width_greater, decimal _height_lower, decimal _height_greater, decimal _metrajMoraba_lower, decimal _metrajMoraba_greater, bool _isCM, decimal _qty_lower, decimal _qty_greater, int _roo, bool _relateToJeld, bool _haveDesign, int _acceptTypeID, int _deliveryTypeID)
        {
            // extra and belongsTo are not parameters, so a new instance made here holds null and 0
            // for them. con is not set either; it must be assigned before any query method is
            // used.
            id = _id;
            name = _name;
            orderType = _orderType;
            orderStatus = _orderStatus;
            processID = _processID;
            entry_fromDate = _entry_fromDate;
            entry_toDate = _entry_toDate;
            notConsiderEntryDate = _notConsiderEntryDate;
            factor_fromDate = _factor_fromDate;
            factor_toDate = _factor_toDate;
            notConsiderFactorDate = _notConsiderFactorDate;
            delivery_fromDate = _delivery_fromDate;
            delivery_toDate = _delivery_toDate;
            notConsiderDeliveryDate = _notConsiderDeliveryDate;
            personID = _personID;
            factorID_lower = _factorID_lower;
            factorID_greater = _factorID_greater;
            pishFactorSelectedIndex = _pishFactorSelectedIndex;
            keyWord = _keyWord;
            raste = _raste;
            groupID = _groupID;
            kalaID = _kalaID;
            serviceID = _serviceID;
            deviceID = _deviceID;
            relatedDesignerID = _relatedDesignerID;
            searchString = _searchString;
            width_lower = _width_lower;
            width_greater = _width_greater;
            height_lower = _height_lower;
            height_greater = _height_greater;
            metrajMoraba_lower = _metrajMoraba_lower;
            metrajMoraba_greater = _metrajMoraba_greater;
            isCM = _isCM;
            qty_lower = _qty_lower;
            qty_greater = _qty_greater;
            roo = _roo;
            relateToJeld = _relateToJeld;
            haveDesign = _haveDesign;
            acceptTypeID = _acceptTypeID;
            deliveryTypeID = _deliveryTypeID;
        }

        //--------------------------------------------getList-------------------------------------------
        //----------------------------------------------------------------------------------------------

        public List<searchTemplateClass> getList(SqlDataReader sdr)
        {
            // The list is created before the try so that the catch can still return whatever rows
            // were gathered.
            List<searchTemplateClass> searchTemplateList = new List<searchTemplateClass>();

            try
            {
                // A reader with no rows yields an empty list, never null.
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        // Each row gets its own fresh instance, so the returned objects share no
                        // field values with this one or with each other.
                        searchTemplateClass searchTemplateC = new searchTemplateClass();
                        // The connection is passed on so that each item can run its own queries
                        // later without setting con again.
                        searchTemplateC.con = this.con;
                        // false is passed because the while loop has already advanced the reader
                        // to this row. Passing true would skip a row.
                        searchTemplateC.InitializeVariables(sdr, false);

                        // Add runs only after InitializeVariables has succeeded, so a row whose
                        // read throws is never added to the list.
                        searchTemplateList.Add(searchTemplateC);
                    }
                }

                // The reader is left for the caller to close; this method only reads it to the
                // end.
                return searchTemplateList;
            }
            catch (Exception ex)
            {
                // A failing row stops the loop. For example, if the third row throws, the error is
                // logged twice, once by InitializeVariables and once here, and the list holding
                // the first two rows is returned.
                ErrorHandler.writeError(classEnum.searchTemplateClass, subErrors.getList, ex);
                return searchTemplateList;
            }
        }

        /// <summary>
        /// Copies the filter fields from another instance. extra and belongsTo are not among the
        /// copied fields, so they keep their current values.
        /// </summary>
        public void init(searchTemplateClass searchTemplateC)
        {
            // con is not copied, so this instance keeps its own connection and only its values
            // change. The copied strings refer to the same immutable string objects.
            this.id = searchTemplateC.id;
            this.name = searchTemplateC.name;
            this.orderType = searchTemplateC.orderType;
            this.orderStatus = searchTemplateC.orderStatus;
            this.processID = searchTemplateC.processID;
            this.entry_fromDate = searchTemplateC.entry_fromDate;
            this.entry_toDate = searchTemplateC.entry_toDate;
            this.notConsiderEntryDate = searchTemplateC.notConsiderEntryDate;
            this.factor_fromDate = searchTemplateC.factor_fromDate;
            this.factor_toDate = searchTemplateC.factor_toDate;
            this.notConsiderFactorDate = searchTemplateC.notConsiderFactorDate;
            this.delivery_fromDate = searchTemplateC.delivery_fromDate;
            this.delivery_toDate = searchTemplateC.delivery_toDate;
            this.notConsiderDeliveryDate = searchTemplateC.notConsiderDeliveryDate;
            this.personID = searchTemplateC.personID;
            this.factorID_lower = searchTemplateC.factorID_lower;
            this.factorID_greater = searchTemplateC.factorID_greater;
            this.pishFactorSelectedIndex = searchTemplateC.pishFactorSelectedIndex;
            this.keyWord = searchTemplateC.keyWord;
            this.raste = searchTemplateC.raste;
            this.groupID = searchTemplateC.groupID;
            this.kalaID = searchTemplateC.kalaID;
            this.serviceID = searchTemplateC.serviceID;
            this.deviceID = searchTemplateC.deviceID;
            this.relatedDesignerID = searchTemplateC.relatedDesignerID;
            this.searchString = searchTemplateC.searchString;
            this.width_lower = searchTemplateC.width_lower;
            this.width_greater = searchTemplateC.width_greater;
            this.height_lower = searchTemplateC.height_lower;
            this.height_greater = searchTemplateC.height_greater;
            this.metrajMoraba_lower = searchTemplateC.metrajMoraba_lower;
            this.metrajMoraba_greater = searchTemplateC.metrajMoraba_greater;
            this.isCM = searchTemplateC.isCM;
            this.qty_lower = searchTemplateC.qty_lower;
            this.qty_greater = searchTemplateC.qty_greater;
            this.roo = searchTemplateC.roo;
            this.relateToJeld = searchTemplateC.relateToJeld;
            this.haveDesign = searchTemplateC.haveDesign;
            this.acceptTypeID = searchTemplateC.acceptTypeID;
            this.deliveryTypeID = searchTemplateC.deliveryTypeID;
        }

        //-------------------------------------------columnCheck--------------------------------
        //--------------------------------------------------------------------------------------

        private static bool isColumnName(string columnName)
        {
            // The comparison is case-insensitive and ignores surrounding spaces, so " Name "
            // matches the enum member name. A null name always gives false.
            return columnName != null && Enum.GetNames(typeof(searchTemplateEnum)).Any(f => f.ToLower() == columnName.Trim().ToLower());
        }

        /// <summary>
        /// Checks an ORDER BY or GROUP BY list such as "name ASC, id". Every comma part must be one
        /// known column, optionally followed by ASC or DESC. An empty or null list is refused.
        /// </summary>
        private static bool isValidColumnList(string columns)
        {
            // A string of spaces passes this check but then splits into a part with zero words, so
            // "   " is still refused below.
            if (string.IsNullOrEmpty(columns))
                return false;

            // A trailing comma, as in "name,", leaves an empty last part, which has zero words and
            // makes the whole list fail.
            foreach (string part in columns.Split(','))
            {
                // Repeated spaces are collapsed by RemoveEmptyEntries, so "name   DESC" gives two
                // words. An empty part, as in "name,,id", gives zero words and fails the check.
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                // Three words such as "name ASC x" fail here. "id desc" passes, because the
                // direction is compared after ToUpper and the column name is matched
                // case-insensitively.
                if (words.Length == 0 || words.Length > 2 || !isColumnName(words[0]))
                    return false;
                // Only the sort direction keywords are allowed as a second word. This keeps
                // anything other than a column name and a direction out of the SQL text.
                if (words.Length == 2 && words[1].ToUpper() != "ASC" && words[1].ToUpper() != "DESC")
                    return false;
            }

            // Reached only when every comma part is one known column with at most one direction
            // word after it.
            return true;
        }

        //-------------------------------------------select-------------------------------------
        //--------------------------------------------------------------------------------------

        public bool select(int _id)
        {
            try
            {
                // id is sent as a parameter, so the value never becomes part of the SQL text.
                string queryStr = "SELECT * FROM searchTemplate WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(queryStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);

                // The connection must be open before ExecuteReader; the finally below closes it
                // again.
                openConnection();

                // InitializeVariables returns false when no row has this id, and that false
                // becomes this method's result.
                SqlDataReader sdr = cmd.ExecuteReader();

                // InitializeVariables reads the first row itself, since isSingle defaults to true.
                return this.InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                // When InitializeVariables threw, the error has already been logged once there, so
                // it appears twice in the log, and the caller gets false.
                ErrorHandler.writeError(classEnum.searchTemplateClass, subErrors.select, ex);
                return false;
            }
            finally
            {
                // The finally runs after InitializeVariables has filled the fields, so the values
                // are already copied when the connection closes.
                closeConnection();
            }
        }

        /// <summary>
        /// Returns an open reader over the filtered rows. It returns null when a name fails
        /// validation or when the query throws.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            // Passing null for any of the three names counts as given, because null is not equal
            // to "", and isColumnName or isValidColumnList then refuses it, so the method returns
            // null.
            try
            {
                // Column names cannot be sent as parameters, so they are spliced into the SQL
                // text. They are accepted only when they match a searchTemplateEnum name
                // (case-insensitive), or a comma list of such names each optionally followed by
                // ASC or DESC. Anything else returns null before any SQL is built.
                if ((columnName != "" && !isColumnName(columnName)) ||
                    (orderByColumn != "" && !isValidColumnList(orderByColumn)) ||
                    (groupByColumn != "" && !isValidColumnList(groupByColumn)))
                    return null;

                // The "WHERE 1=1" lets the optional filter start with " AND " whether or not a
                // column was given. Example: columnName "personID" with orderByColumn "name DESC"
                // gives "... WHERE 1=1  AND personID=@cn  ORDER BY name DESC".
                string queryStr = "SELECT * FROM searchTemplate WHERE 1=1 " +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                // With all defaults the text is just "SELECT * FROM searchTemplate WHERE 1=1 ",
                // which returns every row with no filter and no ORDER BY, so row order is not
                // fixed.
                SqlCommand cmd = GetSqlCommand(queryStr, CommandType.Text);

                // @cn is added only when the query text refers to it. Adding it otherwise would
                // leave an unused parameter on the command.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                // The reader is returned open, so the connection it uses must stay open until the
                // caller has finished reading. For that reason this method has no finally that
                // closes it.
                openConnection();

                // The caller owns both the reader and the open connection and must close them when
                // reading is done.
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                // A refused name returns null before this point, while a failed query is logged
                // here and also returns null, so a caller cannot tell the two cases apart from the
                // result.
                ErrorHandler.writeError(classEnum.searchTemplateClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }

        /// <summary>
        /// Reads the rows written by SaveTemplate, which stores exactly the name, extra and
        /// belongsTo columns that this query selects.
        /// </summary>
        public SqlDataReader selectByBelongsTo(int belongsTo)
        {
            try
            {
                // belongsTo is an int, so formatting it into the query text can only produce
                // digits and a sign; nothing else reaches the SQL here. Only id, name, extra and
                // belongsTo are returned, so callers of this reader cannot read the filter columns
                // from it.
                string queryStr = string.Format("SELECT id, name, extra, belongsTo FROM searchTemplate WHERE belongsTo ={0} ", belongsTo);

                // For belongsTo 7 the text is "SELECT id, name, extra, belongsTo FROM
                // searchTemplate WHERE belongsTo =7 ", and for -3 it ends in "=-3".
                SqlCommand cmd = GetSqlCommand(queryStr, CommandType.Text);

                // This method opens con directly when it is closed and never closes it. The
                // returned reader needs the connection to stay open, so the caller owns closing
                // both the reader and the connection.
                if (con.State == ConnectionState.Closed)
                    con.Open();

                // An empty result still returns an open reader, not null; null comes only from the
                // catch below.
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.searchTemplateClass, subErrors.selectRelToColumn, ex);
                // On failure the caller gets null and the connection may have been opened already.
                return null;
            }
        }

        //-------------------------------------------insert-------------------------------------
        //--------------------------------------------------------------------------------------

        public int insert(string _name, int _orderType, int _orderStatus, int _processID, DateTime _entry_fromDate, DateTime _entry_toDate, bool _notConsiderEntryDate, DateTime _factor_fromDate, DateTime _factor_toDate, bool _notConsiderFactorDate, DateTime _delivery_fromDate, DateTime _delivery_toDate, bool _notConsiderDeliveryDate, int _personID, int _factorID_lower, int _factorID_greater, int _pishFactorSelectedIndex, string _keyWord, int _raste, int _groupID, int _kalaID, int _serviceID, int _deviceID, int _relatedDesignerID, string _searchString, decimal _width_lower, decimal _width_greater, decimal _height_lower, decimal _height_greater, decimal _metrajMoraba_lower, decimal _metrajMoraba_greater, bool _isCM, decimal _qty_lower, decimal _qty_greater, int _roo, bool _relateToJeld, bool _haveDesign, int _acceptTypeID, int _deliveryTypeID)
        {
            // The values come from the arguments, not from this instance's fields, and the new id
            // is only returned: this instance's id field stays as it was.
            try
            {
                // The insert and the read of its new id run as one batch inside one transaction.
                // OUTPUT INSERTED.id is captured in a table variable rather than returned
                // directly, and the final SELECT yields the id as the single value ExecuteScalar
                // reads.
                string queryStr = "BEGIN TRANSACTION; " +
                "DECLARE @output_t TABLE (id int); " +
                "INSERT INTO searchTemplate (name,orderType,orderStatus,processID,entry_fromDate,entry_toDate,notConsiderEntryDate,factor_fromDate,factor_toDate,notConsiderFactorDate,delivery_fromDate,delivery_toDate,notConsiderDeliveryDate,personID,factorID_lower,factorID_greater,pishFactorSelectedIndex,keyWord,raste,groupID,kalaID,serviceID,deviceID,relatedDesignerID,searchString,width_lower,width_greater,height_lower,height_greater,metrajMoraba_lower,metrajMoraba_greater,isCM,qty_lower,qty_greater,roo,relateToJeld,haveDesign,acceptTypeID,deliveryTypeID) " +
                "OUTPUT INSERTED.id " +
                "INTO @output_t " +
                "VALUES (@name,@orderType,@orderStatus,@processID,@entry_fromDate,@entry_toDate,@notConsiderEntryDate,@factor_fromDate,@factor_toDate,@notConsiderFactorDate,@delivery_fromDate,@delivery_toDate,@notConsiderDeliveryDate,@personID,@factorID_lower,@factorID_greater,@pishFactorSelectedIndex,@keyWord,@raste,@groupID,@kalaID,@serviceID,@deviceID,@relatedDesignerID,@searchString,@width_lower,@width_greater,@height_lower,@height_greater,@metrajMoraba_lower,@metrajMoraba_greater,@isCM,@qty_lower,@qty_greater,@roo,@relateToJeld,@haveDesign,@acceptTypeID,@deliveryTypeID); " +
                "SELECT * FROM @output_t; " +
                "COMMIT;";

                // Each of the 39 listed columns has a matching @ parameter below. SqlClient binds
                // parameters by name, so the order of the Add calls does not have to follow the
                // column list. extra and belongsTo are not written by this insert.
                SqlCommand cmd = GetSqlCommand(queryStr, CommandType.Text);
                // A null string argument here, or for _keyWord or _searchString, leaves the
                // parameter's value null, which SqlClient treats as not supplied, so the command
                // throws and the method returns -1.
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@orderType", _orderType);
                cmd.Parameters.AddWithValue("@orderStatus", _orderStatus);
                cmd.Parameters.AddWithValue("@processID", _processID);
                // AddWithValue sends a DateTime as SQL datetime, so a value before the year 1753,
                // such as DateTime.MinValue, is out of range, makes the call throw, and gives -1.
                cmd.Parameters.AddWithValue("@entry_fromDate", _entry_fromDate);
                cmd.Parameters.AddWithValue("@entry_toDate", _entry_toDate);
                cmd.Parameters.AddWithValue("@notConsiderEntryDate", _notConsiderEntryDate);
                cmd.Parameters.AddWithValue("@factor_fromDate", _factor_fromDate);
                cmd.Parameters.AddWithValue("@factor_toDate", _factor_toDate);
                cmd.Parameters.AddWithValue("@notConsiderFactorDate", _notConsiderFactorDate);
                cmd.Parameters.AddWithValue("@delivery_fromDate", _delivery_fromDate);
                cmd.Parameters.AddWithValue("@delivery_toDate", _delivery_toDate);
                cmd.Parameters.AddWithValue("@notConsiderDeliveryDate", _notConsiderDeliveryDate);
                cmd.Parameters.AddWithValue("@personID", _personID);
                cmd.Parameters.AddWithValue("@factorID_lower", _factorID_lower);
                cmd.Parameters.AddWithValue("@factorID_greater", _factorID_greater);
                cmd.Parameters.AddWithValue("@pishFactorSelectedIndex", _pishFactorSelectedIndex);
                cmd.Parameters.AddWithValue("@keyWord", _keyWord);
                cmd.Parameters.AddWithValue("@raste", _raste);
                cmd.Parameters.AddWithValue("@groupID", _groupID);
                cmd.Parameters.AddWithValue("@kalaID", _kalaID);
                cmd.Parameters.AddWithValue("@serviceID", _serviceID);
                cmd.Parameters.AddWithValue("@deviceID", _deviceID);
                cmd.Parameters.AddWithValue("@relatedDesignerID", _relatedDesignerID);
                cmd.Parameters.AddWithValue("@searchString", _searchString);
                cmd.Parameters.AddWithValue("@width_lower", _width_lower);
                cmd.Parameters.AddWithValue("@width_greater", _width_greater);
                cmd.Parameters.AddWithValue("@height_lower", _height_lower);
                cmd.Parameters.AddWithValue("@height_greater", _height_greater);
                cmd.Parameters.AddWithValue("@metrajMoraba_lower", _metrajMoraba_lower);
                cmd.Parameters.AddWithValue("@metrajMoraba_greater", _metrajMoraba_greater);
                cmd.Parameters.AddWithValue("@isCM", _isCM);
                cmd.Parameters.AddWithValue("@qty_lower", _qty_lower);
                cmd.Parameters.AddWithValue("@qty_greater", _qty_greater);
                cmd.Parameters.AddWithValue("@roo", _roo);
                cmd.Parameters.AddWithValue("@relateToJeld", _relateToJeld);
                cmd.Parameters.AddWithValue("@haveDesign", _haveDesign);
                cmd.Parameters.AddWithValue("@acceptTypeID", _acceptTypeID);
                cmd.Parameters.AddWithValue("@deliveryTypeID", _deliveryTypeID);

                // Opened only after the command and all parameters are built, so an error while
                // building them never leaves a connection open.
                openConnection();
                // ExecuteScalar returns the first column of the first row, which is the id
                // selected from @output_t.
                object result = cmd.ExecuteScalar();
                // A NULL result becomes -1, the same value the catch block returns. Callers
                // therefore treat -1 as "no row saved".
                return (result == DBNull.Value) ? -1 : Convert.ToInt32(result);
            }
            catch (Exception ex)
            {
                // -1 here cannot be confused with a real id, since the id read from OUTPUT
                // INSERTED.id comes from the table.
                ErrorHandler.writeError(classEnum.searchTemplateClass, subErrors.insert, ex);
                return -1;
            }
            finally
            {
                // The finally runs after ExecuteScalar has returned, so the id is already read
                // when the connection closes.
                closeConnection();
            }
        }

        /// <summary>
        /// Stores xml in the extra column together with a name and a belongsTo value, and returns
        /// the new id or -1. selectByBelongsTo reads these rows back.
        /// </summary>
        public int SaveTemplate(string xml, int belongsTo, string name)
        {
            try
            {
                // Only name, extra and belongsTo are written here, so every other column takes its
                // table default. @@Identity returns the last identity value made in this session,
                // which ExecuteScalar then reads.
                string queryStr = "INSERT INTO searchTemplate (name,extra, belongsTo) " +

                                    "VALUES (@name,@extra,@belongsTo) " +
                                     " select @@Identity";

                // The INSERT and the select of @@Identity are sent as one batch, so both run on
                // the same connection and session.
                SqlCommand cmd = GetSqlCommand(queryStr, CommandType.Text);
                // A null name or xml is stored as an empty string rather than as NULL.
                cmd.Parameters.AddWithValue("@name", name ?? "");
                // belongsTo is an int and is sent as a parameter, so it never needs a null check.
                cmd.Parameters.AddWithValue("@extra", xml ?? "");
                cmd.Parameters.AddWithValue("@belongsTo", belongsTo);

                openConnection();
                // @@Identity is returned as a numeric value, not an int, so Convert.ToInt32 is
                // used rather than a direct cast. A NULL result becomes -1.
                object result = cmd.ExecuteScalar();
                return (result == DBNull.Value) ? -1 : Convert.ToInt32(result);
            }
            catch (Exception ex)
            {
                // Failures are logged under the same tag as insert, so the log does not show which
                // of the two methods failed.
                ErrorHandler.writeError(classEnum.searchTemplateClass, subErrors.insert, ex);
                return -1;
            }
            finally
            {
                // Runs on every path, including after a failed ExecuteScalar.
                closeConnection();
            }
        }

        //-------------------------------------------update-------------------------------------
        //--------------------------------------------------------------------------------------

        public int update(int _id, string _name, int _orderType, int _orderStatus, int _processID, DateTime? _entry_fromDate, DateTime? _entry_toDate, bool _notConsiderEntryDate, DateTime? _factor_fromDate, DateTime? _factor_toDate, bool _notConsiderFactorDate, DateTime? _delivery_fromDate, DateTime? _delivery_toDate, bool _notConsiderDeliveryDate, int _personID, int _factorID_lower, int _factorID_greater, int _pishFactorSelectedIndex, string _keyWord, int _raste, int _groupID, int _kalaID, int _serviceID, int _deviceID, int _relatedDesignerID, string _searchString, decimal _width_lower, decimal _width_greater, decimal _height_lower, decimal _height_greater, decimal _metrajMoraba_lower, decimal _metrajMoraba_greater, bool _isCM, decimal _qty_lower, decimal _qty_greater, int _roo, bool _relateToJeld, bool _haveDesign, int _acceptTypeID, int _deliveryTypeID)
        {
            // The values come from the arguments, not from the fields, so a caller has to pass
            // every column again even to change one; updateColumn changes a single column instead.
            try
            {
                // An empty name leaves the name column as it is, because "name=@name," is left out
                // of the SET list. The @name parameter is added only in that same case at 479, so
                // the two conditions must stay in step. A null name is not equal to "", so it
                // still goes into the query.
                string queryStr = "UPDATE searchTemplate SET " +
                    (_name != "" ? "name=@name," : "") +
                "orderType=@orderType,orderStatus=@orderStatus,processID=@processID,entry_fromDate=@entry_fromDate,entry_toDate=@entry_toDate,notConsiderEntryDate=@notConsiderEntryDate,factor_fromDate=@factor_fromDate,factor_toDate=@factor_toDate,notConsiderFactorDate=@notConsiderFactorDate,delivery_fromDate=@delivery_fromDate,delivery_toDate=@delivery_toDate,notConsiderDeliveryDate=@notConsiderDeliveryDate,personID=@personID,factorID_lower=@factorID_lower,factorID_greater=@factorID_greater,pishFactorSelectedIndex=@pishFactorSelectedIndex,keyWord=@keyWord,raste=@raste,groupID=@groupID,kalaID=@kalaID,serviceID=@serviceID,deviceID=@deviceID,relatedDesignerID=@relatedDesignerID,searchString=@searchString,width_lower=@width_lower,width_greater=@width_greater,height_lower=@height_lower,height_greater=@height_greater,metrajMoraba_lower=@metrajMoraba_lower,metrajMoraba_greater=@metrajMoraba_greater,isCM=@isCM,qty_lower=@qty_lower,qty_greater=@qty_greater,roo=@roo,relateToJeld=@relateToJeld,haveDesign=@haveDesign,acceptTypeID=@acceptTypeID,deliveryTypeID=@deliveryTypeID WHERE id=@id";

                // The id goes into the WHERE clause through @id, so only the row with that id is
                // changed.
                SqlCommand cmd = GetSqlCommand(queryStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                if (_name != "") cmd.Parameters.AddWithValue("@name", _name);
                // The int and bool values cannot be null, so they are added directly without the
                // checks the dates need.
                cmd.Parameters.AddWithValue("@orderType", _orderType);
                cmd.Parameters.AddWithValue("@orderStatus", _orderStatus);
                cmd.Parameters.AddWithValue("@processID", _processID);
                // A null date is sent as DBNull.Value, which stores NULL in the column. The null
                // check is needed here.
                if (_entry_fromDate == null) cmd.Parameters.AddWithValue("@entry_fromDate", DBNull.Value);
                else cmd.Parameters.AddWithValue("@entry_fromDate", _entry_fromDate);
                if (_entry_toDate == null) cmd.Parameters.AddWithValue("@entry_toDate", DBNull.Value);
                else cmd.Parameters.AddWithValue("@entry_toDate", _entry_toDate);
                cmd.Parameters.AddWithValue("@notConsiderEntryDate", _notConsiderEntryDate);
                // A non-null DateTime? is boxed as its DateTime value, so the parameter gets the
                // date itself; a null one becomes NULL through the DBNull.Value branch.
                if (_factor_fromDate == null) cmd.Parameters.AddWithValue("@factor_fromDate", DBNull.Value);
                else cmd.Parameters.AddWithValue("@factor_fromDate", _factor_fromDate);
                if (_factor_toDate == null) cmd.Parameters.AddWithValue("@factor_toDate", DBNull.Value);
                else cmd.Parameters.AddWithValue("@factor_toDate", _factor_toDate);
                cmd.Parameters.AddWithValue("@notConsiderFactorDate", _notConsiderFactorDate);
                if (_delivery_fromDate == null) cmd.Parameters.AddWithValue("@delivery_fromDate", DBNull.Value);
                else cmd.Parameters.AddWithValue("@delivery_fromDate", _delivery_fromDate);
                if (_delivery_toDate == null) cmd.Parameters.AddWithValue("@delivery_toDate", DBNull.Value);
                else cmd.Parameters.AddWithValue("@delivery_toDate", _delivery_toDate);
                cmd.Parameters.AddWithValue("@notConsiderDeliveryDate", _notConsiderDeliveryDate);
                cmd.Parameters.AddWithValue("@personID", _personID);
                cmd.Parameters.AddWithValue("@factorID_lower", _factorID_lower);
                cmd.Parameters.AddWithValue("@factorID_greater", _factorID_greater);
                cmd.Parameters.AddWithValue("@pishFactorSelectedIndex", _pishFactorSelectedIndex);
                // A null keyWord or searchString leaves the parameter not supplied, so the command
                // throws and the result is -1; unlike the dates, these get no DBNull conversion.
                cmd.Parameters.AddWithValue("@keyWord", _keyWord);
                cmd.Parameters.AddWithValue("@raste", _raste);
                cmd.Parameters.AddWithValue("@groupID", _groupID);
                cmd.Parameters.AddWithValue("@kalaID", _kalaID);
                cmd.Parameters.AddWithValue("@serviceID", _serviceID);
                cmd.Parameters.AddWithValue("@deviceID", _deviceID);
                cmd.Parameters.AddWithValue("@relatedDesignerID", _relatedDesignerID);
                cmd.Parameters.AddWithValue("@searchString", _searchString);
                cmd.Parameters.AddWithValue("@width_lower", _width_lower);
                cmd.Parameters.AddWithValue("@width_greater", _width_greater);
                cmd.Parameters.AddWithValue("@height_lower", _height_lower);
                cmd.Parameters.AddWithValue("@height_greater", _height_greater);
                cmd.Parameters.AddWithValue("@metrajMoraba_lower", _metrajMoraba_lower);
                cmd.Parameters.AddWithValue("@metrajMoraba_greater", _metrajMoraba_greater);
                cmd.Parameters.AddWithValue("@isCM", _isCM);
                cmd.Parameters.AddWithValue("@qty_lower", _qty_lower);
                cmd.Parameters.AddWithValue("@qty_greater", _qty_greater);
                cmd.Parameters.AddWithValue("@roo", _roo);
                cmd.Parameters.AddWithValue("@relateToJeld", _relateToJeld);
                cmd.Parameters.AddWithValue("@haveDesign", _haveDesign);
                cmd.Parameters.AddWithValue("@acceptTypeID", _acceptTypeID);
                cmd.Parameters.AddWithValue("@deliveryTypeID", _deliveryTypeID);

                openConnection();
                // The return value is the number of rows changed. It is 0 when no row has this id
                // and -1 when an error was caught.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // -1 reports a caught error, which keeps it apart from 0, the result when no row
                // matched.
                ErrorHandler.writeError(classEnum.searchTemplateClass, subErrors.update, ex);
                return -1;
            }
            finally
            {
                // Closes the connection on every path, after ExecuteNonQuery has returned its
                // count.
                closeConnection();
            }
        }

        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // The column name is checked against the enum names without trimming. " name" with
                // a leading space is therefore refused here, while isColumnName would accept it.
                // Returning -1 matches the value used for a failed update.
                if (Enum.GetNames(typeof(searchTemplateEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                // Only an enum-matched name reaches this concatenation; the new value always
                // travels as the @cn parameter.
                string queryStr = "UPDATE searchTemplate SET " + columnName + "=@cn WHERE id=@id";
                // The column name in the text keeps the caller's casing; it passed the check only
                // because the comparison ignores case.
                SqlCommand cmd = GetSqlCommand(queryStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                // A null value leaves @cn not supplied, so the command throws and the method
                // returns -1; DBNull.Value stores NULL instead.
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                // Returns the number of rows changed, which is 0 or 1 because id is matched in the
                // WHERE clause.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // A null columnName also ends up here: ToLower inside the check throws
                // NullReferenceException, which is logged and turned into -1.
                ErrorHandler.writeError(classEnum.searchTemplateClass, subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                // The finally also runs after the early return of -1, so closeConnection is called
                // even though openConnection was not.
                closeConnection();
            }
        }

        //--------------------------------------------delete--------------------------------------
        //----------------------------------------------------------------------------------------

        public bool delete(int _id)
        {
            try
            {
                // id is sent as a parameter, so only the row with that id can be removed.
                string queryStr = "DELETE FROM searchTemplate WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(queryStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                // Opened only after the command is fully built.
                openConnection();
                // The result is true only when a row was actually removed, so deleting a missing
                // id gives false.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                // false here stands both for a caught error and, through the result above, for an
                // id with no row, so a caller cannot tell them apart.
                ErrorHandler.writeError(classEnum.searchTemplateClass, subErrors.delete, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// For example, deleteRelToColumn("belongsTo", 7) removes every row saved with belongsTo 7,
        /// including all those written by SaveTemplate.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                // The column name is spliced into the DELETE text, so it has to pass the enum
                // check first. A null or unknown name returns false without running any SQL.
                if (!isColumnName(columnName))
                    return false;

                // Every row whose column equals the value is removed, not only one row. The method
                // returns true when at least one row was deleted.
                string queryStr = "DELETE FROM searchTemplate WHERE " + columnName + "=@cn";
                SqlCommand cmd = GetSqlCommand(queryStr, CommandType.Text);
                // A null value leaves @cn not supplied, so the command throws and false is
                // returned; comparing with DBNull.Value through = never matches any row in SQL, so
                // that deletes nothing.
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                // The count only decides true or false; the number of removed rows is not passed
                // back.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                // Failures are logged under their own tag before false is returned.
                ErrorHandler.writeError(classEnum.searchTemplateClass, subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                // Runs on every path, including the early false for a refused name, where
                // closeConnection is called without an earlier openConnection.
                closeConnection();
            }
        }

        //-------------------------------------------Properties------------------------------------
        //--------------------------------------------------------------------------------------

        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// The properties read and write the fields with no checks and no database access. A
        /// changed value reaches the table only when a caller passes it to insert, update or
        /// updateColumn.
        /// </summary>
        public string NAME
        {
            get { return name; }
            set { name = value; }
        }
        public int ORDER_TYPE
        {
            get { return orderType; }
            set { orderType = value; }
        }
        public int ORDER_STATUS
        {
            get { return orderStatus; }
            set { orderStatus = value; }
        }
        public int PROCESS_ID
        {
            get { return processID; }
            set { processID = value; }
        }
        /// <summary>
        /// The date properties are non-nullable DateTime, so a cleared date cannot be shown here
        /// even though update can store NULL for it.
        /// </summary>
        public DateTime ENTRY_FROMDATE
        {
            get { return entry_fromDate; }
            set { entry_fromDate = value; }
        }
        public DateTime ENTRY_TODATE
        {
            get { return entry_toDate; }
            set { entry_toDate = value; }
        }
        public bool NOT_CONSIDER_ENTRY_DATE
        {
            get { return notConsiderEntryDate; }
            set { notConsiderEntryDate = value; }
        }
        public DateTime FACTOR_FROMDATE
        {
            get { return factor_fromDate; }
            set { factor_fromDate = value; }
        }
        public DateTime FACTOR_TODATE
        {
            get { return factor_toDate; }
            set { factor_toDate = value; }
        }
        public bool NOT_CONSIDER_FACTOR_DATE
        {
            get { return notConsiderFactorDate; }
            set { notConsiderFactorDate = value; }
        }
        public DateTime DELIVERY_FROMDATE
        {
            get { return delivery_fromDate; }
            set { delivery_fromDate = value; }
        }
        public DateTime DELIVERY_TODATE
        {
            get { return delivery_toDate; }
            set { delivery_toDate = value; }
        }
        public bool NOT_CONSIDER_DELIVERY_DATE
        {
            get { return notConsiderDeliveryDate; }
            set { notConsiderDeliveryDate = value; }
        }
        public int PERSON_ID
        {
            get { return personID; }
            set { personID = value; }
        }
        /// <summary>
        /// FACTOR_ID_LOWER and FACTOR_ID_GREATER are independent values; setting one never adjusts
        /// the other.
        /// </summary>
        public int FACTOR_ID_LOWER
        {
            get { return factorID_lower; }
            set { factorID_lower = value; }
        }
        public int FACTOR_ID_GREATER
        {
            get { return factorID_greater; }
            set { factorID_greater = value; }
        }
        public int PISH_FACTOR_SELECTED_INDEX
        {
            get { return pishFactorSelectedIndex; }
            set { pishFactorSelectedIndex = value; }
        }
        public string KEY_WORD
        {
            get { return keyWord; }
            set { keyWord = value; }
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
        public int KALA_ID
        {
            get { return kalaID; }
            set { kalaID = value; }
        }
        public int SERVICE_ID
        {
            get { return serviceID; }
            set { serviceID = value; }
        }
        public int DEVICE_ID
        {
            get { return deviceID; }
            set { deviceID = value; }
        }
        public int RELATED_DESIGNER_ID
        {
            get { return relatedDesignerID; }
            set { relatedDesignerID = value; }
        }
        public string SEARCH_STRING
        {
            get { return searchString; }
            set { searchString = value; }
        }
        /// <summary>
        /// The same holds for every _LOWER and _GREATER decimal pair below: each value is stored as
        /// given, with no range or order check.
        /// </summary>
        public decimal WIDTH_LOWER
        {
            get { return width_lower; }
            set { width_lower = value; }
        }
        public decimal WIDTH_GREATER
        {
            get { return width_greater; }
            set { width_greater = value; }
        }
        public decimal HEIGHT_LOWER
        {
            get { return height_lower; }
            set { height_lower = value; }
        }
        public decimal HEIGHT_GREATER
        {
            get { return height_greater; }
            set { height_greater = value; }
        }
        public decimal METRAJMORABA_LOWER
        {
            get { return metrajMoraba_lower; }
            set { metrajMoraba_lower = value; }
        }
        public decimal METRAJMORABA_GREATER
        {
            get { return metrajMoraba_greater; }
            set { metrajMoraba_greater = value; }
        }
        public bool IS_CM
        {
            get { return isCM; }
            set { isCM = value; }
        }
        public decimal QTY_LOWER
        {
            get { return qty_lower; }
            set { qty_lower = value; }
        }
        public decimal QTY_GREATER
        {
            get { return qty_greater; }
            set { qty_greater = value; }
        }
        public int ROO
        {
            get { return roo; }
            set { roo = value; }
        }
        public bool RELATE_TO_JELD
        {
            get { return relateToJeld; }
            set { relateToJeld = value; }
        }
        public bool HAVE_DESIGN
        {
            get { return haveDesign; }
            set { haveDesign = value; }
        }
        public int ACCEPT_TYPE_ID
        {
            get { return acceptTypeID; }
            set { acceptTypeID = value; }
        }
        public int DELIVERY_TYPE_ID
        {
            get { return deliveryTypeID; }
            set { deliveryTypeID = value; }
        }

        /// <summary>
        /// Extra and BelongsTo hold the two values that SaveTemplate writes and selectByBelongsTo
        /// reads. In this class they are filled only by InitializeVariables or by these setters,
        /// never by the parameterized constructor or init.
        /// </summary>
        public string Extra
        {
            get
            {
                return extra;
            }

            set
            {
                extra = value;
            }
        }

        /// <summary>
        /// A value set here is not saved by insert or update; SaveTemplate and updateColumn are the
        /// methods that write the belongsTo column.
        /// </summary>
        public int BelongsTo
        {
            get
            {
                return belongsTo;
            }

            set
            {
                belongsTo = value;
            }
        }
    }
}
