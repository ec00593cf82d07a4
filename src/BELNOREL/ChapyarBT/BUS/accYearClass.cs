/*
 * Maps rows of the accYear table to objects of this class and back through SQL Server, using the
 * connection inherited from mainDataBase. InitializeVariables copies one reader row into the
 * fields, then loads the linked user and the eftetahie, ekhtetamie and profit sarfasl records over
 * the same connection. selectRelToColumn and search return open readers and leave opening the
 * connection to the caller; GetListRelToColumn opens it, hands the reader to getList, and closes
 * it afterwards. InsertAccYearAutomatically creates the year's sarfasl accounts and then the year
 * row inside one TransactionScope, and GetOrAssignThisDbAccYear settles which row carries the
 * IsThisDB flag. Most methods log failures through ErrorHandler under their own subErrors entry
 * and rethrow.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using BELNOREL.ExceptionHandling;
using toolsSpace;
using ErrorHandler = BELNOREL.ExceptionHandling.ErrorHandler;

#endregion

namespace BELNOREL.ChapyarBT.BUS
{
    public class accYearClass : mainDataBase, ICloneable
    {
        #region fields

        private int id;
        private string name;
        private DateTime fromDate;
        private DateTime toDate;
        private bool isActive;
        private int userID;
        private DateTime entryDate;
        private string eftetahieSarfaslCode;
        private string ekhtetamieSarfaslCode;
        private string hazineSarfaslCode;
        private string daramadSarfaslCode;
        private bool FinishOpening;
        private string RelatedDB;
        private bool FinishTempConclusion;
        private bool FinishConclusion;
        private string ProfitHeadingCode;
        private bool FinishCreatingDB;
        private bool IsThisDB;
        private string NextYearName;
        /// <summary>
        /// Stays null when the column is NULL, missing or holds default(DateTime);
        /// ReadNullableDateTime makes that mapping.
        /// </summary>
        private DateTime? ConclusionDocumentDate = null;
        private DateTime? NextYearOpeningDocumentDate = null;
        private string SellingPriceHeadingCode;
        private string StoreConclusionHeadingCode;
        /// <summary>
        /// A three-state flag: null covers both a NULL column and a result set that has no such
        /// column.
        /// </summary>
        private bool? ConclusionIsTemporary = null;
        private string CurrentYearName;

        /// <summary>
        /// The related objects are created up front, so the USER, EFTETAHIE_SARFASL,
        /// EKHTETAMIE_SARFASL and PROFIT_HEADING getters never return null unless a setter assigns
        /// null; they stay empty until InitializeVariables loads them.
        /// </summary>
        private usersClass user = new usersClass();
        private sarfaslClass eftetahieSarfasl = new sarfaslClass();
        private sarfaslClass ekhtetamieSarfasl = new sarfaslClass();
        private sarfaslClass ProfitHeading = new sarfaslClass();

        #endregion

        #region constructors

        /// <summary>
        /// Leaves the connection as the base class sets it; getList assigns con on each object it
        /// builds before reading into it.
        /// </summary>
        public accYearClass()
        {
        }

        /// <summary>
        /// Only creates the SqlConnection; each data method opens it when needed and closes it in
        /// its finally block.
        /// </summary>
        public accYearClass(string _connectionString)
        {
            con = new SqlConnection(_connectionString);
        }

        /// <summary>
        ///     if 2 objects are read from sdr, sdr.read() should be called once before call this function
        /// </summary>
        /// <param name="sdr"></param>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            // With isSingle true, this method moves the reader to the first row itself; getList
            // passes false because its while loop has already called Read. It returns false,
            // leaving every field unchanged, when the reader has no rows. Each column is read by
            // the name of the matching accYearEnum member, so renaming an enum member renames the
            // column that is read.
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, accYearEnum.id.ToString());
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, accYearEnum.name.ToString());
                    fromDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, accYearEnum.fromDate.ToString());
                    toDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, accYearEnum.toDate.ToString());
                    isActive = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accYearEnum.isActive.ToString());
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, accYearEnum.userID.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, accYearEnum.entryDate.ToString());
                    eftetahieSarfaslCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, accYearEnum.eftetahieSarfaslCode.ToString());
                    ekhtetamieSarfaslCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, accYearEnum.ekhtetamieSarfaslCode.ToString());
                    hazineSarfaslCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, accYearEnum.hazineSarfaslCode.ToString());
                    daramadSarfaslCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, accYearEnum.daramadSarfaslCode.ToString());
                    FinishOpening = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accYearEnum.FinishOpening.ToString());
                    RelatedDB = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, accYearEnum.RelatedDB.ToString());
                    FinishTempConclusion = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accYearEnum.FinishTempConclusion.ToString());
                    FinishConclusion = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accYearEnum.FinishConclusion.ToString());
                    ProfitHeadingCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, accYearEnum.ProfitHeadingCode.ToString());
                    FinishCreatingDB = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accYearEnum.FinishCreatingDB.ToString());
                    IsThisDB = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accYearEnum.IsThisDB.ToString());
                    NextYearName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, accYearEnum.NextYearName.ToString());
                    // These go through the nullable helpers instead of a direct cast, so a NULL
                    // value or a missing column gives null instead of a value the cast cannot
                    // convert.
                    ConclusionDocumentDate = ReadNullableDateTime(sdr, accYearEnum.ConclusionDate.ToString());
                    NextYearOpeningDocumentDate = ReadNullableDateTime(sdr, accYearEnum.NextYearOpeningDate.ToString());
                    SellingPriceHeadingCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, accYearEnum.SellingPriceHeadingCode.ToString());
                    StoreConclusionHeadingCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, accYearEnum.StoreConclusionHeadingCode.ToString());
                    ConclusionIsTemporary = ReadNullableBoolean(sdr, accYearEnum.ConclusionIsTemporary.ToString());
                    CurrentYearName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, accYearEnum.CurrentYearName.ToString());

                    // The codes read above must be set before these lookups run, because each
                    // related record is fetched by its code over this object's connection while
                    // the reader may still be open.
                    eftetahieSarfasl.con = con;
                    eftetahieSarfasl.selectBySarfaslCode(eftetahieSarfaslCode);

                    ekhtetamieSarfasl.con = con;
                    ekhtetamieSarfasl.selectBySarfaslCode(ekhtetamieSarfaslCode);

                    ProfitHeading.con = con;
                    ProfitHeading.selectBySarfaslCode(ProfitHeadingCode);

                    // Only the user and three sarfasl objects are loaded; hazine and daramad are
                    // kept as codes only.
                    user.con = con;
                    user.select(userID);

                    // The reader is not closed here; its owner must close it.
                    return true;
                }
                return false;
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.accYearClass, subErrors.InitializeVariables, error);
                throw error;
            }
        }

        /// <summary>
        /// Sets only the first eighteen columns. NextYearName, the two nullable dates, the
        /// selling-price and store-conclusion codes, ConclusionIsTemporary and CurrentYearName keep
        /// their defaults, and the related objects stay unloaded.
        /// </summary>
        public accYearClass(int _id, string _name, DateTime _fromDate, DateTime _toDate, bool _isActive, int _userID, DateTime _entryDate, string _eftetahieSarfaslCode, string _ekhtetamieSarfaslCode, string _hazineSarfaslCode, string _daramadSarfaslCode, bool _FinishOpening, string _RelatedDB, bool _FinishTempconclusion, bool _FinishConclusion, string _profitHeadingCode, bool _FinishCreatingDB, bool _IsThisDB)
        {
            id = _id;
            name = _name;
            fromDate = _fromDate;
            toDate = _toDate;
            isActive = _isActive;
            userID = _userID;
            entryDate = _entryDate;
            eftetahieSarfaslCode = _eftetahieSarfaslCode;
            ekhtetamieSarfaslCode = _ekhtetamieSarfaslCode;
            hazineSarfaslCode = _hazineSarfaslCode;
            daramadSarfaslCode = _daramadSarfaslCode;
            FinishOpening = _FinishOpening;
            RelatedDB = _RelatedDB;
            FinishTempConclusion = _FinishTempconclusion;
            FinishConclusion = _FinishConclusion;
            ProfitHeadingCode = _profitHeadingCode;
            FinishCreatingDB = _FinishCreatingDB;
            IsThisDB = _IsThisDB;
        }

        #endregion

        #region methods

        /// <summary>
        /// Builds one object per remaining row. Each object shares this instance's connection, so
        /// its related-record lookups run on the same connection. A reader with no rows gives an
        /// empty list, not null.
        /// </summary>
        public List<accYearClass> getList(SqlDataReader sdr)
        {
            var list = new List<accYearClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        var Cls = new accYearClass();
                        Cls.con = con;
                        // Passes false because sdr.Read() in the loop condition has already moved
                        // to the row.
                        Cls.InitializeVariables(sdr, false);
                        list.Add(Cls);
                    }
                }
                return list;
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.accYearClass, subErrors.getList, error);
                throw error;
            }
        }

        /// <summary>
        ///     increase object memory complexity by o(1)
        /// </summary>
        /// <param name="accYearC"></param>
        public void init(accYearClass accYearC)
        {
            // Copies every column field, including the ones the long constructor leaves out. The
            // user object is shared by reference, so later changes to USER on either object show
            // on both, while the three sarfasl objects are cloned.
            id = accYearC.id;
            name = accYearC.name;
            fromDate = accYearC.fromDate;
            toDate = accYearC.toDate;
            isActive = accYearC.isActive;
            userID = accYearC.userID;
            entryDate = accYearC.entryDate;
            eftetahieSarfaslCode = accYearC.eftetahieSarfaslCode;
            ekhtetamieSarfaslCode = accYearC.ekhtetamieSarfaslCode;
            hazineSarfaslCode = accYearC.hazineSarfaslCode;
            daramadSarfaslCode = accYearC.daramadSarfaslCode;
            FinishOpening = accYearC.FinishOpening;
            RelatedDB = accYearC.RelatedDB;
            FinishTempConclusion = accYearC.FinishTempConclusion;
            FinishConclusion = accYearC.FinishConclusion;
            ProfitHeadingCode = accYearC.ProfitHeadingCode;
            FinishCreatingDB = accYearC.FinishCreatingDB;
            IsThisDB = accYearC.IsThisDB;
            NextYearName = accYearC.NextYearName;
            ConclusionDocumentDate = accYearC.ConclusionDocumentDate;
            NextYearOpeningDocumentDate = accYearC.NextYearOpeningDocumentDate;
            SellingPriceHeadingCode = accYearC.SellingPriceHeadingCode;
            StoreConclusionHeadingCode = accYearC.StoreConclusionHeadingCode;
            ConclusionIsTemporary = accYearC.ConclusionIsTemporary;
            CurrentYearName = accYearC.CurrentYearName;
            user = accYearC.user;
            eftetahieSarfasl = accYearC.eftetahieSarfasl.Clone();
            ekhtetamieSarfasl = accYearC.ekhtetamieSarfasl.Clone();
            ProfitHeading = accYearC.ProfitHeading.Clone();
        }

        /// <summary>
        /// Compares case-insensitively against the names of accYearEnum, so "ISACTIVE" matches
        /// isActive; a null name returns false before the comparison.
        /// </summary>
        private static bool IsAccYearColumn(string columnName)
        {
            return columnName != null && Enum.GetNames(typeof(accYearEnum)).Any(f => f.ToLower() == columnName.ToLower());
        }

        #region select

        /// <summary>
        /// Set _dontClose to true to keep the connection open after the read, so a caller can run
        /// more commands on it. Returns false when no row has that id.
        /// </summary>
        public bool select(int _id, bool _dontClose = false)
        {
            try
            {
                var command = "SELECT * FROM accYear WHERE id=@id";
                var sqlCommand = GetSqlCommand(command);
                sqlCommand.Parameters.AddWithValue("@id", _id);
                openConnection();
                var sdr = sqlCommand.ExecuteReader();

                return InitializeVariables(sdr);
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.accYearClass, subErrors.select, error);
                throw error;
            }
            finally
            {
                if (!_dontClose)
                    closeConnection();
            }
        }

        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // A column name is checked against accYearEnum only when it will actually be used
                // in the filter, and an unknown name throws ArgumentException. The order-by and
                // group-by texts are not checked.
                if (value != null && columnName != "" && !IsAccYearColumn(columnName))
                    throw new ArgumentException("Unknown column", "columnName");

                var command = "SELECT * FROM accYear WHERE 1=1 " + ((value != null && columnName != "") ? " AND " + columnName + "=@cn " : "") + ((orderByColumn != "") ? " ORDER BY " + orderByColumn + " " : "") + ((groupByColumn != "") ? " GROUP BY " + groupByColumn + " " : "");
                var sqlCommand = GetSqlCommand(command);
                if (value != null && columnName != "")
                    sqlCommand.Parameters.AddWithValue("@cn", value);
                return sqlCommand.ExecuteReader();
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.accYearClass, subErrors.selectRelToColumn, error);
                throw error;
            }
        }

        /// <summary>
        /// Opens the connection before selectRelToColumn runs, because that method does not open
        /// it. All rows are read into objects before finally closes the connection.
        /// </summary>
        public List<accYearClass> GetListRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                openConnection();
                var lst = getList(selectRelToColumn(columnName, value, orderByColumn, groupByColumn));

                return lst;
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.accYearClass, subErrors.GetListRelToColumn, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// The out count lets a caller tell the outcomes apart: 1 returns that year, 0 means no row
        /// could be chosen, and more than 1 means several rows are flagged; the last two both
        /// return null.
        /// </summary>
        public accYearClass GetOrAssignThisDbAccYear(out int thisDbCount)
        {
            // Try to find years already marked as current DB.
            var lst = GetListRelToColumn(accYearEnum.IsThisDB.ToString(), true);
            thisDbCount = lst.Count;

            if (thisDbCount == 1)
                return lst[0];

            // When several rows are flagged, no repair is tried and the ambiguity is reported to
            // the caller through the count.
            if (thisDbCount > 1)
                return null;

            // Repair legacy databases: if there is exactly one active year, use it as THIS DB.
            new mainDataBase().RunNonQuery(@"
IF NOT EXISTS (SELECT 1 FROM accYear WHERE IsThisDB = 1)
BEGIN
    IF (SELECT COUNT(*) FROM accYear WHERE isActive = 1) = 1
        UPDATE accYear
        SET IsThisDB = 1,
            FinishOpening = ISNULL(FinishOpening, 0)
        WHERE isActive = 1;
    ELSE IF (SELECT COUNT(*) FROM accYear) = 1
        UPDATE accYear
        SET IsThisDB = 1,
            isActive = 1,
            FinishOpening = ISNULL(FinishOpening, 0);
END");

            // Queries again after the repair batch. The batch flags a row only when exactly one
            // row is active, or when the table holds a single row, which it also activates. With
            // two active years of three in total, nothing is flagged, the count stays 0 and null
            // is returned.
            lst = GetListRelToColumn(accYearEnum.IsThisDB.ToString(), true);
            thisDbCount = lst.Count;

            return thisDbCount == 1 ? lst[0] : null;
        }

        /// <summary>
        /// Filters only on the name column with LIKE; the search text is passed through
        /// tools.replaceACharWithPercent before it is bound. The caller must open the connection
        /// and close the reader it gets back.
        /// </summary>
        public SqlDataReader search(string _searchStr, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                var command = "SELECT * FROM accYear WHERE name LIKE @search " + ((orderByColumn != "") ? " ORDER BY " + orderByColumn + " " : "") + ((groupByColumn != "") ? " GROUP BY " + groupByColumn + " " : "");
                var sqlCommand = GetSqlCommand(command);
                sqlCommand.Parameters.AddWithValue("@search", tools.replaceACharWithPercent(_searchStr));
                return sqlCommand.ExecuteReader();
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.accYearClass, subErrors.search, error);
                throw error;
            }
        }

        #endregion

        #region insert

        /// <summary>
        /// The batch inserts the row and returns the new id within one server-side transaction. The
        /// OUTPUT clause writes the id into a table variable, and the final SELECT returns it to
        /// ExecuteScalar. FinishOpening is always written as 0. IsThisDB and the later columns are
        /// not set here; updateColumn sets IsThisDB afterwards.
        /// </summary>
        public int insert(string _name, DateTime _fromDate, DateTime _toDate, bool _isActive, string _eftetahieSarfaslCode, string _ekhtetamieSarfaslCode, string _hazineSarfaslCode, string _daramadSarfaslCode, string _profitHeadingCode)
        {
            try
            {
                var command = "BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO accYear (name,fromDate,toDate,isActive,userID,entryDate,eftetahieSarfaslCode,ekhtetamieSarfaslCode,hazineSarfaslCode,daramadSarfaslCode,FinishOpening,ProfitHeadingCode) OUTPUT INSERTED.id INTO @output_t VALUES (@name,@fromDate,@toDate,@isActive,@userID,@entryDate,@eftetahieSarfaslCode,@ekhtetamieSarfaslCode,@hazineSarfaslCode,@daramadSarfaslCode,0,@ProfitHeadingCode); SELECT * FROM @output_t; COMMIT;";
                var sqlCommand = GetSqlCommand(command);
                sqlCommand.Parameters.AddWithValue("@name", _name);
                sqlCommand.Parameters.AddWithValue("@fromDate", _fromDate);
                sqlCommand.Parameters.AddWithValue("@toDate", _toDate);
                sqlCommand.Parameters.AddWithValue("@isActive", _isActive);
                // The user comes from the inherited GlobalUserID, not from a parameter.
                sqlCommand.Parameters.AddWithValue("@userID", GlobalUserID);
                // Reads the entry time from the server using this connection's string, before this
                // command opens the connection.
                sqlCommand.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                sqlCommand.Parameters.AddWithValue("@eftetahieSarfaslCode", _eftetahieSarfaslCode);
                sqlCommand.Parameters.AddWithValue("@ekhtetamieSarfaslCode", _ekhtetamieSarfaslCode);
                sqlCommand.Parameters.AddWithValue("@hazineSarfaslCode", _hazineSarfaslCode);
                sqlCommand.Parameters.AddWithValue("@daramadSarfaslCode", _daramadSarfaslCode);
                sqlCommand.Parameters.AddWithValue("@ProfitHeadingCode", _profitHeadingCode);
                openConnection();
                object result = sqlCommand.ExecuteScalar();
                // A DBNull result becomes -1; any other result is converted to the new id.
                var returnId = result == DBNull.Value ? -1 : Convert.ToInt32(result);

                return returnId;
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.accYearClass, subErrors.insert, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        ///     for admin users
        /// </summary>
        /// <param name="_name"></param>
        /// <param name="_fromDate"></param>
        /// <param name="_toDate"></param>
        /// <param name="_isActive"></param>
        /// <returns></returns>
        public int InsertAccYearAutomatically(string _name, DateTime _fromDate, DateTime _toDate, bool _isActive)
        {
            // setThisDB is worked out before the TransactionScope is opened, so the IsThisDB count
            // is read outside the transaction. Every insert below runs inside the scope, and an
            // exception before scope.Complete() leaves the scope incomplete, so the enlisted work
            // is rolled back when it is disposed.
            try
            {
                // if there is none of the years in this db, set inserted year is this db
                var setThisDB = GetListRelToColumn(accYearEnum.IsThisDB.ToString(), true).Count == 0;

                var returnId = -1;
                using (TransactionScope scope = dataBaseUtils.getTransaction())
                {
                    /////////////////////////////////////////////////// حساب های افتتاحیه و اختتامیه
                    var temp_sarfasl = new sarfaslClass();
                    temp_sarfasl.con = con;

                    // select افتتاحیه
                    var truncatedSarfaslCode = DefaultSarfasl.GetSarfaslCode(sarfasls.taraz_eftetahie);

                    // select EFTETAHIE
                    temp_sarfasl.selectBySarfaslCode(truncatedSarfaslCode, false);

                    // select the last moein in افتتاحیه
                    var EFTETAHIE = new sarfaslClass();
                    EFTETAHIE.con = con;
                    // The next code is the last moein code under this heading plus one, padded to
                    // four digits. For example, a last code of "0007" becomes 7, then 8, then
                    // "0008"; an empty code counts as 0 and gives "0001". The full account code is
                    // COL_CODE followed by that value.
                    EFTETAHIE.selectLastMoein(truncatedSarfaslCode);
                    var moeinCode = Convert.ToInt32(EFTETAHIE.MOEIN_CODE == "" ? "0" : EFTETAHIE.MOEIN_CODE);
                    var tafziliCode = (moeinCode + 1).ToString("0000");

                    // The new account takes its GROUP_CODE and MAHIAT from the heading that
                    // temp_sarfasl loaded above, and its title is a fixed label followed by the
                    // year name.
                    var result = temp_sarfasl.insert(EFTETAHIE.COL_CODE, tafziliCode, "", EFTETAHIE.COL_CODE + tafziliCode, "تراز افتتاحیه - " + _name, temp_sarfasl.GROUP_CODE, temp_sarfasl.MAHIAT, false);
                    // Must be worked out now, because EKHTETAMIE below is the same object and
                    // selectLastMoein will replace its COL_CODE and MOEIN_CODE.
                    var EFTETAHIE_CODE = EFTETAHIE.COL_CODE + tafziliCode;

                    // select اختتامیه
                    truncatedSarfaslCode = DefaultSarfasl.GetSarfaslCode(sarfasls.taraz_ekhtetamie);

                    // select EKHTETAMIE
                    temp_sarfasl.selectBySarfaslCode(truncatedSarfaslCode, false);

                    // select the last moein in اختتامیه
                    var EKHTETAMIE = EFTETAHIE;
                    EKHTETAMIE.selectLastMoein(truncatedSarfaslCode);
                    moeinCode = Convert.ToInt32(EKHTETAMIE.MOEIN_CODE == "" ? "0" : EKHTETAMIE.MOEIN_CODE);
                    tafziliCode = (moeinCode + 1).ToString("0000");

                    result = temp_sarfasl.insert(EKHTETAMIE.COL_CODE, tafziliCode, "", EKHTETAMIE.COL_CODE + tafziliCode, "تراز اختتامیه - " + _name, temp_sarfasl.GROUP_CODE, temp_sarfasl.MAHIAT, false);
                    var EKHTETAMIE_CODE = EKHTETAMIE.COL_CODE + tafziliCode;

                    /////////////////////////////////////////////////// حساب های هزینه و درآمد
                    //select هزینه
                    temp_sarfasl.selectBySarfaslCode(DefaultSarfasl.sarfaslCodeDic[sarfasls.hazineha], false);
                    // automaticIncrementedInsertSarfasl returns the new row's id as a decimal.
                    // That id is then loaded into a fresh object only to read back the
                    // SARFASL_CODE generated for it.
                    decimal resultHazine = temp_sarfasl.automaticIncrementedInsertSarfasl(temp_sarfasl.COL_CODE, temp_sarfasl.MOEIN_CODE, temp_sarfasl.TAFZILI_CODE, "هزینه - " + _name, false);
                    var HAZINE = new sarfaslClass();
                    HAZINE.con = con;
                    HAZINE.select((int)resultHazine, false);

                    //select درآمد
                    temp_sarfasl.selectBySarfaslCode(DefaultSarfasl.sarfaslCodeDic[sarfasls.daramadha], false);
                    decimal resultDaramad = temp_sarfasl.automaticIncrementedInsertSarfasl(temp_sarfasl.COL_CODE, temp_sarfasl.MOEIN_CODE, temp_sarfasl.TAFZILI_CODE, "درآمد - " + _name, false);
                    var DARAMAD = new sarfaslClass();
                    DARAMAD.con = con;
                    DARAMAD.select((int)resultDaramad, false);

                    //select سود و زیان
                    temp_sarfasl.selectBySarfaslCode(DefaultSarfasl.GetSarfaslWrapper(sarfasls.Profit).ColCode, false);
                    decimal resultProfit = temp_sarfasl.automaticIncrementedInsertSarfasl(temp_sarfasl.COL_CODE, temp_sarfasl.MOEIN_CODE, temp_sarfasl.TAFZILI_CODE, "سود و زیان - " + _name, false);
                    var PROFIT = new sarfaslClass();
                    PROFIT.con = con;
                    PROFIT.select((int)resultProfit, false);

                    // The year row is inserted only after all five account codes exist. insert
                    // opens and closes the connection inside the scope.
                    returnId = insert(_name, _fromDate, _toDate, _isActive, EFTETAHIE_CODE, EKHTETAMIE_CODE, HAZINE.SARFASL_CODE, DARAMAD.SARFASL_CODE, PROFIT.SARFASL_CODE);
                    // Flags the new year as IsThisDB only when no year had the flag at the start
                    // of this method.
                    if (setThisDB)
                        updateColumn(returnId, accYearEnum.IsThisDB.ToString(), true);

                    scope.Complete();
                }
                return returnId;
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.accYearClass, subErrors.InsertAccYearAutomatically, error);
                throw error;
            }
        }

        #endregion

        #region update

        /// <summary>
        /// Changes only name, the two dates and isActive; the account codes and progress flags are
        /// left as they are. Returns the number of rows affected, which is 0 for an unknown id.
        /// </summary>
        public int update(int _id, string _name, DateTime _fromDate, DateTime _toDate, bool _isActive)
        {
            try
            {
                var command = "UPDATE accYear SET name=@name,fromDate=@fromDate,toDate=@toDate,isActive=@isActive WHERE id=@id";
                var sqlCommand = GetSqlCommand(command);
                sqlCommand.Parameters.AddWithValue("@id", _id);
                sqlCommand.Parameters.AddWithValue("@name", _name);
                sqlCommand.Parameters.AddWithValue("@fromDate", _fromDate);
                sqlCommand.Parameters.AddWithValue("@toDate", _toDate);
                sqlCommand.Parameters.AddWithValue("@isActive", _isActive);
                openConnection();

                return sqlCommand.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.accYearClass, subErrors.update, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns -1 without running any query when the column is not an accYearEnum name (checked
        /// case-insensitively); otherwise returns the number of rows affected. A null columnName
        /// throws inside the name lookup, and that exception is logged and rethrown.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(accYearEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                var command = "UPDATE accYear SET " + columnName + "=@cn WHERE id=@id";
                var sqlCommand = GetSqlCommand(command);
                sqlCommand.Parameters.AddWithValue("@id", _id);
                sqlCommand.Parameters.AddWithValue("@cn", value);
                openConnection();

                return sqlCommand.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.accYearClass, subErrors.updateColumn, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        #endregion

        #region delete

        /// <summary>
        /// Returns true when at least one row with that id was removed.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                var command = "DELETE FROM accYear WHERE id=@id";
                var sqlCommand = GetSqlCommand(command);
                sqlCommand.Parameters.AddWithValue("@id", _id);
                openConnection();

                return sqlCommand.ExecuteNonQuery() > 0;
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.accYearClass, subErrors.delete, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes every row whose column equals the value, so a non-key column such as isActive
        /// can delete many years at once. An unknown column returns false without running a query.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!IsAccYearColumn(columnName))
                    return false;

                var command = "DELETE FROM accYear WHERE " + columnName + "=@cn";
                var sqlCommand = GetSqlCommand(command);
                sqlCommand.Parameters.AddWithValue("@cn", value);
                openConnection();

                return sqlCommand.ExecuteNonQuery() > 0;
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.accYearClass, subErrors.deleteRelToColumn, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        #endregion

        #endregion

        #region public properties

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

        public DateTime FROM_DATE
        {
            get { return fromDate; }
            set { fromDate = value; }
        }

        /// <summary>
        /// Computed on every read from fromDate through the miladiToShamsiString extension, with no
        /// setter.
        /// </summary>
        public string FA_FROM_DATE
        {
            get { return fromDate.miladiToShamsiString(); }
        }

        public DateTime TO_DATE
        {
            get { return toDate; }
            set { toDate = value; }
        }

        public string FA_TO_DATE
        {
            get { return toDate.miladiToShamsiString(); }
        }

        public bool IS_ACTIVE
        {
            get { return isActive; }
            set { isActive = value; }
        }

        public int USER_ID
        {
            get { return userID; }
            set { userID = value; }
        }

        /// <summary>
        /// Hidden from property grids and designer serialization, while USER_NAME below still
        /// exposes the user's name.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public usersClass USER
        {
            get { return user; }
            set { user = value; }
        }

        /// <summary>
        /// Reads from the user loaded by InitializeVariables; before that, it reads from an empty
        /// usersClass.
        /// </summary>
        public string USER_NAME
        {
            get { return user.NAME; }
        }

        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }

        public string FA_ENTRY_DATE
        {
            get { return ENTRY_DATE.miladiToShamsiString(); }
        }

        public string EFTETAHIE_SARFASL_CODE
        {
            get { return eftetahieSarfaslCode; }
            set { eftetahieSarfaslCode = value; }
        }

        public sarfaslClass EFTETAHIE_SARFASL
        {
            get { return eftetahieSarfasl; }
            set { eftetahieSarfasl = value; }
        }

        public string EKHTETAMIE_SARFASL_CODE
        {
            get { return ekhtetamieSarfaslCode; }
            set { ekhtetamieSarfaslCode = value; }
        }

        public sarfaslClass EKHTETAMIE_SARFASL
        {
            get { return ekhtetamieSarfasl; }
            set { ekhtetamieSarfasl = value; }
        }

        public string HAZINE_SARFASL_CODE
        {
            get { return hazineSarfaslCode; }
            set { hazineSarfaslCode = value; }
        }

        public string DARAMAD_SARFASL_CODE
        {
            get { return daramadSarfaslCode; }
            set { daramadSarfaslCode = value; }
        }

        public bool FINISH_OPENING
        {
            get { return FinishOpening; }
            set { FinishOpening = value; }
        }

        public string RELATED_DB
        {
            get { return RelatedDB; }
            set { RelatedDB = value; }
        }

        public bool FINISH_TEMP_CONCLUSION
        {
            get { return FinishTempConclusion; }
            set { FinishTempConclusion = value; }
        }

        public bool FINISH_CONCLUSION
        {
            get { return FinishConclusion; }
            set { FinishConclusion = value; }
        }

        public string PROFIT_HEADING_CODE
        {
            get { return ProfitHeadingCode; }
            set { ProfitHeadingCode = value; }
        }

        public sarfaslClass PROFIT_HEADING
        {
            get { return ProfitHeading; }
            set { ProfitHeading = value; }
        }

        public bool FINISH_CREATING_DB
        {
            get { return FinishCreatingDB; }
            set { FinishCreatingDB = value; }
        }

        public bool IS_THIS_DB
        {
            get { return IsThisDB; }
            set { IsThisDB = value; }
        }

        public string NEXT_YEAR_NAME
        {
            get { return NextYearName; }
            set { NextYearName = value; }
        }

        /// <summary>
        /// Backed by ConclusionDocumentDate; the database column is read under the accYearEnum name
        /// ConclusionDate.
        /// </summary>
        public DateTime? CONCLUSION_DATE
        {
            get { return ConclusionDocumentDate; }
            set { ConclusionDocumentDate = value; }
        }

        /// <summary>
        /// Backed by NextYearOpeningDocumentDate; the database column is read under the accYearEnum
        /// name NextYearOpeningDate.
        /// </summary>
        public DateTime? NEXT_YEAR_OPENING_DATE
        {
            get { return NextYearOpeningDocumentDate; }
            set { NextYearOpeningDocumentDate = value; }
        }

        public string SELLING_PRICE_HEADING_CODE
        {
            get { return SellingPriceHeadingCode; }
            set { SellingPriceHeadingCode = value; }
        }

        public string STORE_CONCLUSION_HEADING_CODE
        {
            get { return StoreConclusionHeadingCode; }
            set { StoreConclusionHeadingCode = value; }
        }

        public bool? CONCLUSION_IS_TEMPORARY
        {
            get { return ConclusionIsTemporary; }
            set { ConclusionIsTemporary = value; }
        }

        public string CURRENT_YEAR_NAME
        {
            get { return CurrentYearName; }
            set { CurrentYearName = value; }
        }

        /// <summary>
        /// Returns null both when return_Sdr_value gives null and when it gives default(DateTime),
        /// so a stored 0001-01-01 cannot be told apart from a NULL.
        /// </summary>
        private static DateTime? ReadNullableDateTime(SqlDataReader sdr, string columnName)
        {
            var value = dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, columnName);
            if (value == null)
                return null;
            var date = (DateTime)value;
            return date != default(DateTime) ? date : (DateTime?)null;
        }

        /// <summary>
        /// GetOrdinal throws IndexOutOfRangeException when the result set lacks the column, and
        /// that is caught and turned into null so readers from older table shapes still load. A
        /// DBNull value also gives null.
        /// </summary>
        private static bool? ReadNullableBoolean(SqlDataReader sdr, string columnName)
        {
            try
            {
                var ordinal = sdr.GetOrdinal(columnName);
                return sdr.IsDBNull(ordinal) ? (bool?)null : sdr.GetBoolean(ordinal);
            }
            catch (IndexOutOfRangeException)
            {
                return null;
            }
        }

        #endregion public properties

        /// <summary>
        /// MemberwiseClone copies every field shallowly, including the inherited connection
        /// reference, which the copy shares. The user and the three sarfasl objects are then
        /// cloned, so changing them on the copy leaves this object unchanged.
        /// </summary>
        public object Clone()
        {
            var copy = MemberwiseClone() as accYearClass;
            copy.user = user.Clone();
            copy.eftetahieSarfasl = eftetahieSarfasl.Clone();
            copy.ekhtetamieSarfasl = ekhtetamieSarfasl.Clone();
            copy.ProfitHeading = ProfitHeading.Clone();
            return copy;
        }
    }
}
