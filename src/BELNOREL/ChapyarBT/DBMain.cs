/*
 * Builds SQL WHERE fragments from a tree of comparisons and gathers the @-named parameters they
 * need, and provides SQL Server helpers: transaction scopes, a cached server clock, typed reads
 * from a SqlDataReader with per-type fallbacks, identity-insert toggling, backups run directly or
 * through an external manager process, test restores and login checks. WhereClauseElement either
 * holds one comparison or wraps a nested WhereClause, and WhereClause joins a left and a right
 * element, so text and parameter lists come from mutual recursion between the two. dataBaseUtils
 * keeps its only per-instance state, an approximate server time, in a singleton reached through
 * GetInstance; that time is fetched lazily and advanced by an hourly timer. Its static members
 * each create, open and close their own connections, except setIdentityInsert, which can use the
 * caller's.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Data;
using WelsaNex.IValueObjectNS;
using System.Transactions;
using System.IO;
using Svg;
using System.Drawing;
using BELNOREL.ChapyarBT.Utils;
using Telerik.WinControls.Data;
using Dapper;
using BELNOREL.ChapyarBT.BUS;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Diagnostics;
using ChapyarHelper.ChapyarSystem.Enums;
using System.Threading;
using BELNOREL.ExceptionHandling;
using BELNOREL.Tools;
using toolsSpace;
namespace BELNOREL.ChapyarBT
{
    #region whereClause codes
    /// <summary>
    /// One operand of a WhereClause; when Clausure is set it defers entirely to that nested clause
    /// and ColumnName, WhereOperator and WhereValue are ignored, otherwise it renders a single
    /// column comparison.
    /// </summary>
    public class WhereClauseElement
    {
        private WhereClause _clausure = null;
        public WhereClause Clausure { get { return _clausure; } set { _clausure = value; } }
        private string _columnName;

        public string ColumnName
        {
            get { return _columnName; }
            set { _columnName = value; }
        }
        /// <summary>
        /// Defaults to LIKE, so an element built with the parameterless constructor and no operator
        /// set renders as a LIKE comparison.
        /// </summary>
        private FilterOperator _whereOperator = FilterOperator.IsLike;

        public FilterOperator WhereOperator
        {
            get { return _whereOperator; }
            set { _whereOperator = value; }
        }
        /// <summary>
        /// Maps the filter operator to its SQL token; None and every operator not listed give an
        /// empty string, which leaves just the column and value separated by spaces in ElementText.
        /// </summary>
        public string WhereOperatorText
        {
            get
            {
                switch (WhereOperator)
                {
                    case FilterOperator.None:
                        return "";
                    case FilterOperator.IsLike:
                        return "LIKE";
                    case FilterOperator.IsNotLike:
                        return "NOT LIKE";
                    case FilterOperator.IsLessThan:
                        return "<";
                    case FilterOperator.IsLessThanOrEqualTo:
                        return "<=";
                    case FilterOperator.IsEqualTo:
                        return "=";
                    case FilterOperator.IsNotEqualTo:
                        return "!=";
                    case FilterOperator.IsGreaterThanOrEqualTo:
                        return ">=";
                    case FilterOperator.IsGreaterThan:
                        return ">";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Null means the value is bound later through a parameter named after the column; a
        /// non-null value is written into the text through ToString, without quoting.
        /// </summary>
        private object _whereValue = null;

        public object WhereValue
        {
            get { return _whereValue; }
            set { _whereValue = value; }
        }

        public WhereClauseElement()
        {

        }

        public WhereClauseElement(string _columnName, FilterOperator _whereOperator, object _whereValue)
        {
            this.ColumnName = _columnName;
            this.WhereOperator = _whereOperator;
            this.WhereValue = _whereValue;
        }
        public string ElementText
        {
            get
            {
                if (Clausure != null)
                    return Clausure.WhereText;
                else
                {
                    var t = ColumnName + " " + WhereOperatorText + " ";
                    if (WhereValue == null)
                        t += "@" + ColumnName;//for :ColumnName
                    else
                        t += WhereValue.ToString();

                    return t;
                }
            }
        }
        /// <summary>
        /// Returns null rather than an empty list when a literal value is used;
        /// WhereClause.Parameters checks for that null before AddRange.
        /// </summary>
        public List<string> Parameters
        {
            get
            {
                if (Clausure != null)
                    return Clausure.Parameters;
                else
                    return WhereValue != null ? null : (new List<string>() { "@" + ColumnName });
            }
        }
    }

    /// <summary>
    /// Binary node of the condition tree: a left element, an optional right element and the joiner
    /// between them, AND by default; putting a WhereClause into an element's Clausure builds deeper
    /// expressions.
    /// </summary>
    public class WhereClause
    {
        private WhereClauseElement _leftElement = null;
        public WhereClauseElement LeftElement { get { return _leftElement; } set { _leftElement = value; } }

        private WhereClauseOperatorEnum _WhereClauseOperator = WhereClauseOperatorEnum.AND;
        /// <summary>
        /// The joiner is written into the SQL through the enum's ToString, so its member name is
        /// emitted verbatim, and only when RightElement is set.
        /// </summary>
        public WhereClauseOperatorEnum WhereClauseOperator1 { get { return _WhereClauseOperator; } set { _WhereClauseOperator = value; } }

        private WhereClauseElement _rightElement = null;
        public WhereClauseElement RightElement { get { return _rightElement; } set { _rightElement = value; } }


        public WhereClause()
        {

        }

        public WhereClause(WhereClauseElement _leftElement)
        {
            this.LeftElement = _leftElement;
        }
        public string WhereText
        {
            get
            {
                var l = "(";
                // Without a left element the clause renders as an empty string, and a right
                // element, if any, is then ignored.
                if (LeftElement != null)
                    l += LeftElement.ElementText;
                else return "";

                if (RightElement != null)
                {
                    l = l + " " + _WhereClauseOperator.ToString();
                    l = l + " " + RightElement.ElementText;
                }

                l += ")";

                return l;
            }
        }


        public List<string> Parameters
        {
            get
            {
                var parameteres = new List<string>();

                if (LeftElement != null && LeftElement.Parameters != null)
                    parameteres.AddRange(LeftElement.Parameters);

                if (RightElement != null && RightElement.Parameters != null)
                    parameteres.AddRange(RightElement.Parameters);

                return parameteres;
            }
        }
    }

    #endregion
    /// <summary>
    /// The constructor is private, so the cached clock and its timer exist only on the instance
    /// GetInstance creates.
    /// </summary>
    public class dataBaseUtils
    {
        /// <summary>
        /// The default DateTime value marks the server time as not fetched yet;
        /// ApproximateServerDateTime and UpdateCurrentTime both test for it.
        /// </summary>
        DateTime currentServerDateTime;
        /// <summary>
        /// Held in a field so the timer stays referenced for the life of the instance and keeps
        /// firing; it is not read anywhere else.
        /// </summary>
        private readonly System.Threading.Timer _;

        private dataBaseUtils()
        {
            currentServerDateTime = default(DateTime);
            // Fires at once and then every hour; the immediate first tick changes nothing unless
            // the time has already been fetched.
            _ = new System.Threading.Timer(UpdateCurrentTime, null, TimeSpan.Zero, TimeSpan.FromHours(1));
        }
        static dataBaseUtils instance;
        /// <summary>
        /// Creates the instance on the first call and returns that same instance on later calls.
        /// </summary>
        public static dataBaseUtils GetInstance()
        {
            if (instance == null)
                instance = new dataBaseUtils();
            return instance;
        }
        /// <summary>
        /// The caller owns the returned scope and must Complete and dispose it; a timeout left at
        /// its default of zero becomes 40 minutes, the isolation level defaults to ReadCommitted.
        /// </summary>
        public static TransactionScope getTransaction(TransactionScopeOption option = TransactionScopeOption.Required,
                                                      System.Transactions.IsolationLevel isoLevel = System.Transactions.IsolationLevel.ReadCommitted, TimeSpan timeout = default(TimeSpan))
        {
            TransactionOptions to = new TransactionOptions();
            to.IsolationLevel = isoLevel;
            to.Timeout = timeout == default(TimeSpan) ? TimeSpan.FromMinutes(40) : timeout;
            TransactionScope scope = new TransactionScope(option, to);
            return scope;
        }

        /// <summary>
        /// Reads the server clock with SELECT getdate() on its own connection; an empty connection
        /// string means the shared dataBaseInfo one, and timeout is applied to both connecting and
        /// the command.
        /// </summary>
        public static DateTime get_server_current_dateTime(String _connectionString = "", int timeout = 30)
        {
            var builder = new SqlConnectionStringBuilder((_connectionString == "" ? dataBaseInfo.ConnectionString : _connectionString));

            // Specify new value for default timeout.
            builder.ConnectTimeout = timeout;
            // Enlist false keeps this connection out of any ambient TransactionScope, so reading
            // the clock does not join the caller's transaction.
            builder.Enlist = false;
            SqlConnection con = new SqlConnection(builder.ConnectionString);
            try
            {

                SqlCommand cmd = new SqlCommand("SELECT getdate()", con);
                cmd.CommandTimeout = timeout;
                con.Open();
                DateTime _dateTime = Convert.ToDateTime(cmd.ExecuteScalar());

                return _dateTime;
            }
            catch (SqlException) // Timeout!!
            {
                // Any SqlException, a timeout included, falls back to the local machine clock, so
                // the result may not be server time; other exception types propagate.
                return DateTime.Now;
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Returns the cached time once set; otherwise fetches it with a 2-second timeout and
        /// caches it, including a local-clock fallback value. After that the value only moves in
        /// one-hour steps from the timer, so it can trail the real server time by up to about an
        /// hour.
        /// </summary>
        public DateTime ApproximateServerDateTime
        {
            get
            {
                if (currentServerDateTime != default(DateTime))
                    return currentServerDateTime;
                else
                {
                    currentServerDateTime = get_server_current_dateTime("", 2);
                    return currentServerDateTime;
                }
            }
        }

        /// <summary>
        /// Timer callback on a thread-pool thread: adds exactly one hour per tick, keeping the
        /// cache roughly in step with real time without another query.
        /// </summary>
        private void UpdateCurrentTime(object state)
        {
            if (currentServerDateTime != default(DateTime))
                currentServerDateTime = currentServerDateTime.AddHours((double)1);
        }

        /// <summary>
        /// Sends an HTML mail over SMTP on port 587 with SSL and network delivery; any exception,
        /// not only a missing connection, shows the same connection-error message box and returns
        /// false.
        /// </summary>
        public static bool sendEmail(string subject, string body, string toWho)
        {
            try
            {
                System.Net.Mail.MailMessage mail =
                    new System.Net.Mail.MailMessage("sender@mailhost.example", toWho, subject, body);
                mail.IsBodyHtml = true;
                System.Net.NetworkCredential basicAuthenticationInfo =
                    new System.Net.NetworkCredential("sender@mailhost.example", "<SMTP_PASSWORD>");

                System.Net.Mail.SmtpClient mailServer = new System.Net.Mail.SmtpClient("smtp.gmail.com", 587);
                mailServer.EnableSsl = true;
                mailServer.UseDefaultCredentials = false;
                mailServer.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
                mailServer.Credentials = basicAuthenticationInfo;
                mailServer.Send(mail);
                return true;
            }
            catch (System.Exception)
            {
                toolsSpace.tools.showMessageBox("خطا", "اتصال اینترنت شما برقرار نیست", false);
                return false;
            }
        }



        /// <summary>
        /// Compares column names case-insensitively over every field; return_Sdr_value relies on it
        /// so an absent column yields defaults instead of throwing.
        /// </summary>
        public static bool HasColumn(SqlDataReader r, string columnName)
        {
            for (int i = 0; i < r.FieldCount; i++)
            {
                if (r.GetName(i).Equals(columnName, StringComparison.InvariantCultureIgnoreCase))
                    return true;
            }

            return false;
        }
        /// <summary>
        /// The same read with the type code passed as a number and the fallback named defaultValue.
        /// </summary>
        public static object return_Sdr_value(int type, SqlDataReader Sdr, string column, int defaultValue = -1)
        {
            // The int is cast straight to TypeCode, so callers pass TypeCode numeric values; only
            // the int fallback is forwarded and every other option keeps its default.
            return return_Sdr_value((TypeCode)type, Sdr, column, defaultValue);
        }

        /// <summary>
        /// Reads one column of the current row by type, with some TypeCode values reused as tags:
        /// Byte decodes an image, SByte returns raw bytes, Empty picks Guid or an enum parser by
        /// flag. DBNull gives the caller's fallback, while an empty reader or absent column gives
        /// the fixed values in the else branch. Read must already have been called, since HasRows
        /// does not position the reader.
        /// </summary>
        public static object return_Sdr_value(TypeCode type, SqlDataReader Sdr, string column, int default_int_ret = -1, string default_string_ret = "", bool guid = false, bool _chequeStatus = false, bool _refType = false, bool _financeType = false, bool _dontConvertArabicToFarsi = false, bool initWithDefaultValue = false)
        {
            if (Sdr.HasRows && HasColumn(Sdr, column))
            {
                switch (type)
                {
                    case TypeCode.Boolean:
                        // DBNull reads as false.
                        return Sdr[column] != DBNull.Value && Convert.ToBoolean(Sdr[column]);
                    case TypeCode.DateTime:
                        // DBNull gives default(DateTime), the same value an absent column returns.
                        if (!(Sdr[column] == DBNull.Value))
                        {

                            return Convert.ToDateTime(Sdr[column]);
                        }
                        else return default(DateTime);
                    case TypeCode.String:
                        // Unless disabled, text passes through convertArabicToFarsiString so
                        // Arabic letter forms come back in their Persian forms.
                        return Sdr[column] == DBNull.Value ? default_string_ret : (_dontConvertArabicToFarsi ? Sdr[column].ToString() : convertArabicToFarsiString(Sdr[column].ToString()));
                    case TypeCode.Int64:
                        // The int fallback is widened to the requested type, so the default -1
                        // becomes -1L here, and -1.0 and -1m in the Double and Decimal cases.
                        return Sdr[column] == DBNull.Value ? (long)default_int_ret : Convert.ToInt64(Sdr[column]);
                    case TypeCode.Int32:
                    case TypeCode.Int16:
                        return Sdr[column] == DBNull.Value ? default_int_ret : Convert.ToInt32(Sdr[column]);
                    case TypeCode.Double:
                        return Sdr[column] == DBNull.Value ? (double)default_int_ret : Convert.ToDouble(Sdr[column]);
                    case TypeCode.Byte:
                        try// فیلد عکس در ابتدا به نوع باینری تغییر یافته بود و کلاینت های که هنوز ثبت قبلی به روزرسانی نشده بودند به مشکل بر میخوردند. که به همین دلیل ترای کاچ امد
                        {
                            // The MemoryStream is left open because an Image made by FromStream
                            // needs its stream for its whole lifetime; bytes that are not an
                            // image, or a column that is not binary, end in the catch.
                            byte[] _by = null;
                            _by = Sdr[column] == DBNull.Value ? null : (byte[])Sdr[column];

                            Image pic = null;

                            if (_by != null)
                            {
                                MemoryStream st = new MemoryStream(_by);
                                pic = Image.FromStream(st);
                            }

                            return pic;
                        }

                        catch (Exception exc) // For the old structure packed photo
                        {
                            ErrorHandler.writeError(classEnum.ChapyarBT_class, subErrors.dataBaseUtils_return_Sdr_value, exc);
                            return null;
                        }

                    case TypeCode.SByte:
                        // SByte is used only as a tag for the raw byte array, with null for
                        // DBNull.
                        return Sdr[column] == DBNull.Value ? null : (byte[])Sdr[column];

                    case TypeCode.Decimal:
                        return Sdr[column] == DBNull.Value ? (decimal)default_int_ret : Convert.ToDecimal(Sdr[column]);
                    case TypeCode.Empty:
                        // Flags are tested in the order guid, cheque status, ref type, finance
                        // type; the first true flag wins, none gives null. Enum.Parse accepts
                        // either the stored member name or its number as text.
                        if (guid)
                        {
                            return Sdr[column] == DBNull.Value ? Guid.Empty : Guid.Parse(Sdr[column].ToString());
                        }
                        else if (_chequeStatus)
                        {
                            return (Sdr[column] == DBNull.Value ? ChequeStatus.unKnown : (ChequeStatus)Enum.Parse(typeof(ChequeStatus), Sdr[column].ToString()));
                        }
                        else if (_refType)
                        {
                            return (Sdr[column] == DBNull.Value ? refTypeEnum.unknown : (refTypeEnum)Enum.Parse(typeof(refTypeEnum), Sdr[column].ToString()));
                        }
                        else if (_financeType)
                        {
                            return (Sdr[column] == DBNull.Value ? financeType.unKnown : (financeType)Enum.Parse(typeof(financeType), Sdr[column].ToString()));
                        }
                        return null;
                    default:
                        // Type codes not handled return a boxed false, not null.
                        return false;
                }
            }
            else
            {
                // With initWithDefaultValue an absent column gives the caller's own defaults.
                if (initWithDefaultValue && type == TypeCode.String) return default_string_ret;
                if (initWithDefaultValue && (type == TypeCode.Int32 || type == TypeCode.Int16)) return default_int_ret;
                // These fixed values ignore the caller's fallbacks except where handled above;
                // note Double and Decimal give 0 here, while a DBNull value in a present column
                // gives the widened int fallback, -1 by default.
                switch (type)
                {
                    case TypeCode.Boolean:
                        return false;
                    case TypeCode.DateTime:
                        return default(DateTime);
                    case TypeCode.String:
                        return "";
                    case TypeCode.Int64:
                        return -1L;
                    case TypeCode.Int32:
                    case TypeCode.Int16:
                        return -1;
                    case TypeCode.Double:
                        return 0.0;
                    case TypeCode.Byte:
                        return null;
                    case TypeCode.SByte:
                        return null;
                    case TypeCode.Empty:
                        if (guid)
                        {
                            return Guid.Empty;
                        }
                        else if (_chequeStatus)
                        {
                            return ChequeStatus.unKnown;
                        }
                        else if (_refType)
                        {
                            return refTypeEnum.unknown;
                        }
                        else if (_financeType)
                        {
                            return financeType.unKnown;
                        }

                        else return null;
                    case TypeCode.Decimal:
                        return 0.0m;
                    default:
                        return false;
                }
            }
        }


        /// <summary>
        /// Normalises three Arabic-script letters to their Persian counterparts by plain
        /// replacement and leaves every other character unchanged; a null argument throws because
        /// Replace is called on it.
        /// </summary>
        public static string convertArabicToFarsiString(string letter)
        {
            string l = letter;
            // Replace "ې" with "ی"
            l = l.Replace("ې", "ی");
            // Replace "ي" with "ی"
            l = l.Replace("ي", "ی");
            // Replace "ك" with "ک"
            l = l.Replace("ك", "ک");
            return l;
        }



        /// <summary>
        /// IDENTITY_INSERT applies to the session, so it is set on the connection the caller
        /// inserts through; that connection is opened if needed and left open. Without one, the
        /// setting holds only for a connection of its own that is closed at once.
        /// </summary>
        public static void setIdentityInsert(string tableName, bool onOrOff, SqlConnection _connection = null)
        {
            SqlConnection con = _connection ?? new SqlConnection(dataBaseInfo.ConnectionString);
            // The table name goes into the statement as written, so names that need brackets must
            // already have them.
            string Query = "SET IDENTITY_INSERT " + tableName + " " + (onOrOff ? " ON " : " OFF ");
            try
            {
                SqlCommand com = new SqlCommand(Query, con);
                if (con.State != ConnectionState.Open) con.Open();
                int i = com.ExecuteNonQuery();
            }
            catch (SqlException sqlE)
            {
                // A SqlException is rethrown as a plain Exception whose message adds the SQL error
                // text to a connection-lost notice.
                throw new Exception("احتمالا ارتباط شما با سرور قطع شده است\n" + sqlE.Message);
            }
            finally
            {
                // Only a connection created here is closed; a caller's connection stays open so
                // its later inserts in the same session still see the setting.
                if (_connection == null) con.Close();
            }
        }

        /// <summary>
        /// Runs BACKUP DATABASE for the current catalog with FORMAT and COMPRESSION straight from
        /// this connection; an empty path shows an error instead, and any exception is logged and
        /// shown only when _showErrorAlert is set.
        /// </summary>
        public static void backup(string backupPath, bool _showMessage = true, bool _showErrorAlert = true)
        {
            SqlConnection con = new SqlConnection(dataBaseInfo.ConnectionString);
            try
            {
                if (backupPath != "")
                {
                    // The name is built from server time formatted by tools.miladiToShamsiString
                    // and tools.militaryTime; the server clock is queried twice, once for each
                    // part.
                    var FileName = "chapYarBackUp-"
                                    + tools.miladiToShamsiString(dataBaseUtils.get_server_current_dateTime("", 30), true)
                                    + "--" + tools.militaryTime(dataBaseUtils.get_server_current_dateTime("", 30), true) + ".bak";
                    SqlCommand com = new SqlCommand(@"backup database [" + dataBaseInfo.MsSqlCatalog + "] to disk=@disk WITH FORMAT, COMPRESSION", con);
                    // The target path is a parameter and is resolved on the server machine, so
                    // backupPath must be a folder the SQL Server service can write to.
                    com.Parameters.AddWithValue("@disk", backupPath + @"\" + FileName);

                    con.Open();
                    com.ExecuteNonQuery();

                    if (_showMessage)
                        tools.showMessageBox("پيام", "پشتيبان\n" + FileName + "\nبا موفقيت در دايرکتوري\n" + backupPath + @"\" + FileName + "\nقرار گرفت", false);
                }
                else
                {
                    if (_showErrorAlert)
                        tools.showMessageBox("خطا", "مسیر مشخص شده معتبر نمی باشد", false);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChapyarBT_class, subErrors.dataBaseUtils_backup, ex);
                if (_showErrorAlert)
                {
                    tools.showErrorMessageBox("لطفا از درايو سي استفاده نکنيد. در غير اين صورت مدير را باخبر کنيد:", ex.Message, false);
                }
            }
            finally
            {
                con.Close();
            }

        }


        /// <summary>
        /// Delegates the backup to the ChapyarManager.exe process, passing mode, folder,
        /// InsertName, catalog, the registry file-name limit and an optional forced file name as
        /// quoted arguments, then judges the outcome from its exit code and standard output. Any
        /// exception is logged, optionally shown, and gives false.
        /// </summary>
        public static bool backupWithProcess(string backupPath, bool _showMessage = true, bool _showErrorAlert = true, string InsertName = "none", string forcedBackupFileName = null, bool autoStart = true)
        {
            SqlConnection con = new SqlConnection(dataBaseInfo.ConnectionString);
            try
            {
                // In automatic mode an empty path is rejected up front; in manual mode an empty or
                // null path is passed on as an empty quoted argument.
                if (autoStart && backupPath == "")
                {
                    if (_showErrorAlert)
                        tools.showMessageBox("خطا", "مسیر مشخص شده معتبر نمی باشد", false);
                    return false;
                }

                var newBackupPath = backupPath ?? "";
                if (autoStart)
                {
                    // Automatic backups go into a subfolder named after the catalog, created if
                    // missing; for example D:\Backups with catalog Shop gives D:\Backups\Shop.
                    newBackupPath = Path.Combine(backupPath, dataBaseInfo.MsSqlCatalog);
                    if (!Directory.Exists(newBackupPath))
                        Directory.CreateDirectory(newBackupPath);
                }

                // The first argument selects the manager's mode: backup when automatic,
                // backupManual otherwise.
                string exeFileName = (autoStart ? "backup" : "backupManual");
                string args = exeFileName + @" """ + newBackupPath + @""" """ + InsertName + @""" """ + dataBaseInfo.MsSqlCatalog + @""" """ + GlobalRegisteryClass.GetString(RegistryVariables.BackupFileNameLimit) + @"""";

                if (!string.IsNullOrWhiteSpace(forcedBackupFileName))
                    args += $@" ""{forcedBackupFileName}""";


                GlobalLogHelper.AddLog("args for backup is: " + args);

                Process proc = BELNOREL.Tools.ProcessTools.ProcessTools.GetProcess("ChapyarManager.exe", args);
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.RedirectStandardError = true;
                proc.Start();
                // Standard output is read to the end before WaitForExit so the child cannot stall
                // on a full output pipe.
                string fejdf = proc.StandardOutput.ReadToEnd();
                proc.WaitForExit();
                // The last segment after splitting on CR and LF is taken as the backup file name,
                // so the manager's final output line must be that name; it is only used in the
                // success message.
                var fileName = fejdf.Split(new char[] { '\r', '\n' }).Last();

                var isBackupValid = new System.Text.RegularExpressions.Regex("The backup set.+is valid").IsMatch(fejdf);

                var p = proc.ExitCode;
                // Exit code 1 means success; when _showMessage is true the output must also
                // contain a "The backup set ... is valid" line. Example: exit code 1 without that
                // line succeeds silently with _showMessage false but fails with it true.
                var backupSuccessfull = _showMessage ? p == 1 & isBackupValid : p == 1;
                if (backupSuccessfull)
                {
                    if (_showMessage)
                    {
                        tools.showMessageBox("پیام", $"پشتیبان با موفقیت در مسیر مشخص‌شده به تاریخ امروز قرار گرفت",
                        false
                        , "" +
                         $"✅ با مراجعه به مسیر زیر در کامپیوتر سرور حتما از وجود فایل پشتیبان اطمینان حاصل نمایید\r\n {Path.Combine(newBackupPath, fileName)}\r\n\r\n" +
                         $"✅ از سالم بودن فایل پشتیبان خود اطمینان حاصل نمایید (حجم فایل 0 نباشد).\r\n\r\n" +
                         $"✅ فایل پشتیبان را به محل امن منتقل کنید (مانند آپلود در تلگرام، کپی آن بر روی فلش و یا سیستمی دیگر).\r\n\r\n" +
                         $"✅ هر روز فایل پشتیبان گرفته شود.\r\n\r\n" +
                         $"✅ از درایو C برای محل ذخیره فایل پشتیبان استفاده نکنید.");
                    }

                    return true;
                }
                else
                {
                    if (_showErrorAlert)
                        ShowBackupFailedAlert(fejdf);

                    // Only non-client installations log the failed process output.
                    if (!dataBaseInfo.IsClient)
                        ErrorHandler.writeError(classEnum.ChapyarBT_class, subErrors.BackupProcessFailed, new Exception(fejdf));

                    return false;
                }
            }
            catch (Exception dbe)
            {
                ErrorHandler.writeError(classEnum.ChapyarBT_class, subErrors.dataBaseUtils_backup, dbe);
                if (_showErrorAlert)
                {
                    tools.showErrorMessageBox("لطفا از درايو سي استفاده نکنيد. در غير اين صورت مدير را باخبر کنيد:", dbe.Message, false);
                }
                return false;
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Clients are told to back up from the server computer; on the server the message asks for
        /// a free-space check and appends the process output when there is any.
        /// </summary>
        public static void ShowBackupFailedAlert(string output = "")
        {
            if (dataBaseInfo.IsClient)
            {
                tools.showMessageBox("خطا", "مشکلی در پشتیبان‌گیری بوجود امد. برای پشتیبان‌گیری از کامپیوتر سرور استفاده کنید", false);
            }
            else
            {
                var details = $"✅ از اینکه درایو حاوی پوشه فایل پشتیبان، فضای کافی داشته باشد، اطمینان حاصل کنید.";
                if (!string.IsNullOrWhiteSpace(output))
                    details += "\r\n\r\n" + output;
                tools.showMessageBox("خطا", "مشکلی در پشتیبانگیری به وجود آمد، لطفا موارد زیر را کنترل کنید:"
                                                    , false
                                                    , details);
            }
        }

        /// <summary>
        /// Restores the file into a test database through Master.dbo.SP_RestoreTest and decides
        /// success from the server's informational messages. A fresh mainDataBase connection is
        /// used with a 900-second connection timeout and a 9999-second command timeout so a long
        /// restore is not cut off. An empty path or any exception gives false.
        /// </summary>
        public static bool restoreDatbaseTest(string backupPath, string databasename = "Test")
        {
            SqlConnection con = new SqlConnection(dataBaseInfo.ConnectionString);
            try
            {
                if (backupPath != "")
                {
                    var Query = " exec Master.dbo.SP_RestoreTest @dbname = @dbname, @bakfileAddress = @bakfileAddress ";
                    GlobalLogHelper.AddLog("restore command for backup is: " + Query + " (" + databasename + ", " + backupPath + ")");
                    string verifyText = "";
                    mainDataBase con1 = new mainDataBase();
                    con1.ConnectionTimeout = 900;
                    // Each InfoMessage overwrites verifyText, so only the last message the
                    // procedure prints decides the result.
                    con1.con.InfoMessage += (sender, e) =>
                    {
                        verifyText = e.Message;
                    };
                    con1.CommandTimeout = 9999;
                    con1.RunNonQuery(Query,
                        new SqlParameter("@dbname", (object)(databasename ?? "")),
                        new SqlParameter("@bakfileAddress", (object)(backupPath ?? "")));
                    // The check is lower-cased and requires the trailing space, so the final
                    // message must contain "restore database successfully " followed by more text
                    // or a space.
                    if (verifyText.ToLower().Contains("restore database successfully "))
                    {
                        return true;
                    }
                    else
                        return false;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Only non-client installations log the failure; the result is false either way.
                if (!dataBaseInfo.IsClient)
                    ErrorHandler.writeError(classEnum.ChapyarBT_class, subErrors.BackupProcessFailed, ex);
                return false;
            }
            finally
            {
                con.Close();
            }
        }




        /// <summary>
        /// Tries to open a connection to the configured server and catalog with Windows integrated
        /// security; a successful open, meaning the current Windows user may log in there, is what
        /// this reports as true. Any failure is logged and gives false.
        /// </summary>
        public static bool WindowsUserHasAdminPrevilege()
        {
            using (SqlConnection connection = new SqlConnection())
            {
                SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder
                {
                    DataSource = dataBaseInfo.MsSqlDataSource,
                    InitialCatalog = dataBaseInfo.MsSqlCatalog,
                    IntegratedSecurity = true
                };

                try
                {


                    connection.ConnectionString = connectionStringBuilder.ConnectionString;
                    connection.Open();

                    return true;
                }

                catch (Exception exc)
                {
                    ErrorHandler.writeError(exc);
                    return false;
                }

                finally
                {
                    connection.Close();
                }
            }

        }


        /// <summary>
        /// Returns the physical path of the first row sys.master_files gives for the named
        /// database; an unknown name makes DB_ID null, so no row comes back, ExecuteScalar returns
        /// null and ToString throws.
        /// </summary>
        public string GetPhysicalName(string dbName)
        {
            string strQry = "SELECT TOP (1) physical_name FROM sys.master_files WHERE database_id = DB_ID(@dbName)";//Get File path
            SqlConnection Con = new SqlConnection(dataBaseInfo.ConnectionString);
            SqlCommand cmd = new SqlCommand(strQry, Con);
            cmd.Parameters.Add(new SqlParameter("@dbName", (object)dbName));
            try
            {
                Con.Open();
                object PhysicalName = cmd.ExecuteScalar();
                return PhysicalName.ToString();
            }

            finally
            {
                Con.Close();
            }
        }

    }
}
