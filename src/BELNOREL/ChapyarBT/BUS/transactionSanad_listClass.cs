/*
 * Holds one row of the transactionSanad_list table, with the SQL Server reads, writes and balance
 * sums for that table, all run on the `con` connection inherited from mainDataBase. Constructors
 * and CloneNewClass build rows in memory. InitializeVariables maps a reader row into the fields
 * and, on request, loads the parent transaction and the object named by refID/refType. The select
 * methods either consume their reader at once (select, GetListRelToColumn) or hand an open reader
 * to the caller, who then owns the connection. getList turns a reader into a list and computes a
 * running MANDE per row. The getOverall and getBalance families return SUM(bestankar-bedehkar)
 * under optional filters, giving 0 when nothing matches and -1 after a logged error.
 */
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.Enums;
using BELNOREL.ExceptionHandling;
using System.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using Telerik.WinControls.Data;
using WelsaNex.IValueObjectNS;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// نوع ارجاعی سند در صورتی که عملکرد نحوه ارجاعی ۰ باشد شماره مدرک یک رکورد از فاکتور سفارش است
    /// </summary>
    public class transactionSanad_listClass : mainDataBase , ICloneable
    {
        /// <summary>
        /// Row key; rows built by the short constructors or CloneNewClass hold -1 until they are
        /// read back from the table.
        /// </summary>
        private int id;
        private int transactionID;
        private string colCode;
        private string moeinCode;
        private string tafziliCode;
        private string sarfaslCode;
        /// <summary>
        /// Paired with bestankar; every sum in this class and BEDEHKAR_PLUS_BESTANKAR_REAL use
        /// bestankar minus bedehkar, so a row with only bedehkar counts as negative.
        /// </summary>
        private decimal bedehkar;
        private decimal bestankar;
        private string description;
        private int accYearID;
        /// <summary>
        /// Stored per row; most queries filter on it with "notConsider IS NULL OR
        /// notConsider=value", but GetBalanceWithoutOrder and getBalance require notConsider=0
        /// exactly.
        /// </summary>
        private bool notConsider;
        /// <summary>
        /// HTML colour string that REAL_TRANSACTION_COLOR parses; constructors and insert default
        /// it to "#FAFAFA".
        /// </summary>
        private string transactionColor;

        /// <summary>
        /// Filled only from the transactionSecondaryId column that the SELECTs alias from
        /// transactionSanad.secondaryId; rows built in memory keep 0.
        /// </summary>
        public long TransactionSecondaryId { get; private set; }
        /// <summary>
        /// Used by getList and CloneNewClass; leaves the connection string as the base class sets
        /// it.
        /// </summary>
        public transactionSanad_listClass()
        {

        }
        /// <summary>
        /// The related objects below are created for every instance, so getters such as
        /// TRANSACTION_REF_ID or SARFASL_NAME return default values rather than failing until
        /// InitializeVariables or a setter replaces them.
        /// </summary>
        transactionSanadClass transaction = new transactionSanadClass();
        sarfaslClass sarfasl = new sarfaslClass();
        /// <summary>
        /// refID -1 together with refType cast from 999 are the same reset values
        /// InitializeVariables writes back when its reader has no rows.
        /// </summary>
        int refID = -1;
        ChapyarHelper.ChapyarSystem.Enums.refTypeEnum refType = (ChapyarHelper.ChapyarSystem.Enums.refTypeEnum)999;
        financeType financeT = financeType.unKnown;
        /// <summary>
        /// Used only as the first sort key in InsertItemsToSanad; it is never stored in the table.
        /// </summary>
        int groupHelper = 0;
        ChequeClass cheque = new ChequeClass();
        personClass person = new personClass();
        orderClass order = new orderClass(0);
        bankAccountClass bankAccount = new bankAccountClass();
        companyClass company = new companyClass();
        /// <summary>
        /// An empty string keeps whatever connection string the base class already has.
        /// </summary>
        public transactionSanad_listClass(string _connectionString)
        {
            if (_connectionString != "")
                con.ConnectionString = _connectionString;
        }

        /// <summary>
        /// Builds a row with a known id and an explicit MANDE, without any database access;
        /// accYearID always comes from GlobalAccYearID, not from a parameter. Unlike the shorter
        /// constructor, sarfasl is not loaded here, so SARFASL_NAME reads from the default
        /// sarfaslClass.
        /// </summary>
        public transactionSanad_listClass(int _id, int _transactionID, string _colCode, string _moeinCode, string _tafziliCode, string _sarfaslCode, decimal _bedehkar, decimal _bestankar, int _refID, refTypeEnum _refType, string _description, financeType _financeT, ChequeClass _cheque = null, bool _notConsider = false, decimal _mande = 0, string _transactionColor = "#FAFAFA", string _connectionString = "")
        {
            if (_connectionString != "")
                con.ConnectionString = _connectionString;
            id = _id;
            transactionID = _transactionID;
            colCode = _colCode;
            moeinCode = _moeinCode;
            tafziliCode = _tafziliCode;
            sarfaslCode = _sarfaslCode;
            bedehkar = _bedehkar;
            bestankar = _bestankar;
            refID = _refID;
            refType = _refType;
            description = _description;
            cheque = _cheque;
            financeT = _financeT;
            accYearID = GlobalAccYearID;
            notConsider = _notConsider;
            MANDE = _mande;
            transactionColor = _transactionColor;
        }
        /// <summary>
        /// clone new
        /// </summary>
        /// <param name="_transactionID"></param>
        /// <param name="_colCode"></param>
        /// <param name="_moeinCode"></param>
        /// <param name="_tafziliCode"></param>
        /// <param name="_sarfaslCode"></param>
        /// <param name="_bedehkar"></param>
        /// <param name="_bestankar"></param>
        /// <param name="_refID"></param>
        /// <param name="_refType"></param>
        /// <param name="_description"></param>
        /// <param name="_financeT"></param>
        /// <param name="_notConsider"></param>
        /// <param name="_connectionString"></param>
        public transactionSanad_listClass(int _transactionID, string _colCode, string _moeinCode, string _tafziliCode, string _sarfaslCode, decimal _bedehkar, decimal _bestankar, int _refID, refTypeEnum _refType, string _description, financeType _financeT, bool _notConsider = false, int _groupHelper = 0, string _connectionString = "")
        {
            if (_connectionString != "")
                con.ConnectionString = _connectionString;
            // -1 marks a row that has not yet been inserted.
            id = -1;
            transactionID = _transactionID;
            colCode = _colCode;
            moeinCode = _moeinCode;
            tafziliCode = _tafziliCode;
            sarfaslCode = _sarfaslCode;
            bedehkar = _bedehkar;
            bestankar = _bestankar;
            refID = _refID;
            refType = _refType;
            description = _description;
            cheque = new ChequeClass();
            financeT = _financeT;
            accYearID = GlobalAccYearID;
            notConsider = _notConsider;
            MANDE = 0;
            transactionColor = "#FAFAFA";
            groupHelper = _groupHelper;
            // Runs a query while constructing: the sarfasl record is loaded on this row's
            // connection so SARFASL_NAME works before the row is saved. It must follow the
            // assignment of sarfaslCode, because SARFASL_CODE returns that field.
            sarfasl.con = con;
            sarfasl.selectBySarfaslCode(SARFASL_CODE, false);
        }

        /// <summary>
        /// Unpacks the four codes from the wrapper into the constructor above, so it also loads
        /// sarfasl on construction.
        /// </summary>
        public transactionSanad_listClass(int _transactionID, SarfaslCodeWrapper scw, decimal _bedehkar, decimal _bestankar, int _refID, refTypeEnum _refType, string _description, financeType _financeT, bool _notConsider = false, int _groupHelper = 0, string _connectionString = "") :
            this(_transactionID, scw.ColCode, scw.MoeinCode, scw.TafziliCode, scw.SarfaslCode, _bedehkar, _bestankar, _refID, _refType, _description, _financeT, _notConsider, _groupHelper, _connectionString)
        {

        }

        /// <summary>
        /// مبلغ بدهکار و بستانکار نسبت به این طرف حساب مشخص می شوند
        /// </summary>
        /// <param name="_transactionID"></param>
        /// <param name="scw"></param>
        /// <param name="ai_bedbes"></param>
        /// <param name="_refID"></param>
        /// <param name="_refType"></param>
        /// <param name="_description"></param>
        /// <param name="_financeT"></param>
        /// <param name="_notConsider"></param>
        /// <param name="_connectionString"></param>
        public transactionSanad_listClass(int _transactionID, SarfaslCodeWrapper scw, decimal ai_bedbes, int _refID, refTypeEnum _refType, string _description, financeType _financeT, bool _notConsider = false, int _groupHelper = 0, string _connectionString = "") :
            this(_transactionID, scw.ColCode, scw.MoeinCode, scw.TafziliCode, scw.SarfaslCode, ai_bedbes > 0 ? 0 : Math.Abs(ai_bedbes), ai_bedbes > 0 ? Math.Abs(ai_bedbes) : 0, _refID, _refType, _description, _financeT, _notConsider, _groupHelper, _connectionString)
        {

        }

        /// <summary>
        /// Maps the current reader row into the fields. With isSingle true it calls Read itself for
        /// the first row; with false the caller has already advanced the reader, as getList does in
        /// its loop. Returns true when the reader had rows, false otherwise; any exception is
        /// logged and rethrown.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool _initDetail = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // isSingle true: a reader from select with one matching id is read once here;
                    // a second call would move to the next row, if any.
                    if (isSingle)
                        sdr.Read();
                    id = ((int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, transactionSanad_listEnum.id.ToString()));
                    transactionID = ((int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, transactionSanad_listEnum.transactionID.ToString()));
                    // Read by literal name because this column comes from the alias in the
                    // SELECTs, not from transactionSanad_list itself.
                    TransactionSecondaryId = ((long)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, "transactionSecondaryId"));
                    colCode = ((string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, transactionSanad_listEnum.colCode.ToString()));
                    moeinCode = ((string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, transactionSanad_listEnum.moeinCode.ToString()));
                    tafziliCode = ((string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, transactionSanad_listEnum.tafziliCode.ToString()));
                    sarfaslCode = ((string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, transactionSanad_listEnum.sarfaslCode.ToString()));
                    bedehkar = ((decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, transactionSanad_listEnum.bedehkar.ToString()));
                    bestankar = ((decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, transactionSanad_listEnum.bestankar.ToString()));
                    refID = ((int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, transactionSanad_listEnum.refID.ToString()));
                    refType = ((refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Empty, sdr, transactionSanad_listEnum.refType.ToString(), -1, "", false, false, true));
                    description = ((string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, transactionSanad_listEnum.description.ToString()));
                    financeT = ((financeType)dataBaseUtils.return_Sdr_value(TypeCode.Empty, sdr, transactionSanad_listEnum.financeT.ToString(), -1, "", false, false, false, true));
                    accYearID = ((int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, transactionSanad_listEnum.accYearID.ToString()));
                    notConsider = ((bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, transactionSanad_listEnum.notConsider.ToString()));
                    transactionColor = ((string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, transactionSanad_listEnum.transactionColor.ToString()));
                    // sarfasl is loaded for every row, even when _initDetail is false, so reading
                    // a list costs one extra query per row.
                    sarfasl.con = con;
                    sarfasl.selectBySarfaslCode(sarfaslCode, true);
                    // With _initDetail the parent transaction and the referenced object are also
                    // loaded; getList passes false by default, so list rows keep empty detail
                    // objects and REF_STRING and the TRANSACTION_* getters return default values.
                    if (_initDetail)
                    {
                        transaction.con = con;
                        transaction.select(transactionID, false, true);
                        // Only cheque, person, order, bankAccount and company load an object;
                        // sanadSood, sanadForush and any other refType load nothing, and
                        // REF_STRING then returns " --- ".
                        switch (refType)
                        {
                            case refTypeEnum.cheque:
                                cheque.con = con;
                                cheque.select(refID, true, true);
                                break;
                            case refTypeEnum.person:
                                person.con = con;
                                person.select(refID, false, true);
                                break;
                            case refTypeEnum.order:
                                order.con = con;
                                order.select(refID, false, true);
                                break;
                            case refTypeEnum.bankAccount:
                                bankAccount.con = con;
                                bankAccount.select(refID, true);
                                break;
                            case refTypeEnum.company:
                                company.con = con;
                                company.select(refID, true);
                                break;
                            case refTypeEnum.sanadSood:
                                break;
                            case refTypeEnum.sanadForush:
                                break;
                        }
                    }
                    return true;
                }
                // Reached only when the reader has no rows: the ref fields are reset, but every
                // other field keeps its earlier value.
                refID = -1;
                refType = (ChapyarHelper.ChapyarSystem.Enums.refTypeEnum)999;
                financeT = financeType.unKnown;
                return false;
            }
            catch (Exception pex)
            {
                ErrorHandler.writeError(classEnum.transactionSanad_listClass,
                                          subErrors.initializeVariables, pex);
                throw pex;
            }
        }

        /// <summary>
        /// Reads rows from an already-executed reader into new instances that share this
        /// connection, and sets each row's MANDE as a running balance. loadNumber caps how many
        /// rows are taken (-1 means no cap), bg receives progress, and _dontClose keeps the
        /// connection open at the end. Exceptions are logged and rethrown.
        /// </summary>
        public List<transactionSanad_listClass> getList(SqlDataReader sdr, int loadNumber = Int32.MaxValue, decimal lastMande = 0, BackgroundWorker bg = null, bool _initDetail = false, AccountReportPageType _pageType = AccountReportPageType.General,
            string _columnName = "", object _columnValue = null, List<string> _phrases = null, bool _dontClose = false)
        {
            // The configuration row is read before the loop on the same connection; only its
            // ACCOUNT_SORT_TYPE is used, to choose how MANDE is computed.
            configurationClass c = new configurationClass();
            c.con = con;
            c.select(true, true);
            int percent = 1;
            // Carries the balance from one row to the next; it starts from lastMande, and
            // int.MinValue there asks for the opening balance to be fetched from the database.
            decimal custmMande = lastMande;
            List<transactionSanad_listClass> l = new List<transactionSanad_listClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        transactionSanad_listClass ts = new transactionSanad_listClass();
                        ts.con = con;

                        ts.InitializeVariables(sdr, false, _initDetail);
                        // Sort type 1 walks the balance downward: each row's MANDE is the balance
                        // before its own amount is removed. Example with lastMande 0: row amounts
                        // 200 then -50 give custmMande -200 and 250, and MANDE 0 and -200.
                        if (c.ACCOUNT_SORT_TYPE == 1)
                        {
                            //همه حساب ها به صورت جداگانه سود می کنند مگر اینکه اولین درخواست گزارش گیری با این کلاس باشد که منده قبلی وجود ندارد
                            if (custmMande != int.MinValue)//حساب فعلی با حساب قبلی یکی نمی باشد
                            {
                                custmMande = custmMande - ts.BEDEHKAR_PLUS_BESTANKAR_REAL;
                            }
                            else
                            {
                                // getOverall needs the first row's entry date, and without
                                // _initDetail the parent transaction was not loaded by
                                // InitializeVariables, so it is loaded here.
                                if (!_initDetail)
                                {
                                    ts.TRANSACTION.con = con;
                                    ts.TRANSACTION.select(ts.TRANSACTION_ID, false, true);
                                }
                                // getOverall closes its connection, so it runs on its own one and
                                // the shared connection stays open under this reader.
                                ts.con = GetNewConnection();
                                // The opening balance is the sum up to the first row's entry date.
                                // The sarfasl filter is applied only when _pageType comes before
                                // sarfaslCode in the enum order, otherwise every code counts.
                                // After this row custmMande is no longer int.MinValue, so this
                                // runs once. Example: overall 1000, row amount 200 gives
                                // custmMande 800 and MANDE 1000.
                                custmMande = ts.getOverall(_pageType < AccountReportPageType.sarfaslCode ? ts.SARFASL_CODE : "", new DateTime(), ts.TRANSACTION.ENTRY_DATE, -1, -1, 0, -1, -1, _columnName, _columnValue, _phrases);
                                custmMande = custmMande - ts.BEDEHKAR_PLUS_BESTANKAR_REAL;
                            }
                            // A new instance starts with MANDE 0, so this sets it to custmMande
                            // plus the row's amount, which is the balance before that amount was
                            // subtracted.
                            ts.MANDE += custmMande + ts.BEDEHKAR_PLUS_BESTANKAR_REAL;
                        }
                        else
                        {
                            //دانه به دانه سود تجمعی حساب می شود نسبت به حساب قبلی
                            custmMande = custmMande + ts.BEDEHKAR_PLUS_BESTANKAR_REAL;
                            // Other sort types build the balance upward. Example with lastMande
                            // 100: amounts 50 then -30 give MANDE 150 then 120.
                            ts.MANDE = custmMande;
                        }

                        l.Add(ts);
                        // percent is a row counter starting at 1, passed unchanged to
                        // ReportProgress.
                        if (bg != null) bg.ReportProgress(percent);
                        // percent is raised after each add, so the loop stops once loadNumber rows
                        // are in the list. Example with loadNumber 3: after the third row percent
                        // becomes 4, which is above 3, so the loop breaks.
                        if (++percent > loadNumber && loadNumber != -1)
                        {
                            break;
                        }
                    }
                    // The connection is closed only when no cap was hit (fewer rows than
                    // loadNumber, or loadNumber -1); when exactly loadNumber rows were taken it
                    // stays open, as it also does with _dontClose.
                    if (!sdr.HasRows || loadNumber == -1 || l.Count < loadNumber)
                    {
                        if (!_dontClose)
                            closeConnection();
                    }
                }
                // An empty reader skips the block above, so the empty list comes back without
                // closing the connection.
                return l;
            }
            catch (Exception pex)
            {
                ErrorHandler.writeError(classEnum.transactionSanad_listClass,
                                           subErrors.getList, pex);
                throw pex;
            }
        }
        /// <summary>
        /// اطلاعات جدید
        /// </summary>
        public static transactionSanad_listClass CloneNewClass(string _sarfaslCode, decimal _bedehkar, decimal _bestankar, int _refID, refTypeEnum _refType, string _description, financeType _financeT, ChequeClass _cheque = null, bool _notConsider = false, decimal _mande = 0, string _transactionColor = "#FAFAFA")
        {
            // Builds an unsaved row entirely in memory: id and transaction id are -1, and the
            // column, moein and tafzili codes come from SarfaslCodeWrapper parsing the given
            // sarfasl code. No query runs, so SARFASL_NAME reads from the default sarfaslClass and
            // GroupHelper stays 0.
            transactionSanad_listClass temp = new transactionSanad_listClass();
            temp.ID = -1;
            temp.TRANSACTION_ID = -1;
            temp.SARFASL_CODE = _sarfaslCode;
            SarfaslCodeWrapper scw = SarfaslCodeWrapper.GetWrapperBySarfaslCode(_sarfaslCode);
            temp.COL_CODE = scw.ColCode;
            temp.MOEIN_CODE = scw.MoeinCode;
            temp.TAFZILI_CODE = scw.TafziliCode;
            temp.BEDEHKAR = _bedehkar;
            temp.BESTANKAR = _bestankar;
            temp.REF_ID = _refID;
            temp.REF_TYPE = _refType;
            temp.DESCRIPTION = _description;
            temp.CHEQUE = _cheque;
            temp.FINANCE_TYPE = _financeT;
            temp.ACC_YEAR_ID = GlobalAccYearID;
            temp.NOT_CONSIDER = _notConsider;
            temp.MANDE = _mande;
            temp.TRANSACTION_COLOR = _transactionColor;
            return temp;
        }
        /// <summary>
        /// select
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="_initDetail"></param>
        /// <returns></returns>
        public bool select(int _id, bool _initDetail = true)
        {
            try
            {
                string commandText = @"
SELECT tsl.*, ts.secondaryId as transactionSecondaryId FROM transactionSanad_list tsl
LEFT OUTER JOIN transactionSanad ts on ts.id = tsl.transactionID
WHERE tsl.id=@id";
                SqlCommand comm = GetSqlCommand(commandText, CommandType.Text);
                comm.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = comm.ExecuteReader();
                return InitializeVariables(sdr, true, _initDetail);
            }
            catch (Exception pex)
            {
                ErrorHandler.writeError(classEnum.transactionSanad_listClass,
                                          subErrors.select, pex);
                throw pex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// SarfaslCode is found by 'sarfaslCode in (value)'
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <param name="_accYearID"></param>
        /// <param name="_type">0:bestankar = 0, 1:bedehkar = 0</param>
        /// <returns></returns>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, DateTime _fromDate = default(DateTime), DateTime _toDate = default(DateTime), int _accYearID = -1, int _type = -1, string orderByColumn = "",
            string groupByColumn = "", int _notConsider = -1, List<string> phrases = null)
        {
            try
            {
                List<string> sarfaslCodes = null;
                // A column name containing "sarfaslcode" in any case turns value into a comma list
                // bound as an IN list. Example: "'1101','1102'" becomes two parameters, @sarfasl0
                // and @sarfasl1. value must be non-null whenever columnName is set, since ToString
                // is called on it.
                if (columnName.ToLower().Contains("sarfaslcode"))
                {
                    sarfaslCodes = SplitSarfaslCodes(value.ToString());
                }
                // The date filters test ts.entryDate, and ts is the optional side of the RIGHT
                // OUTER JOIN, so rows without a parent transaction drop out whenever a date is
                // given.
                string commandText = "SELECT tsl.*, ts.secondaryId as transactionSecondaryId FROM transactionSanad AS ts RIGHT OUTER JOIN transactionSanad_list AS tsl ON (ts.id = tsl.transactionID) "
                    + " WHERE 1=1 "
                    + (columnName != "" ? " AND " + columnName + (sarfaslCodes != null ? " in (" + SarfaslCodePlaceholders(sarfaslCodes.Count) + ") " : " =@cn ") : "")
                    + (_fromDate != default(DateTime) ? " AND ts.entryDate>=@fromDate " : "")
                    + (_toDate != default(DateTime) ? " AND ts.entryDate<=@toDate " : "")
                    + (_type != -1 ? _type == 0 ? " AND bestankar=0" : " AND bedehkar=0" : "")
                    + (_accYearID != -1 ? " AND tsl.accYearID=" + _accYearID.ToString() + " " : "")
                    + (_notConsider != -1 ? " AND (notConsider IS NULL OR notConsider=" + _notConsider + ")" : "");
                if (phrases != null)
                {
                    if (phrases.Count > 0)
                    {
                        for (int i = 0; i < phrases.Count; i++)
                        {
                            commandText += " AND " + phrases[i];
                        }
                    }
                }
                commandText += (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "")
                    + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand comm = GetSqlCommand(commandText, CommandType.Text);
                if (sarfaslCodes != null)
                    AddSarfaslCodeParameters(comm, sarfaslCodes);
                if (columnName != "" && !columnName.ToLower().Contains("sarfaslcode"))
                {
                    // Single quotes are removed from value before it is bound as an NVarChar(100),
                    // so "O'Neil" is compared as "ONeil".
                    if (value.ToString().Contains("'"))
                        value = value.ToString().Replace("'", "");
                    comm.Parameters.Add("@cn", SqlDbType.NVarChar, 100).Value = value;
                }
                if (_fromDate != default(DateTime)) comm.Parameters.AddWithValue("@fromDate", _fromDate);
                if (_toDate != default(DateTime)) comm.Parameters.AddWithValue("@toDate", _toDate);
                // The reader and the connection stay open; on error the exception is logged and
                // rethrown.
                return comm.ExecuteReader();
            }
            catch (Exception pex)
            {
                ErrorHandler.writeError(classEnum.transactionSanad_listClass,
                                          subErrors.selectRelToColumn, pex);
                throw pex;
            }
        }

        /// <summary>
        /// Splits a comma list of sarfasl codes. When any quote appears, each part is trimmed, its
        /// outer quotes are dropped and doubled quotes collapse to one; otherwise parts are kept
        /// exactly. Example: "'11', '12'" gives 11 and 12, while "11, 12" gives 11 and " 12". Split
        /// always yields at least one part, so an empty string gives one empty code.
        /// </summary>
        private static List<string> SplitSarfaslCodes(string list)
        {
            bool quoted = list.Contains("'");
            List<string> codes = new List<string>();
            foreach (string part in list.Split(','))
            {
                string code = part;
                if (quoted)
                {
                    code = code.Trim();
                    if (code.Length >= 2 && code.StartsWith("'") && code.EndsWith("'"))
                        code = code.Substring(1, code.Length - 2).Replace("''", "'");
                }
                codes.Add(code);
            }
            return codes;
        }

        private static string SarfaslCodePlaceholders(int count)
        {
            string[] names = new string[count];
            for (int i = 0; i < count; i++)
                names[i] = "@sarfasl" + i;
            return string.Join(",", names);
        }

        private static void AddSarfaslCodeParameters(SqlCommand comm, List<string> codes)
        {
            for (int i = 0; i < codes.Count; i++)
                comm.Parameters.AddWithValue("@sarfasl" + i, codes[i]);
        }

        /// <summary>
        /// Opens the connection, reads every matching row through getList with no cap and lastMande
        /// 0, and closes the connection in finally. The filters mean the same as in
        /// selectRelToColumn.
        /// </summary>
        public List<transactionSanad_listClass> GetListRelToColumn(string columnName = "", object value = null, DateTime _fromDate = default(DateTime), DateTime _toDate = default(DateTime), int _accYearID = -1, int _type = -1,
            string orderByColumn = "", string groupByColumn = "", int _notConsider = -1, List<string> phrases = null)
        {
            try
            {
                openConnection();
                return getList(selectRelToColumn(columnName, value, _fromDate, _toDate, _accYearID, _type, orderByColumn, groupByColumn, _notConsider, phrases), Int32.MaxValue);
            }
            catch (Exception pex)
            {
                ErrorHandler.writeError(classEnum.transactionSanad_listClass,
                                          subErrors.GetListRelToColumn, pex);
                throw pex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sums bedehkar and bestankar for one sarfasl code and passes the single grouped row to
        /// InitializeVariables without detail loading. Unlike the reads above, an error is logged
        /// and returned as false instead of being rethrown; the connection is closed in finally.
        /// </summary>
        public bool selectSumRelToSarfaslCode(string _sarfaslCode, int _notConsider = -1)
        {
            try
            {
                string commandText = "SELECT " + transactionSanad_listEnum.sarfaslCode.ToString() + ", sum(bedehkar) as bedehkar, sum(bestankar) as bestankar "
                                    + "FROM transactionSanad_list "
                                    + "WHERE " + transactionSanad_listEnum.sarfaslCode.ToString() + "=@sarfaslCode " + (_notConsider != -1 ? " AND  (notConsider IS NULL OR notConsider=" + _notConsider + ")" : "") + " GROUP BY sarfaslCode";
                SqlCommand comm = GetSqlCommand(commandText, CommandType.Text);
                comm.Parameters.AddWithValue("@sarfaslCode", _sarfaslCode);
                openConnection();
                SqlDataReader sdr = comm.ExecuteReader();
                return InitializeVariables(sdr, true, false);
            }
            catch (Exception pex)
            {
                ErrorHandler.writeError(classEnum.transactionSanad_listClass,
                                          subErrors.selectSumRelToSarfaslCode, pex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns an open reader with per-code sums for rows whose colCode equals the code
        /// DefaultSarfasl gives for bedehkarBestankar, inserted as literal text. It does not open
        /// the connection, and it returns null after a logged error.
        /// </summary>
        public SqlDataReader selectSumRelToSarfaslCodeGROUPBY_bedehkarBestankarSarfasl(int _notConsider = -1)
        {
            try
            {
                string commandText = "SELECT " + transactionSanad_listEnum.sarfaslCode.ToString() + ", sum(bedehkar) as bedehkar, sum(bestankar) as bestankar "
                                    + "FROM transactionSanad_list "
                                    + "WHERE colCode = " + DefaultSarfasl.GetSarfaslCode(sarfasls.bedehkarBestankar).ToString()
                                    + " " + (_notConsider != -1 ? " AND  (notConsider IS NULL OR notConsider=" + _notConsider + ")" : "") + " GROUP BY sarfaslCode";
                SqlCommand comm = GetSqlCommand(commandText, CommandType.Text);
                return comm.ExecuteReader();
            }
            catch (Exception pex)
            {
                ErrorHandler.writeError(classEnum.transactionSanad_listClass,
                                          subErrors.selectSumRelToSarfaslCodeGROUPBY_bedehkarBestankarSarfasl, pex);
                return null;
            }
        }
        /// <summary>
        /// Sums per company by matching each row's sarfaslCode to a person and that person to a
        /// company, skipping deleted companies. The output columns are named refID and refType, and
        /// refType carries the company enum value. It returns an open reader, or null after a
        /// logged error.
        /// </summary>
        public SqlDataReader selectSumRelToCompanyIDGROUPBY(int _notConsider = -1)
        {
            try
            {
                string commandText = "SELECT c.id as refID, " + ((int)refTypeEnum.company).ToString() + " as refType, sum(bedehkar) as bedehkar, sum(bestankar) as bestankar "
                                    + "FROM transactionSanad_list as ts "
                                    + "INNER JOIN person as p ON (ts.sarfaslCode = p.sarfaslCode) "
                                    + "INNER JOIN company as c ON (p.companyID = c.id) "
                                    + "WHERE 1=1 AND c.isDelete=0"
                                    + " " + (_notConsider != -1 ? " AND  (notConsider IS NULL OR notConsider=" + _notConsider + ")" : "") + " GROUP BY c.id";
                SqlCommand comm = GetSqlCommand(commandText, CommandType.Text);
                return comm.ExecuteReader();
            }
            catch (Exception pex)
            {
                ErrorHandler.writeError(classEnum.transactionSanad_listClass,
                                          subErrors.selectSumRelToCompanyIDGROUPBY, pex);
                return null;
            }
        }
        /// <summary>
        /// Rows for one referenced record, with refID and refType written into the SQL as integers.
        /// The INNER JOIN drops rows that have no parent transaction. Unlike the two methods below,
        /// an error here is rethrown rather than turned into null.
        /// </summary>
        public SqlDataReader selectRelToRefID(int _refID, refTypeEnum _refType, int _accYearID = -1, int _notConsider = -1, string orderByColumn = "",
            string groupByColumn = "")
        {
            try
            {
                string commandText = "SELECT tsl.*, ts.secondaryId as transactionSecondaryId FROM transactionSanad AS ts INNER JOIN transactionSanad_list AS tsl ON (ts.id = tsl.transactionID) WHERE tsl.refID=" + _refID + " AND tsl.refType=" + (int)_refType +
                    (_accYearID != -1 ? " AND tsl.accYearID=" + _accYearID.ToString() + " " : "")
                    + (_notConsider != -1 ? " AND (notConsider IS NULL OR notConsider=" + _notConsider + ")" : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "")
                    + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand comm = GetSqlCommand(commandText, CommandType.Text);
                return comm.ExecuteReader();
            }
            catch (Exception pex)
            {
                ErrorHandler.writeError(classEnum.transactionSanad_listClass,
                                          subErrors.selectRelToRefID, pex);
                throw pex;
            }
        }

        /// <summary>
        /// Rows of one transaction with the given refType; the connection must already be open.
        /// Errors are logged under the selectRelToRefID code and return null.
        /// </summary>
        public SqlDataReader selectRelToRefTypeAndTID(int _tID, refTypeEnum _refType, int _accYearID = -1, int _notConsider = -1, string orderByColumn = "",
            string groupByColumn = "")
        {
            try
            {
                string commandText = "SELECT tsl.*, ts.secondaryId as transactionSecondaryId FROM transactionSanad AS ts INNER JOIN transactionSanad_list AS tsl ON (ts.id = tsl.transactionID) WHERE tsl.transactionID=" + _tID + " AND tsl.refType=" + (int)_refType +
                    (_accYearID != -1 ? " AND tsl.accYearID=" + _accYearID.ToString() + " " : "")
                    + (_notConsider != -1 ? " AND (notConsider IS NULL OR notConsider=" + _notConsider + ")" : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "")
                    + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand comm = GetSqlCommand(commandText, CommandType.Text);
                return comm.ExecuteReader();
            }
            catch (Exception pex)
            {
                ErrorHandler.writeError(classEnum.transactionSanad_listClass,
                                          subErrors.selectRelToRefID, pex);
                return null;
            }
        }

        /// <summary>
        /// Same as the method above but filters on financeT; errors are also logged under
        /// selectRelToRefID and return null.
        /// </summary>
        public SqlDataReader selectRelToFinanceTypeAndTID(int _tID, financeType _fiType, int _accYearID = -1, int _notConsider = -1, string orderByColumn = "",
            string groupByColumn = "")
        {
            try
            {
                string commandText = "SELECT tsl.*, ts.secondaryId as transactionSecondaryId FROM transactionSanad AS ts INNER JOIN transactionSanad_list AS tsl ON (ts.id = tsl.transactionID) WHERE tsl.transactionID=" + _tID + " AND tsl.financeT=" + (int)_fiType +
                    (_accYearID != -1 ? " AND tsl.accYearID=" + _accYearID.ToString() + " " : "")
                    + (_notConsider != -1 ? " AND (notConsider IS NULL OR notConsider=" + _notConsider + ")" : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "")
                    + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand comm = GetSqlCommand(commandText, CommandType.Text);
                return comm.ExecuteReader();
            }
            catch (Exception pex)
            {
                ErrorHandler.writeError(classEnum.transactionSanad_listClass,
                                          subErrors.selectRelToRefID, pex);
                return null;
            }
        }
        /// <summary>
        /// Inserts one row and returns the first value the batch yields, converted to int, or -1
        /// when that value is DBNull. A row with both amounts zero is never written and gives -1.
        /// accYearID always comes from GlobalAccYearID, and the colour is always "#FAFAFA",
        /// whatever the instance holds.
        /// </summary>
        public int insert(int _transactionID, string _colCode, string _moeinCode, string _tafziliCode, string _sarfaslCode, decimal _bedehkar, decimal _bestankar, int _refID, refTypeEnum _refType, string _description, financeType _financeT, bool _notConsider = false, bool _disableTrigger = false)
        {
            try
            {
                if (_bestankar == 0 && _bedehkar == 0)
                    return -1;
                string insertCommandText = "INSERT INTO transactionSanad_list (transactionID,colCode,moeinCode,tafziliCode,sarfaslCode,bedehkar,bestankar,refID,refType,description,financeT,accYearID,notConsider,transactionColor) VALUES (@transactionID,@colCode,@moeinCode,@tafziliCode,@sarfaslCode,@bedehkar,@bestankar,@refID,@refType,@description,@financeT,@accYearID,@notConsider,@transactionColor);";
                if (_disableTrigger)
                {
                    // Insert(0, …) prepends, so the batch runs disable, insert, enable in that
                    // order, keeping the sync trigger off only around this statement.
                    insertCommandText = insertCommandText.Insert(0, " DISABLE TRIGGER transactionSanad_list_insert_syncID ON transactionSanad_list;");
                    insertCommandText += " ENABLE TRIGGER transactionSanad_list_insert_syncID ON transactionSanad_list;";
                }
                SqlCommand insertCommand = GetSqlCommand(insertCommandText, CommandType.Text);
                insertCommand.Parameters.AddWithValue("@transactionID", _transactionID);
                insertCommand.Parameters.AddWithValue("@colCode", _colCode);
                insertCommand.Parameters.AddWithValue("@moeinCode", _moeinCode);
                insertCommand.Parameters.AddWithValue("@tafziliCode", _tafziliCode);
                insertCommand.Parameters.AddWithValue("@sarfaslCode", _sarfaslCode);
                insertCommand.Parameters.AddWithValue("@bedehkar", _bedehkar);
                insertCommand.Parameters.AddWithValue("@bestankar", _bestankar);
                insertCommand.Parameters.AddWithValue("@refID", _refID);
                insertCommand.Parameters.AddWithValue("@refType", (int)_refType);
                insertCommand.Parameters.AddWithValue("@description", _description);
                insertCommand.Parameters.AddWithValue("@financeT", (int)_financeT);
                insertCommand.Parameters.AddWithValue("@accYearID", GlobalAccYearID);
                insertCommand.Parameters.AddWithValue("@notConsider", _notConsider);
                insertCommand.Parameters.AddWithValue("@transactionColor", "#FAFAFA");
                openConnection();
                object ob = insertCommand.ExecuteScalar();
                int it = (ob == DBNull.Value) ? -1 : Convert.ToInt32(ob);
                return it;
            }
            catch (Exception pex)
            {
                ErrorHandler.writeError(classEnum.transactionSanad_listClass,
                                          subErrors.insert, pex);
                throw pex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Same insert with notConsider fixed to false.
        /// </summary>
        public int insert(int _transactionID, SarfaslCodeWrapper scw, decimal _bedehkar, decimal _bestankar, int _refID, refTypeEnum _refType, string _description, financeType _financeT, bool _disableTrigger = false)
        {
            return insert(_transactionID, scw.ColCode, scw.MoeinCode, scw.TafziliCode, scw.SarfaslCode, _bedehkar, _bestankar, _refID, _refType, _description, _financeT, false, _disableTrigger);
        }
        /// <summary>
        /// Overwrites every column except accYearID and transactionColor for the given id, and
        /// returns the number of rows affected, 0 when no row has that id. The optional trigger
        /// bracketing works as in insert.
        /// </summary>
        public int update(int _id, int _transactionID, string _colCode, string _moeinCode, string _tafziliCode, string _sarfaslCode, decimal _bedehkar, decimal _bestankar, int _refID, refTypeEnum _refType, string _description, financeType _financeT, bool _notConsider, bool _disableTrigger = false)
        {
            try
            {
                string insertCommandText = "UPDATE transactionSanad_list SET transactionID=@transactionID,colCode=@colCode,moeinCode=@moeinCode,tafziliCode=@tafziliCode,sarfaslCode=@sarfaslCode,bedehkar=@bedehkar,bestankar=@bestankar,refID=@refID,refType=@refType,description=@description,financeT=@financeT,notConsider=@notConsider WHERE id=@id;";
                if (_disableTrigger)
                {
                    insertCommandText = insertCommandText.Insert(0, " DISABLE TRIGGER transactionSanad_list_update_syncID ON transactionSanad_list;");
                    insertCommandText += " ENABLE TRIGGER transactionSanad_list_update_syncID ON transactionSanad_list;";
                }
                SqlCommand insertCommand = GetSqlCommand(insertCommandText, CommandType.Text);
                insertCommand.Parameters.AddWithValue("@id", _id);
                insertCommand.Parameters.AddWithValue("@transactionID", _transactionID);
                insertCommand.Parameters.AddWithValue("@colCode", _colCode);
                insertCommand.Parameters.AddWithValue("@moeinCode", _moeinCode);
                insertCommand.Parameters.AddWithValue("@tafziliCode", _tafziliCode);
                insertCommand.Parameters.AddWithValue("@sarfaslCode", _sarfaslCode);
                insertCommand.Parameters.AddWithValue("@bedehkar", _bedehkar);
                insertCommand.Parameters.AddWithValue("@bestankar", _bestankar);
                insertCommand.Parameters.AddWithValue("@refID", _refID);
                insertCommand.Parameters.AddWithValue("@refType", (int)_refType);
                insertCommand.Parameters.AddWithValue("@description", _description);
                insertCommand.Parameters.AddWithValue("@financeT", (int)_financeT);
                insertCommand.Parameters.AddWithValue("@notConsider", _notConsider);
                openConnection();
                int iNum = insertCommand.ExecuteNonQuery();
                return iNum;
            }
            catch (Exception pex)
            {
                ErrorHandler.writeError(classEnum.transactionSanad_listClass,
                                          subErrors.update, pex);
                throw pex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// update column
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // The match ignores case; First throws when no enum name matches, so an unknown
                // column ends in the catch, is logged and rethrown.
                if (Enum.GetNames(typeof(transactionSanad_listEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return -1;
                }

                string deleteCommandText = "UPDATE transactionSanad_list SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand deleteCommand = GetSqlCommand(deleteCommandText, CommandType.Text);
                deleteCommand.Parameters.AddWithValue("@id", _id);
                deleteCommand.Parameters.AddWithValue("@cn", value);
                openConnection();
                int iNum = deleteCommand.ExecuteNonQuery();
                return iNum;
            }
            catch (Exception pex)
            {
                ErrorHandler.writeError(classEnum.transactionSanad_listClass,
                                          subErrors.updateColumn, pex);
                throw pex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Returns true when at least one row was removed; the optional trigger bracketing works as
        /// in insert.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string deleteCommandText = "DELETE FROM transactionSanad_list WHERE id=@id;";
                if (_disableTrigger)
                {
                    deleteCommandText = deleteCommandText.Insert(0, " DISABLE TRIGGER transactionSanad_list_delete_syncID ON transactionSanad_list;");
                    deleteCommandText += " ENABLE TRIGGER transactionSanad_list_delete_syncID ON transactionSanad_list;";
                }
                SqlCommand deleteCommand = GetSqlCommand(deleteCommandText, CommandType.Text);
                deleteCommand.Parameters.AddWithValue("@id", _id);
                openConnection();
                return deleteCommand.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception pex)
            {
                ErrorHandler.writeError(classEnum.transactionSanad_listClass,
                                          subErrors.delete, pex);
                throw pex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// جدول سرفصل هایی که به سند یا تراکنش یا اقلام مدرک مورد نظر ارتباط دارد کاملا حذف می گردد
        /// </summary>
        /// <param name="_refID"></param>
        /// <param name="_refType"></param>
        /// <returns></returns>
        public bool deleteRelToRef(int _refID, refTypeEnum _refType, bool justBedehkari)
        {
            try
            {
                string deleteCommandText = "DELETE FROM transactionSanad_list "
                    + "WHERE refID=@refID AND refType=@refType " + (justBedehkari ? " AND bedehkar>0" : "");
                SqlCommand deleteCommand = GetSqlCommand(deleteCommandText, CommandType.Text);
                deleteCommand.Parameters.AddWithValue("@refID", _refID);
                deleteCommand.Parameters.AddWithValue("@refType", (int)_refType);
                openConnection();
                return deleteCommand.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception pex)
            {
                ErrorHandler.writeError(classEnum.transactionSanad_listClass,
                                          subErrors.delete, pex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose named column equals value. A column name that matches no
        /// transactionSanad_listEnum name, ignoring case, returns false before any SQL runs.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!Enum.GetNames(typeof(transactionSanad_listEnum)).Any(f => string.Equals(f, columnName, StringComparison.OrdinalIgnoreCase)))
                    return false;
                string deleteCommandText =
                    "DELETE FROM transactionSanad_list " +
                    "WHERE " + columnName + "=@cn";
                SqlCommand deleteCommand = GetSqlCommand(deleteCommandText, CommandType.Text);
                deleteCommand.Parameters.AddWithValue("@cn", value);
                openConnection();
                return deleteCommand.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception pex)
            {
                ErrorHandler.writeError(classEnum.transactionSanad_listClass,
                                          subErrors.deleteRelToColumn, pex);
                throw pex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// this method return balance of transaction with them sarfaslCode.
        /// محاسبه بر اساس حساب تفصیلی ادستیس شده است
        ///هر کدام از حساب های جزء همه باید از روی این سطر محاسبه شود
        /// </summary>
        /// <param name="_type">0:bestankar = 0, 1:bedehkar = 0</param>
        /// <returns></returns>
        public decimal getOverall(string _sarfaslCode = "", DateTime _fromDate = default(DateTime), DateTime _toDate = default(DateTime), int _accYearID = -1, int _type = -1, int _notConsider = 0,
            int _fromID = -1, int _toID = -1, string _columnName = "", object value = null, List<string> phrases = null)
        {
            try
            {
                // An empty code means no sarfasl filter; a comma list is split into separate
                // parameters as in selectRelToColumn.
                List<string> sarfaslCodes = _sarfaslCode != "" ? SplitSarfaslCodes(_sarfaslCode) : null;

                string commandText = "select sum(bestankar-bedehkar) "
                    + "from transactionSanad AS ts INNER JOIN transactionSanad_list AS tsl ON (ts.id = tsl.transactionID) "
                    + "WHERE 1=1 "
                    + (sarfaslCodes != null ? " AND sarfaslCode in (" + SarfaslCodePlaceholders(sarfaslCodes.Count) + ") " : "")
                    + (_fromDate != default(DateTime) ? " AND ts.entryDate>=@fromDate " : "")
                    + (_toDate != default(DateTime) ? " AND ts.entryDate<=@toDate " : "")
                    + (_type != -1 ? _type == 0 ? " AND bestankar=0" : " AND bedehkar=0" : "")
                    + (_accYearID != -1 ? " AND tsl.accYearID=" + _accYearID.ToString() + " " : "")
                    + (_notConsider != -1 ? " AND (notConsider IS NULL OR notConsider=" + _notConsider + ")" : "")
                    + (_fromID != -1 ? " AND tsl.id >= " + _fromID.ToString() : "")
                    + (_toID != -1 ? " AND tsl.id <= " + _toID.ToString() : "")
                    + (_columnName != "" ? " AND " + _columnName + "=@cn " : "");

                if (phrases != null)
                {
                    if (phrases.Count > 0)
                    {
                        for (int i = 0; i < phrases.Count; i++)
                        {
                            commandText += " AND " + phrases[i];
                        }
                    }
                }
                SqlCommand comm = GetSqlCommand(commandText, CommandType.Text);
                if (sarfaslCodes != null)
                    AddSarfaslCodeParameters(comm, sarfaslCodes);
                // Unlike selectRelToColumn, the column filter here is always an equality on @cn,
                // even for a sarfasl column, with quotes removed from value first.
                if (_columnName != "")
                {
                    if (value.ToString().Contains("'"))
                        value = value.ToString().Replace("'", "");
                    comm.Parameters.Add("@cn", SqlDbType.NVarChar, 100).Value = value;
                }
                if (_fromDate != default(DateTime)) comm.Parameters.AddWithValue("@fromDate", _fromDate);
                if (_toDate != default(DateTime)) comm.Parameters.AddWithValue("@toDate", _toDate);
                openConnection();
                object ob = comm.ExecuteScalar();
                // SUM over no matching rows yields NULL, which becomes 0. After a logged error the
                // method returns -1, which a caller cannot tell apart from a real sum of -1.
                return (ob == DBNull.Value) ? 0 : Convert.ToDecimal(ob);
            }
            catch (Exception pex)
            {
                ErrorHandler.writeError(classEnum.transactionSanad_listClass,
                                          subErrors.getOverall, pex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// مجموع حواله هایی را محاسبه می کند که سفارش مربوطه هنوز به اتمام نرسیده و بالانس است
        /// </summary>
        /// <param name="_sarfaslCode"></param>
        /// <param name="_fromDate"></param>
        /// <param name="_toDate"></param>
        /// <param name="_accYearID"></param>
        /// <param name="_type"></param>
        /// <param name="_notConsider"></param>
        /// <returns></returns>
        public decimal getOverallForUnDoneOrders(string _sarfaslCode = "", DateTime _fromDate = default(DateTime), DateTime _toDate = default(DateTime), int _accYearID = -1, int _type = -1, int _notConsider = -1,
            string _columnName = "", object value = null, List<string> phrases = null)
        {
            try
            {
                List<string> sarfaslCodes = _sarfaslCode != "" ? SplitSarfaslCodes(_sarfaslCode) : null;
                string commandText = "select sum(bestankar-bedehkar) " +
                    "from transactionSanad AS ts INNER JOIN transactionSanad_list AS tsl ON (ts.id = tsl.transactionID) " +
                    "INNER JOIN factorOrder AS o ON (ts.refID=o.id AND ts.refType=" + ((int)refTypeEnum.order).ToString() + " AND (o.status!=" + ((int)orderStatusEnum.sendCompleted).ToString() + " AND o.status!=" + ((int)orderStatusEnum.sendCompletedWithReturn).ToString() + ")) " +
                    "WHERE 1=1 " + (sarfaslCodes != null ? " AND sarfaslCode in (" + SarfaslCodePlaceholders(sarfaslCodes.Count) + ") " : "") +
                    (_fromDate != default(DateTime) ? " AND ts.entryDate>=@fromDate " : "") +
                    (_toDate != default(DateTime) ? " AND ts.entryDate<=@toDate " : "") +
                    (_type != -1 ? _type == 0 ? " AND bestankar=0" : " AND bedehkar=0" : "") +
                    (_accYearID != -1 ? " AND tsl.accYearID=" + _accYearID.ToString() + " " : "") +
                    (_notConsider != -1 ? " AND (notConsider IS NULL OR notConsider=" + _notConsider + ")" : "")
                    + (_columnName != "" ? " AND " + _columnName + "=@cn " : "");
                if (phrases != null)
                {
                    if (phrases.Count > 0)
                    {
                        for (int i = 0; i < phrases.Count; i++)
                        {
                            commandText += " AND " + phrases[i];
                        }
                    }
                }
                SqlCommand comm = GetSqlCommand(commandText, CommandType.Text);
                if (sarfaslCodes != null)
                    AddSarfaslCodeParameters(comm, sarfaslCodes);
                if (_columnName != "")
                {
                    if (value.ToString().Contains("'"))
                        value = value.ToString().Replace("'", "");
                    comm.Parameters.Add("@cn", SqlDbType.NVarChar, 100).Value = value;
                }
                if (_fromDate != default(DateTime)) comm.Parameters.AddWithValue("@fromDate", _fromDate);
                if (_toDate != default(DateTime)) comm.Parameters.AddWithValue("@toDate", _toDate);
                openConnection();
                object ob = comm.ExecuteScalar();
                return (ob == DBNull.Value) ? 0 : Convert.ToDecimal(ob);
            }
            catch (Exception pex)
            {
                ErrorHandler.writeError(classEnum.transactionSanad_listClass,
                                          subErrors.getOverallForUnDoneOrders, pex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        #region balance

        /// <summary>
        /// گردش های حساب که سند مربوطه تعهدی است را محاسبه می کند
        /// </summary>
        /// <param name="_sarfaslCode"></param>
        /// <param name="_personID"></param>
        /// <param name="_fromDate"></param>
        /// <param name="_toDate"></param>
        /// <param name="bedOrdeBes"></param>
        /// <param name="_colCode"></param>
        /// <param name="_moeinCode"></param>
        /// <param name="_tafziliCode"></param>
        /// <returns></returns>
        public decimal GetBalanceWithoutOrder(string _sarfaslCode = "", int _personID = -1, DateTime _fromDate = default(DateTime), DateTime _toDate = default(DateTime), int bedOrdeBes = 0, string _colCode = "", string _moeinCode = "",
            string _tafziliCode = "")
        {
            try
            {
                string commandText = "SELECT SUM(bestankar-bedehkar) FROM transactionSanad_list AS ts " +
                "LEFT OUTER JOIN transactionSanad AS t ON (ts.transactionID = t.id) WHERE ts.notConsider=0 " +
                (_sarfaslCode != "" ? " AND ts.sarfaslCode=@sarfaslCode" : "") +
                (_personID != -1 ? " AND o.personID=" + _personID : "") +
                (_fromDate != default(DateTime) ? " AND t.entryDate>=@fromDate" : "") +
                (_toDate != default(DateTime) ? " AND t.entryDate<=@toDate" : "") +
                (bedOrdeBes != 0 ? bedOrdeBes == -1 ? " AND bedehkar<>0 " : " AND bestankar<>0" : "") +
                (_colCode != "" ? " AND ts.colCode=@colCode" : "") +
                (_moeinCode != "" ? " AND ts.moeinCode=@moeinCode" : "") +
                (_tafziliCode != "" ? " AND ts.tafziliCode=@tafziliCode" : "");
                SqlCommand comm = GetSqlCommand(commandText, CommandType.Text);
                if (_fromDate != default(DateTime)) comm.Parameters.AddWithValue("@fromDate", _fromDate);
                if (_toDate != default(DateTime)) comm.Parameters.AddWithValue("@toDate", _toDate);
                if (_sarfaslCode != "") comm.Parameters.AddWithValue("@sarfaslCode", _sarfaslCode);
                if (_colCode != "") comm.Parameters.AddWithValue("@colCode", _colCode);
                if (_moeinCode != "") comm.Parameters.AddWithValue("@moeinCode", _moeinCode);
                if (_tafziliCode != "") comm.Parameters.AddWithValue("@tafziliCode", _tafziliCode);

                openConnection();
                object ob = comm.ExecuteScalar();
                return (ob != DBNull.Value) ? Convert.ToDecimal(ob) : 0;
            }
            catch (Exception pex)
            {
                ErrorHandler.writeError(classEnum.transactionSanad_listClass,
                                          subErrors.GetBalanceWithoutOrder, pex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// گردشهای حساب را محاسبه می کند
        /// </summary>
        /// <param name="_sarfaslCode"></param>
        /// <param name="_refType"></param>
        /// <param name="_kalaID"></param>
        /// <param name="_storeID"></param>
        /// <param name="_fromDate"></param>
        /// <param name="_toDate"></param>
        /// <param name="bedOrdeBes"></param>
        /// <param name="_colCode"></param>
        /// <param name="_moeinCode"></param>
        /// <param name="_tafziliCode"></param>
        /// <returns></returns>
        public decimal getBalance(string _sarfaslCode = "", refTypeEnum _refType = (refTypeEnum)(-1), int _kalaID = -1, int _storeID = -1, DateTime _fromDate = default(DateTime), DateTime _toDate = default(DateTime), int bedOrdeBes = 0, string _colCode = "", string _moeinCode = "",
            string _tafziliCode = "")
        {
            try
            {
                string commandText = @"
SELECT SUM(bestankar-bedehkar) FROM transactionSanad_list AS ts 
LEFT OUTER JOIN transactionSanad AS t ON (ts.transactionID = t.id) 
LEFT OUTER JOIN factorOrder as o ON (t.refID=o.id AND t.refType=0)
LEFT OUTER JOIN sanadAnbar as sa ON (t.refID=sa.id AND t.refType=58)
WHERE ts.notConsider=0 " +
(_refType != (refTypeEnum)(-1) ? "AND ts.refType=" + ((int)_refType).ToString() : "") +
(_sarfaslCode != "" ? " AND ts.sarfaslCode=@sarfaslCode" : "") +
(_kalaID != -1 ? $@" 
AND (
        o.id in (SELECT orderID FROM orderItems WHERE kalaID={_kalaID})
        OR
        sa.id in (select sanadAnbarID from kalaLog where kalaID={_kalaID})
)" : "") +
(_storeID != -1 ? $@"
AND (   o.id in (SELECT orderID FROM orderItems WHERE storeID={_storeID})
        OR 
        sa.id in (select sanadAnbarID from kalaLog where storeid = {_storeID})
)" : "") +
(_fromDate != default(DateTime) ? " AND t.entryDate>=@fromDate" : "") +
(_toDate != default(DateTime) ? " AND t.entryDate<=@toDate" : "") +
(bedOrdeBes != 0 ? bedOrdeBes == -1 ? " AND bedehkar<>0 " : " AND bestankar<>0" : "") +
(_colCode != "" ? " AND ts.colCode=@colCode" : "") +
(_moeinCode != "" ? " AND ts.moeinCode=@moeinCode" : "") +
(_tafziliCode != "" ? " AND ts.tafziliCode=@tafziliCode" : "");
                SqlCommand comm = GetSqlCommand(commandText, CommandType.Text);
                if (_fromDate != default(DateTime)) comm.Parameters.AddWithValue("@fromDate", _fromDate);
                if (_toDate != default(DateTime)) comm.Parameters.AddWithValue("@toDate", _toDate);
                if (_sarfaslCode != "") comm.Parameters.AddWithValue("@sarfaslCode", _sarfaslCode);
                if (_colCode != "") comm.Parameters.AddWithValue("@colCode", _colCode);
                if (_moeinCode != "") comm.Parameters.AddWithValue("@moeinCode", _moeinCode);
                if (_tafziliCode != "") comm.Parameters.AddWithValue("@tafziliCode", _tafziliCode);

                openConnection();
                object ob = comm.ExecuteScalar();
                return (ob != DBNull.Value) ? Convert.ToDecimal(ob) : 0;
            }
            catch (Exception pex)
            {
                ErrorHandler.writeError(classEnum.transactionSanad_listClass,
                                          subErrors.getBalance, pex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion
        /// <summary>
        /// با تنطیم شماره سند سطر های تراکنشی را با شماره سند ارتباط می دهد
        /// </summary>
        /// <param name="_sanadID"></param>
        /// <param name="items"></param>
        public void InsertItemsToSanad(int _sanadID, bool sort, params transactionSanad_listClass[] items)
        {
            try
            {
                var transactionitems = items.ToList();
                //اگرسورت فعال شده باشد ردیف های تراکنش برای ثبت مرتب می گردند
                if (sort)
                    transactionitems = transactionitems.ToList().OrderBy(x => x.GroupHelper).ThenBy(x => x.BESTANKAR).ToList();
                foreach (var item in transactionitems)
                {
                    // item.description and item.notConsider are private fields reached directly;
                    // this is allowed because the code is inside the same class.
                    item.insert(_sanadID, item.COL_CODE, item.MOEIN_CODE, item.TAFZILI_CODE, item.SARFASL_CODE, item.BEDEHKAR, item.BESTANKAR, item.REF_ID, item.REF_TYPE, item.description, item.FINANCE_TYPE, item.notConsider);
                }

            }
            catch (Exception pex)
            {
                ErrorHandler.writeError(classEnum.transactionSanad_listClass,
                                          subErrors.InsertItemsToSanad, pex);
                throw pex;
            }
        }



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
        public int TRANSACTION_ID
        {
            get
            {
                return transactionID;
            }
            set
            {
                transactionID = value;
            }
        }
        /// <summary>
        /// Loaded only through InitializeVariables with _initDetail, or for the first row of
        /// getList under sort type 1; otherwise it is the default transactionSanadClass.
        /// </summary>
        public transactionSanadClass TRANSACTION
        {
            get
            {
                return transaction;
            }
            set
            {
                transaction = value;
            }
        }
        /// <summary>
        /// The getters down to TRANSACTION_Fa_ENTRY_DATE read from the transaction object, so they
        /// show real values only after it has been loaded.
        /// </summary>
        public int TRANSACTION_REF_ID
        {
            get
            {
                return transaction.REF_ID;
            }
        }
        public refTypeEnum TRANSACTION_REF_TYPE
        {
            get
            {
                return transaction.REF_TYPE;
            }
        }
        public string TRANSACTION_REF_STRING
        {
            get
            {
                return TRANSACTION.REF_STRING;
            }
        }
        public string TRANSACTION_REF_TYPE_STRING
        {
            get
            {
                return transaction.REF_TYPE_STRING;
            }
        }
        public string TRANSACTION_Fa_ENTRY_DATE
        {
            get
            {
                return TRANSACTION.FA_ENTRY_DATE;
            }
        }

        public string COL_CODE
        {
            get
            {
                return colCode;
            }
            set
            {
                colCode = value;
            }
        }
        public string MOEIN_CODE
        {
            get
            {
                return moeinCode;
            }
            set
            {
                moeinCode = value;
            }
        }
        public string TAFZILI_CODE
        {
            get
            {
                return tafziliCode;
            }
            set
            {
                tafziliCode = value;
            }
        }
        public string SARFASL_CODE
        {
            get
            {
                return sarfaslCode;
            }
            set
            {
                sarfaslCode = value;
            }
        }
        public sarfaslClass SARFASL
        {
            get
            {
                return sarfasl;
            }
            set
            {
                sarfasl = value;
            }
        }
        /// <summary>
        /// Reads the sarfasl object that InitializeVariables or the short constructors load; rows
        /// built by CloneNewClass or the full constructor keep the default object.
        /// </summary>
        public string SARFASL_NAME
        {
            get
            {
                return SARFASL.NAME;
            }
        }
        public decimal BEDEHKAR
        {
            get
            {
                return bedehkar;
            }
            set
            {
                bedehkar = value;
            }
        }
        /// <summary>
        /// Formats the amount text through numberToMoney; BESTANKAR_MONEY does the same for the
        /// other amount.
        /// </summary>
        public string BEDEHKAR_MONEY
        {
            get
            {
                return toolsSpace.tools.numberToMoney(BEDEHKAR.ToString());
            }
        }
        public decimal BESTANKAR
        {
            get
            {
                return bestankar;
            }
            set
            {
                bestankar = value;
            }
        }
        public string BESTANKAR_MONEY
        {
            get
            {
                return toolsSpace.tools.numberToMoney(BESTANKAR.ToString());
            }
        }
        /// <summary>
        /// Signed amount, bestankar minus bedehkar, with the same sign as the database sums.
        /// Example: bedehkar 300 and bestankar 0 give -300.
        /// </summary>
        public decimal BEDEHKAR_PLUS_BESTANKAR_REAL
        {
            get
            {
                return BESTANKAR - BEDEHKAR;
            }
        }
        /// <summary>
        /// Magnitude only; the sign is shown separately by TASHKHIS.
        /// </summary>
        public decimal BEDEHKAR_PLUS_BESTANKAR_ABS
        {
            get
            {
                return Math.Abs(BESTANKAR - BEDEHKAR);
            }
        }
        /// <summary>
        /// Returns the first label when bestankar exceeds bedehkar, the second when it is lower,
        /// and an empty string when the two are equal.
        /// </summary>
        public string TASHKHIS
        {
            get
            {
                if (BESTANKAR - BEDEHKAR > 0)
                    return "بس";
                else if (BESTANKAR - BEDEHKAR < 0)
                    return "بد";
                return "";
            }
        }
        public string BEDEHKAR_PLUS_BESTANKAR_MONEY
        {
            get
            {
                return toolsSpace.tools.numberToMoney(BEDEHKAR_PLUS_BESTANKAR_ABS.ToString());
            }

        }
        /// <summary>
        /// در صورتی که ای دی مقدار منفی یک باشه یعنی رکوردی در جدول های مربوطه ندرای
        /// </summary>
        public int REF_ID
        {
            get
            {
                return refID;
            }
            set
            {
                refID = value;
            }
        }

        /// <summary>
        /// Reads the name from the detail object that matches REF_TYPE; these are filled only when
        /// InitializeVariables ran with _initDetail. The cheque can be null when the full
        /// constructor or CloneNewClass was given none.
        /// </summary>
        public string REF_STRING
        {
            get
            {
                switch (REF_TYPE)
                {
                    case refTypeEnum.cheque:
                        return cheque.CHEQUE_NAME;
                    case refTypeEnum.order:
                        return order.CAPTION;
                    case refTypeEnum.person:
                        return person.NAME;
                    case refTypeEnum.bankAccount:
                        return bankAccount.BANK_NAME_PLUS_ACCOUNT_NO;
                    case refTypeEnum.company:
                        return company.NAME;
                }
                return " --- ";
            }
        }
        public refTypeEnum REF_TYPE
        {
            get
            {
                return refType;
            }
            set
            {
                refType = value;
            }
        }
        /// <summary>
        /// A new manager is created on every read to look up the display name of refType.
        /// </summary>
        public string REF_TYPE_STRING
        {
            get
            {
                var refEnumManager = new IChapyarBT.Enums.refTypeEnumManager();
                return refEnumManager.getName(refType, refEnumManager.getList());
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
        public string TS_DESCRIPTION
        {
            get
            {
                return transaction.DESCRIPTION;
            }
        }

        /// <summary>
        /// Joins the row description with the parent transaction's description, which is empty text
        /// unless the transaction was loaded.
        /// </summary>
        public string DESCRIPTION_PLUS_PLUS
        {
            get
            {
                return DESCRIPTION + " / " + TS_DESCRIPTION;
            }
        }
        public financeType FINANCE_TYPE
        {
            get
            {
                return financeT;
            }
            set
            {
                financeT = value;
            }
        }
        /// <summary>
        /// Builds a new manager on each read, as REF_TYPE_STRING does, to get the name for
        /// financeT.
        /// </summary>
        public string FINANCE_TYPE_STRING
        {
            get
            {
                var refEnumManager = new financeTypeManager();
                return refEnumManager.getName(financeT, refEnumManager.getList());
            }
        }
        public int ACC_YEAR_ID
        {
            get
            {
                return accYearID;
            }
            set
            {
                accYearID = value;
            }
        }
        public ChequeClass CHEQUE
        {
            get
            {
                return cheque;
            }
            set
            {
                cheque = value;
            }
        }
        /// <summary>
        /// Returns an empty string when no person is loaded (ID 0 or below). Otherwise the company
        /// name is preferred over the person name, and either is trimmed.
        /// </summary>
        public string PERSON_NAME
        {
            get
            {
                if (person == null || person.ID <= 0)
                    return "";
                if (!string.IsNullOrWhiteSpace(person.NAME_COMPANY))
                    return person.NAME_COMPANY.Trim();
                else
                    return (person.NAME ?? "").Trim();
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public personClass PERSON
        {
            get { return person; }
            set { person = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public orderClass ORDER
        {
            get { return order; }
            set { order = value; }
        }

        public companyClass COMPANY
        {
            get => company;
            set => company = value;
        }

        /// <summary>
        /// Running balance; getList and the constructors set it, and the table never stores it.
        /// </summary>
        public decimal MANDE
        {
            get;
            set;
        }

        /// <summary>
        /// Shows the magnitude as money text followed by a label: the first label when MANDE is
        /// negative, the second when positive, none at zero. Example: -1500 gives the money form of
        /// 1500 and the first label.
        /// </summary>
        public string MANDE_STRING
        {
            get
            {
                var man = "";
                if (MANDE < 0)
                    man = "بد";
                if (MANDE > 0)
                    man = "بس";
                return toolsSpace.tools.numberToMoney(Math.Abs(MANDE).ToString()) + " " + man;
            }
        }

        public bool NOT_CONSIDER
        {
            get
            {
                return notConsider;
            }
            set
            {
                notConsider = value;
            }
        }
        /// <summary>
        /// Read from the parent transaction, so it is the default value unless that transaction was
        /// loaded.
        /// </summary>
        public int TRANSACTION_PRINT_COUNT
        {
            get { return transaction.PRINT_COUNT; }
        }

        /// <summary>
        /// #FAFAFA
        /// </summary>
        public string TRANSACTION_COLOR
        {
            get { return transactionColor; }
            set { transactionColor = value; }
        }
        /// <summary>
        /// Parses TRANSACTION_COLOR with ColorTranslator.FromHtml on each read, so the stored
        /// string must be a form it accepts, such as "#FAFAFA".
        /// </summary>
        public Color REAL_TRANSACTION_COLOR
        {
            get
            {
                return ColorTranslator.FromHtml(TRANSACTION_COLOR);
            }
        }
        /// <summary>
        /// Sort key for InsertItemsToSanad, set by the two wrapper-free constructors that take
        /// _groupHelper.
        /// </summary>
        public int GroupHelper { get => groupHelper; set => groupHelper = value; }

        /// <summary>
        /// MemberwiseClone copies every field, including the inherited connection reference, so the
        /// clone shares this connection. The detail objects are then replaced with their own clones
        /// so the two rows do not share them. cheque may be null and is cloned with ?.; the other
        /// detail objects are created with each instance and cloned directly.
        /// </summary>
        public object Clone()
        {
            var item = MemberwiseClone() as transactionSanad_listClass;
            item.transaction = transaction.Clone() as transactionSanadClass;
            item.sarfasl = sarfasl.Clone();
            item.cheque = cheque?.Clone() as ChequeClass;
            item.person = person.Clone();
            item.order = order.Clone(false);
            item.bankAccount = bankAccount.Clone() as bankAccountClass;
            item.company = company.Clone();
            return item;
        }
    }
}
