/*
 * Maps rows of the transactionSanad_list table onto instances of this class and runs that table's
 * queries. Each row is tied by transactionID to a transactionSanad row and holds sarfasl codes,
 * bedehkar and bestankar amounts, and an optional reference to a cheque, person, order, bank
 * account or company. Reader methods return an open SqlDataReader, which the caller hands to
 * getList. The other methods open and close the inherited connection themselves and fill this
 * instance through InitializeVariables. getList builds one instance per row on the caller's
 * connection and gives each a running MANDE built from bestankar minus bedehkar, the same sign the
 * sum queries use. The sums, deleteRelToRef and two of the reference readers log errors and return
 * -1, false or null; the other methods log and rethrow.
 */
using System;
using financeType = BELNOREL.ChapyarBT.Utils.financeType;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using mChapyar.utils_class;
using mChapyar.Properties;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace mChapyar.database_classes
{
    /// <summary>
    /// One instance holds one transactionSanad_list row plus the related objects
    /// InitializeVariables loads for it. The same class also serves as the query object whose con
    /// is handed to every instance it builds.
    /// </summary>
    public class transactionSanad_listClass : mainDataBase
    {
        #region defaults

        int id;
        int transactionID;
        string colCode;
        string moeinCode;
        string tafziliCode;
        string sarfaslCode;
        decimal bedehkar;
        decimal bestankar;
        /// <summary>
        /// Set from Settings.Default.accYearID by the full constructor and CloneNewClass, and from
        /// the row by InitializeVariables.
        /// </summary>
        int accYearID;
        Boolean notConsider;
        /// <summary>
        /// An HTML color string that REAL_TRANSACTION_COLOR parses; the full constructor and
        /// CloneNewClass default it to #FAFAFA.
        /// </summary>
        string transactionColor;

        /// <summary>
        /// Created at construction so InitializeVariables and getList can point its con at this
        /// instance's connection and call select on it; its values mean something only after that
        /// select has run.
        /// </summary>
        transactionSanadClass transaction = new transactionSanadClass();
        /// <summary>
        /// Loaded on every InitializeVariables call, with or without detail, because SARFASL_NAME
        /// reads from it.
        /// </summary>
        sarfaslClass sarfasl = new sarfaslClass();

        /// <summary>
        /// -1 for refID together with unKnown for refType marks a line with no reference;
        /// InitializeVariables puts these values back when the reader has no rows.
        /// </summary>
        int refID = -1;
        refTypeEnum refType = refTypeEnum.unKnown;
        
        financeType financeT = financeType.unKnown;

        private string description;

        /// <summary>
        /// The five reference objects below start empty. InitializeVariables loads at most one of
        /// them, the one picked by REF_TYPE, and REF_STRING reads from that same object.
        /// </summary>
        ChequeClass cheque = new ChequeClass();
        personClass person = new personClass();
        orderClass order = new orderClass();
        bankAccountClass bankAccount = new bankAccountClass();
        companyClass company = new companyClass();

        #endregion

        #region constructors
        /// <summary>
        /// Used by getList, which then sets con to its own connection, and by CloneNewClass, which
        /// fills the fields one by one.
        /// </summary>
        public transactionSanad_listClass()
        {
        }

        public transactionSanad_listClass(string _connectionString)
        {
            // Only the connection string is set here; openConnection is still called later by the
            // methods that need the connection.
            con.ConnectionString = _connectionString;
        }

        /// <summary>
        /// Builds an in-memory line that is not written anywhere. accYearID comes from
        /// Settings.Default rather than from a parameter. _cheque replaces the pre-created
        /// ChequeClass, so leaving it at null makes CHEQUE null.
        /// </summary>
        public transactionSanad_listClass(int _id, int _transactionID, string _colCode, string _moeinCode, string _tafziliCode, string _sarfaslCode, decimal _bedehkar, decimal _bestankar, int _refID, refTypeEnum _refType, string _description, financeType _financeT, ChequeClass _cheque = null, Boolean _notConsider = false, decimal _mande = 0, string _transactionColor = "#FAFAFA")
        {
            this.id = _id;
            this.transactionID = _transactionID;
            this.colCode = _colCode;
            this.moeinCode = _moeinCode;
            this.tafziliCode = _tafziliCode;
            this.sarfaslCode = _sarfaslCode;
            this.bedehkar = _bedehkar;
            this.bestankar = _bestankar;
            this.refID = _refID;
            this.refType = _refType;
            this.description = _description;
            this.cheque = _cheque;
            this.financeT = _financeT;
            this.accYearID = Settings.Default.accYearID;
            this.notConsider = _notConsider;
            this.MANDE = _mande;
            this.transactionColor = _transactionColor;

        }
        #endregion

        #region methods

        /// <summary>
        /// Copies the reader's current row into the fields, then loads sarfasl. When _initDetail is
        /// set, it also loads the parent transaction and the one referenced object, each through
        /// this instance's con. With isSingle the method calls Read itself, so select can pass a
        /// fresh reader; getList passes false because its loop has already called Read. Returns
        /// true when the reader has rows and false otherwise.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true , bool _initDetail = true)
        {
            try
            {
                // HasRows stays true after every row has been read, so a caller passing isSingle
                // false must be on a current row.
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    // Every column is looked up by its transactionSanad_listEnum name, so any
                    // reader given to this method must carry columns with these names.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, transactionSanad_listEnum.id.ToString());
                    transactionID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, transactionSanad_listEnum.transactionID.ToString());
                    colCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, transactionSanad_listEnum.colCode.ToString());
                    moeinCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, transactionSanad_listEnum.moeinCode.ToString());
                    tafziliCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, transactionSanad_listEnum.tafziliCode.ToString());
                    sarfaslCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, transactionSanad_listEnum.sarfaslCode.ToString());
                    bedehkar = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, transactionSanad_listEnum.bedehkar.ToString());
                    bestankar = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, transactionSanad_listEnum.bestankar.ToString());
                    refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, transactionSanad_listEnum.refID.ToString());
                    refType = (refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Empty, sdr, transactionSanad_listEnum.refType.ToString(), -1, "" ,false , false , true);
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, transactionSanad_listEnum.description.ToString());
                    financeT = (financeType)dataBaseUtils.return_Sdr_value(TypeCode.Empty, sdr, transactionSanad_listEnum.financeT.ToString(), -1 , "", false , false , false , true );
                    accYearID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, transactionSanad_listEnum.accYearID.ToString());
                    notConsider = (Boolean)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, transactionSanad_listEnum.notConsider.ToString());
                    transactionColor = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, transactionSanad_listEnum.transactionColor.ToString());

                    // This sarfasl lookup runs for every row, detail or not, and uses the same
                    // connection the reader is on.
                    sarfasl.con = this.con;
                    sarfasl.selectBySarfaslCode(this.SARFASL_CODE, true);

                    // Detail costs one extra query per row for the parent transaction, plus at
                    // most one more for the referenced object.
                    if (_initDetail)
                    {
                        transaction.con = this.con;
                        // Loading the parent transaction fills the TRANSACTION_ properties along
                        // with TS_DESCRIPTION and DESCRIPTION_PLUS_PLUS.
                        transaction.select(this.TRANSACTION_ID, false , true );

                        // Only the cheque, person, factorOrder, bankAccount and company types load
                        // anything. transactionSanad and sarfasl references, and any other value,
                        // leave the related objects as they were created, so REF_STRING falls back
                        // to " --- " for them.
                        switch (REF_TYPE)
                        {
                            case refTypeEnum.cheque:

                                cheque.con = this.con;
                                cheque.select(this.REF_ID, true , true );

                                break;

                            case refTypeEnum.person:

                                person.con = this.con;
                                person.select(this.REF_ID, false , true );

                                break;

                            case refTypeEnum.factorOrder:

                                order.con = this.con;
                                order.select(this.REF_ID, false , true );

                                break;

                            case refTypeEnum.bankAccount:

                                bankAccount.con = this.con;
                                bankAccount.select(this.REF_ID, true);

                                break;

                            case refTypeEnum.company:

                                company.con = this.con;
                                company.select(this.REF_ID, true);

                                break;

                            case refTypeEnum.transactionSanad:
                                break;
                            case refTypeEnum.sarfasl:
                                break;
                        }
                    }

                    return true;
                }
                else
                {
                    
                    // An empty reader resets only the reference and finance fields. The amounts
                    // and codes keep whatever they held before, so callers must go by the false
                    // result rather than by the fields.
                    this.refID = -1;
                    this.refType = refTypeEnum.unKnown;
                    this.financeT = financeType.unKnown ;
                }

             
                return false;

            }
            catch (Exception w)
            {
                // The error is logged and rethrown, so select and getList fail along with this
                // method.
                errorHandler.writeError(classEnum.transactionSanad_listClass, subErrors.initializeVariables, w);
                throw w;
            }
        }

        /// <summary>
        /// Reads rows from a reader returned by one of the select methods into new instances. It
        /// stops after loadNumber rows, or reads every row when loadNumber is -1, and reports
        /// progress through bg with the count of rows read so far. Each instance gets its MANDE
        /// according to the configured ACCOUNT_SORT_TYPE. lastMande seeds that balance, and
        /// int.MinValue asks for it to be worked out from the database at the first row.
        /// </summary>
        public List<transactionSanad_listClass> getList(SqlDataReader sdr, int loadNumber = int.MaxValue, decimal lastMande = 0, System.ComponentModel.BackgroundWorker bg = null , bool _initDetail = false , int _pageType = 1, string _columnName = "" , object _columnValue = null, List<string> _phrases = null, bool _dontClose = false)
        {
            // The configuration is read once per call and decides which way MANDE runs for every
            // row in the list.
            configurationClass defaultConfig = new configurationClass();
            defaultConfig.con = this.con;
            defaultConfig.select(true, true);

            // i is one more than the number of rows added so far, so the break below fires right
            // after the loadNumber-th row.
            int i = 1;

            decimal lastRecordMande = lastMande;

            List<transactionSanad_listClass> list = new List<transactionSanad_listClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        transactionSanad_listClass ts = new transactionSanad_listClass();
                        ts.con = this.con;

                        ts.InitializeVariables(sdr, false, _initDetail);

                        // In this sort order MANDE runs backwards from lastMande, and each row
                        // shows the balance before the nets of the rows listed ahead of it are
                        // taken off. Example: lastMande 1000 with nets of 200 and then -50 gives
                        // the rows 1000 and 800, and leaves 850 for a following page.
                        if (defaultConfig.ACCOUNT_SORT_TYPE == (int)sortTypeListAccount.tarikh_sarfasl_khal)
                        {
                            // int.MinValue is the sentinel for an unknown starting balance; the
                            // first row replaces it with a real figure.
                            if (lastRecordMande != int.MinValue)
                            {
                                lastRecordMande -= ts.BEDEHKAR_PLUS_BESTANKAR_REAL;
                            }
                            else
                            {
                                // getOverall needs the parent transaction's ENTRY_DATE, and
                                // InitializeVariables loaded that transaction only when
                                // _initDetail was set.
                                if (!_initDetail)
                                {
                                    ts.TRANSACTION.con = this.con;
                                    ts.TRANSACTION.select(ts.TRANSACTION_ID, false , true );
                                }
                                // getOverall closes its connection, so it runs on its own one and
                                // the shared connection stays open under this reader.
                                ts.con = (SqlConnection)((ICloneable)this.con).Clone();
                                // The starting balance is the sum of bestankar minus bedehkar up
                                // to and including this row's entry date, with the given column
                                // and phrase filters. It covers this row's sarfasl code when
                                // _pageType is below 5 and all codes otherwise. _notConsider 0
                                // keeps only lines whose notConsider is NULL or 0.
                                lastRecordMande = ts.getOverall(_pageType < 5 ? ts.SARFASL_CODE : "", new DateTime(), ts.TRANSACTION.ENTRY_DATE, -1, -1, 0 ,-1 ,-1, _columnName, _columnValue, _phrases);
                                // Taking this row's net off leaves the balance as it stood before
                                // this row, so the assignment below gives the row the full total
                                // back.
                                lastRecordMande -= ts.BEDEHKAR_PLUS_BESTANKAR_REAL;
                            }

                            ts.MANDE = lastRecordMande + ts.BEDEHKAR_PLUS_BESTANKAR_REAL ;
                        }
                        else
                        {
                            // مانده در این لیست تا پایان لیست است 

                            lastRecordMande += ts.BEDEHKAR_PLUS_BESTANKAR_REAL;
                            // In every other sort order MANDE runs forward: lastMande 0 with nets
                            // of 200 and then -50 gives the rows 200 and 150.
                            ts.MANDE = lastRecordMande;
                        }
                        

                        list.Add(ts);

                        if (bg != null)
                            bg.ReportProgress(i);

                        // With loadNumber 2, i becomes 2 after the first row and 3 after the
                        // second, and the loop breaks there. -1 never breaks because of the second
                        // test.
                        if (++i > loadNumber && loadNumber != -1)
                        {
                            break;
                        }
                    }

                    // The connection is closed when all rows were read (loadNumber -1) or the reader
                    // ran out before the limit. When a full page was read it stays open so the same
                    // reader can give the next page, unless _dontClose is set.
                    if (!sdr.HasRows || loadNumber == -1 || list.Count < loadNumber)
                    {
                        if (!_dontClose)
                            this.closeConnection();
                    }

                    
                }
                // An empty reader gives an empty list and leaves the connection as it was.
                return list;
            }
            catch (Exception w)
            {
                errorHandler.writeError(classEnum.transactionSanad_listClass, subErrors.getList, w);
                throw w;
            }
        }

        /// <summary>
        /// Builds an unsaved line with ID and TRANSACTION_ID set to -1. The col, moein and tafzili
        /// codes are taken from _sarfaslCode through SarfaslCodeWrapper. No database call is made
        /// and con is not set.
        /// </summary>
        public static transactionSanad_listClass CloneNewClass(string _sarfaslCode, decimal _bedehkar, decimal _bestankar, int _refID, refTypeEnum _refType, string _description, financeType _financeT, ChequeClass _cheque = null, Boolean _notConsider = false, decimal _mande = 0 , string _transactionColor = "#FAFAFA")
        {
            transactionSanad_listClass ts = new transactionSanad_listClass();
            ts.ID = -1;
            ts.TRANSACTION_ID = -1 ;
            ts.SARFASL_CODE = _sarfaslCode;

            SarfaslCodeWrapper sw = SarfaslCodeWrapper.GetWrapperBySarfaslCode(_sarfaslCode);
            ts.COL_CODE = sw.ColCode;
            ts.MOEIN_CODE = sw.MoeinCode;
            ts.TAFZILI_CODE = sw.TafziliCode;
       
            ts.BEDEHKAR = _bedehkar;
            ts.BESTANKAR = _bestankar;
            ts.REF_ID = _refID;
            ts.REF_TYPE = _refType;
            ts.DESCRIPTION = _description;
            ts.CHEQUE = _cheque;
            ts.FINANCE_TYPE = _financeT;
            ts.ACC_YEAR_ID = Settings.Default.accYearID;
            ts.NOT_CONSIDER = _notConsider;
            ts.MANDE = _mande;
            ts.TRANSACTION_COLOR = _transactionColor;
            
            return ts;
        }

        private static string[] splitSarfaslCodes(string codes)
        {
            string[] arrayValue = codes.Split(new char[] { ',' });

            if (codes.Contains("'"))
            {
                for (int i = 0; i < arrayValue.Length; i++)
                {
                    arrayValue[i] = arrayValue[i].Trim().Trim('\'');
                }
            }

            return arrayValue;
        }

        private static string sarfaslParameterList(int count)
        {
            string list = "";

            for (int i = 0; i < count; i++)
            {
                if (i > 0)
                    list += ",";
                list += "@sc" + i.ToString();
            }

            return list;
        }

        private static void addSarfaslParameters(SqlCommand cmd, string[] codes)
        {
            for (int i = 0; i < codes.Length; i++)
            {
                cmd.Parameters.AddWithValue("@sc" + i.ToString(), codes[i]);
            }
        }

        /// <summary>
        /// Loads one row by id into this instance, with its related objects when _initDetail is
        /// set. InitializeVariables calls Read here, and finally closes the connection, so the
        /// reader never leaves this method. false means no row has that id.
        /// </summary>
        public bool select(int _id, bool _initDetail = true )
        {
            try
            {
                string sql = "SELECT * FROM transactionSanad_list WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sql);
                cmd.Parameters.AddWithValue("@id", _id);

                this.openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr, true , _initDetail);

            }
            catch (Exception w)
            {
                errorHandler.writeError(classEnum.transactionSanad_listClass, subErrors.selectWithUniqueColumn, w);
                throw w;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Returns an unread reader over transactionSanad_list rows matching the filters, for
        /// getList to consume. A filter is added only when its argument differs from the default:
        /// an empty columnName, the default DateTime, -1 for the ints, or null phrases. The method
        /// does not call openConnection itself; getList closes the connection once it has read what
        /// it needs.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, DateTime _fromDate = new DateTime() , DateTime _toDate = new DateTime() , int _accYearID = -1, int _type = -1 , string orderByColumn = "" , string groupByColumn = "" , int _notConsider = -1, List<string> phrases = null )
        {
            try
            {
                string[] sarfaslCodes = null;

                // A column name that contains sarfaslcode, in any letter case, is treated as a
                // comma list. value becomes the @sc placeholder text and the codes are bound as
                // separate parameters, which turns the filter into IN rather than =@cn.
                if (columnName.ToLower().Contains("sarfaslcode"))
                {
                    sarfaslCodes = splitSarfaslCodes(value.ToString());
                    value = sarfaslParameterList(sarfaslCodes.Length);
                }

                // _type 0 keeps rows whose bestankar is 0, and any other value except -1 keeps
                // rows whose bedehkar is 0. The RIGHT OUTER JOIN keeps list rows with no matching
                // transactionSanad row. A date bound still drops those rows, because their
                // ts.entryDate is NULL and no comparison with it is true.
                string sql = "SELECT tsl.* FROM transactionSanad AS ts RIGHT OUTER JOIN transactionSanad_list AS tsl ON (ts.id = tsl.transactionID) WHERE 1=1 " +
                       (columnName != "" ? " AND " + columnName + (columnName.ToLower().Contains("sarfaslcode") ? " in (" + value.ToString() + ") " : " =@cn " ) : "") +
                       (_fromDate != new DateTime() ? " AND ts.entryDate>=@fromDate " : "") +
                       (_toDate != new DateTime() ? " AND ts.entryDate<=@toDate " : "") +
                       (_type != -1 ? (_type == 0 ? " AND bestankar=0" : " AND bedehkar=0") : "") +
                       (_accYearID != -1 ? " AND tsl.accYearID=" + _accYearID.ToString() + " " : "") +
                       (_notConsider != -1 ? " AND (notConsider IS NULL OR notConsider=" + _notConsider.ToString() + ")" : "" );

                // Each phrase is appended as raw SQL after AND, so it must be a complete condition
                // written against the aliases ts and tsl.
                if (phrases != null)
                {
                    if (phrases.Count > 0)
                    {
                        for (int i = 0; i < phrases.Count; i++)
                        {
                            sql += " AND " + phrases[i];
                        }
                    }
                }

                // GROUP BY and ORDER BY texts go into the SQL as given. With a GROUP BY, SQL
                // Server accepts tsl.* only when every selected column is grouped.
                sql += (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                       (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");


                SqlCommand cmd = GetSqlCommand(sql);

                if (sarfaslCodes != null)
                    addSarfaslParameters(cmd, sarfaslCodes);

                // value must not be null here, because its ToString is called. Single quotes are
                // removed, and the value is bound as an NVarChar of length 100 whatever its CLR
                // type is.
                if (columnName != "" && !columnName.ToLower().Contains("sarfaslcode"))
                {
                    if (value.ToString().Contains("'"))
                        value = value.ToString().Replace("'", "");

                    cmd.Parameters.Add("@cn", SqlDbType.NVarChar, 100).Value = value;
                }

                if (_fromDate != new DateTime())
                    cmd.Parameters.AddWithValue("@fromDate", _fromDate);

                if (_toDate != new DateTime())
                    cmd.Parameters.AddWithValue("@toDate", _toDate);

                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception w)
            {
                errorHandler.writeError(classEnum.transactionSanad_listClass, subErrors.selectRelToColumn, w);
                throw w;
            }
        }

        /// <summary>
        /// Fills this instance with the totals for one sarfasl code. The GROUP BY leaves at most
        /// one row, carrying sarfaslCode and the summed bedehkar and bestankar, which
        /// InitializeVariables reads without detail. Errors are logged and give false instead of an
        /// exception, and finally closes the connection either way.
        /// </summary>
        public bool selectSumRelToSarfaslCode(string _sarfaslCode  , int _notConsider = -1)
        {

            try
            {
                // _notConsider -1 counts every line; 0 or 1 keeps the lines whose notConsider is
                // NULL or equal to that value. The same rule holds in every query of this class
                // that takes the argument.
                string sql = "SELECT " + transactionSanad_listEnum.sarfaslCode.ToString() + ", sum(bedehkar) as bedehkar, sum(bestankar) as bestankar FROM transactionSanad_list WHERE " +
                    transactionSanad_listEnum.sarfaslCode + "=@sarfaslCode " + (_notConsider != -1 ? " AND (notConsider IS NULL OR notConsider=" + _notConsider.ToString() + ")" : "") + " GROUP BY sarfaslCode";
                SqlCommand cmd = GetSqlCommand(sql);
                cmd.Parameters.AddWithValue("@sarfaslCode", _sarfaslCode );


                this.openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr, true, false);
            }
            catch (Exception w)
            {
                errorHandler.writeError(classEnum.transactionSanad_listClass, subErrors.selectSumRelToSarfaslCode, w, true );
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Sums bedehkar and bestankar for each sarfasl code, over lines whose colCode equals the
        /// default bedehkarBestankar sarfasl code. Returns the reader unread, or null after logging
        /// an error.
        /// </summary>
        public SqlDataReader selectSumRelToSarfaslCodeGROUPBY_bedehkarBestankarSarfasl( int _notConsider = -1)
        {
            try
            {
                string sql = "SELECT " + transactionSanad_listEnum.sarfaslCode.ToString() + ", sum(bedehkar) as bedehkar, sum(bestankar) as bestankar FROM transactionSanad_list WHERE colCode = " +
                   defaultSarfasl.sarfaslCode(sarfasls.bedehkarBestankar).ToString() + " " + (_notConsider != -1 ? " AND (notConsider IS NULL OR notConsider=" + _notConsider.ToString() + ")" : "") + " GROUP BY sarfaslCode";
        
                SqlCommand cmd = GetSqlCommand(sql);
         
                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception w)
            {
                errorHandler.writeError(classEnum.transactionSanad_listClass, subErrors.selectSumRelToSarfaslCodeGROUPBY_bedehkarBestankarSarfasl, w, true );
                return null;
            }
        }

         /// <summary>
         /// Returns one row for each company that is not deleted, with the sums over every line
         /// whose sarfasl code belongs to a person of that company. c.id is aliased as refID, and
         /// the company ref type is a constant refType column, so the rows carry columns under
         /// those names. Errors give null.
         /// </summary>
         public SqlDataReader selectSumRelToCompanyIDGROUPBY( int _notConsider = -1)
         {


             try
             {
                 string sql = "SELECT c.id as " + transactionSanad_listEnum.refID.ToString() + ", " + ((int)refTypeEnum.company).ToString()+ " as " + transactionSanad_listEnum.refType.ToString() + ", sum(bedehkar) as bedehkar, sum(bestankar) as bestankar FROM transactionSanad_list as ts INNER JOIN person as p ON (ts.sarfaslCode = p.sarfaslCode) INNER JOIN company as c ON (p.companyID = c.id) WHERE 1=1 AND c.isDelete=0 " 
                     + (_notConsider != -1 ? " AND (notConsider IS NULL OR notConsider=" + _notConsider.ToString() + ")" : "") + " GROUP BY c.id";

                 SqlCommand cmd = GetSqlCommand(sql);

                 SqlDataReader sdr = cmd.ExecuteReader();

                 return sdr;
             }
             catch (Exception w)
             {
                 errorHandler.writeError(classEnum.transactionSanad_listClass, subErrors.selectSumRelToCompanyIDGROUPBY, w, true);
                 return null;
             }
         }

        /// <summary>
        /// Returns an unread reader over the lines with the given refID and refType. The INNER JOIN
        /// drops lines whose transactionID has no transactionSanad row. Errors are logged and
        /// rethrown, unlike the two methods after this one, which return null.
        /// </summary>
        public SqlDataReader selectRelToRefID(int _refID , refTypeEnum _refType , int _accYearID = -1 , int _notConsider = -1 , string orderByColumn = "" , string groupByColumn = "")
        {
            try
            {
                string sql = "SELECT tsl.* FROM transactionSanad AS ts INNER JOIN transactionSanad_list AS tsl " +
                " ON (ts.id = tsl.transactionID) WHERE tsl.refID=" + _refID.ToString() + " AND tsl.refType=" +((int)_refType).ToString() +  (_accYearID != -1 ? " AND tsl.accYearID=" + _accYearID.ToString() + " " : "") +
                 (_notConsider != -1 ? " AND (notConsider IS NULL OR notConsider=" + _notConsider.ToString() + ")" : "")+
                 (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                SqlCommand cmd = GetSqlCommand(sql);

                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception w1)
            {
                errorHandler.writeError(classEnum.transactionSanad_listClass, subErrors.selectRelToRefID, w1);
                throw w1;
            }
        }

        /// <summary>
        /// Works like selectRelToRefID, but matches on the parent transactionID and refType instead
        /// of refID.
        /// </summary>
        public SqlDataReader selectRelToRefTypeAndTID(int _tID, refTypeEnum _refType, int _accYearID = -1, int _notConsider = -1, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                string sql = "SELECT tsl.* FROM transactionSanad AS ts INNER JOIN transactionSanad_list AS tsl " +
                " ON (ts.id = tsl.transactionID) WHERE tsl.transactionID=" + _tID.ToString() + " AND tsl.refType=" + ((int)_refType).ToString() + (_accYearID != -1 ? " AND tsl.accYearID=" + _accYearID.ToString() + " " : "") +
                 (_notConsider != -1 ? " AND (notConsider IS NULL OR notConsider=" + _notConsider.ToString() + ")" : "") +
                 (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                SqlCommand cmd = GetSqlCommand(sql);

                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception w1)
            {
                errorHandler.writeError(classEnum.transactionSanad_listClass, subErrors.selectRelToRefID, w1 , true );
                return null ;
            }
        }

        /// <summary>
        /// Works like selectRelToRefTypeAndTID, but matches on financeT instead of refType.
        /// </summary>
        public SqlDataReader selectRelToFinanceTypeAndTID(int _tID, financeType _fiType, int _accYearID = -1, int _notConsider = -1, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                string sql = "SELECT tsl.* FROM transactionSanad AS ts INNER JOIN transactionSanad_list AS tsl " +
                " ON (ts.id = tsl.transactionID) WHERE tsl.transactionID=" + _tID.ToString() + " AND tsl.financeT=" + ((int)_fiType).ToString() + (_accYearID != -1 ? " AND tsl.accYearID=" + _accYearID.ToString() + " " : "") +
                 (_notConsider != -1 ? " AND (notConsider IS NULL OR notConsider=" + _notConsider.ToString() + ")" : "") +
                 (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                SqlCommand cmd = GetSqlCommand(sql);

                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception w1)
            {
                errorHandler.writeError(classEnum.transactionSanad_listClass, subErrors.selectRelToRefID, w1, true);
                return null;
            }
        }

        /// <summary>
        /// Adds one line and returns the batch's scalar as an int, or -1 when the scalar is DBNull.
        /// A line whose amounts are both 0 is never written and returns -1 at once. accYearID comes
        /// from Settings.Default, and transactionColor is always written as #FAFAFA here.
        /// </summary>
        public int insert(int _transactionID, string _colCode, string _moeinCode, string _tafziliCode, string _sarfaslCode, decimal _bedehkar, decimal _bestankar, int _refID, refTypeEnum _refType, string _description, financeType _financeT, Boolean _notConsider , bool _disableTrigger = false)
        {
            try
            {

                if (_bestankar == 0 && _bedehkar == 0)
                    return -1;

                string sql = "INSERT INTO transactionSanad_list (transactionID,colCode,moeinCode,tafziliCode,sarfaslCode,bedehkar,bestankar,refID,refType,description,financeT,accYearID,notConsider,transactionColor) VALUES (@transactionID,@colCode,@moeinCode,@tafziliCode,@sarfaslCode,@bedehkar,@bestankar,@refID,@refType,@description,@financeT,@accYearID,@notConsider,@transactionColor);";
          
                // With _disableTrigger the insert runs in one batch between DISABLE and ENABLE of
                // the insert sync trigger, so that trigger does not fire for this row.
                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER transactionSanad_list_insert_syncID ON transactionSanad_list;");
                    sql += " ENABLE TRIGGER transactionSanad_list_insert_syncID ON transactionSanad_list;";
                }

                SqlCommand cmd = GetSqlCommand(sql);

                cmd.Parameters.AddWithValue("@transactionID", _transactionID);
                cmd.Parameters.AddWithValue("@colCode", _colCode);
                cmd.Parameters.AddWithValue("@moeinCode", _moeinCode);
                cmd.Parameters.AddWithValue("@tafziliCode", _tafziliCode);
                cmd.Parameters.AddWithValue("@sarfaslCode", _sarfaslCode);
                cmd.Parameters.AddWithValue("@bedehkar", _bedehkar);
                cmd.Parameters.AddWithValue("@bestankar", _bestankar);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", ((int)_refType));
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@financeT", ((int)_financeT));
                cmd.Parameters.AddWithValue("@accYearID", Settings.Default.accYearID);
                cmd.Parameters.AddWithValue("@notConsider", _notConsider );
                cmd.Parameters.AddWithValue("@transactionColor", "#FAFAFA");

                openConnection();

                object result = cmd.ExecuteScalar();
                int returnId = result == DBNull.Value ? -1 : Convert.ToInt32(result);

                return returnId ;
            }
            catch (Exception w)
            {
                errorHandler.writeError(classEnum.transactionSanad_listClass, subErrors.ordinaryInsert, w);
                throw w;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Rewrites every stored column of one line except accYearID and transactionColor. Returns
        /// the affected row count, which is 0 when no row has _id. The trigger switch works as in
        /// insert, using the update trigger.
        /// </summary>
        public int update(int _id, int _transactionID, string _colCode, string _moeinCode, string _tafziliCode, string _sarfaslCode, decimal _bedehkar, decimal _bestankar, int _refID, refTypeEnum _refType, string _description, financeType _financeT, Boolean _notConsider , bool _disableTrigger = false)
        {
            try
            {
                string sql = "UPDATE transactionSanad_list SET transactionID=@transactionID,colCode=@colCode,moeinCode=@moeinCode,tafziliCode=@tafziliCode,sarfaslCode=@sarfaslCode,bedehkar=@bedehkar,bestankar=@bestankar,refID=@refID,refType=@refType,description=@description,financeT=@financeT,notConsider=@notConsider WHERE id=@id;";
     
                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER transactionSanad_list_update_syncID ON transactionSanad_list;");
                    sql += " ENABLE TRIGGER transactionSanad_list_update_syncID ON transactionSanad_list;";
                }
      
                SqlCommand cmd = GetSqlCommand(sql);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@transactionID", _transactionID);
                cmd.Parameters.AddWithValue("@colCode", _colCode);
                cmd.Parameters.AddWithValue("@moeinCode", _moeinCode);
                cmd.Parameters.AddWithValue("@tafziliCode", _tafziliCode);
                cmd.Parameters.AddWithValue("@sarfaslCode", _sarfaslCode);
                cmd.Parameters.AddWithValue("@bedehkar", _bedehkar);
                cmd.Parameters.AddWithValue("@bestankar", _bestankar);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", ((int)_refType));
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@financeT", ((int)_financeT));
                cmd.Parameters.AddWithValue("@notConsider", _notConsider );

                this.openConnection();

                int affectedRows = cmd.ExecuteNonQuery();

                return affectedRows ;
            }
            catch (Exception w)
            {
                errorHandler.writeError(classEnum.transactionSanad_listClass, subErrors.updateWithUniqueColumn, w);
                throw w;

            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Sets a single column of one line. columnName must match a transactionSanad_listEnum
        /// name, ignoring case; otherwise the method returns -1 and runs nothing. On a match it
        /// returns the affected row count.
        /// </summary>
        public int updateColumn(int _id, string columnName , object value )
        {
            try
            {
             
                if (Enum.GetNames(typeof(transactionSanad_listEnum)).FirstOrDefault(t => t.ToLower() == columnName.ToLower()) == null)
                {
                    return -1;
                }

                string sql = "UPDATE transactionSanad_list SET " + columnName + "=@cn WHERE id=@id";

                SqlCommand cmd = GetSqlCommand(sql);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);

                this.openConnection();

                int affectedRows = cmd.ExecuteNonQuery();

                return affectedRows;

            }
            catch (Exception w)
            {
                errorHandler.writeError(classEnum.transactionSanad_listClass, subErrors.updateColumn, w);
                throw w;

            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Deletes one line by id, optionally with the delete sync trigger switched off around it,
        /// and reports whether any row was removed.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string sql = "DELETE FROM transactionSanad_list WHERE id=@id;" ;

                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER transactionSanad_list_delete_syncID ON transactionSanad_list;");
                    sql += " ENABLE TRIGGER transactionSanad_list_delete_syncID ON transactionSanad_list;";
                }

                SqlCommand cmd = GetSqlCommand(sql);

                cmd.Parameters.AddWithValue("@id", _id);

                this.openConnection();

                return cmd.ExecuteNonQuery() > 0;

            }
            catch (Exception w)
            {
                errorHandler.writeError(classEnum.transactionSanad_listClass, subErrors.deleteWithUniqueCloumn, w);
                throw w;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Removes every line that references the given object; justBedehkari limits this to lines
        /// whose bedehkar is above 0. An error is logged and gives false, and so does matching no
        /// row.
        /// </summary>
        public bool deleteRelToRef(int _refID, refTypeEnum _refType , bool justBedehkari)
        {
            try
            {
                string sql = "DELETE FROM transactionSanad_list WHERE refID=@refID AND refType=@refType " + (justBedehkari ? " AND bedehkar>0" : "" );
                    
                SqlCommand cmd = GetSqlCommand(sql);

                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType );

                this.openConnection();

                return cmd.ExecuteNonQuery() > 0;

            }
            catch (Exception w)
            {
                errorHandler.writeError(classEnum.transactionSanad_listClass, subErrors.deleteWithUniqueCloumn, w , true );
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Deletes every line whose named column equals value. Unlike updateColumn, columnName is
        /// not checked against transactionSanad_listEnum, so it must name a real column or the
        /// query fails.
        /// </summary>
        public bool deleteRelToColumn(string columnName , object value)
        {
            try
            {
                string sql = "DELETE FROM transactionSanad_list WHERE " + columnName + "=@cn";
                
                SqlCommand cmd = GetSqlCommand(sql);

                cmd.Parameters.AddWithValue("@cn", value);

                this.openConnection();

                return cmd.ExecuteNonQuery() > 0;

            }
            catch (Exception w)
            {
                errorHandler.writeError(classEnum.transactionSanad_listClass, subErrors.deleteRelToColumn, w);
                throw w;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Returns the sum of bestankar minus bedehkar over lines joined to their transactionSanad
        /// row; a positive total means bestankar outweighs bedehkar. _sarfaslCode may hold one code
        /// or a comma list. _notConsider defaults to 0, so lines with notConsider 1 are left out
        /// unless -1 is passed. _fromID and _toID bound tsl.id inclusively. An error is logged and
        /// gives -1.
        /// </summary>
        public decimal getOverall(string _sarfaslCode = "", DateTime _fromDate = new DateTime() , DateTime _toDate = new DateTime(), int _accYearID = -1 , int _type = -1 , int _notConsider = 0 , int _fromID = -1 , int _toID = -1 , string _columnName = "" , object value = null , List<string> phrases = null )
        {
            try
            {
                string[] sarfaslCodes = null;

                if ( _sarfaslCode != "" )
                {
                    sarfaslCodes = splitSarfaslCodes(_sarfaslCode);
                    _sarfaslCode = sarfaslParameterList(sarfaslCodes.Length);
                }

                string sql = "select sum(bestankar-bedehkar) from transactionSanad AS ts INNER JOIN transactionSanad_list AS tsl ON (ts.id = tsl.transactionID) WHERE 1=1 " +
                       (_sarfaslCode != "" ? " AND sarfaslCode in (" + _sarfaslCode.ToString() + ") " : "") +
                       (_fromDate != new DateTime() ? " AND ts.entryDate>=@fromDate " : "" ) +
                       (_toDate != new DateTime() ? " AND ts.entryDate<=@toDate " : "") +
                       (_type != -1 ? (_type == 0 ? " AND bestankar=0" : " AND bedehkar=0") : "") +
                       (_accYearID != -1 ? " AND tsl.accYearID=" + _accYearID.ToString() + " " : "") +
                       (_notConsider != -1 ? " AND (notConsider IS NULL OR notConsider=" + _notConsider.ToString() + ")" : "") +
                       (_fromID != -1 ? " AND tsl.id >= " + _fromID.ToString() : "") +
                       (_toID != -1 ? " AND tsl.id <= " + _toID.ToString() : "") +
                       (_columnName != "" ? " AND " + _columnName + "=@cn " : "") ;

                if (phrases != null)
                {
                    if (phrases.Count > 0)
                    {
                        for (int i = 0; i < phrases.Count; i++)
                        {
                            sql += " AND " + phrases[i];
                        }
                    }
                }

                SqlCommand cmd = GetSqlCommand(sql);

                if (sarfaslCodes != null)
                    addSarfaslParameters(cmd, sarfaslCodes);

                // Unlike selectRelToColumn, _columnName is always compared with =@cn, even when it
                // names sarfaslCode; value must not be null when a column is given.
                if (_columnName != "")
                {
                    if (value.ToString().Contains("'"))
                        value = value.ToString().Replace("'", "");

                    cmd.Parameters.Add("@cn", SqlDbType.NVarChar, 100).Value = value;
                }
                

                if (_fromDate != new DateTime())
                    cmd.Parameters.AddWithValue("@fromDate", _fromDate);

                    if ( _toDate != new DateTime() )
                        cmd.Parameters.AddWithValue("@toDate", _toDate);

                this.openConnection();

                object result = cmd.ExecuteScalar();

                // SUM over no rows yields NULL, which arrives as DBNull and becomes 0.
                decimal retO = result == DBNull.Value ? 0 : Convert.ToDecimal(result);

                return retO;
            }
            catch (Exception w)
            {
                errorHandler.writeError(classEnum.transactionSanad_listClass, subErrors.getOverall, w , true );
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Like getOverall, but only lines whose voucher belongs to an order not in the elmShod or
        /// rad status. An empty code list applies no account filter.
        /// </summary>
        public decimal getOverallForUnDoneOrders(string _sarfaslCode = "", DateTime _fromDate = new DateTime(), DateTime _toDate = new DateTime(), int _accYearID = -1, int _type = -1, int _notConsider = -1 , string _columnName = "" , object value = null, List<string> phrases = null)
        {
            try
            {
                string[] sarfaslCodes = null;
                if (_sarfaslCode != "")
                {
                    sarfaslCodes = splitSarfaslCodes(_sarfaslCode);
                    _sarfaslCode = sarfaslParameterList(sarfaslCodes.Length);
                }

                // The INNER JOIN to factorOrder keeps only the lines whose parent row references
                // an order through refID and refType, so lines whose parent references anything
                // else, or nothing, drop out. _notConsider defaults to -1 here, so every line
                // counts, unlike getOverall's default of 0.
                string sql = "select sum(bestankar-bedehkar) from transactionSanad AS ts INNER JOIN transactionSanad_list AS tsl ON (ts.id = tsl.transactionID) INNER JOIN factorOrder AS " +
                    "o ON (ts.refID=o.id AND ts.refType=" + ((int)refTypeEnum.factorOrder).ToString() + " AND (o.status!=" + ((int)orderStatus.elmShod).ToString() + " AND o.status!=" + ((int)orderStatus.rad).ToString() + ")) " +
                    "WHERE 1=1 " + 
                      (_sarfaslCode != "" ? " AND sarfaslCode in (" + _sarfaslCode.ToString() + ") " : "") +
                       (_fromDate != new DateTime() ? " AND ts.entryDate>=@fromDate " : "") +
                       (_toDate != new DateTime() ? " AND ts.entryDate<=@toDate " : "") +
                       (_type != -1 ? (_type == 0 ? " AND bestankar=0" : " AND bedehkar=0") : "") +
                       (_accYearID != -1 ? " AND tsl.accYearID=" + _accYearID.ToString() + " " : "") +
                       (_notConsider != -1 ? " AND (notConsider IS NULL OR notConsider=" + _notConsider.ToString() + ")" : "") +
                       (_columnName != "" ? " AND " + _columnName + "=@cn " : "");

                if (phrases != null)
                {
                    if (phrases.Count > 0)
                    {
                        for (int i = 0; i < phrases.Count; i++)
                        {
                            sql += " AND " + phrases[i];
                        }
                    }
                }

                SqlCommand cmd = GetSqlCommand(sql);

                if (sarfaslCodes != null)
                    addSarfaslParameters(cmd, sarfaslCodes);

                if (_columnName != "")
                {
                    if (value.ToString().Contains("'"))
                        value = value.ToString().Replace("'", "");

                    cmd.Parameters.Add("@cn", SqlDbType.NVarChar, 100).Value = value;
                }

                if (_fromDate != new DateTime())
                    cmd.Parameters.AddWithValue("@fromDate", _fromDate);

                if (_toDate != new DateTime())
                    cmd.Parameters.AddWithValue("@toDate", _toDate);

                this.openConnection();

                object result = cmd.ExecuteScalar();

                decimal retO = result == DBNull.Value ? 0 : Convert.ToDecimal(result);

                return retO ;
            }
            catch (Exception w)
            {
                errorHandler.writeError(classEnum.transactionSanad_listClass, subErrors.getOverallForUnDoneOrders, w, true );
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns the total of bestankar minus bedehkar as an absolute value, so the result
        /// carries no side; -1 means an error was logged. Only lines with notConsider equal to 0
        /// count, so NULL is excluded here, unlike the other sums. The order filters reach
        /// factorOrder through the parent transaction.
        /// </summary>
        public decimal getBalance(string _sarfaslCode = "", refTypeEnum _refType = refTypeEnum.Initiator , int _kalaID = -1 , int _storeID = -1, int _personID = -1, DateTime _fromDate = new DateTime(), DateTime _toDate = new DateTime() , int bedOrdeBes = 0 , string _colCode = "" , string _moeinCode = "" , string _tafziliCode ="" )
        {
            try
            {
                // Any _refType other than Initiator limits the lines to those whose refType is
                // factorOrder, whichever value was passed. bedOrdeBes -1 keeps lines whose
                // bedehkar is not 0, and any other non-zero value keeps lines whose bestankar is
                // not 0. The kala, store and person filters test o, so a line whose parent has no
                // order fails each of them.
                string sql = "SELECT SUM(bestankar-bedehkar) FROM transactionSanad_list " +
                      "AS ts LEFT OUTER JOIN transactionSanad AS t ON (ts.transactionID = t.id) " +
                      "LEFT OUTER JOIN factorOrder as o ON (t.refID=o.id AND t.refType=" + ((int)refTypeEnum.factorOrder).ToString() + ") WHERE " 
                      + "ts.notConsider=0 " + 
                      (_refType != refTypeEnum.Initiator ? "AND ts.refType=" + ((int)refTypeEnum.factorOrder).ToString() : "") +
                      (_sarfaslCode != "" ? " AND ts.sarfaslCode=@sarfaslCode" : "") +
                      (_kalaID != -1 ? " AND o.id in (SELECT orderID FROM orderItems WHERE kalaID=" + _kalaID.ToString() + ")" : "") +
                      (_storeID != -1 ? " AND o.id in (SELECT orderID FROM orderItems WHERE storeID=" + _storeID.ToString() + ")" : "" ) +
                      (_personID != -1 ? " AND o.personID=" + _personID : "") + 
                      (_fromDate != new DateTime() ? " AND t.entryDate>=@fromDate" : "")+
                      (_toDate != new DateTime() ? " AND t.entryDate<=@toDate" : "") +
                      (bedOrdeBes != 0 ? (bedOrdeBes == -1 ? " AND bedehkar<>0 " : " AND bestankar<>0" ) : "" ) + 
                      (_colCode != "" ? " AND ts.colCode=@colCode" : "") +
                      (_moeinCode != "" ? " AND ts.moeinCode=@moeinCode" : "") +
                      (_tafziliCode != "" ? " AND ts.tafziliCode=@tafziliCode" : "") ;

                SqlCommand cmd = GetSqlCommand(sql);

                if (_fromDate != new DateTime())
                    cmd.Parameters.AddWithValue("@fromDate", _fromDate);

                if (_toDate != new DateTime())
                    cmd.Parameters.AddWithValue("@toDate", _toDate);

                if (_sarfaslCode != "")
                    cmd.Parameters.AddWithValue("@sarfaslCode", _sarfaslCode);

                if (_colCode != "")
                    cmd.Parameters.AddWithValue("@colCode", _colCode);

                if (_moeinCode != "")
                    cmd.Parameters.AddWithValue("@moeinCode", _moeinCode);

                if (_tafziliCode != "")
                    cmd.Parameters.AddWithValue("@tafziliCode", _tafziliCode);

                this.openConnection();

                object result = cmd.ExecuteScalar();

                decimal retO = result != DBNull.Value ? Convert.ToDecimal(result) : 0 ;

                // Math.Abs drops the sign, so a total of -250 and a total of 250 both return 250.
                return Math.Abs(retO);
            }
            catch (Exception w)
            {
                errorHandler.writeError(classEnum.transactionSanad_listClass, subErrors.getBalanceForType, w , true );
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Loads the person by id, then formats that person's remaining balance through the
        /// overload below.
        /// </summary>
        public string GetPersonRemainAccount(int _personID)
        {
            personClass pp = new personClass();
            pp.select(_personID, true, false);

            return GetPersonRemainAccount(pp);
        }

        /// <summary>
        /// Formats the person's overall balance as money in the default program currency. One label
        /// follows when the balance is positive, another when it is negative, and none at zero. A
        /// person whose sarfasl code is empty or blank raises ArgumentException, which is logged
        /// and rethrown.
        /// </summary>
        public string GetPersonRemainAccount(personClass pc)
        {
            try
            {
                // Only the default currency id is read from the configuration, through
                // selectColumn.
                configurationClass defaultConfig = new configurationClass();
                int defaultCurrency = (int)defaultConfig.selectColumn(configurationEnum.defaultProgramCurrency.ToString(), TypeCode.Int32);
                string dCurrencyName = toolsSpace.tools.getCurrencyName(defaultCurrency);

                if (String.IsNullOrWhiteSpace(pc.SARFASL_CODE))
                    throw new ArgumentException("Sarfasl Code doesn't have any value.");

                transactionSanad_listClass ta = new transactionSanad_listClass();

                // getOverall with only the code uses its defaults: lines with notConsider 1 are
                // excluded, and all dates, years and ids count.
                decimal remain = ta.getOverall(pc.SARFASL_CODE);

                string type = "";
                if (remain > 0)
                {
                    type = "بستانکار";
                }
                else if (remain < 0)
                {
                    type = "بدهکار";
                }
                else
                {
                    type = "";
                }
                // With remain at -1500, the text is 1500 formatted as money, then the currency
                // name, then the label chosen for negative balances.
                string personRemain = toolsSpace.tools.numberToMoney(Math.Abs(remain).ToString(), true) + " " + dCurrencyName + " " + type;
                return personRemain;
            }
            catch (Exception w)
            {
                errorHandler.writeError(classEnum.transactionSanad_listClass, subErrors.GetPersonRemainAccount, w);
                throw w;
            }

        }

        #endregion

        #region properties
        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public int TRANSACTION_ID
        {
            get { return transactionID; }
            set { transactionID = value; }
        }
        /// <summary>
        /// The parent transactionSanad row. The TRANSACTION_ properties below read from it, so they
        /// hold data only after InitializeVariables ran with _initDetail, or after getList loaded
        /// the row to find a starting balance.
        /// </summary>
        public transactionSanadClass TRANSACTION
        {
            get { return transaction; }
            set { transaction = value; }
        }
        public int TRANSACTION_REF_ID
        {
            get
            { return transaction.REF_ID; }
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
            get { return transaction.REF_TYPE_STRING; }
        }
        public string TRANSACTION_Fa_ENTRY_DATE
        {
            get { return TRANSACTION.FA_ENTRY_DATE; }
        }
        public string COL_CODE
        {
            get { return colCode; }
            set { colCode = value; }
        }
        public string MOEIN_CODE
        {
            get { return moeinCode; }
            set { moeinCode = value; }
        }
        public string TAFZILI_CODE
        {
            get { return tafziliCode; }
            set { tafziliCode = value; }
        }
        public string SARFASL_CODE
        {
            get { return sarfaslCode; }
            set { sarfaslCode = value; }
        }
        /// <summary>
        /// Filled on every InitializeVariables call; SARFASL_NAME reads its NAME.
        /// </summary>
        public sarfaslClass SARFASL
        {
            get { return sarfasl; }
            set { sarfasl = value; }
        }
        public string SARFASL_NAME
        {
            get { return SARFASL.NAME ; }
        }
        public decimal BEDEHKAR
        {
            get { return bedehkar; }
            set { bedehkar = value; }
        }
        public string BEDEHKAR_MONEY
        {
            get
            {
                return toolsSpace.tools.numberToMoney(BEDEHKAR.ToString() , true);
            }
        }
        public decimal BESTANKAR
        {
            get { return bestankar; }
            set { bestankar = value; }
        }

        public string BESTANKAR_MONEY
        {
            get
            {
                return toolsSpace.tools.numberToMoney(BESTANKAR.ToString(), true);
            }
        }

        /// <summary>
        /// The net amount with bestankar counted as positive: bestankar 300 and bedehkar 100 give
        /// 200. getList builds MANDE from this value.
        /// </summary>
        public decimal BEDEHKAR_PLUS_BESTANKAR_REAL
        {
            get
            {
                return BESTANKAR - BEDEHKAR;
            }
        }

        /// <summary>
        /// The unsigned net amount that BEDEHKAR_PLUS_BESTANKAR_MONEY formats; TASHKHIS supplies
        /// the side.
        /// </summary>
        public decimal BEDEHKAR_PLUS_BESTANKAR_ABS
        {
            get
            {
                return Math.Abs( BESTANKAR - BEDEHKAR);
            }
        }

        /// <summary>
        /// Labels the side of the net amount: one short string when bestankar is larger, another
        /// when bedehkar is larger, and an empty string when they are equal.
        /// </summary>
        public string TASHKHIS
        {
            get
            {
                if (BESTANKAR - BEDEHKAR > 0)
                    return "بس";
                else if (BESTANKAR - BEDEHKAR < 0)
                    return "بد";
                else return "";
            }
        }

        public string BEDEHKAR_PLUS_BESTANKAR_MONEY
        {
            get
            {
                
                return toolsSpace.tools.numberToMoney(BEDEHKAR_PLUS_BESTANKAR_ABS.ToString() , true);
            }
        }
        public int REF_ID
        {
            get { return refID; }
            set { refID = value; }
        }
        /// <summary>
        /// Describes the referenced object that InitializeVariables loaded for REF_TYPE. Without
        /// detail loading it reads objects that are still empty, and reference types that have no
        /// object give " --- ".
        /// </summary>
        public string REF_STRING
        {
            get
            {
                switch (REF_TYPE)
                {
                    case refTypeEnum.cheque:
                        return cheque.CHEQUE_NAME;

                    case refTypeEnum.factorOrder:
                        return order.CAPTION;

                    case refTypeEnum.person:
                        return person.NAME;

                    case refTypeEnum.bankAccount:
                        return bankAccount.BANK_NAME_PLUS_ACCOUNT_NO;

                    case refTypeEnum.company:
                        return company.NAME;

                    case refTypeEnum.transactionSanad:
                        break;
                    case refTypeEnum.sarfasl:
                        break;
                }

                return " --- ";
            }
        }
        public refTypeEnum REF_TYPE
        {
            get { return refType; }
            set { refType = value; }
        }
        
        /// <summary>
        /// Builds a new refTypeEnumManager and its list on every read, so reading this for many
        /// rows repeats that work each time.
        /// </summary>
        public string REF_TYPE_STRING
        {
            get
            {
                refTypeEnumManager rem = new refTypeEnumManager();
                return rem.getName(refType, rem.getList());
            }
        }
        public string DESCRIPTION
        {
            get { return description; }
            set { description = value; }
        }

        public string TS_DESCRIPTION
        {
            get { return transaction.DESCRIPTION; }
        }

        /// <summary>
        /// Joins this line's description with the parent transaction's description, which is filled
        /// only after the transaction has been loaded.
        /// </summary>
        public string DESCRIPTION_PLUS_PLUS
        {
            get {
                return DESCRIPTION + " / " + TS_DESCRIPTION ; 
            }
        }
        public financeType FINANCE_TYPE
        {
            get { return financeT; }
            set { financeT = value; }
        }
        /// <summary>
        /// Like REF_TYPE_STRING, this builds a new manager and list on every read.
        /// </summary>
        public string FINANCE_TYPE_STRING
        {
            get
            {
                financeTypeManager fim = new financeTypeManager();
                return fim.getName(financeT, fim.getList());
            }
        }
        public int ACC_YEAR_ID
        {
            get { return accYearID; }
            set { accYearID = value; }
        }

        public ChequeClass CHEQUE
        {
            get { return cheque; }
            set { cheque = value; }
        }

        public personClass PERSON
        {
            get { return person; }
            set { person = value; }
        }

        public orderClass ORDER
        {
            get { return order; }
            set { order = value; }
        }

        public companyClass COMPANY
        {
            get { return company; }
            set { company = value; }
        }

        /// <summary>
        /// A running balance that getList or the constructors set; it is not a table column.
        /// </summary>
        public decimal MANDE
        {
            get;
            set;
        }

        /// <summary>
        /// Formats the absolute MANDE as money, with one label for negatives, another for positives
        /// and none for zero. Example: -750 shows 750 with the negative label.
        /// </summary>
        public string MANDE_STRING
        {
            get
            {
                string type = "";
                if (this.MANDE < 0)
                    type = "بد";
                if (this.MANDE > 0)
                    type = "بس";

                return toolsSpace.tools.numberToMoney(Math.Abs(this.MANDE).ToString() , true ) + " " + type;
            }
        }

        public Boolean NOT_CONSIDER
        {
            get { return notConsider; }
            set { notConsider = value; }
        }

        /// <summary>
        /// Read from the parent transaction, so it reflects that row only after it has been loaded.
        /// </summary>
        public int TRANSACTION_PRINT_COUNT
        {
            get { return transaction.PRINT_COUNT; }
        }

        public string TRANSACTION_COLOR
        {
            get { return transactionColor; }
            set { transactionColor = value; }
        }

        /// <summary>
        /// Parses TRANSACTION_COLOR through ColorTranslator.FromHtml, so the stored string must be
        /// in a form that method accepts, such as the #FAFAFA default.
        /// </summary>
        public Color REAL_TRANSACTION_COLOR
        {
            get
            {
                return ColorTranslator.FromHtml(TRANSACTION_COLOR);
            }
        }
        #endregion
    }
}
