/*
 * Reads and writes the rows of the Cheque table, and holds one cheque's values in memory. A cheque
 * is filled in one of three ways: from a SqlDataReader row by InitializeVariables (one row, or
 * many through getList), from a typed chequeRow by initClassByRow, or by a constructor. Each of
 * these also selects the account and, with initDetail, the person, bank, cash, laid-to account,
 * kharj and user through those classes' own select on this object's con. Most write methods open
 * the connection, run one parameterized command and close it in a finally block, while selectAll,
 * search and selectRelToColumn return a reader without opening or closing the connection
 * themselves. Marking a cheque deleted through updateColumn also takes its price back out of the
 * sanad documents that hold it and frees its chequeSet row, all inside one transaction scope.
 * SubtractChequeValueFromTransactions and RemoveChequeTransactions work on the same document lines
 * and must run in that order.
 */
#region namespace

using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

using BELNOREL.ExceptionHandling;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT.Utils;
using ErrorHandler = BELNOREL.ExceptionHandling.ErrorHandler;
using toolsSpace;
using System.Transactions;
using System.Data;
using BELNOREL.ChapyarBT.accountingDataSetTableAdapters;

#endregion namespace

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// One object plays two roles: it holds the values of one cheque, and it is the entry point for
    /// queries on any cheque. Most read and write methods take an id and leave this object's fields
    /// as they are. The connection members it calls (con, GetSqlCommand, openConnection,
    /// closeConnection, RunReaderQuery) come from mainDataBase.
    /// </summary>
    public class ChequeClass : mainDataBase, ICloneable
    {
        /// <summary>
        /// A shallow copy: the copy shares this cheque's connection and loaded objects.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        public bool CHOOSED { get; set; }

        /// <summary>
        /// Stays -1 until a constructor, InitializeVariables or initClassByRow sets it, so a
        /// freshly created ChequeClass reports ID -1.
        /// </summary>
        private int id = -1;
        private string serial;
        private DateTime entryDate;  // تاریخ وارد شدن عملیات به سیستم
        private DateTime chequeDate;  // تاریخ خود فیش بانکی, 
        private int personID;
        /// <summary>
        /// The related objects are created up front, so PERSON_NAME, BANK_NAME, CASH_NAME,
        /// USER_NAME and KHARJ_NAME read a real object even when initDetail was false and no select
        /// ever filled it.
        /// </summary>
        private personClass person = new personClass();
        private bool isDaryafti;
        /// <summary>
        /// Taken back out of document lines by SubtractChequeValueFromTransactions. When the cheque
        /// is marked deleted, updateColumn also takes it out, but it reads the stored price from
        /// the table rather than this field.
        /// </summary>
        private decimal price;
        private int accountID;  // حساب پشتیبان
        private bankAccountClass account = new bankAccountClass();
        private int bankID;
        private banksClass bank = new banksClass();
        private string bankAccountNo;
        private string bankBranch;
        private bool isDelete;
        /// <summary>
        /// Stored as an int in the status column; STATUS_FA turns it into a display name.
        /// </summary>
        private ChequeStatus status;
        private string description;
        private int cashID;
        private cashClass cash = new cashClass();

        private int laidToAccountID;  // حساب گیرنده
        private bankAccountClass laidToAccount = new bankAccountClass();
        private int kharjID;  // هزینه فیش
        /// <summary>
        /// Only one of kharj and kharjSarfasl is loaded, chosen by kharjRef; KHARJ_NAME and
        /// KHARJ_ACCOUNT pick between them.
        /// </summary>
        private personClass kharj = new personClass();
        private sarfaslClass kharjSarfasl = new sarfaslClass();
        private int lastLogID;  // آخرین تغییر
        private int accYearID;  // سال مالی
        /// <summary>
        /// selectMaxID only considers rows whose poshtNomre is not empty.
        /// </summary>
        private string poshtNomre = "";
        /// <summary>
        /// insert never stores this field: it writes mainDataBase.GlobalUserID for userID, and
        /// GlobalAccYearID for accYearID.
        /// </summary>
        private int userID;
        private usersClass user = new usersClass();
        /// <summary>
        /// Decides which of kharj and kharjSarfasl the loaders fill. The update overload that takes
        /// a Sayad id writes back whatever value this field holds, not an argument.
        /// </summary>
        private refTypeEnum kharjRef;
        private string entrySarfaslCode; // سرفصل حسابی که در تراکنش وارد می شود
        /// <summary>
        /// Filled only by initClassByRow from a typed row; no query in this class reads or writes
        /// the column.
        /// </summary>
        private bool sendSMS = false;
        /// <summary>
        /// OwnerName checks for banktoBank to decide between the finance type's name and the
        /// person's name.
        /// </summary>
        private financeType finance = financeType.unKnown;
        private int chequeSetID;
        /// <summary>
        /// chequeBandID, chequeSetID, laidToAccountID and kharjID fall back to -1 when
        /// initClassByRow finds their column empty.
        /// </summary>
        private int chequeBandID = -1;
        /// <summary>
        /// insert and the Sayad-id update both store "" in place of null.
        /// </summary>
        private string sayadID = "";
        private bool isOpening;
        /// <summary>
        /// Read from the IS_MIDYEAR column by InitializeVariables and initClassByRow; no insert or
        /// update in this class writes that column.
        /// </summary>
        private bool openingMidYear;

        /// <summary>
        /// Used by getList and updateColumn. It loads nothing, and the related objects get a
        /// connection only once a loader runs.
        /// </summary>
        public ChequeClass()
        {
        }

        /// <summary>
        /// Only the account is always loaded. The other related objects are loaded only with
        /// initDetail, and kharj is loaded as a person or as a ledger heading depending on
        /// kharjRef. Each select runs on this object's connection.
        /// </summary>
        /// <summary>
        /// As the constructor below, with the opening flag and the Sayad id of the cheque.
        /// </summary>
        public ChequeClass(int _id, string _serial, DateTime _entryDate, DateTime _chequeDate, int _personID, bool _isDaryafti, decimal _price, int _accountID, int _bankID, string _bankAccountNo, string _bankBranch, bool _isDelete, ChequeStatus _status, string _description, int _cashID, int _laidToAccountID, int _kharjID, int _lastLogID, int _accYearID, int _userID, string _poshtNomre, refTypeEnum _kharjRef, string _entrySarfaslCode, int _chequeSetID, financeType _finance, int _chequeBandID, bool _isOpening, string _sayadId, bool initDetail)
            : this(_id, _serial, _entryDate, _chequeDate, _personID, _isDaryafti, _price, _accountID, _bankID, _bankAccountNo, _bankBranch, _isDelete, _status, _description, _cashID, _laidToAccountID, _kharjID, _lastLogID, _accYearID, _userID, _poshtNomre, _kharjRef, _entrySarfaslCode, _chequeSetID, _finance, _chequeBandID, initDetail)
        {
            // These two assignments run after the chained constructor has already done its related
            // selects, and neither value takes part in them.
            isOpening = _isOpening;
            sayadID = _sayadId;
        }

        /// <summary>
        /// Every argument is copied into its field first, because the related selects below read
        /// accountID, personID, bankID and the other ids from the fields.
        /// </summary>
        public ChequeClass(int _id , string _serial, DateTime _entryDate, DateTime _chequeDate, int _personID, bool _isDaryafti, decimal _price, int _accountID, int _bankID, string _bankAccountNo, string _bankBranch, bool _isDelete, ChequeStatus _status, string _description, int _cashID, int _laidToAccountID, int _kharjID, int _lastLogID, int _accYearID, int _userID, string _poshtNomre, refTypeEnum _kharjRef, string _entrySarfaslCode, int _chequeSetID, financeType _finance,int _chequeBandID, bool initDetail = false)
        {
            id = _id;
            serial = _serial;
            entryDate = _entryDate;
            chequeDate = _chequeDate;
            personID = _personID;
            isDaryafti = _isDaryafti;
            price = _price;
            accountID = _accountID;
            bankID = _bankID;
            bankAccountNo = _bankAccountNo;
            bankBranch = _bankBranch;
            isDelete = _isDelete;
            status = _status;
            description = _description;
            cashID = _cashID;
            laidToAccountID = _laidToAccountID;
            kharjID = _kharjID;
            lastLogID = _lastLogID;
            accYearID = _accYearID;
            userID = _userID;
            poshtNomre = _poshtNomre;
            kharjRef = _kharjRef;
            entrySarfaslCode = _entrySarfaslCode;
            chequeSetID = _chequeSetID;
            finance = _finance;
            chequeBandID = _chequeBandID;

            account.con = con;
            account.select(accountID, true);
            if (initDetail)
            {
                person.con = con;
                person.select(personID, true , true);
                bank.con = con;
                bank.select(bankID, true);
                cash.con = con;
                cash.select(cashID, true);
                laidToAccount.con = con;
                laidToAccount.select(laidToAccountID, true);
                // Any kharjRef other than person or sarfasl leaves both kharj and kharjSarfasl
                // unloaded, so KHARJ_NAME and KHARJ_ACCOUNT read objects no select has filled.
                if (kharjRef == refTypeEnum.person)
                {
                    kharj.con = con;
                    kharj.select(kharjID, true, true);
                }
                else if (kharjRef == refTypeEnum.sarfasl)
                {
                    kharjSarfasl.con = con;
                    kharjSarfasl.select(kharjID, true);
                }
                user.con = con;
                user.select(userID, true, false);
            }
        }

        /// <summary>
        /// With isSingle true it advances the reader to the first row itself; getList passes false
        /// because its loop has already called Read. It returns false and leaves every field
        /// untouched when the result has no rows. After a successful read it loads the related
        /// objects as the constructors do. Any exception is logged and rethrown.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true , bool initDetail = true)
        {
            try
            {
                // HasRows reports on the whole result, not the current row, so in getList it stays
                // true for every row and it is sdr.Read that ends the loop.
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    // Each column is found by the name of a ChequeEnum member, so each member's
                    // name must match its column name in the Cheque table.
                    id = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ChequeEnum.id.ToString(), -1);
                    serial = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, ChequeEnum.serial.ToString(), -1);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(System.TypeCode.DateTime, sdr, ChequeEnum.entryDate.ToString(), -1);
                    chequeDate = (DateTime)dataBaseUtils.return_Sdr_value(System.TypeCode.DateTime, sdr, ChequeEnum.chequeDate.ToString(), -1);
                    personID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ChequeEnum.personID.ToString(), -1);
                    isDaryafti = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, ChequeEnum.isDaryafti.ToString(), -1);
                    price = (decimal)dataBaseUtils.return_Sdr_value(System.TypeCode.Decimal, sdr, ChequeEnum.price.ToString(), -1);
                    accountID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ChequeEnum.accountID.ToString(), -1);
                    bankID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ChequeEnum.bankID.ToString(), -1);
                    bankAccountNo = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, ChequeEnum.bankAccountNo.ToString(), -1);
                    bankBranch = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, ChequeEnum.bankBranch.ToString(), -1);
                    isDelete = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, ChequeEnum.isDelete.ToString(), -1);
                    status = (ChequeStatus)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ChequeEnum.status.ToString(), 999);
                    description = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, ChequeEnum.description.ToString(), -1);
                    cashID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ChequeEnum.cashID.ToString(), -1);
                    laidToAccountID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ChequeEnum.laidToAccountID.ToString(), -1);
                    kharjID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ChequeEnum.kharjID.ToString(), -1);
                    lastLogID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ChequeEnum.lastLogID.ToString(), -1);
                    accYearID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ChequeEnum.accYearID.ToString(), -1);
                    userID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ChequeEnum.userID.ToString(), -1);
                    poshtNomre = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, ChequeEnum.poshtNomre.ToString(), -1);
                    kharjRef = (refTypeEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ChequeEnum.kharjRef.ToString(), -1);
                    entrySarfaslCode = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, ChequeEnum.entrySarfaslCode.ToString(), -1);
                    finance = (financeType)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ChequeEnum.finance.ToString(), -1);
                    chequeBandID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ChequeEnum.chequeBandID.ToString(), -1);
                    chequeSetID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ChequeEnum.chequeSetID.ToString(), -1);
                    sayadID = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, ChequeEnum.sayadID.ToString(), -1);
                    isOpening = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, ChequeEnum.IsOpening.ToString(), -1);
                    openingMidYear = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, ChequeEnum.IS_MIDYEAR.ToString(), -1);


                    // This runs for each row, so getList with initDetail true runs up to seven
                    // extra selects per cheque: the account, the person, the bank, the cash, the
                    // laid-to account, the kharj and the user. Pass initDetail false when only the
                    // cheque's own columns are needed.
                    account.con = con;
                    account.select(accountID, true);
                    if (initDetail)
                    {
                        person.con = con;
                        person.select(personID, true, true);
                        bank.con = con;
                        bank.select(bankID, true);
                        cash.con = con;
                        cash.select(cashID, true);
                        laidToAccount.con = con;
                        laidToAccount.select(laidToAccountID, true);
                        if (kharjRef == refTypeEnum.person)
                        {
                            kharj.con = con;
                            kharj.select(kharjID, true, true);
                        }
                        else if (kharjRef == refTypeEnum.sarfasl)
                        {
                            kharjSarfasl.con = con;
                            kharjSarfasl.select(kharjID, true);
                        }
                        user.con = con;
                        user.select(userID, true, false);
                    }
                    return true;
                }
                return false;
            }
            catch (Exception er)
            {
                // The error is logged under initializeVariables before the rethrow, so a failure
                // inside getList is logged here and again under getList.
                ErrorHandler.writeError(classEnum.ChequeClass, subErrors.initializeVariables, er);
                throw er;
            }
        }

        /// <summary>
        /// Builds one ChequeClass per row and stops after _loadNumber items; -1 lifts the limit.
        /// For _loadNumber 2: counter starts at 1, is 2 after the first item and 3 after the
        /// second, and since 3 &gt; 2 the loop breaks with two items. An empty reader returns an
        /// empty list.
        /// </summary>
        public List<ChequeClass> getList(SqlDataReader sdr, bool initDetail = true, int _loadNumber = int.MaxValue)
        {
            int counter = 1;
            List<ChequeClass> anbarList = new List<ChequeClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        ChequeClass item = new ChequeClass();
                        // The item shares this con, so its related selects run on the same
                        // connection that is reading sdr.
                        item.con = this.con;
                        // isSingle is false because the while condition has already advanced the
                        // reader to this row.
                        item.InitializeVariables(sdr, false, initDetail);
                        anbarList.Add(item);
                        counter++;
                        if ((counter > _loadNumber) && (_loadNumber != -1))
                            break;
                    }
                    // The connection is closed only when fewer than _loadNumber items came back,
                    // which with the default int.MaxValue is whenever the loop ran. When exactly
                    // _loadNumber items were read, or _loadNumber is -1, the connection stays open
                    // for the caller.
                    if (sdr.HasRows == false || anbarList.Count < _loadNumber)
                        closeConnection();
                }
                return anbarList;
            }
            catch (Exception er)
            {
                ErrorHandler.writeError(classEnum.ChequeClass, subErrors.getList, er);
                throw er;
            }
        }

        /// <summary>
        /// Reads a typed accountingDataSet row instead of a reader. Columns that may be empty are
        /// read inside try blocks, because a typed row's property throws when its column holds
        /// DBNull, and the field then gets -1, "" or false. The last three columns are read through
        /// the indexer with an as cast, which turns DBNull into false or "".
        /// </summary>
        public void initClassByRow(accountingDataSet.chequeRow cr , bool initDetail = false, bool _dontClose = false)
        {
            id = cr.id;
            serial = cr.serial;
            entryDate = cr.entryDate;
            chequeDate = cr.chequeDate;
            personID = cr.personID;
            isDaryafti = cr.isDaryafti;
            price = cr.price;
            accountID = cr.accountID;
            bankID = cr.bankID;
            bankAccountNo = cr.bankAccountNo;
            bankBranch = cr.bankBranch;
            isDelete = cr.isDelete;
            // status here and kharjRef below are cast straight from the stored int, so a number
            // with no enum member becomes an unnamed enum value rather than an error.
            status =(ChequeStatus)cr.status;
            description = cr.description;
            cashID = cr.cashID;
            try { laidToAccountID = cr.laidToAccountID; }
            catch (Exception) { laidToAccountID = -1; }
            try { kharjID = cr.kharjID; }
            catch (Exception) { kharjID = -1; }
            lastLogID = cr.lastLogID;
            accYearID = cr.accYearID;
            userID = cr.userID;
            poshtNomre = cr.poshtNomre;
            kharjRef = (refTypeEnum)cr.kharjRef;
            try { entrySarfaslCode = cr.entrySarfaslCode; }
            catch (Exception) { entrySarfaslCode = ""; }
            try
            {
                sendSMS = cr.sendSMS;
            }
            catch (Exception ) { sendSMS = false; }
            try { chequeSetID = cr.chequeSetID; }
            catch (Exception) { chequeSetID = -1; }
            finance = (financeType)cr.finance;
            try { chequeBandID = cr.chequeBandID; }
            catch (Exception) { chequeBandID = -1; }
            isOpening = cr["IsOpening"] as bool? ?? false;
            openingMidYear = cr["IS_MIDYEAR"] as bool? ?? false;
            sayadID = cr["sayadId"] as string ?? "";

            account.con = con;
            account.select(accountID, true);
            if (initDetail)
            {
                person.con = con;
                person.select(personID, true, true);
                bank.con = con;
                bank.select(bankID, true);
                cash.con = con;
                cash.select(cashID, true);
                laidToAccount.con = con;
                laidToAccount.select(laidToAccountID, true);
                if (kharjRef == refTypeEnum.person)
                {
                    kharj.con = con;
                    kharj.select(kharjID, true, true);
                }
                else if (kharjRef == refTypeEnum.sarfasl)
                {
                    kharjSarfasl.con = con;
                    kharjSarfasl.select(kharjID, true);
                }
                user.con = con;
                user.select(userID, true, false);
            }
            // The related selects keep the shared connection open; it is closed here unless the
            // caller goes on with it.
            if (!_dontClose) closeConnection();
        }


        /// <summary>
        /// Writes cc's fields, not this object's, into the row; this object only hosts the method.
        /// It sets every column that initClassByRow reads through typed properties except sendSMS,
        /// and leaves IsOpening, IS_MIDYEAR and sayadId as the row has them.
        /// </summary>
        public void initRowByClass(accountingDataSet.chequeRow cr , ChequeClass cc)
        {
            cr.id = cc.id;
            cr.serial = cc.serial;
            cr.entryDate = cc.entryDate;
            cr.chequeDate = cc.chequeDate;
            cr.personID = cc.personID;
            cr.isDaryafti = cc.isDaryafti;
            cr.price = cc.price;
            cr.accountID = cc.accountID;
            cr.bankID = cc.bankID;
            cr.bankAccountNo = cc.bankAccountNo;
            cr.bankBranch = cc.bankBranch;
            cr.isDelete = cc.isDelete;
            cr.status = (int)cc.status;
            cr.description = cc.description;
            cr.cashID = cc.cashID;
            cr.laidToAccountID = cc.laidToAccountID;
            cr.kharjID = cc.kharjID;
            cr.lastLogID = cc.lastLogID;
            cr.accYearID = cc.accYearID;
            cr.userID = cc.userID;
            cr.poshtNomre = cc.poshtNomre;
            cr.kharjRef = (int)cc.kharjRef;
            cr.entrySarfaslCode = cc.entrySarfaslCode;
            cr.finance = (int)cc.finance;
            cr.chequeSetID = cc.chequeSetID;
            cr.chequeBandID = cc.chequeBandID;
        }

        /// <summary>
        /// Loads one cheque by id, with its related objects by default, and returns false when no
        /// row has that id. The finally block closes the connection after InitializeVariables has
        /// finished its related selects, unless _dontClose is set; then the connection is left open
        /// for the caller.
        /// </summary>
        public bool select(int _id , bool initDetail = true,bool _dontClose = false)
        {
            try
            {
                string q = @"SELECT * FROM Cheque WHERE id=@id";
                SqlCommand command = GetSqlCommand(q);
                command.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = command.ExecuteReader();
                return InitializeVariables(sdr, true, initDetail);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChequeClass, subErrors.selectWithUniqueColumn, ex);
                throw;
            }
            finally
            {
                if(!_dontClose)
                    closeConnection();
            }
        }

        /// <summary>
        /// Fills this object with the newest cheque by id whose poshtNomre is not empty;
        /// _isDaryafti -1 takes both kinds. With 1 the text is "... WHERE 1=1  AND isDaryafti=1 AND
        /// poshtNomre&lt;&gt;N'' order by id desc", so the highest id among those rows is read.
        /// Returns false when none match, and the connection is always closed.
        /// </summary>
        public bool selectMaxID(bool initDetail = true,int _isDaryafti = -1)
        {
            try
            {
                // "WHERE 1=1" lets every optional filter, here and in the other query builders,
                // begin with AND.
                string q = @"SELECT top(1) * FROM Cheque WHERE 1=1 " +
                    (_isDaryafti != -1 ? " AND isDaryafti=" + _isDaryafti : "") +
                    " AND poshtNomre<>N'' order by id desc";
                SqlCommand command = GetSqlCommand(q);
               
                openConnection();
                SqlDataReader sdr = command.ExecuteReader();
                return InitializeVariables(sdr, true, initDetail);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChequeClass, subErrors.selectMaxID, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Filters only on the arguments that differ from their defaults: _chequeType and _isDelete
        /// of -1 take every row, and _status Initiator means no status filter, so Initiator itself
        /// cannot be asked for here. For example (1, 0) gives "... AND isDaryafti= 1  AND isDelete=
        /// 0 ".
        /// </summary>
        public SqlDataReader selectAll(int _chequeType = -1, int _isDelete = -1,ChequeStatus _status = ChequeStatus.Initiator)
        {
            try
            {
                string q = @"SELECT * FROM Cheque WHERE 1=1 "
                    + (_chequeType != -1 ? " AND isDaryafti= " + _chequeType + " " : "")
                    + (_isDelete != -1 ? " AND isDelete= " + _isDelete + " " : " ")
                    + ((_status != ChequeStatus.Initiator) ? " AND status=" + (int)_status + " " : "");
                SqlCommand command = GetSqlCommand(q);
              
                // Unlike select, this method neither opens nor closes the connection; the caller
                // opens it, reads or passes on the reader, and closes it.
                return command.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChequeClass, subErrors.selectAll, ex);
                throw ex;
            }

        }

        /// <summary>
        /// Matches _search against one string per cheque: its bank account number, branch,
        /// description, price, serial, bank name and person name, joined by " - ", with each NULL
        /// taken as empty. The left joins keep cheques that have no bank or person. The other
        /// filters work as in selectAll, and the reader is left to the caller in the same way.
        /// </summary>
        public SqlDataReader search(string _search , int _chequeType = -1, int _isDelete = -1,ChequeStatus _status = ChequeStatus.Initiator)
        {
            try
            {
                string q = @"SELECT c.* 
                                FROM Cheque AS c LEFT OUTER JOIN banks AS b ON (c.bankID=b.id)
                                LEFT OUTER JOIN person AS p ON (c.personID=p.id) WHERE CONCAT(ISNULL(c." + ChequeEnum.bankAccountNo.ToString() +
                                ",''),' - ',ISNULL(c." + ChequeEnum.bankBranch.ToString() + @",''),' - ',ISNULL(c." + ChequeEnum.description.ToString() + @",''),' - ',ISNULL(CAST(c."
                                + ChequeEnum.price.ToString() + @" AS nvarchar),''),' - ',ISNULL(c." + ChequeEnum.serial.ToString() + @",'')"+
                                ",' - ',ISNULL(b."+banksEnum.name.ToString()+",''),' - ',ISNULL(p."+personEnum.name.ToString()+",'')"+") LIKE @search " + (_chequeType != -1 ? " AND c.isDaryafti= " + _chequeType + " " : "")
                                + (_isDelete != -1 ? " AND c.isDelete= " + _isDelete + " " : " ")
                                + ((_status != ChequeStatus.Initiator) ? " AND c.status=" + (int)_status + " " : "");
                SqlCommand command = GetSqlCommand(q);
                // The LIKE pattern is built from _search by tools.replaceACharWithPercent.
                command.Parameters.AddWithValue("@search", tools.replaceACharWithPercent(_search, true, '*'));
                return command.ExecuteReader();
            }
            catch (Exception ex)
            {
                
                ErrorHandler.writeError(classEnum.ChequeClass, subErrors.search, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Filters by isDelete and, when columnName is given, by that column being equal to value.
        /// columnName must be a ChequeEnum name, compared without regard to case, or an
        /// ArgumentException is thrown before any query runs. An empty columnName reads every row
        /// and ignores value.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "" , object value = null,string orderByColumn = "" , string groupByColumn = "", int _isDelete = 0)
        {
            try
            {
                if (columnName != "" && Enum.GetNames(typeof(ChequeEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    throw new ArgumentException("columnName");

                // Only rows of the given isDelete are read (by default the ones not deleted); -1
                // reads them all, as in selectAll and search.
                string q = @"SELECT * FROM Cheque WHERE 1=1 "+ (_isDelete != -1 ? " AND isDelete=" + (_isDelete == 1 ? "1 " : "0 ") : "") +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "")+
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "")+
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                    
                // The flag is written as a literal, so any _isDelete other than 1 and -1 filters
                // on 0; for example 5 gives "AND isDelete=0".
                SqlCommand command = GetSqlCommand(q);
                // The @cn parameter is added only when the column filter is in the text.
                if(columnName != "")
                    command.Parameters.AddWithValue("@cn", value);

                return command.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChequeClass, subErrors.selectRelToColumn, ex);
                throw ex;
            }

        }

        /// <summary>
        /// Inserts a cheque and returns the id reported by OUTPUT INSERTED.id, or -1 when the
        /// scalar comes back DBNull. laidToAccountID, kharjID and lastLogID are not part of the
        /// insert; they are written only by their single-column update methods and updateColumn.
        /// </summary>
        public int insert(string _serial, DateTime _entryDate, DateTime _chequeDate, int _personID, bool _isDaryafti, decimal _price, int _accountID, int _bankID, string _bankAccountNo, string _bankBranch, bool _isDelete, ChequeStatus _status, string _description, int _cashID, string _poshtNomre , refTypeEnum _kharjRef,string _entrySarfaslCode,financeType _finance,int _chequeBandID,int _chequeSetID,int _id = -1, bool _isOpening = false, string _sayadId = "")
        {
            try
            {
                string q = @"INSERT INTO Cheque ("+(_id != -1 ? "id," : "")+@"serial,entryDate,chequeDate,personID,isDaryafti,price,accountID,bankID,bankAccountNo,bankBranch,isDelete,status,description,cashID,accYearID,userID,poshtNomre,kharjRef,entrySarfaslCode,finance,chequeBandID,chequeSetID,IsOpening,sayadID) OUTPUT INSERTED.id VALUES ("
                             +(_id != -1 ? _id + "," : "")
                             +@"@serial,@entryDate,@chequeDate,@personID,@isDaryafti,@price,@accountID,@bankID,@bankAccountNo,@bankBranch,@isDelete,@status,@description,@cashID,@accYearID,@userID,@poshtNomre,@kharjRef,@entrySarfaslCode,@finance,@chequeBandID,@chequeSetID,@IsOpening,@sayadID);"; 
                // An explicit _id goes straight into the column list and the values. SQL Server
                // accepts an explicit value for an identity column only while IDENTITY_INSERT is
                // ON, hence the wrapping: with _id 42 the batch begins with "SET IDENTITY_INSERT
                // Cheque ON;" and ends by turning it OFF.
                if (_id != -1)
                {
                    q = q.Insert(0, "SET IDENTITY_INSERT Cheque ON;");
                    q += "SET IDENTITY_INSERT Cheque OFF;";
                }
                SqlCommand command = GetSqlCommand(q);
                command.Parameters.AddWithValue("@serial", _serial);
                command.Parameters.AddWithValue("@entryDate", _entryDate);
                command.Parameters.AddWithValue("@chequeDate", _chequeDate);
                command.Parameters.AddWithValue("@personID", _personID);
                command.Parameters.AddWithValue("@isDaryafti", _isDaryafti);
                command.Parameters.AddWithValue("@price", _price);
                command.Parameters.AddWithValue("@accountID", _accountID);
                command.Parameters.AddWithValue("@bankID", _bankID);
                command.Parameters.AddWithValue("@bankAccountNo", _bankAccountNo);
                command.Parameters.AddWithValue("@bankBranch", _bankBranch);
                command.Parameters.AddWithValue("@isDelete", _isDelete);
                command.Parameters.AddWithValue("@status", (int)_status);
                command.Parameters.AddWithValue("@description", _description);
                command.Parameters.AddWithValue("@cashID", _cashID);
                command.Parameters.AddWithValue("@accYearID", mainDataBase.GlobalAccYearID);
                command.Parameters.AddWithValue("@userID", mainDataBase.GlobalUserID);
                command.Parameters.AddWithValue("@poshtNomre", _poshtNomre);
                command.Parameters.AddWithValue("@kharjRef", (int)_kharjRef);
                command.Parameters.AddWithValue("@entrySarfaslCode", _entrySarfaslCode);
                command.Parameters.AddWithValue("@finance", (int)_finance);
                command.Parameters.AddWithValue("@chequeBandID", _chequeBandID);
                command.Parameters.AddWithValue("@chequeSetID", _chequeSetID);
                command.Parameters.AddWithValue("@IsOpening", _isOpening);
                command.Parameters.AddWithValue("@sayadID", _sayadId ?? "");

                openConnection();
                object result = command.ExecuteScalar();
                int identitiy = (result == DBNull.Value) ? -1 : Convert.ToInt32(result);
                return identitiy;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChequeClass, subErrors.ordinaryInsert, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Passes -1 for _id to the full overload, so the database always assigns the id.
        /// </summary>
        public int insert(string _serial, DateTime _entryDate, DateTime _chequeDate, int _personID, bool _isDaryafti, decimal _price, int _accountID, int _bankID, string _bankAccountNo, string _bankBranch, bool _isDelete, ChequeStatus _status, string _description, int _cashID, string _poshtNomre, refTypeEnum _kharjRef, string _entrySarfaslCode, financeType _finance, int _chequeBandID, int _chequeSetID, bool _isOpening, string _sayadId)
        {
            return insert(_serial, _entryDate, _chequeDate, _personID, _isDaryafti, _price, _accountID, _bankID, _bankAccountNo, _bankBranch, _isDelete, _status, _description, _cashID, _poshtNomre, _kharjRef, _entrySarfaslCode, _finance, _chequeBandID, _chequeSetID, -1, _isOpening, _sayadId);
        }

        /// <summary>
        /// The edit of a cheque's own fields: as the update below, with kharjRef kept as this
        /// object holds it, and the Sayad id. The bank is stored by its id; its name is not a
        /// column.
        /// </summary>
        public int update(int _id, string _serial, DateTime _entryDate, DateTime _chequeDate, int _personID, bool _isDaryafti, decimal _price, int _accountID, int _bankID, string _bankName, string _bankAccountNo, string _bankBranch, bool _isDelete, string _description, string _poshtNomre, string _entrySarfaslCode, string _sayadId)
        {
            // Two separate commands: the main update, then updateColumn storing the Sayad id in
            // its own transaction scope. The count returned is the one from the main update.
            int result = update(_id, _serial, _entryDate, _chequeDate, _personID, _isDaryafti, _price, _accountID, _bankID, _bankAccountNo, _bankBranch, _isDelete, _description, _poshtNomre, kharjRef, _entrySarfaslCode);
            updateColumn(_id, ChequeEnum.sayadID.ToString(), _sayadId ?? "");
            return result;
        }

        /// <summary>
        /// Puts the values just saved by update into this object, with the person and bank
        /// already loaded by the caller.
        /// </summary>
        public void initRowByParams(int _id, string _serial, DateTime _entryDate, DateTime _chequeDate, personClass _person, bool _isDaryafti, decimal _price, int _accountID, banksClass _bank, int _bankID, string _bankAccountNo, string _bankBranch, bool _isDelete, string _description, string _poshtNomre, string _entrySarfaslCode, string _sayadId)
        {
            // Replaces person and bank with the caller's instances, so this cheque and the caller
            // share those objects. personID is taken from _person.ID, while bankID comes from its
            // own argument. status, kharjRef, finance, the link ids and the opening flags keep
            // their current values.
            id = _id;
            serial = _serial;
            entryDate = _entryDate;
            chequeDate = _chequeDate;
            person = _person;
            personID = _person.ID;
            isDaryafti = _isDaryafti;
            price = _price;
            accountID = _accountID;
            bank = _bank;
            bankID = _bankID;
            bankAccountNo = _bankAccountNo;
            bankBranch = _bankBranch;
            isDelete = _isDelete;
            description = _description;
            poshtNomre = _poshtNomre;
            entrySarfaslCode = _entrySarfaslCode;
            sayadID = _sayadId;
        }

        // for Daryafti and eNers
        public int update(int _id, string _serial, DateTime _entryDate, DateTime _chequeDate, int _personID, bool _isDaryafti, decimal _price, int _accountID, int _bankID, string _bankAccountNo, string _bankBranch, bool _isDelete, string _description, string _poshtNomre , refTypeEnum _kharjRef,string _entrySarfaslCode)
        {
            // Rewrites the cheque's own columns and kharjRef. status, cashID, laidToAccountID,
            // kharjID, lastLogID, accYearID, userID, finance, chequeSetID, chequeBandID, sayadID
            // and IsOpening are left as stored. Returns the number of rows changed, 0 when no
            // cheque has _id.
            try
            {
                string q = @"UPDATE Cheque SET serial=@serial,entryDate=@entryDate,chequeDate=@chequeDate,personID=@personID,isDaryafti=@isDaryafti,price=@price,accountID=@accountID,bankID=@bankID,bankAccountNo=@bankAccountNo,bankBranch=@bankBranch,isDelete=@isDelete,description=@description,poshtNomre=@poshtNomre,kharjRef=@kharjRef,entrySarfaslCode=@entrySarfaslCode WHERE id=@id";
                SqlCommand command = GetSqlCommand(q);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@serial", _serial);
                command.Parameters.AddWithValue("@entryDate", _entryDate);
                command.Parameters.AddWithValue("@chequeDate", _chequeDate);
                command.Parameters.AddWithValue("@personID", _personID);
                command.Parameters.AddWithValue("@isDaryafti", _isDaryafti);
                command.Parameters.AddWithValue("@price", _price);
                command.Parameters.AddWithValue("@accountID", _accountID);
                command.Parameters.AddWithValue("@bankID", _bankID);
                command.Parameters.AddWithValue("@bankAccountNo", _bankAccountNo);
                command.Parameters.AddWithValue("@bankBranch", _bankBranch);
                command.Parameters.AddWithValue("@isDelete", _isDelete);
                command.Parameters.AddWithValue("@description", _description);
                command.Parameters.AddWithValue("@poshtNomre", _poshtNomre);
                command.Parameters.AddWithValue("@kharjRef", (int)_kharjRef);
                command.Parameters.AddWithValue("@entrySarfaslCode", _entrySarfaslCode);

                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChequeClass, subErrors.updateWithUniqueColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        // برای حذاق چک همزمان با حزف عملیات بانکی
        public int updateDelete(int _id , bool _isDelete)
        {
            // Sets only the flag. None of the document and chequeSet changes that updateColumn
            // makes for isDelete true happen here.
            try
            {
                string q = @"UPDATE Cheque SET isDelete=@isDelete WHERE id=@id";
                SqlCommand command = GetSqlCommand(q);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@isDelete", _isDelete);
               
                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChequeClass, subErrors.updateDelete, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        //for later update cash Account
        public int updateCashID(int _id, int _cashID)
        {
            // Like each single-column update below, it returns the number of rows changed, 0 when
            // no cheque has _id.
            try
            {
                string q = @"UPDATE Cheque SET cashID=@cashID WHERE id=@id";
                SqlCommand command = GetSqlCommand(q);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@cashID", _cashID);

                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChequeClass, subErrors.updateCashID, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        public int updateLaidToAccountID(int _id, int _bankAccountID)
        {
            try
            {
                // insert does not set laidToAccountID, so this method or updateColumn is what
                // fills it.
                string q = @"UPDATE Cheque SET laidToAccountID=@laidToAccountID WHERE id=@id";
                SqlCommand command = GetSqlCommand(q);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@laidToAccountID", _bankAccountID);

                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChequeClass, subErrors.updateLaidToAccountID, ex);
                throw ;
            }
            finally
            {
                closeConnection();
            }
        }

        public int updatekharjID(int _id, int _kharjID)
        {
            try
            {
                // kharjRef is not changed here, and the loaders read this id as a person or a
                // sarfasl according to the kharjRef already stored.
                string q = @"UPDATE Cheque SET kharjID=@kharjID WHERE id=@id";
                SqlCommand command = GetSqlCommand(q);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@kharjID", _kharjID);

                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChequeClass, subErrors.updatekharjID, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        public int updateChequeState(int _id, ChequeStatus _chequeState)
        {
            try
            {
                // The status is stored as its int value, as insert does.
                string q = @"UPDATE Cheque SET status=@chequeState WHERE id=@id";
                SqlCommand command = GetSqlCommand(q);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@chequeState", (int)_chequeState);

                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChequeClass, subErrors.updateChequeState, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        // آخرین وضعیت سری بانکی که در حسابداری چک ثبت شده است.
        public int updateLastLogID(int _id, int _lastLogID)
        {
            try
            {
                string q = @"UPDATE Cheque SET lastLogID=@lastLogID WHERE id=@id";
                SqlCommand command = GetSqlCommand(q);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@lastLogID", _lastLogID);

                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChequeClass, subErrors.updateLastLogID, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column of one cheque and returns the rows changed, or -1 with no change when
        /// columnName is not a ChequeEnum name (checked without regard to case). All of its work
        /// runs inside the scope from dataBaseUtils.getTransaction, which is completed only after
        /// the final update. If an exception comes before Complete, work done on connections
        /// enlisted in that scope is rolled back.
        /// </summary>
        public int updateColumn(int _id , string columnName, object value)
        {
            try
            {
                int rowsAffected = -1;
                using (TransactionScope _TransactionScope = dataBaseUtils.getTransaction())
                {

                    if (Enum.GetNames(typeof(ChequeEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                        return -1;

                    string q = @"UPDATE Cheque SET " + columnName + "=@cn WHERE id=@id";
                    SqlCommand command = GetSqlCommand(q);

                    command.Parameters.AddWithValue("@id", _id);
                    command.Parameters.AddWithValue("@cn", value);

                    // آنچه که باید هنگام منفک کردن چک از عملیت بانکی بهم ریخته شود
                    if (columnName == ChequeEnum.isDelete.ToString())
                    {
                        // The column comparison above is exact, so the steps below run only for
                        // the spelling isDelete; Convert.ToBoolean accepts true, "True" or a
                        // non-zero number. Setting isDelete to false runs none of them.
                        if (Convert.ToBoolean(value))
                        {
                            // The cheque is loaded before anything changes, because the codes of
                            // its person and kharj are needed to find the document lines.
                            ChequeClass ccThisCheque = new ChequeClass();
                            // Loaded with details so that PERSON and KHARJ_ACCOUNT hold their
                            // ledger codes. The connection is not kept open, so it is closed before the
                            // raw queries run.
                            ccThisCheque.select(_id, true, false);

                            // Each code goes into the SQL text as a quoted literal, so single
                            // quotes are doubled and a null code becomes ''; for example a'b
                            // becomes 'a''b'.
                            List<string> listOfSarfaslesToDelete = new List<string>() { "'" + (ccThisCheque.PERSON.SARFASL_CODE ?? "").Replace("'", "''") + "'" };
                            // The expense code (the expense person's heading, or the heading
                            // itself) is added only when the cheque has an expense, so a cheque
                            // with kharjID of -1 only affects the person's ledger code.
                            if (ccThisCheque.KHARJ_ID != -1)
                               listOfSarfaslesToDelete.Add("'" + (ccThisCheque.KHARJ_ACCOUNT.SARFASL_CODE ?? "").Replace("'", "''") + "'");

                            // Add a line for subQuery:the Sanad's Hazine doesnt belong to same person as cheque so we should delete it, too
                            // For Delete corrupt transactions after this Diassocting from BankOperations
                            mainDataBase db = new mainDataBase();
                            // The first statement finds every document holding a refType 3 line
                            // for this cheque. In that document's refType 2 lines whose
                            // sarfaslCode is in the list, it subtracts the cheque's stored price
                            // from whichever of bedehkar and bestankar is non-zero: with price
                            // 500, bedehkar 1200 becomes 700 and a zero bestankar stays 0. Only
                            // then are the cheque's refType 3 lines deleted; the update finds the
                            // documents through those lines, so the order matters. It runs on a
                            // new mainDataBase, not on this object's connection.
                            db.RunNonQuery(
                                @"
update transactionSanad_list SET bedehkar =  (CASE WHEN bedehkar <> 0 THEN (bedehkar - Convert(decimal, (select price from cheque where id = " + ccThisCheque.ID + "))) ELSE 0 END), bestankar = (CASE WHEN bestankar <> 0 THEN (bestankar - Convert(decimal, (select price from cheque where id = " + ccThisCheque.ID + @"))) ELSE 0 END) from transactionSanad_list where transactionID in ( select id from transactionSanad where id in ( select transactionID from transactionSanad_list where refType=3 AND refID=" + ccThisCheque.ID + @")) AND refType=2 AND sarfaslCode in (" + string.Join(",", listOfSarfaslesToDelete) + @");
delete from transactionSanad_list where refType=3 AND refID=" + ccThisCheque.ID + @";");
                            // Called only after the cheque's own lines are gone.
                            transactionSanadClass tsc = new transactionSanadClass();
                            tsc.deleteJunkTransactions();

                            // The isUsed reset runs first: both calls pass chequeID with this
                            // cheque's id, and the second one then writes -1 into chequeID.
                            chequeSetClass csc = new chequeSetClass();
                            csc.updateColumn(chequeSetEnum.chequeID.ToString(), _id, chequeSetEnum.isUsed.ToString(), false);
                            csc.updateColumn(chequeSetEnum.chequeID.ToString(), _id, chequeSetEnum.chequeID.ToString(), -1);
                            
                        }
                    }

                    // The flag itself is written last, after the steps above, and only then is the
                    // scope completed.
                    openConnection();
                    rowsAffected = command.ExecuteNonQuery();
                    _TransactionScope.Complete();
                }
                return rowsAffected; ;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChequeClass, subErrors.updateColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        // ستون های مربوط به چک بین موارد مختلف مشترک هستند 
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                // Updates every cheque whose whereColumnName equals whereValue, not a single row.
                // Both names must be ChequeEnum names, checked without regard to case, or -1 is
                // returned and nothing runs. A null value is sent as DBNull, and a null whereValue
                // is compared with = NULL, which under SQL Server's default ANSI_NULLS setting
                // matches no row.
                if (Enum.GetNames(typeof(ChequeEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (Enum.GetNames(typeof(ChequeEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;


                string q = @"UPDATE Cheque SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                SqlCommand command = GetSqlCommand(q);

                command.Parameters.AddWithValue("@s", setValue == null ? DBNull.Value : setValue);
                command.Parameters.AddWithValue("@w", whereValue == null ? DBNull.Value : whereValue);

                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeClass, subErrors.updateColumnRelateToColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Frees the chequeSet row first, then deletes the cheque row, and returns true when a row
        /// was deleted. Document lines that refer to the cheque are not touched here;
        /// SubtractChequeValueFromTransactions and RemoveChequeTransactions handle them.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string q = @"DELETE FROM Cheque WHERE id=@id";
                SqlCommand command = GetSqlCommand(q);
                command.Parameters.AddWithValue("@id", _id);

                // حتماقبل از حذف این سند باید یک سند تسویه ثبت شود تا عملیت به ولت یا قفسه چک ها برگردد
                chequeSetClass csc = new chequeSetClass();
                csc.updateColumn(chequeSetEnum.chequeID.ToString(), _id, chequeSetEnum.isUsed.ToString(), false);
                csc.updateColumn(chequeSetEnum.chequeID.ToString(), _id, chequeSetEnum.chequeID.ToString(), -1);


                openConnection();
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChequeClass, subErrors.deleteWithUniqueCloumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Both Delete overloads only forward the id to delete.
        /// </summary>
        public bool Delete(ChequeClass cheque)
        {
            return delete(cheque.ID);
        }

        public bool Delete(accountingDataSet.chequeRow row)
        {
            return delete(row.id);
        }

        /// <summary>
        /// Takes the cheque's price off the person's line of each document that registered the
        /// cheque (its line of refType cheque with the finance type daryaft or pardakht): the credit
        /// of a received cheque, the debit of a paid one. A person's line left at zero is removed.
        /// </summary>
        public int SubtractChequeValueFromTransactions(ChequeClass cheque)
        {
            // The documents subquery finds the documents through the cheque's own lines, so this
            // must run before RemoveChequeTransactions deletes those lines. For a received cheque
            // of 300, a person's line with bestankar 800 becomes 500 and stays. One with bestankar
            // 300 and bedehkar 0 becomes 0 and 0, and the second statement deletes it. The count
            // returned covers both statements.
            try
            {
                string documents = "(SELECT transactionID FROM transactionSanad_list WHERE refType=@chequeRef AND refID=@chequeID AND financeT IN (@daryaft,@pardakht))";
                string q = "UPDATE transactionSanad_list SET " + (cheque.IS_DARYAFTI ? "bestankar=bestankar-@price" : "bedehkar=bedehkar-@price") +
                           " WHERE refType=@personRef AND refID=@personID AND transactionID IN " + documents + ";" +
                           " DELETE FROM transactionSanad_list WHERE refType=@personRef AND refID=@personID AND bedehkar=0 AND bestankar=0 AND transactionID IN " + documents + ";";
                SqlCommand command = GetSqlCommand(q);
                command.Parameters.AddWithValue("@price", cheque.PRICE);
                command.Parameters.AddWithValue("@chequeRef", (int)refTypeEnum.chequeClass);
                command.Parameters.AddWithValue("@chequeID", cheque.ID);
                command.Parameters.AddWithValue("@daryaft", (int)financeType.daryaft);
                command.Parameters.AddWithValue("@pardakht", (int)financeType.pardakht);
                command.Parameters.AddWithValue("@personRef", (int)refTypeEnum.personList);
                command.Parameters.AddWithValue("@personID", cheque.PERSON_ID);
                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChequeClass, subErrors.updateColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes the cheque's own lines from the documents that registered it, and a document
        /// left with no line.
        /// </summary>
        public int RemoveChequeTransactions(ChequeClass cheque)
        {
            try
            {
                // The document ids are saved into #chequeDocuments before the lines are deleted,
                // because afterwards they can no longer be found through the cheque. A document
                // that still has other lines is kept.
                string q = "SELECT DISTINCT transactionID INTO #chequeDocuments FROM transactionSanad_list WHERE refType=@chequeRef AND refID=@chequeID AND financeT IN (@daryaft,@pardakht);" +
                           " DELETE FROM transactionSanad_list WHERE refType=@chequeRef AND refID=@chequeID AND financeT IN (@daryaft,@pardakht);" +
                           " DELETE FROM transactionSanad WHERE id IN (SELECT transactionID FROM #chequeDocuments) AND NOT EXISTS (SELECT 1 FROM transactionSanad_list WHERE transactionID=transactionSanad.id);";
                SqlCommand command = GetSqlCommand(q);
                command.Parameters.AddWithValue("@chequeRef", (int)refTypeEnum.chequeClass);
                command.Parameters.AddWithValue("@chequeID", cheque.ID);
                command.Parameters.AddWithValue("@daryaft", (int)financeType.daryaft);
                command.Parameters.AddWithValue("@pardakht", (int)financeType.pardakht);
                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChequeClass, subErrors.deleteWithUniqueCloumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Shared by every instance and used only by LogCounterpartyMismatch.
        /// </summary>
        static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Logs a warning when the heading a cheque operation now posts to differs from the one the
        /// cheque's last log of the given status points at (a person's heading, or a heading
        /// itself). A cheque with no such log, or a log of another kind of counterparty, is left
        /// alone.
        /// </summary>
        public static void LogCounterpartyMismatch(int chequeID, ChequeStatus status, string description, string sarfaslCode)
        {
            // The logs are read on the chequeLogsClass's own connection, which is opened around
            // the reader and closed in finally even when getList throws.
            var logs = new chequeLogsClass();
            List<chequeLogsClass> list;
            try
            {
                logs.openConnection();
                list = logs.getList(logs.selectRelToChequeID(chequeID));
            }
            finally
            {
                logs.closeConnection();
            }
            // Takes the last matching entry in the order the list comes back; a cheque with no log
            // of this status returns here.
            chequeLogsClass last = list.LastOrDefault(l => l.STATUS == status);
            if (last == null) return;
            string logged = null;
            if (last.REF_TYPE == refTypeEnum.person)
            {
                var p = new personClass();
                if (p.select(last.REF_ID, false)) logged = p.SARFASL_CODE;
            }
            else if (last.REF_TYPE == refTypeEnum.sarfasl)
            {
                var s = new sarfaslClass();
                if (s.select(last.REF_ID)) logged = s.SARFASL_CODE;
            }
            // An empty logged code counts as no mismatch. For example, posting to code A while the
            // logged person has code B writes one warning; posting to B writes nothing.
            if (!string.IsNullOrEmpty(logged) && logged != sarfaslCode)
                Logger.Warn($"cheque {chequeID} ({description}): posted to {sarfaslCode}, its {status} log points at {logged}");
        }

        /// <summary>
        /// Collects the distinct refID values of the refType 3 lines in every document whose
        /// refType is 0 and whose refID is _orderID. A null refID becomes -1, so the list can hold
        /// -1. Returns an empty list when nothing matches.
        /// </summary>
        public List<int> getChequeIDS(int _orderID)
        {
            try
            {
                string q = "select distinct ISNULL(refID,-1) from transactionSanad_list where refType=" + 3
                    + " AND transactionID in (select id from transactionSanad where refID = "
                    +_orderID+" AND refType="+0+")";
                // The connection is opened here and closed by the finally block after the reader
                // has been read to its end.
                openConnection();
                SqlDataReader sdr = RunReaderQuery(q);
                List<int> returnList = new List<int>();
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        int chequeID = sdr.GetInt32(0);
                        returnList.Add(chequeID);
                    }
                }
                return returnList;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeClass, subErrors.getChequeID, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
       
        public  int ID
        {
            get { return id; }
            set { id = value; }
        }

        public string SERIAL
        {
            get { return serial; }
            set { serial = value; }
        }

        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }

        /// <summary>
        /// Built by tools.miladiToShamsiString from ENTRY_DATE on each read; FA_CHEQUE_DATE does
        /// the same for CHEQUE_DATE.
        /// </summary>
        public string FA_ENTRY_DATE
        {
            get { return tools.miladiToShamsiString(ENTRY_DATE); }
        }
      
        public DateTime CHEQUE_DATE
        {
            get { return chequeDate; }
            set { chequeDate = value; }
        }

        public string FA_CHEQUE_DATE
        {
            get { return tools.miladiToShamsiString(CHEQUE_DATE); }
        }

        public int PERSON_ID
        {
            get { return personID; }
            set { personID = value; }
        }

        /// <summary>
        /// Read-only: initRowByParams is the only place that replaces the object, and the loaders
        /// fill it through select.
        /// </summary>
        public personClass PERSON
        {
            get { return person; }
        }

        /// <summary>
        /// Holds the person's data only after a load with initDetail, or after initRowByParams.
        /// </summary>
        public string PERSON_NAME
        {
            get { return person.NAME; }
        }

        public bool IS_DARYAFTI
        {
            get { return isDaryafti; }
            set { isDaryafti = value; }
        }

        public string DARYAFT_OR_PARDAKHTY
        {
            // One of two fixed labels, chosen by IS_DARYAFTI alone.
            get { return (IS_DARYAFTI == true) ? "دریافتی" : "پرداختی"; }
        }

        public decimal PRICE
        {
            get { return price; }
            set { price = value; }
        }

        public string PRICE_MONEY
        {
            // Formats PRICE.ToString(), which follows the current culture's number format.
            get { return tools.numberToMoney(PRICE.ToString()); }
        }

        public int ACCOUNT_ID
        {
            get { return accountID; }
            set { accountID = value; }
        }

        /// <summary>
        /// Unlike PERSON and BANK, ACCOUNT can be replaced from outside, and the loaders then
        /// select into whatever object is there.
        /// </summary>
        public bankAccountClass ACCOUNT
        {
            get { return account; }
            set { account = value; }
        }

        public int BANK_ID
        {
            get { return bankID; }
            set { bankID = value; }
        }

        public banksClass BANK
        {
            get { return bank; }
        }

        public string BANK_NAME
        {
            // The bank object holds data only after a load with initDetail, or after
            // initRowByParams supplies it.
            get { return bank.NAME; }
        }

        public string BANK_ACCOUNT_NO
       { 
            get {return bankAccountNo ;}
            set {bankAccountNo = value ;}
        }

        public string BANK_BRANCH
        {
            get { return bankBranch; }
            set { bankBranch = value; }
        }

        public bool IS_DELETE
        {
            get { return isDelete; }
            set { isDelete = value; }
        }

        public ChequeStatus STATUS 
        {
            get { return status; }
            set { status = value; }
        }

        public string STATUS_FA
        {
            get
            {
                // A new ChequeStatusManager and its full list are built on every read, so reading
                // this across a long list repeats that work for each row.
                ChequeStatusManager statusManager = new ChequeStatusManager();
                return statusManager.getName(status, statusManager.getList());
            }
        }

        public string DESCRIPTION
        {
            get { return description; }
            set { description = value; }
        }

        public int CASH_ID
        {
            get { return cashID; }
            set { cashID = value; }
        }

        public cashClass CASH
        {
            get { return cash; }
            set { cash = value;}
        }

        public string CASH_NAME
        {
            // Like BANK_NAME: the cash object holds data only after a load with initDetail, or
            // after an assignment through CASH.
            get { return cash.CASH_NAME; }
        }

        public int LAID_TO_ACCOUNT_ID
        {
            get { return laidToAccountID; }
            set { laidToAccountID = value; }
        }

        public bankAccountClass LAID_TO_ACCOUNT
        {
            get { return laidToAccount; }
            set { laidToAccount = value; }
        }
        
        public int KHARJ_ID
        {
            get { return kharjID; }
            set { kharjID = value; }
        }

        //they've created for performance purposes
        public personClass KHARJ
        {
            get { return kharj; }
            set { kharj = value;}
        }

        public sarfaslClass KHARJ_SARFASL
        {
            get { return kharjSarfasl; }
            set { kharjSarfasl = value;}
        }

        public string KHARJ_NAME
        {
            // The kharj person's name is used when it is not "", otherwise the sarfasl's name; a
            // null person name still passes the test and yields "". For example, person name X
            // gives X, while person name "" and sarfasl name Y gives Y.
            get { return (KHARJ.NAME != "") ? (kharj.NAME ?? "") : (kharjSarfasl.NAME ?? ""); }
        }

        public int LAST_LOG_ID
        {
            get { return lastLogID; }
            set { lastLogID = value; }
        }

        public int ACC_YEAR_ID
        {
            get { return accYearID; }
            set { accYearID = value; }
        }

        public string OwnerName
        {
            get { 
                // For banktoBank the finance type's name is shown instead of the person's name.
                if(finance == financeType.banktoBank)
                {
                    return FinanceString;
                }
                else
                {
                    return this.PERSON_NAME;
                }
            }
        }

        public string CHEQUE_NAME
        {
            // For example, bank name B, serial 123 and owner O give "B (123) - O".
            get { return BANK_NAME + " (" + SERIAL + ") - " + OwnerName; }
        }

        public string POSHT_NOMRE
        {
            get { return poshtNomre; }
            set { poshtNomre = value; }
        }

        public int USER_ID
        {
            get { return userID; }
            set { userID = value; }
        }

        public usersClass USER
        {
            get { return user; }
            set { user = value; }
        }

        public string USER_NAME
        {
            // The user object holds data only after a load with initDetail.
            get { return user.NAME; }
        }

        public refTypeEnum KHARJ_REF
        {
            get { return kharjRef; }
            set { kharjRef = value; }
        }

        public string ENTRY_SARFASL_CODE
        {
            get { return entrySarfaslCode; }
            set { entrySarfaslCode = value; }
        }
       
        public int CHEQUE_SET_ID
        {
            get { return chequeSetID; }
            set { chequeSetID = value; }
        }

        public bool SEND_SMS
        {
            // Set by initClassByRow or by callers; nothing in this class stores it.
            get { return sendSMS; }
            set { sendSMS = value; }
        }
        
        public financeType FINANCE
        {
            get { return finance; }
            set { finance = value; }
        }

        public string FinanceString
        {
            // Comes from financeTypeManager.getNameStatic on each read.
            get { return financeTypeManager.getNameStatic(FINANCE); }
        }
        
        public string SAYAD_ID
        {
            get { return sayadID; }
            set { sayadID = value; }
        }

        public bool IS_OPENING
        {
            get { return isOpening; }
            set { isOpening = value; }
        }

        public bool OPENING_MID_YEAR
        {
            // Read from the IS_MIDYEAR column.
            get { return openingMidYear; }
            set { openingMidYear = value; }
        }

        /// <summary>
        /// The heading a spent cheque went to: the person's heading, or the heading itself.
        /// </summary>
        public sarfaslClass KHARJ_ACCOUNT
        {
            // Any kharjRef other than person returns kharjSarfasl, whether it was loaded or not.
            // updateColumn reads its SARFASL_CODE when a deleted cheque has a kharj.
            get { return kharjRef == refTypeEnum.person ? kharj.SARFASL : kharjSarfasl; }
        }

        public int CHEQUE_BAND_ID
        {
            get { return chequeBandID; }
            set { chequeBandID = value; }
        }
    }
}
