/*
 * Maps rows of the transactionSanad table to objects and runs the SQL around them: single-row and
 * list reads through one shared column list, filtered queries, inserts that return the identity
 * and a secondaryId, updates, deletes, and sums over the transactionSanad_list lines of a row.
 * Reads funnel into InitializeVariables, which copies the current reader row into the fields. On
 * request it also loads the related person, user, accYear and a ref object chosen by refType, each
 * pointed at this instance's con. Most methods open the inherited connection, run one command and
 * close it in finally. The _dontClose flags and the methods that return a SqlDataReader leave it
 * open for the caller to read on and close. secondaryId is a sequence next to the identity id:
 * insert takes max+1 through GetNewSecondaryId, and UpdateSecondaryId can renumber the whole
 * table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Data.SqlClient;
using System.Data;
using toolsSpace;
using BELNOREL.IChapyarBT.Enums;
using BELNOREL.IChapyarBT;
using System.ComponentModel;
using WelsaNex.IValueObjectNS;
using System.Transactions;
using PriorityHandler;
using NLog;
using Dapper;
using BELNOREL.ExceptionHandling;
using ChapyarHelper.ChapyarSystem.Enums;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// ICloneable is met by Clone, which also clones the related objects so a copy does not share
    /// them with this instance.
    /// </summary>
    public class transactionSanadClass : mainDataBase, ICloneable
    {
        /// <summary>
        /// id and refID hold -1 when the instance holds no row, which is how InitializeVariables
        /// marks an empty reader.
        /// </summary>
        int id, personID, refID;
        /// <summary>
        /// Sequence number kept apart from the identity id; insert assigns max+1 when none is given
        /// and UpdateSecondaryId rewrites it by row order.
        /// </summary>
        long secondaryId;
        /// <summary>
        /// Chooses which related object InitializeVariables loads and which text REF_STRING
        /// returns.
        /// </summary>
        refTypeEnum refType;
        DateTime entryDate;
        string description;
        int userID;
        /// <summary>
        /// Column list shared by every full-row read. The names must match the transactionSanadEnum
        /// member names, because InitializeVariables looks each value up by those names. The
        /// trailing space lets a WHERE clause follow directly, which selectBy relies on.
        /// </summary>
        const string ViewTransactionSanad =
                "SELECT ts.[id]" +
                ", ts.[personID]" +
                ", ts.[refID]" +
                ", ts.[refType]" +
                ", ts.[entryDate]" +
                ", ts.[description]" +
                ", ts.[userID]" +
                ", ts.[accYearID]" +
                ", ts.[printCount]" +
                ", ts.[trackingCode]" +
                ", ts.[IsOpening]" +
                ", ts.[secondaryId]" +
                " FROM transactionSanad ts ";

        /// <summary>
        /// Filled from the reader; insert does not use this field and writes GlobalAccYearID
        /// instead.
        /// </summary>
        int accYearID;
        /// <summary>
        /// Used only by DeleteJunkTransactionID, to log the id it cleans up.
        /// </summary>
        private Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Leaves the connection as the base class sets it up; getList uses this constructor and
        /// then copies its own con into each item.
        /// </summary>
        public transactionSanadClass() { }
        /// <summary>
        /// Writes the connection string into the inherited con, so con must already exist when this
        /// constructor runs.
        /// </summary>
        public transactionSanadClass(string _connectionString)
        {
            this.con.ConnectionString = _connectionString;
        }
        /// <param name="isSingle">if true, strats to read.</param>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetail = true)
        {
            // Returns true after copying one row into the fields. Returns false, with id and refID
            // set to -1, when the reader has no rows.
            try
            {
                if (sdr.HasRows)
                {
                    // isSingle true means the reader is fresh and this call moves it to the first
                    // row. getList passes false because its loop has already called Read for the
                    // row being copied.
                    if (isSingle)
                        sdr.Read();

                    // Each value is fetched by the transactionSanadEnum member name, so a column
                    // renamed in the SELECT list must be renamed in the enum as well.
                    this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, transactionSanadEnum.id.ToString(), -1, "", false, false, false, false);

                    this.SecondaryId = (long)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, transactionSanadEnum.secondaryId.ToString(), -1, "", false, false, false, false);

                    this.personID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, transactionSanadEnum.personID.ToString(), -1, "", false, false, false, false);

                    this.refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, transactionSanadEnum.refID.ToString(), -1, "", false, false, false, false);

                    // refType is read with TypeCode.Empty and a different flag from the other
                    // columns, and the result is then cast to refTypeEnum.
                    this.refType = (refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Empty, sdr, transactionSanadEnum.refType.ToString(), -1, "", false, false, true, false);

                    this.entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, transactionSanadEnum.entryDate.ToString(), -1, "", false, false, false, false);

                    this.description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, transactionSanadEnum.description.ToString(), -1, "", false, false, false, false);

                    this.userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, transactionSanadEnum.userID.ToString(), -1, "", false, false, false, false);

                    this.accYearID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, transactionSanadEnum.accYearID.ToString(), -1, "", false, false, false, false);

                    this.printCount = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, transactionSanadEnum.printCount.ToString(), -1, "", false, false, false, false);

                    this.trackingCode = (long)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, transactionSanadEnum.trackingCode.ToString(), -1, "", false, false, false, false);

                    this.IsOpening = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, transactionSanadEnum.IsOpening.ToString(), -1, "", false, false, false, false);

                    // With initDetail, each related object runs its own select on this same con,
                    // so a list loaded with details costs several extra queries per row.
                    if (initDetail)
                    {
                        // Only these four refType values load a ref object. For any other type the
                        // ref objects keep their default state, and REF_STRING reads those
                        // defaults.
                        switch (this.refType)
                        {
                            case refTypeEnum.factorForoosh:
                                {
                                    this.sarfasl.con = this.con;
                                    this.sarfasl.select(this.refID);
                                    break;
                                }
                            case refTypeEnum.factor:
                                {
                                    this.order.con = this.con;
                                    this.order.select(this.refID, false, true);
                                    break;
                                }
                            case refTypeEnum.cash:
                                {
                                    this.cash.con = this.con;
                                    this.cash.select(this.refID);
                                    break;
                                }
                            case refTypeEnum.bank:
                                {
                                    this.bankAccount.con = this.con;
                                    this.bankAccount.select(this.refID);
                                    break;
                                }
                        }

                        // person, user and accYear are loaded for every refType, whatever the
                        // switch above did.
                        this.person.con = this.con;
                        this.person.select(this.personID);

                        this.user.con = this.con;
                        this.user.select(this.userID, true, false);

                        this.accYear.con = this.con;
                        this.accYear.select(this.accYearID);
                    }
                    else
                    {
                        // Without details, person is still selected, with -1 as its id.
                        this.person.con = this.con;
                        this.person.select(-1, true, true);
                    }
                    return true;
                }

                // An empty reader resets only id and refID; every other field keeps whatever it
                // held before.
                this.id = -1;
                this.refID = -1;
                return false;
            }
            catch (Exception ex)
            {
                // The error is logged under this class and the transaction-init sub-error, then
                // thrown on to the caller.
                ErrorHandler.writeError(classEnum.transactionSanadClass, subErrors.transactionInitingError, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Builds an instance from values alone. It sets no connection string and loads no related
        /// objects, so PERSON, ORDER, USER and ACC_YEAR stay at their defaults.
        /// </summary>
        public transactionSanadClass(
            int _id
            , long _secondaryId
            , int _personID
            , int _refID
            , refTypeEnum _refType
            , DateTime _entryDate
            , string _description
            , int _userID
            , int _accYearID
            , int _printCount
            , long _trackingCode
            , bool _IsOpening)
        {
            this.id = _id;
            this.secondaryId = _secondaryId;
            this.personID = _personID;
            this.refID = _refID;
            this.refType = _refType;
            this.entryDate = _entryDate;
            this.description = _description;
            this.userID = _userID;
            this.accYearID = _accYearID;
            this.printCount = _printCount;
            this.trackingCode = _trackingCode;
            this.IsOpening = _IsOpening;
        }
        /// <summary>
        /// Reads from an already executed reader into new instances that share this con. It reads
        /// up to loadNumber rows, or every row when loadNumber is -1, so a caller can page through
        /// one reader in batches.
        /// </summary>
        public List<transactionSanadClass> getList(
            SqlDataReader sdr
            , int loadNumber = -1
            , bool initDetail = true
            , bool _dontClose = false)
        {
            // i starts at 1 and grows after each added row. With loadNumber 3, the third row makes
            // ++i equal 4, and 4 > 3 stops the loop with exactly three items.
            int i = 1;

            List<transactionSanadClass> list = new List<transactionSanadClass>();

            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        // Each row gets a fresh instance, so the items do not share field values
                        // or related objects.
                        transactionSanadClass tc = new transactionSanadClass();
                        tc.con = this.con;
                        tc.InitializeVariables(sdr, false, initDetail);
                        list.Add(tc);
                        if (++i > loadNumber && loadNumber != -1)
                            break;
                    }
                    // The connection is closed when all rows were read (loadNumber -1) or fewer than
                    // loadNumber rows arrived, which means the reader ran out. A full batch leaves it
                    // open so the same reader can be paged again, unless _dontClose is set.
                    if (!sdr.HasRows || loadNumber == -1 || list.Count < loadNumber)
                    {
                        if (!_dontClose)
                            this.closeConnection();
                    }
                }
                // A reader with no rows returns an empty list and leaves the connection as it was,
                // open or closed.
                return list;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.transactionSanadClass, subErrors.selectList, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Copies the row fields and the person reference from another instance. printCount, order,
        /// user, accYear and the ref objects are not copied, and person ends up shared between both
        /// instances, not cloned.
        /// </summary>
        public void init(transactionSanadClass transactionSanadC)
        {
            this.id = transactionSanadC.id;
            this.secondaryId = transactionSanadC.secondaryId;
            this.personID = transactionSanadC.personID;
            this.refID = transactionSanadC.refID;
            this.refType = transactionSanadC.refType;
            this.entryDate = transactionSanadC.entryDate;
            this.description = transactionSanadC.description;
            this.userID = transactionSanadC.userID;
            this.accYearID = transactionSanadC.accYearID;
            this.trackingCode = transactionSanadC.trackingCode;
            this.IsOpening = transactionSanadC.IsOpening;
            this.person = transactionSanadC.person;
        }
        /// <summary>
        /// Loads the row with the given id and returns false when none matches. With _dontClose the
        /// connection stays open after return for a follow-up call; otherwise finally closes it,
        /// even on error.
        /// </summary>
        public bool select(int _id, bool initDetail = true, bool _dontClose = false)
        {
            try
            {
                string s = "" + ViewTransactionSanad + " WHERE id = @id";
                SqlCommand cmd = this.GetSqlCommand(s, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                this.openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return this.InitializeVariables(sdr, true, initDetail);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.transactionSanadClass, subErrors.selectSingle, ex);
                throw ex;
            }
            finally
            {
                if (!_dontClose)
                    this.closeConnection();
            }
        }
        /// <summary>
        /// Loads the first row whose column equals value, always with details, and always closes
        /// the connection. Only the value becomes a parameter; the column name is concatenated into
        /// the SQL, which is why it must first pass IsTransactionSanadColumn.
        /// </summary>
        public bool selectBy(string columnName, object value)
        {
            try
            {
                if (!IsTransactionSanadColumn(columnName))
                    throw new ArgumentException("Unknown column name.", nameof(columnName));

                // No space is written before WHERE because ViewTransactionSanad already ends with
                // one.
                string s = "" + ViewTransactionSanad + "WHERE " + columnName + " = @c";
                SqlCommand cmd = new SqlCommand(s, this.con);
                cmd.Parameters.AddWithValue("@c", value);
                this.openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return this.InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.transactionSanadClass, subErrors.selectBy, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <param name="_personID">he have to pass this parameter in case we want to update new factor</param>
        public SqlDataReader selectRelToRefID(int _refID, refTypeEnum _refType, int _personID = -1)
        {
            // Returns an open reader over the rows pointing at the given ref. This method neither
            // opens nor closes the connection, so the caller must open it beforehand and close the
            // reader and connection afterwards.
            string s = ViewTransactionSanad +
                " WHERE refID=@rID AND refType=@rType" +
                (_personID != -1 ? " AND personID= @personID" : "");
            SqlCommand sdrCmd = this.GetSqlCommand(s, CommandType.Text);
            sdrCmd.Parameters.AddWithValue("@rID", _refID);
            // refType is stored as its integer value, so the enum is cast before it is passed.
            sdrCmd.Parameters.AddWithValue("@rType", (int)_refType);
            if (_personID != -1)
                sdrCmd.Parameters.AddWithValue("@personID", _personID);

            return sdrCmd.ExecuteReader();
        }


        /// <summary>
        /// Builds a filtered query from the optional arguments and returns an open reader. Each
        /// argument is skipped at its default: default DateTime, -1, empty string, 0, false or a
        /// non-positive personID. This method does not open the connection. Any error is logged and
        /// null is returned, so callers must check for null.
        /// </summary>
        public SqlDataReader selectRelToColumn(
            DateTime _fromDate = default(DateTime)
            , DateTime _toDate = default(DateTime)
            , int _accYear = -1
            , string columnName = ""
            , object value = null
            , string orderByColumn = ""
            , string groupByColumn = ""
            , bool justAvailableTransactionItems = false
            , decimal fromAmount = 0
            , decimal toAmount = 0
            , string description = ""
            , int personID = -1)
        {
            try
            {
                using (SqlCommand com = new SqlCommand())
                {
                    // A grouped query selects only the grouped column.
                    StringBuilder sb = new StringBuilder(groupByColumn != "" ? "SELECT ts." + groupByColumn + " FROM transactionSanad ts " : ViewTransactionSanad);
                    // WHERE 1=1 lets every optional filter below begin with AND, whichever of them
                    // are present.
                    sb.Append("WHERE 1=1 ");

                    if (columnName != "")
                    {
                        // The column name is concatenated, so it is validated first; the value
                        // itself goes in as the @cn parameter.
                        if (!IsTransactionSanadColumn(columnName))
                            throw new ArgumentException("Unknown column name.", nameof(columnName));
                        sb.Append("AND ts." + columnName + " = @cn ");
                        com.Parameters.AddWithValue("@cn", value);
                    }

                    // default(DateTime) means that bound is not set. Either bound can be used
                    // alone, and both are inclusive; for example, from 1 March with no to-date
                    // keeps every later entryDate.
                    if (_fromDate != default(DateTime))
                    {
                        sb.Append("AND ts.entryDate >= @fromDate ");
                        com.Parameters.AddWithValue("@fromDate", _fromDate);
                    }
                    if (_toDate != default(DateTime))
                    {
                        sb.Append("AND ts.entryDate <= @toDate ");
                        com.Parameters.AddWithValue("@toDate", _toDate);
                    }
                    if (_accYear != -1)
                    {
                        sb.Append("AND ts.accYearID = @accYearID ");
                        com.Parameters.AddWithValue("@accYearID", _accYear);
                    }
                    // Keeps only rows that have at least one line whose notConsider is 0. ISNULL
                    // makes a NULL notConsider count as 0, so such lines also qualify.
                    if (justAvailableTransactionItems)
                    {
                        sb.Append(
                            "AND EXISTS (SELECT 1 FROM transactionSanad_list WHERE transactionID = ts.id AND ISNULL(notConsider, 0) = 0) ");
                    }
                    // Only positive ids filter here, so both 0 and -1 mean no person filter.
                    if (personID > 0)
                    {
                        sb.Append("AND ts.personID = @personID ");
                        com.Parameters.AddWithValue("@personID", personID);
                    }
                    // Matches the text anywhere in the row's own description or in any of its
                    // lines' descriptions. The input is trimmed and wrapped in %, so " rent " is
                    // searched as %rent%.
                    if (!string.IsNullOrWhiteSpace(description))
                    {
                        sb.Append(
                            "AND (ts.description LIKE @description OR EXISTS (SELECT 1 FROM transactionSanad_list AS tslDescription WHERE tslDescription.transactionID = ts.id AND tslDescription.description LIKE @description)) ");
                        com.Parameters.AddWithValue("@description", "%" + description.Trim() + "%");
                    }
                    // Keeps a row when any of its lines has a positive bedehkar inside the range,
                    // or a positive bestankar inside the range. A bound of 0 leaves that side
                    // open: fromAmount 100 with toAmount 0 means at least 100.
                    if (fromAmount > 0 || toAmount > 0)
                    {
                        sb.Append(
                            @"AND EXISTS (SELECT 1 FROM transactionSanad_list AS tslAmount WHERE tslAmount.transactionID = ts.id AND ((tslAmount.bedehkar > 0 ");

                        if (fromAmount > 0)
                        {
                            sb.Append(@"AND tslAmount.bedehkar >= @fromAmount ");
                        }
                        if (toAmount > 0)
                        {
                            sb.Append(@"AND tslAmount.bedehkar <= @toAmount ");
                        }
                        // The "((" written above and the ")))" written below close, in order, the
                        // bedehkar group, the bestankar group, the OR group and the EXISTS
                        // subquery.
                        sb.Append(@") OR (tslAmount.bestankar > 0 ");
                        if (fromAmount > 0)
                        {
                            sb.Append(@"AND tslAmount.bestankar >= @fromAmount ");
                            // Each amount parameter is added once, here, and both the bedehkar and
                            // the bestankar conditions read it, because they use the same
                            // parameter names.
                            com.Parameters.AddWithValue("@fromAmount", fromAmount);
                        }
                        if (toAmount > 0)
                        {
                            sb.Append(@"AND tslAmount.bestankar <= @toAmount ");
                            com.Parameters.AddWithValue("@toAmount", toAmount);
                        }
                        sb.Append(@"))) ");
                    }
                    // GROUP BY is appended before ORDER BY, as SQL requires, and its column is
                    // validated before concatenation, like the select column.
                    if (groupByColumn != "")
                    {
                        if (!IsTransactionSanadColumn(groupByColumn))
                            throw new ArgumentException("Unknown column name.", nameof(groupByColumn));
                        sb.Append("GROUP BY ts." + groupByColumn + " ");
                    }
                    // Accepts a column name, optionally followed by ASC or DESC in any case;
                    // anything else throws. For example, "entryDate desc" becomes "ORDER BY
                    // ts.entryDate DESC".
                    if (orderByColumn != "")
                    {
                        string[] orderParts = orderByColumn.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        if (orderParts.Length == 0 || orderParts.Length > 2 || !IsTransactionSanadColumn(orderParts[0])
                            || (orderParts.Length == 2
                                && !string.Equals(orderParts[1], "ASC", StringComparison.OrdinalIgnoreCase)
                                && !string.Equals(orderParts[1], "DESC", StringComparison.OrdinalIgnoreCase)))
                            throw new ArgumentException("Unknown column name.", nameof(orderByColumn));
                        sb.Append("ORDER BY ts." + orderParts[0] + (orderParts.Length == 2 ? " " + orderParts[1].ToUpperInvariant() : "") + " ");
                    }

                    com.CommandText = sb.ToString();
                    com.Connection = this.con;
                    // The SQL text is already on the command, so clearing the builder does not
                    // affect the query that runs.
                    sb.Clear();

                    return com.ExecuteReader();
                }
            }
            catch (Exception ex)
            {
                // Here the exception is not rethrown, and that includes the ArgumentException from
                // a bad column name. The caller sees only the null return.
                ErrorHandler.writeError(ex, "", "selectRelToColumn");
                return null;
            }
        }

        /// <summary>
        /// Reads one column of the row with the given id and converts it with tc through
        /// return_Sdr_value. The name is validated before being concatenated, the id is a
        /// parameter, and the connection is closed in finally.
        /// </summary>
        public object selectColumn(int _id, string columnName, TypeCode tc)
        {
            try
            {
                if (!IsTransactionSanadColumn(columnName))
                    throw new ArgumentException("Unknown column name.", nameof(columnName));

                string s = "SELECT " + columnName + " FROM transactionSanad WHERE id = @id";
                SqlCommand cmd = new SqlCommand(s, this.con);
                cmd.Parameters.AddWithValue("@id", _id);
                this.openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                if (sdr.HasRows)
                    sdr.Read();
                return dataBaseUtils.return_Sdr_value(tc, sdr, columnName, -1, "", false, false, false, false);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.transactionSanadClass, subErrors.selectColumn, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// True when name is not null, equals a transactionSanadEnum member name ignoring case, and
        /// has no leading or trailing spaces. For example, "entryDate" and "ENTRYDATE" pass, while
        /// " entryDate" fails because trimming changes it.
        /// </summary>
        private static bool IsTransactionSanadColumn(string name)
        {
            return name != null && Enum.GetNames(typeof(transactionSanadEnum)).Any(
                f => string.Equals(f, name.Trim(), StringComparison.OrdinalIgnoreCase) && f == name.Trim() || f.ToLower() == name.Trim().ToLower())
                && name.Trim() == name;
        }

        /// <summary>
        /// Inserts a row and returns the new identity together with the secondaryId that was used.
        /// userID and accYearID come from GlobalUserID and GlobalAccYearID, not from this instance.
        /// IsOpening is always written as 0, and trackingCode is not written at all.
        /// </summary>
        public Tuple<int, long> insert(
            int _personID
            , int _refID
            , refTypeEnum _refType
            , string _description
            , DateTime _entryDate = default(DateTime)
            , int _printCount = 0
            , bool _disableTrigger = false
            , int _id = -1
            , long _secondaryId = -1)
        {
            try
            {
                // When _id is given, the id column and its value are added to the statement; the
                // value is an int concatenated into the text, not a parameter.
                string s = "INSERT INTO transactionSanad (" +
                    (_id != -1 ? "id," : "") +
                    "secondaryId" +
                    ",personID" +
                    ",refID" +
                    ",refType" +
                    ",entryDate" +
                    ",description" +
                    ",userID" +
                    ",accYearID" +
                    ",printCount" +
                    ",IsOpening) " +
                    "VALUES (" +
                    (_id != -1 ? _id + "," : "") +
                    "@secondaryId," +
                    "@personID," +
                    "@refID," +
                    "@refType," +
                    "@entryDate," +
                    "@description," +
                    "@userID," +
                    "@accYearID," +
                    "@printCount," +
                    "0); " +
                    "select scope_identity()";

                // Inserting an explicit id needs IDENTITY_INSERT switched on before the statement
                // and off again after it.
                if (_id != -1)
                {
                    s = s.Insert(0, " SET IDENTITY_INSERT transactionSanad ON;");
                    s += " SET IDENTITY_INSERT transactionSanad OFF;";
                }

                // Both DISABLE statements go before the batch and both ENABLE statements after it,
                // so the two named triggers do not fire for this insert. Because each Insert(0)
                // goes to the front, the trigger disabled last in the code runs first.
                if (_disableTrigger)
                {
                    s = s.Insert(0, " DISABLE TRIGGER transactionSanad_insert_syncID ON transactionSanad;");
                    s = s.Insert(0, " DISABLE TRIGGER transactionSanad_insertTrackingCode_syncID ON transactionSanad;");
                    s += " ENABLE TRIGGER transactionSanad_insert_syncID ON transactionSanad;";
                    s += " ENABLE TRIGGER transactionSanad_insertTrackingCode_syncID ON transactionSanad;";
                }

                // -1 requests the next number: GetNewSecondaryId returns max+1, so a table whose
                // highest value is 41 yields 42, and an empty table yields 1. That call opens and
                // closes the connection before the insert opens it again.
                if (_secondaryId == -1)
                {
                    _secondaryId = GetNewSecondaryId();
                }

                SqlCommand cmd = this.GetSqlCommand(s, CommandType.Text);
                cmd.Parameters.AddWithValue("@personID", _personID);
                cmd.Parameters.AddWithValue("@secondaryId", _secondaryId);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                // A default entryDate is replaced by the server's current date and time, fetched
                // through a separate call with this connection string.
                cmd.Parameters.AddWithValue("@entryDate", _entryDate == default(DateTime) ?
                dataBaseUtils.get_server_current_dateTime(this.con.ConnectionString) : _entryDate);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@userID", GlobalUserID);
                cmd.Parameters.AddWithValue("@accYearID", GlobalAccYearID);
                cmd.Parameters.AddWithValue("@printCount", _printCount);
                this.openConnection();
                object result = cmd.ExecuteScalar();
                // A NULL result from scope_identity becomes -1; otherwise its numeric value is
                // converted to int.
                int ID = result == DBNull.Value ? -1 : Convert.ToInt32(result);

                return new Tuple<int, long>(ID, _secondaryId);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.transactionSanadClass, subErrors.insert, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Overwrites personID, refID, refType, entryDate, description and printCount on the row
        /// with _id and returns the number of rows changed, 0 when no row has that id. userID,
        /// accYearID, secondaryId and trackingCode keep their stored values.
        /// </summary>
        public int update(
            int _id
            , int _personID
            , int _refID
            , refTypeEnum _refType
            , DateTime _entryDate
            , string _description
            , int _printCount
            , bool _disableTrigger = false)
        {
            try
            {
                string s = "UPDATE transactionSanad SET " +
                                "personID=@personID," +
                                "refID=@refID," +
                                "refType=@refType," +
                                "entryDate=@entryDate," +
                                "description=@description," +
                                "printCount=@printCount " +
                                "WHERE id=@id;";

                // Wraps the update so the update trigger is off only for this batch and switched
                // back on at its end.
                if (_disableTrigger)
                {
                    s = s.Insert(0, " DISABLE TRIGGER transactionSanad_update_syncID ON transactionSanad;");
                    s += " ENABLE TRIGGER transactionSanad_update_syncID ON transactionSanad;";
                }

                SqlCommand cmd = GetSqlCommand(s);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@personID", _personID);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@printCount", _printCount);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                this.openConnection();
                return cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.transactionSanadClass, subErrors.update, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Sets one column on the row with _id and returns the rows changed. A name that matches no
        /// transactionSanadEnum member, ignoring case, returns -1 without running SQL; a matching
        /// name is concatenated into the SQL exactly as given.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(transactionSanadEnum)).FirstOrDefault(
                    f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                string s = "UPDATE transactionSanad SET " +
                                columnName + "=@cn " +
                                "WHERE id=@id";
                SqlCommand cmd = new SqlCommand(s, this.con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                this.openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.transactionSanadClass, subErrors.updateColumn, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Sets one column on every row where another column equals whereValue and returns the
        /// count changed. It returns -1 when either name matches no enum member. A null value for
        /// either parameter is sent as DBNull.
        /// </summary>
        public int updateColumnRelateToColumn(
            string setColumnName
            , string whereColumnName
            , object setValue
            , object whereValue
            , bool _disableTrigger = false)
        {
            try
            {
                if (Enum.GetNames(typeof(transactionSanadEnum)).FirstOrDefault(
                    f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;

                if (Enum.GetNames(typeof(transactionSanadEnum)).FirstOrDefault(
                    f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                string s = "UPDATE transactionSanad SET " +
                                setColumnName + "=@s " +
                                "WHERE " + whereColumnName + "=@w;";

                if (_disableTrigger)
                {
                    s = s.Insert(0, " DISABLE TRIGGER transactionSanad_update_syncID ON transactionSanad;");
                    s += " ENABLE TRIGGER transactionSanad_update_syncID ON transactionSanad;";
                }

                SqlCommand cmd = GetSqlCommand(s);
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                this.openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.transactionSanadClass, subErrors.updateColumnAndWhere, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Lists rows whose secondaryId differs from the number renumbering would give them: at
        /// most top rows, or all of them when top is -1, ordered by the new number. Uses a separate
        /// connection from GetNewConnection. Dapper's Query buffers by default, so the results are
        /// complete before that connection is disposed.
        /// </summary>
        public IEnumerable<ToBeUpdateTransaction> GetToBeUpdateTransactions(SecondaryUpdateTypeEnum secondaryUpdateType, int top)
        {
            string query = GetTobeUpdateTransactionsScondaryiesQuery(secondaryUpdateType, true, top);
            using (var con = GetNewConnection())
            {
                return con.Query<ToBeUpdateTransaction>(query);
            }
        }

        /// <summary>
        /// Numbers every row 1, 2, 3 and so on with ROW_NUMBER, ordered by entryDate or id, joins
        /// the numbers back to the table, and keeps the rows whose secondaryId differs. For
        /// example, ids 5, 7 and 9 ordered by id get 1, 2 and 3; with secondaryIds 1, 3 and 3, only
        /// id 7 comes back, with newSecondaryId 2.
        /// </summary>
        private static string GetTobeUpdateTransactionsScondaryiesQuery(SecondaryUpdateTypeEnum secondaryUpdateType, bool doOrderBy, int top)
        {
            string orderByColumn = "";
            // Only these two enum values supply a column for ROW_NUMBER's ORDER BY.
            switch (secondaryUpdateType)
            {
                case SecondaryUpdateTypeEnum.UpdateByEntryDate:
                    orderByColumn = "entryDate";
                    break;
                case SecondaryUpdateTypeEnum.UpdateById:
                    orderByColumn = "id";
                    break;
            }

            // top -1 leaves out TOP; any other value is written in as an int. shamsiDate and
            // RefString are computed by database functions for display.
            string query = $@"
select {(top != -1 ? $"TOP {top}" : "")} t.*, ts.secondaryId as oldSecondaryId, dbo.hejri_with_time(ts.entryDate) as shamsiDate, 
ts.description, dbo.GetRefString(ts.refID, ts.refType) as RefString,
ts.refID, ts.refType, ts.trackingCode, ts.personID
from
(
select ROW_NUMBER() over (
							order by {orderByColumn}
							) newSecondaryId, id
from transactionSanad
) as t
inner join transactionSanad ts on (t.id = ts.id)
where secondaryId != t.newSecondaryId
";
            // The outer ORDER BY is optional because UpdateSecondaryId nests this query in a FROM
            // clause, where SQL Server rejects an ORDER BY that has no TOP.
            if (doOrderBy)
            {
                query += " order by t.newSecondaryId";
            }

            return query;
        }

        /// <summary>
        /// Renumbers secondaryId for the whole table in one UPDATE joined to the numbering query,
        /// with no TOP and no ORDER BY. The returned count covers only rows whose number actually
        /// changed, because the inner query filters out the others.
        /// </summary>
        public int UpdateSecondaryId(SecondaryUpdateTypeEnum secondaryUpdateType)
        {
            string query = @"
update transactionSanad 
set secondaryId = new_secondaries.newSecondaryId
from (
" + GetTobeUpdateTransactionsScondaryiesQuery(secondaryUpdateType, doOrderBy: false, top: -1) +
@"
) new_secondaries
where transactionSanad.id = new_secondaries.id";

            using (var con = GetNewConnection())
            {
                return con.Execute(query);
            }
        }

        /// <summary>
        /// Deletes a row and its lines and returns true when the batch affected any rows. No catch
        /// is present, so errors reach the caller unlogged, though finally still closes the
        /// connection.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false, int accountConflictType = -1)
        {
            try
            {
                string s;

                // With accountConflictType 1, only the lines whose refType is 0 are removed. If no
                // lines remain, the row is deleted. Otherwise, when the row's own refType is 0, it
                // takes refID and refType from a remaining line whose refID and refType both
                // differ from its own, and a text replacement is applied to its description.
                if (accountConflictType == 1) //AccountConflictType.HesabBank
                {
                    s = @"DELETE FROM transactionSanad_list WHERE transactionID = @id and refType = 0; IF NOT EXISTS(SELECT 1 FROM transactionSanad_list WHERE transactionID = @id) BEGIN
    DELETE FROM transactionSanad WHERE id = @id;
END
ELSE BEGIN
    UPDATE ts SET ts.refID = tsl.refID, ts.refType = tsl.refType, ts.description = REPLACE(ts.description,N'فاکتور',N'فاکتور حذف شده')
    FROM transactionSanad AS ts INNER JOIN transactionSanad_list AS tsl ON (ts.id = tsl.transactionID AND ts.refID != tsl.refID AND ts.refType != tsl.refType)
    WHERE ts.id = @id and ts.refType = 0;
END";
                }
                else
                {
                    // Every other value deletes the row, then all of its lines by transactionID,
                    // in one batch.
                    s = @"DELETE FROM transactionSanad WHERE id = @id;
DELETE FROM transactionSanad_list WHERE transactionID = @id;";
                }
                
                // Both tables' delete triggers are disabled before the batch and enabled again
                // after it.
                if (_disableTrigger)
                {
                    s = s.Insert(0, " DISABLE TRIGGER transactionSanad_delete_syncID ON transactionSanad;");
                    s = s.Insert(0, " DISABLE TRIGGER transactionSanad_list_delete_syncID ON transactionSanad_list;");
                    s += " ENABLE TRIGGER transactionSanad_delete_syncID ON transactionSanad;";
                    s += " ENABLE TRIGGER transactionSanad_list_delete_syncID ON transactionSanad_list;";
                }
                SqlCommand cmd = GetSqlCommand(s);
                cmd.Parameters.AddWithValue("@id", _id);
                this.openConnection();
                // ExecuteNonQuery reports the affected rows of the batch's statements, so true
                // means at least one statement deleted or updated something.
                return cmd.ExecuteNonQuery() > 0;
            }
            finally
            {
                this.closeConnection();
            }
        }

        public decimal getOrderRemain(int _orderID, bool _dontClose = false, bool _c_tasvye = true)
        {
            try
            {
                string s = "select dbo.GetOrderMandeHesab(@orderID, @overallPrice)";

                SqlCommand cmd = GetSqlCommand(s);
                cmd.Parameters.AddWithValue("@orderID", _orderID);
                cmd.Parameters.AddWithValue("@overallPrice", _c_tasvye ? 0 : -1);
                this.openConnection();
                object result = cmd.ExecuteScalar();
                return result == DBNull.Value ? 0 : Convert.ToDecimal(result);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.factorHamayeshBT, subErrors.getRowCount, ex);
                throw ex;
            }
            finally
            {
                if (!_dontClose)
                    this.closeConnection();
            }
        }

        /// <summary>
        /// Sums bestankar minus bedehkar over the lines with exactly this sarfaslCode, in rows
        /// whose refType is accYearOpening and whose refID is the given accYearID. For example,
        /// lines (500, 0) and (0, 200) give 300. Errors are logged and return 0, the same value as
        /// when no lines match.
        /// </summary>
        public decimal getTarazEftetahie(int _accyearID, string _sarfaslCode)
        {
            try
            {
                string s = "SELECT sum(bestankar-bedehkar) " +
                                "FROM transactionSanad AS t INNER JOIN transactionSanad_list AS ts ON (ts.transactionID=t.id) " +
                                "WHERE " +
                                "t.refID=" + _accyearID + " " +
                                "AND t.refType=" + (int)refTypeEnum.accYearOpening + " " +
                                "AND ts.sarfaslCode=@sarfaslCode " +
                                "AND ts.notConsider=0";

                this.openConnection();
                SqlCommand cmd = this.GetSqlCommand(s);
                cmd.Parameters.AddWithValue("@sarfaslCode", _sarfaslCode ?? "");
                this.openConnection();
                object result = cmd.ExecuteScalar();

                return result != DBNull.Value ? Convert.ToDecimal(result) : 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.transactionSanadClass, subErrors.getTarazEftetahie, ex);
                return 0;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// تک تراز افتتاحیه گرفتن مطابق با کد سرفصل ریشه
        /// </summary>
        /// <param name="accYearID">سال مالی</param>
        /// <param name="sarfaslCode">کد سرفصل ریشه</param>
        public decimal GetTarazEftetahieBySarfasl(int accYearID, string sarfaslCode)
        {
            // Computes the same sum as getTarazEftetahie, but LIKE with a trailing % matches every
            // code that starts with sarfaslCode, so a root code covers all its sub-codes. A null
            // or empty code matches every code. Errors are not caught here.
            try
            {
                string s = "SELECT sum(bestankar-bedehkar) " +
                                "FROM transactionSanad AS t INNER JOIN transactionSanad_list AS ts ON (ts.transactionID=t.id) " +
                                "WHERE " +
                                "t.refID=" + accYearID + " " +
                                "AND t.refType=" + (int)refTypeEnum.accYearOpening + " " +
                                "AND ts.sarfaslCode like @sarfaslCode + N'%' " +
                                "AND ts.notConsider=0";

                this.openConnection();
                SqlCommand cmd = this.GetSqlCommand(s);
                cmd.Parameters.AddWithValue("@sarfaslCode", sarfaslCode ?? "");
                this.openConnection();
                object result = cmd.ExecuteScalar();

                return result != DBNull.Value ? Convert.ToDecimal(result) : 0;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// In one transaction scope, records refId and refType of rows that have no lines, deletes
        /// lines whose two amounts are both 0 and lines with notconsider 1, then deletes the rows
        /// left with no lines. Finally it calls UpdateTasvye for each recorded row of type factor.
        /// The list is read before the line deletes, so it holds only rows that had no lines to
        /// begin with.
        /// </summary>
        public void deleteJunkTransactions(bool _withThreshold = true)
        {
            try
            {
                using (TransactionScope t = dataBaseUtils.getTransaction(TransactionScopeOption.Required, System.Transactions.IsolationLevel.ReadCommitted))
                {
                    using (SqlConnection con = GetNewConnection())
                    {
                        // With the threshold, only rows entered at least 50 minutes before the
                        // database server's current time are touched, by both the listing query
                        // and the final delete.
                        string sulCond = _withThreshold ? "AND entryDate <= DATEADD(minute, -50, getdate())" : "";

                        // Query<object> returns Dapper's dynamic rows, which is why the loop below
                        // reads refType and refId through dynamic.
                        var result = con.Query<object>(
                            "select refId, refType from transactionSanad where (select count(*) from transactionSanad_list where transactionID = transactionSanad.id) = 0 " + sulCond + ";")
                            .ToList();

                        RunNonQuery(
                            @"delete from transactionSanad_list where bedehkar=0 AND bestankar =0;
                                       delete from transactionSanad_list where notconsider =1;
                                       delete from transactionSanad where (select count(*) from transactionSanad_list where transactionID = transactionSanad.id) = 0 " + sulCond + ";");

                        foreach (dynamic r in result)
                        {
                            // refType comes back as a number, so it is compared with the enum's
                            // int value.
                            if (r.refType == (int)refTypeEnum.factor)
                            {
                                orderClass.NewEmptyClass.UpdateTasvye(r.refId);
                            }
                        }
                        // Complete marks the scope to commit when it is disposed. An exception
                        // before this point rolls everything back, and the catch below logs it
                        // without rethrowing.
                        t.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.transactionSanadClass, subErrors.deleteJunkTransactions, ex);
            }
        }

        /// <summary>
        /// Runs the same three deletes, limited to one transaction id. Unlike
        /// deleteJunkTransactions, it has no transaction scope, no age threshold and no
        /// UpdateTasvye. The id is an int written into the SQL text.
        /// </summary>
        public void DeleteJunkTransactionID(int _transactionId)
        {
            try
            {
                logger.Debug($@"DeleteJunkTransactionID: {_transactionId}");
                RunNonQuery($@"delete from transactionSanad_list where bedehkar=0 AND bestankar =0 and transactionId = {_transactionId};
                                    delete from transactionSanad_list where notconsider =1 and transactionId = {_transactionId};
                                    delete from transactionSanad where (select count(*) from transactionSanad_list where transactionID = transactionSanad.id) = 0 and id = {_transactionId};");
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.transactionSanadClass, subErrors.deleteJunkTransactions, ex);
            }
        }

        /// <summary>
        /// جستجوی مجموع نقدینه در یک تراکنش داده شده
        /// </summary>
        public decimal getNaghdAmount(int _transactionID)
        {
            // Lines are matched by a sarfaslCode prefix taken from DefaultSarfasl.sarfaslCodeDic,
            // so sub-codes are included. For example, lines with bedehkar 1000 and with bestankar
            // 300 add up to 1300. No matching lines give NULL, which is returned as 0.
            try
            {
                // SUM adds every matching line. ABS makes the amount positive
                // whichever side it was posted on.
                object result = RunScalarQuery(
                    "SELECT SUM(ABS(bestankar-bedehkar)) FROM transactionSanad_list " +
                    "where transactionID = " + _transactionID + " " +
                    "AND sarfaslCode LIKE '" + DefaultSarfasl.sarfaslCodeDic[sarfasls.sandooghGroup] + "%'");

                return result != DBNull.Value ? Convert.ToDecimal(result) : 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.transactionSanadClass, subErrors.getNaghdAmount, ex);
                throw ex;
            }
        }

        /// <summary>
        /// جستجوی مجموع کارت به کارت در یک تراکنش داده شده
        /// </summary>
        public decimal getKArtBeKartAmount(int _transactionID)
        {
            // Uses the same per-line ABS sum as getNaghdAmount, with the prefix registered for
            // banks in sarfaslCodeDic; no matching lines return 0.
            try
            {
                object result = RunScalarQuery(
                    "SELECT SUM(ABS(bestankar-bedehkar)) FROM transactionSanad_list " +
                    "where transactionID = " + _transactionID + " " +
                    "AND sarfaslCode LIKE '" + DefaultSarfasl.sarfaslCodeDic[sarfasls.banks] + "%'");

                return result != DBNull.Value ? Convert.ToDecimal(result) : 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.transactionSanadClass, subErrors.getKArtBeKartAmount, ex);
                throw ex;
            }
        }

        /// <summary>
        /// جستجوی مجموع تخفیف در یک تراکنش داده شده
        /// </summary>
        public decimal getTakhfifAmount(int _transactionID)
        {
            // A line counts when its code starts with either of the two registered prefixes. A
            // line that matches both is still counted once, because each line is a single row in
            // the SUM.
            try
            {
                object result = RunScalarQuery(
                    "SELECT SUM(ABS(bestankar-bedehkar)) FROM transactionSanad_list " +
                    "where transactionID = " + _transactionID + " " +
                    "AND (sarfaslCode LIKE '" + DefaultSarfasl.sarfaslCodeDic[sarfasls.takhfifat_daramad] + "%' " +
                    "OR sarfaslCode LIKE '" + DefaultSarfasl.sarfaslCodeDic[sarfasls.takhfifat_hazine] + "%')");

                return result != DBNull.Value ? Convert.ToDecimal(result) : 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.transactionSanadClass, subErrors.getTakhfifAmount, ex);
                throw ex;
            }
        }

        /// <summary>
        /// جستجوی همه چک ها در یک تراکنش داده شده
        /// </summary>
        public List<ChequeClass> getCheques(int _transactionID)
        {
            // Collects the refIDs of the transaction's chequeDaryafti lines in one pass and closes
            // the connection before any cheque is loaded. Each cheque is a new ChequeClass
            // selected by id, with this instance's con not passed to it.
            this.openConnection();
            SqlDataReader sdr = RunReaderQuery(
                "SELECT refID from transactionSanad_list " +
                "where transactionID = " + _transactionID + " " +
                "AND refType=" + (int)refTypeEnum.chequeDaryafti + " ");

            List<int> chequeID = new List<int>();

            while (sdr.Read())
            {
                // GetInt32 reads refID as a non-null int; a NULL refID makes it throw.
                chequeID.Add(sdr.GetInt32(0));
            }
            this.closeConnection();

            List<ChequeClass> cheques = new List<ChequeClass>();

            foreach (var item in chequeID)
            {
                var ch = new ChequeClass();
                ch.select(item, true, false);
                cheques.Add(ch);
            }
            return cheques;
        }

        #region transactionSanad Details
        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public int PERSON_ID
        {
            get { return personID; }
            set { personID = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public personClass PERSON
        {
            get { return person; }
            set { person = value; }
        }
        /// <summary>
        /// Shows " --- " when the person has no name. PERSON itself must not be null, because NAME
        /// is read from it directly.
        /// </summary>
        public string PERSON_NAME
        {
            get
            {
                return this.PERSON.NAME != null ? this.PERSON.NAME : " --- ";
            }
        }
        public int REF_ID
        {
            get { return refID; }
            set { refID = value; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public orderClass ORDER
        {
            get { return order; }
            set { order = value; }
        }
        /// <summary>
        /// Returns text from whichever related object matches refType. Those objects are filled
        /// only when InitializeVariables ran with initDetail; otherwise their defaults answer. The
        /// transaction type uses person, which is loaded for every type.
        /// </summary>
        public string REF_STRING
        {
            get
            {
                switch (this.refType)
                {
                    case refTypeEnum.factor: return this.ORDER.CAPTION + " - " + this.ORDER.ORDER_STATUS_STRING;
                    case refTypeEnum.factorForoosh: return this.sarfasl.NAME;
                    case refTypeEnum.cash: return this.cash.CASH_NAME;
                    case refTypeEnum.bank: return this.bankAccount.BANK_NAME_PLUS_ACCOUNT_NO;
                    case refTypeEnum.transaction: return this.person.NAME;
                    default: return " --- ";
                }
            }
        }
        public refTypeEnum REF_TYPE
        {
            get { return refType; }
            set { refType = value; }
        }
        /// <summary>
        /// Creates a new manager and a fresh list every time it is read, then looks up refType's
        /// name in that list.
        /// </summary>
        public string REF_TYPE_STRING
        {
            get
            {
                refTypeEnumManager ref_e = new refTypeEnumManager();
                return ref_e.getName(this.refType, ref_e.getList());
            }
        }
        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }
        public string FA_ENTRY_DATE
        {
            get { return tools.miladiToShamsiString(this.ENTRY_DATE); }
        }
        /// <summary>
        /// Returns the time of day as a TimeSpan string; 14:05:30 gives "14:05:30", with fractional
        /// seconds appended when they are present.
        /// </summary>
        public string FA_ENTRY_HOUR
        {
            get { return this.ENTRY_DATE.TimeOfDay.ToString(); }
        }
        public string DESCRIPTION
        {
            get { return description; }
            set { description = value; }
        }
        public int USER_ID
        {
            get { return userID; }
            set { userID = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public usersClass USER
        {
            get { return user; }
            set { user = value; }
        }
        /// <summary>
        /// USER must not be null, because NAME is read from it directly, the same as in
        /// ACC_YEAR_NAME.
        /// </summary>
        public string USER_NAME
        {
            get { return this.USER.NAME; }
        }
        public int ACC_YEAR_ID
        {
            get { return accYearID; }
            set { accYearID = value; }
        }
        /// <summary>
        /// Read from the reader and exposed through IS_OPENING, but insert always writes 0 and
        /// update does not write this column.
        /// </summary>
        private bool IsOpening;
        public accYearClass ACC_YEAR
        {
            get { return accYear; }
            set { accYear = value; }
        }
        public string ACC_YEAR_NAME
        {
            get { return this.ACC_YEAR.NAME; }
        }
        int printCount;
        public int PRINT_COUNT
        {
            get { return printCount; }
            set { printCount = value; }
        }

        long trackingCode;
        public long TRACKING_CODE
        {
            get { return trackingCode; }
            set { trackingCode = value; }
        }

        /// <summary>
        /// Each read returns a new instance, so two reads never give the same object.
        /// </summary>
        public static transactionSanadClass NewEmptyClass => new transactionSanadClass();

        /// <summary>
        /// These related objects exist from construction. sarfasl, cash and bankAccount are filled
        /// only for their matching refType, the others on every detailed load.
        /// </summary>
        sarfaslClass sarfasl = new sarfaslClass();
        cashClass cash = new cashClass();
        bankAccountClass bankAccount = new bankAccountClass();

        personClass person = new personClass();
        orderClass order = new orderClass(0);
        usersClass user = new usersClass();
        accYearClass accYear = new accYearClass();
        public bool IS_OPENING
        {
            get => IsOpening;
            set => IsOpening = value;
        }

        public long SecondaryId { get => secondaryId; set => secondaryId = value; }

        /// <summary>
        /// The two placeholders take the new secondaryId and the current row id; both are numbers
        /// written into the text.
        /// </summary>
        private const string existsSecondarySql = "SELECT 1 FROM transactionSanad where secondaryId = {0} and id != {1}";

        /// <summary>
        /// بررسی تکراری نبودن شماره ترتیب اسناد 
        /// </summary>
        public bool ExistsSecondary(int currentSanadId, long newSecondaryId)
        {
            // True when another row, one whose id differs from currentSanadId, already has
            // newSecondaryId. Dapper's ExecuteScalar opens a closed connection for the call, and a
            // null result, meaning no row, gives false.
            try
            {
                var result = this.con.ExecuteScalar(string.Format(
                    existsSecondarySql
                    , newSecondaryId
                    , currentSanadId));
                return result != null && (int)result == 1;
            }
            finally
            {
                this.closeConnection();
            }
        }

        public long GetNewSecondaryId()
        {
            try
            {
                // isnull turns the max of an empty table into 0, so the first number issued is 1.
                long result = -1;
                this.openConnection();
                result = this.con.ExecuteScalar<long>("select isnull(max(secondaryId), 0) + 1 from transactionSanad");
                return result;
            }
            finally
            {
                this.closeConnection();
            }
        }
        #endregion

        /// <summary>
        /// MemberwiseClone copies every field, with references still shared, including con and
        /// logger. Each related object is then swapped for its own clone, so changes to the copy's
        /// related objects do not reach this instance.
        /// </summary>
        public object Clone()
        {
            var res = this.MemberwiseClone() as transactionSanadClass;
            res.person = this.person?.Clone();
            res.order = this.order?.Clone(false);
            res.sarfasl = this.sarfasl?.Clone();
            res.cash = this.cash?.Clone() as cashClass;
            res.bankAccount = this.bankAccount?.Clone() as bankAccountClass;
            res.user = this.user?.Clone();
            res.accYear = this.accYear?.Clone() as accYearClass;
            return res;
        }
    }

    
}
