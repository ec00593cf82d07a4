/*
 * Static helpers for SQL Server access, plus the stored database settings and a table of default
 * account codes. dataBaseInfo holds its settings as static fields that are read from the registry
 * when the type is first used, reread by load and written back by Save. Its ConnectionString
 * property rebuilds the connection text from those fields on every read, so each helper that opens
 * a connection sees the latest values. The reader helpers turn a SqlDataReader column into a typed
 * value with fixed fallbacks for nulls or absent columns, and text passes through letter
 * normalisation on the way. The backup helpers either send BACKUP DATABASE themselves or run a
 * helper program and then check its result with RESTORE VERIFYONLY, reporting through message
 * boxes and the error log.
 */
using System;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Transactions;
using toolsSpace;
using System.Net;
using System.Windows.Forms;
using System.Drawing;
using BELNOREL.Tools.ProcessTools;
using mChapyar.utils_class;
using BELNOREL.Tools;


namespace mChapyar.database_classes
{
    public static class dataBaseUtils
    {
        /// <summary>
        /// Returns a scope that is not yet disposed: the caller must wrap it in using and call
        /// Complete before disposal, or the work rolls back. A timeout equal to default(TimeSpan),
        /// which is the parameter's default, becomes 40 minutes, though System.Transactions still
        /// caps any scope timeout at the machine-wide maximum. With Required, a call inside an
        /// existing ambient transaction joins it rather than starting a new one.
        /// </summary>
        public static TransactionScope getTransaction(TransactionScopeOption option = TransactionScopeOption.Required, System.Transactions.IsolationLevel isoLevel = System.Transactions.IsolationLevel.ReadCommitted, TimeSpan timeout = new TimeSpan())
        {
            var transactionoption = new TransactionOptions { IsolationLevel = isoLevel, Timeout = timeout == default(TimeSpan) ? System.TimeSpan.FromMinutes(40) : timeout}; 
            var scope = new TransactionScope(option, transactionoption);
            return scope;
        }

        /// <summary>
        /// An empty argument selects dataBaseInfo.ConnectionString, so the time comes from the
        /// configured server; any other string is used as given.
        /// </summary>
        public static DateTime get_server_current_dateTime(string _connectionString = "")
        {
            var connectionString = _connectionString == "" ? dataBaseInfo.ConnectionString : _connectionString;
            var myCon = new SqlConnection(connectionString);
            // Open sits inside the try, so a failed connection raises SqlException and falls back
            // to the local clock just as a failed query does; other exception types still
            // propagate.
            try
            {
                var myCmd = new SqlCommand("SELECT getdate()", myCon);
                myCon.Open();
                var dt = Convert.ToDateTime(myCmd.ExecuteScalar());
                return dt;

            }
            catch (SqlException)
            {
                // The fallback is the client machine's clock, which can differ from the server's,
                // and callers cannot tell which source they got.
                return DateTime.Now;
            }
            finally
            {
                // Closing in finally is harmless when Open never succeeded, and otherwise returns
                // the connection to the pool.
                myCon.Close();
            }
        }

        /// <summary>
        /// Sends one HTML message over authenticated SMTP on port 587 with TLS. Any failure,
        /// whether from the network, the credentials or a malformed address in the MailMessage
        /// constructor, is swallowed after one fixed error dialog, and the caller only sees false.
        /// </summary>
        public static bool sendEmail(string subject, string body, string toWho)
        {
            try
            {
                var fromWho = "sender@mailer.example";
                var password = "<SMTP_PASSWORD>";

                var mailMessage = new System.Net.Mail.MailMessage(fromWho, toWho, subject, body);
                // The body is treated as HTML, so plain text with line breaks shows as one
                // paragraph unless it carries markup.
                mailMessage.IsBodyHtml = true;


                var sender = new NetworkCredential(fromWho, password);

                // Create a smtp client instance 
                var client = new System.Net.Mail.SmtpClient("smtp.gmail.com", 587);

                //set smtp server properties
                client.EnableSsl = true;
                // Order matters here: setting UseDefaultCredentials resets whatever Credentials
                // holds, so it has to come before the credential assignment two lines below.
                client.UseDefaultCredentials = false;
                client.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
                client.Credentials = sender;
                client.Send(mailMessage);

                return true;
            }
            catch (Exception)
            {
                toolsSpace.tools.showMessageBox("خطا", "اتصال اینترنت شما برقرار نیست", false);
                return false;
            }
        }

        /// <summary>
        /// GetOrdinal throws IndexOutOfRangeException for a missing name instead of returning -1,
        /// so the catch is the real "absent" branch. The lookup falls back to a case-insensitive
        /// match, so asking for "price" finds a column named "Price".
        /// </summary>
        public static Boolean HasColumn(SqlDataReader r, String columnName)
        {
            try
            {
                var index = r.GetOrdinal(columnName);
                return index >= 0;
            }
            catch (IndexOutOfRangeException)
            {
                return false;
            }
        }
        /// <summary>
        /// Forwards to the full read with its defaults: -1 for whole numbers and decimals, "" for
        /// null text, and no Guid or enum flag set.
        /// </summary>
        public static object return_Sdr_value(TypeCode type, SqlDataReader Sdr, string column, SdrType sdrType)
        {
            return return_Sdr_value(type, Sdr, column);
        }
        /// <summary>
        /// The same read with the fallback named defaultValue, or with the type code passed as a number.
        /// </summary>
        public static object return_Sdr_value(TypeCode type, SqlDataReader Sdr, string column, int defaultValue)
        {
            return return_Sdr_value(type, Sdr, column, defaultValue, "");
        }
        /// <summary>
        /// Casts the number to TypeCode, so 9 reads an Int32, 18 a String, and 0 reaches the Empty
        /// branch, which needs one of the flags.
        /// </summary>
        public static object return_Sdr_value(int type, SqlDataReader Sdr, string column, int defaultValue = -1, string default_string_ret = "", bool guid = false)
        {
            return return_Sdr_value((TypeCode)type, Sdr, column, defaultValue, default_string_ret, guid);
        }
        /// <summary>
        /// Reads one column of the current row as the object that matches type. The reader must
        /// already be positioned on a row by Read, because HasRows only says the result has rows
        /// and reading before Read throws. In the Empty case the flags are checked in the order
        /// guid, _chequeStatus, _refType, _financeType, and only the first true one counts.
        /// </summary>
        public static object return_Sdr_value(TypeCode type, SqlDataReader Sdr, string column, int default_int_ret = -1, string default_string_ret = "", bool guid = false, bool _chequeStatus = false, bool _refType = false, bool _financeType = false, bool _dontConvertArabicToFarsi = false)
        {
            // A missing column is not an error: it takes the fixed defaults in the else branch,
            // which differ from the null defaults below, so a Double comes back as 0 there rather
            // than default_int_ret.
            if (Sdr.HasRows && HasColumn(Sdr, column))
            {
                switch (type)
                {
                    case TypeCode.Boolean:
                        // A null reads as false, while bit columns and text such as "True" both
                        // convert.
                        var flag = Sdr[column] != DBNull.Value && Convert.ToBoolean(Sdr[column]);
                        return flag;
                    case TypeCode.DateTime:
                        if (Sdr[column] != DBNull.Value)
                        {
                            return Convert.ToDateTime(Sdr[column]);
                        }
                        // A null date gives DateTime.MinValue, which callers can test against.
                        return new DateTime();
                    case TypeCode.String:
                        // Non-null text has its Arabic letter forms replaced by Persian ones
                        // unless _dontConvertArabicToFarsi is set; null text yields
                        // default_string_ret.
                        var text = Sdr[column] == DBNull.Value ? default_string_ret : (_dontConvertArabicToFarsi ? Sdr[column].ToString() : convertArabicToFarsiString(Sdr[column].ToString()));
                        return text;
                    case TypeCode.Int64:
                        // The ternary widens default_int_ret to long, so a null with the defaults
                        // gives a boxed long -1, not an int.
                        var num4 = Sdr[column] == DBNull.Value ? default_int_ret : Convert.ToInt64(Sdr[column]);
                        return num4;
                    case TypeCode.Int16:
                    // Int16 shares the Int32 branch and returns a boxed int, so a caller that
                    // unboxes the result straight to short gets an InvalidCastException.
                    case TypeCode.Int32:
                        var num3 = Sdr[column] == DBNull.Value ? default_int_ret : Convert.ToInt32(Sdr[column]);
                        return num3;
                    case TypeCode.Double:
                        // The int fallback is widened, so a null with the defaults gives -1.0.
                        var num2 = Sdr[column] == DBNull.Value ? default_int_ret : Convert.ToDouble(Sdr[column]);
                        return num2;
                    // Here Byte means an image: the column's bytes are decoded by
                    // Image.FromStream, and a null column gives a null image. Bytes that are not a
                    // valid image are logged and also give null.
                    case TypeCode.Byte:
                        Image image = null;
                        try
                        {
                            byte[] data = null;
                            data = Sdr[column] == DBNull.Value ? null : (byte[])Sdr[column];

                            if (data != null)
                            {
                                // The stream is left open because an Image created from a stream
                                // needs that stream for as long as the Image lives.
                                var ms = new System.IO.MemoryStream(data);
                                image = Image.FromStream(ms);
                            }
                        }
                        catch (Exception ex)
                        {
                            errorHandler.writeError(classEnum.dataBaseUtils, subErrors.return_Sdr_value_Byte_image, ex, false);
                            return null;
                        }
                        return image;
                    // SByte returns the raw byte array without decoding it, for binary columns
                    // that are not images.
                    case TypeCode.SByte:
                        byte[] bytes = null;
                        bytes = Sdr[column] == DBNull.Value ? null : (byte[])Sdr[column];
                        return bytes;

                    case TypeCode.Decimal:
                        // A null gives default_int_ret as a decimal, which is -1m with the
                        // defaults.
                        var dec = Sdr[column] == DBNull.Value ? (decimal)default_int_ret : Convert.ToDecimal(Sdr[column]);
                        return dec;
                    case TypeCode.Empty:
                        if (guid)
                        {
                            // Guid.Parse reads the column's text form; a uniqueidentifier converts
                            // this way, and text that is not a Guid throws FormatException to the
                            // caller.
                            var g = Sdr[column] == DBNull.Value ? System.Guid.Empty : System.Guid.Parse(Sdr[column].ToString());
                            return g;
                        }
                        else if (_chequeStatus)
                        {
                            // Enum.Parse takes either a member name or a number, so a stored "2"
                            // becomes the value 2 of the enum; text it cannot parse throws
                            // ArgumentException.
                            var chequeStatus = Sdr[column] == DBNull.Value ? ChequeStatus.unKnown : (ChequeStatus)Enum.Parse(typeof(ChequeStatus), Sdr[column].ToString());
                            return chequeStatus;
                        }
                        else if (_refType)
                        {
                            var refType = Sdr[column] == DBNull.Value ? utils_class.refTypeEnum.unKnown : (utils_class.refTypeEnum)Enum.Parse(typeof(utils_class.refTypeEnum), Sdr[column].ToString());
                            return refType;
                        }
                        else if (_financeType)
                        {
                            var refType = Sdr[column] == DBNull.Value ? financeType.unKnown : (financeType)Enum.Parse(typeof(financeType), Sdr[column].ToString());
                            return refType;
                        }
                        else
                        {
                            return null;
                        }


                }
            }
            else
            {
                // These fallbacks apply when the result has no rows or lacks the column, and they
                // ignore default_int_ret and default_string_ret.
                switch (type)
                {
                    case TypeCode.Boolean:
                        return false;
                    case TypeCode.DateTime:
                        return new DateTime();
                    case TypeCode.String:
                        return "";
                    case TypeCode.Int64:
                        // The cast keeps the boxed type a long, which matches the Int64 branch
                        // above.
                        return (long)-1;
                    case TypeCode.Int16:
                    case TypeCode.Int32:
                        return -1;
                    case TypeCode.Double:
                        return (double)0;
                    case TypeCode.Byte:
                        return null;
                    case TypeCode.SByte:
                        return null;
                    case TypeCode.Empty:
                        if (guid)
                        {
                            return System.Guid.Empty;
                        }
                        else if (_chequeStatus)
                        {
                            return ChequeStatus.unKnown;
                        }
                        else if (_refType)
                        {
                            return utils_class.refTypeEnum.unKnown;
                        }
                        else if (_financeType)
                        {
                            return financeType.unKnown;
                        }
                        else
                        {
                            return null;
                        }
                    case TypeCode.Decimal:
                        // Builds zero with scale 1, that is 0.0m, which equals 0m but prints as
                        // "0.0".
                        return new decimal(0, 0, 0, false, 1);

                }
            }
            // Type codes with no case above, such as Single, Char or UInt32, end here and yield a
            // boxed false.
            return false;
        }
        /// <summary>
        /// Replaces two variant yeh forms with the Persian yeh and the Arabic kaf with the Persian
        /// kaf, so text typed on Arabic layouts matches Persian text in comparisons and searches. A
        /// null argument throws on the first Replace.
        /// </summary>
        public static string convertArabicToFarsiString(string letter)
        {

            var convertedText = letter;
            convertedText = convertedText.Replace("ې", "ی");
            convertedText = convertedText.Replace("ي", "ی");
            convertedText = convertedText.Replace("ك", "ک");
            return convertedText;
        }

        /// <summary>
        /// IDENTITY_INSERT applies to the session, so it is set on the connection the caller
        /// inserts through; that connection is opened if needed and left open. Without one, the
        /// setting holds only for a connection of its own that is closed at once.
        /// </summary>
        public static void setIdentityInsert(string tableName, bool onOrOff, SqlConnection _connection = null)
        {
            // The table name is concatenated into the statement because identifiers cannot be
            // parameters, so it is limited to word characters, dots and brackets. For example,
            // "dbo.[Orders]" passes, while "Orders; DROP" fails on the space and the semicolon.
            if (string.IsNullOrEmpty(tableName) || !Regex.IsMatch(tableName, @"^[\w\.\[\]]+$"))
                throw new ArgumentException("invalid table name", "tableName");
            var connection = _connection ?? new SqlConnection(dataBaseInfo.ConnectionString);
            // SQL Server allows IDENTITY_INSERT ON for only one table per session at a time, so a
            // caller must turn it OFF before turning it on for another table on the same
            // connection.
            string query = "SET IDENTITY_INSERT " + tableName + " " + (onOrOff ? " ON " : " OFF ");
            try
            {
                var command = new SqlCommand(query, connection);
                // A connection passed in that is already open is used as it is; only a closed one
                // is opened here.
                if (connection.State != System.Data.ConnectionState.Open) connection.Open();
                var i = command.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // The SqlException is replaced by a plain Exception whose text is a fixed prefix
                // plus the server's message, so callers that catch SqlException will not see it.
                throw new Exception("احتمالا ارتباط شما با سرور قطع شده است\n" + ex.Message);
            }
            finally
            {
                if (_connection == null) connection.Close();
            }
        }
        /// <summary>
        /// Asks SQL Server to write a compressed full backup into the folder named by backupPath,
        /// and that path is resolved on the server machine because the server process writes the
        /// file. Errors are logged and, when _showErrorAlert is set, shown; nothing is thrown to
        /// the caller.
        /// </summary>
        public static void backup(string backupPath, bool _showMessage = true, bool _showErrorAlert = true)
        {
            var conn = new SqlConnection(dataBaseInfo.ConnectionString);
            try
            {
                if (backupPath != "")
                {
                    // The file name's stamp comes from the server clock, as a Shamsi date plus a
                    // military time, each fetched with its own query.
                    var dateString = tools.miladiToShamsiString(dataBaseUtils.get_server_current_dateTime(), true, false, false) + "--" + tools.militaryTime(dataBaseUtils.get_server_current_dateTime(), true);
                    var fileName = new System.Text.StringBuilder();
                    fileName.Append("chapYarBackUp");
                    fileName.Append("-");
                    fileName.Append(dateString);
                    fileName.Append(".bak");


                    // The catalog can only be written as an identifier, so it is bracketed with
                    // any "]" doubled, and "a]b" becomes [a]]b]; the target path goes in through
                    // the @disk parameter. FORMAT writes a new media header over any previous
                    // contents, and COMPRESSION fails on an edition without backup compression,
                    // which lands in the catch.
                    var cmd = new SqlCommand("backup database [" + dataBaseInfo.msSqlCatalog.Replace("]", "]]") + "] to disk=@disk WITH FORMAT, COMPRESSION", conn);
                    // With "D:\Backups" and a stamp S, the target is
                    // "D:\Backups\chapYarBackUp-S.bak".
                    cmd.Parameters.AddWithValue("@disk", backupPath + @"\" + fileName);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    if (_showMessage)
                        tools.showMessageBox("پيام", "پشتيبان\n" + fileName + "\nبا موفقيت در دايرکتوري\n" + backupPath + @"\" + fileName + "\nقرار گرفت", false);
                }
                else
                {
                    if (_showErrorAlert)
                        tools.showMessageBox("خطا", "مسیر مشخص شده معتبر نمی باشد", false);
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.dataBaseUtils, subErrors.backup, ex, _showErrorAlert);
                if (_showErrorAlert)
                {
                    tools.showMessageBox("خطا", "لطفا از درايو سي استفاده نکنيد. در غير اين صورت مدير را باخبر کنيد:\n" + ex.Message, false);
                }
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Runs ChapyarManager.exe with the argument backup "&lt;path&gt;" and waits for it to
        /// finish. The result is checked only when _showMessage is set: exit code 1 counts as
        /// success, and the program's standard output is taken as the backup file's name inside
        /// backupPath. With _showMessage false, nothing is examined or reported after the program
        /// exits.
        /// </summary>
        public static void backupWithProcess(string backupPath, bool _showMessage = true, bool _showErrorAlert = true)
        {
            var conn = new SqlConnection(dataBaseInfo.ConnectionString);
            try
            {
                if (backupPath != "")
                {
                    // backupPath is quoted in the argument string, so a path containing spaces
                    // reaches the process as one argument.
                    var process = ProcessTools.GetProcess("ChapyarManager.exe", "backup \"" + backupPath + "\"");
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.RedirectStandardOutput = true;
                    process.StartInfo.RedirectStandardError = true;
                    process.Start();
                    // Standard output is read to the end before WaitForExit, because waiting first
                    // could stall if the child blocked on a full output pipe.
                    var output = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    var exitCode = process.ExitCode;
                    if (_showMessage)
                    {
                        if (exitCode == 1)
                        {
                            var frmWait = tools.showWaitingForm();
                            try
                            {
                                var verifyText = "";
                                var db = new mainDataBase();
                                db.ConnectionTimeout = 900;
                                db.con.InfoMessage += (object sender, SqlInfoMessageEventArgs e) =>
                                                          {
                                                              verifyText = e.Message;
                                                          };
                                // RESTORE VERIFYONLY reports its verdict as an informational
                                // message rather than a result set, so the handler above captures
                                // it, keeping only the last message received. For example,
                                // "D:\Backups" and an output of "x.bak" verify "D:\Backups\x.bak".
                                db.RunNonQuery("RESTORE VERIFYONLY FROM DISK = @disk", new SqlParameter("@disk", System.IO.Path.Combine(backupPath, output)));
                                // Lower-casing makes the phrase test case-insensitive; any other
                                // text counts as failure, including an empty one when no message
                                // arrived.
                                if (verifyText.ToLower().Contains("is valid"))
                                {
                                    frmWait.Kill();

                                    if (_showMessage)
                                        tools.showMessageBox("پیام", "پشتیبان با موفقیت در مسیر مشخص‌شده به تاریخ امروز قرار گرفت \r\n" + System.IO.Path.Combine(backupPath, output) + "\r\nبا مراجعه به مسیر بالا در کامپیوتر سرور حتما از صحت وجود پشتیبان در این مسیر اطمینان حاصل نمایید", false);
                                }
                                else
                                {
                                    frmWait.Kill();

                                    var message = "پشتیبان‌گیری به درستی انجام نشده است، مجددا امتحان کنید\r\n" + verifyText;
                                    // On a client machine the detailed text is replaced by advice
                                    // to run the backup from the server computer.
                                    if (dataBaseInfo.isClient)
                                    {
                                        message = "برای پشتیبان گیری از کامپیوتر سرور استفاده کنید";
                                    }

                                    if (_showErrorAlert)
                                        tools.showMessageBox("خطا", message, false);
                                }
                            }
                            catch (SqlException ex)
                            {
                                errorHandler.writeSqlError(classEnum.dataBaseUtils, subErrors.backupWithProcess, ex, _showErrorAlert);
                            }
                            catch (Exception ex)
                            {
                                // On a client, non-SQL failures during verification are neither
                                // logged nor shown.
                                if (!dataBaseInfo.isClient)
                                    errorHandler.writeError(classEnum.dataBaseUtils, subErrors.backupWithProcess, ex, _showErrorAlert);
                            }
                            finally
                            {
                                // The waiting form may already have been killed in one of the
                                // branches above, so the check and the second Kill are wrapped and
                                // any error from them is dropped.
                                try
                                {
                                    if (!frmWait.HasExited)
                                        frmWait.Kill();
                                }
                                catch (Exception)
                                {

                                }
                            }
                        }
                        else
                        {
                            if (_showErrorAlert)
                            {
                                if (!dataBaseInfo.isClient)
                                    tools.showMessageBox("خطا", "مشکلی در پشتیبانگیری به وجود آمد، لطفا دوباره امتحان کنید", false);
                                else
                                    tools.showMessageBox("خطا", "مشکلی در پشتیبان‌گیری بوجود امد. برای پشتیبان‌گیری از کامپیوتر سرور استفاده کنید", false);
                            }
                            // On the server machine the helper's output becomes the message of the
                            // logged exception, so its text reaches the error log.
                            if (!dataBaseInfo.isClient)
                                errorHandler.writeError(classEnum.dataBaseUtils, subErrors.backupWithProcess, new Exception(output), true);
                        }
                    }
                }
                else
                {
                    if (_showErrorAlert)
                        tools.showMessageBox("خطا", "مسیر مشخص شده معتبر نمی باشد", false);
                }
            }
            catch (Exception ex)
            {
                // Any failure outside verification, including failure to start the program, is
                // logged here and, when _showErrorAlert is set, shown too.
                errorHandler.writeError(classEnum.dataBaseUtils, subErrors.backup, ex, _showErrorAlert);
                if (_showErrorAlert)
                {
                    tools.showMessageBox("خطا", "لطفا از درايو سي استفاده نکنيد. در غير اين صورت مدير را باخبر کنيد:\n" + ex.Message, false);
                }
            }
            finally
            {
                conn.Close();
            }
        }
    }

    /// <summary>
    /// static کلاس مربوط به رشته اتصال
    /// </summary>
    public static class dataBaseInfo
    {
        /// <summary>
        /// Builds a connection string from the four parts and normalises it through
        /// SqlConnectionStringBuilder. The builder rewrites keys into canonical form, so server
        /// becomes Data Source and dataBase becomes Initial Catalog, and it throws
        /// ArgumentException for text it cannot parse. Unlike ConnectionString, it sets no pool
        /// size, timeout or MARS.
        /// </summary>
        public static string getConnectionString(string dataSource, string catalog, string user, string pass)
        {
            string userPass = "server=" + dataSource + ";dataBase=" + catalog + ";User = " + user + ";Password=" + pass ?? "";

            var sqlBuilder = new SqlConnectionStringBuilder(userPass);
            return sqlBuilder.ConnectionString;
        }

        #region Properties
        /// <summary>
        /// Rebuilt on every read from the msSql fields, so values set by load or by assigning the
        /// fields take effect on the next connection; the setter does nothing. The fixed options
        /// give a 90-second connect timeout, a pool of up to 32767 connections, and
        /// MultipleActiveResultSets, which lets one connection run a command while a reader is
        /// still open.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                var userPass = string.Intern("server=" + msSqlDataSource + ";dataBase=" + msSqlCatalog + ";User = " + msSqlUserName + ";Password=" + msSqlPassword + "; max pool size=32767; Connect Timeout=90; MultipleActiveResultSets=True;");

                var sqlBuilder = new SqlConnectionStringBuilder(userPass);
                return string.Intern(sqlBuilder.ConnectionString);
            }
            set
            { }
        }

        /// <summary>
        /// Built the same way from the set of fields ending in _net; it differs from
        /// ConnectionString only through those fields and the order of its options.
        /// </summary>
        public static string NetConnectionString
        {
            get
            {
                var userPass = string.Intern("server=" + msSqlDataSource_net + ";dataBase=" + msSqlCatalog_net + ";User = " + msSqlUserName_net + ";Password=" + msSqlPassword_net + "; Connect Timeout=90; max pool size=32767; MultipleActiveResultSets=True;");

                var sqlBuilder = new SqlConnectionStringBuilder(userPass);
                return string.Intern(sqlBuilder.ConnectionString);
            }
        }


        /// <summary>
        /// These initialisers run once, in textual order, when the class is first touched; later
        /// registry changes are seen only after load.
        /// </summary>
        public static bool isClient = RegistryClass.GetBoolean(RegistryClass.GetDatabaseConfigStorageKey("isClient"));
        public static string ServerIP = tools.getRegistery(RegistryClass.GetDatabaseConfigStorageKey("ServerIP"), "PHAB").ToString();
        public static string msSqlDataSource = tools.getRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlDataSource"), "PHAB").ToString();
        public static string msSqlUserName = tools.getRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlUserName"), "PHAB").ToString();
        public static string msSqlPassword = tools.getRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlPassword"), "PHAB").ToString();
        public static string msSqlCatalog = tools.getRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlCatalog"), "PHAB").ToString();
        /// <summary>
        /// smsNo, productCode and the esd keys are read by plain name, while the database settings
        /// go through GetDatabaseConfigStorageKey. Save and load use the same split, so a key must
        /// stay in the same group in all three places.
        /// </summary>
        public static string smsNo = tools.getRegistery("smsNo", "PHAB").ToString();
        public static string productCode = tools.getRegistery("productCode", "PHAB").ToString();
        public static bool networkMode = RegistryClass.GetBoolean(RegistryClass.GetDatabaseConfigStorageKey("networkMode"));
        /// <summary>
        /// Convert.ToInt32 throws FormatException when the stored text is not a whole number, and
        /// here that would make the class initialiser fail.
        /// </summary>
        public static int supportDateDay = Convert.ToInt32(tools.getRegistery("esdD", "PHAB"));
        public static int supportDateMonth = Convert.ToInt32(tools.getRegistery("esdM", "PHAB"));
        public static int supportDateYear = Convert.ToInt32(tools.getRegistery("esdY", "PHAB"));
        public static string msSqlDataSource_net = tools.getRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlDataSource_net"), "PHAB").ToString();
        public static string msSqlUserName_net = tools.getRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlUserName_net"), "PHAB").ToString();
        public static string msSqlPassword_net = tools.getRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlPassword_net"), "PHAB").ToString();
        public static string msSqlCatalog_net = tools.getRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlCatalog_net"), "PHAB").ToString();

        #endregion

        /// <summary>
        /// Writes every field back under the same keys that the initialisers and load read, so a
        /// Save followed by a load returns the same values.
        /// </summary>
        public static void Save()
        {
            tools.setRegistery(RegistryClass.GetDatabaseConfigStorageKey("isClient"), isClient, "PHAB");
            tools.setRegistery(RegistryClass.GetDatabaseConfigStorageKey("ServerIP"), ServerIP, "PHAB");
            tools.setRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlDataSource"), msSqlDataSource, "PHAB");
            tools.setRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlUserName"), msSqlUserName, "PHAB");
            tools.setRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlPassword"), msSqlPassword, "PHAB");
            tools.setRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlCatalog"), msSqlCatalog, "PHAB");
            tools.setRegistery("smsNo", smsNo, "PHAB");
            tools.setRegistery(RegistryClass.GetDatabaseConfigStorageKey("networkMode"), networkMode, "PHAB");
            tools.setRegistery("productCode", productCode, "PHAB");
            tools.setRegistery("esdD", supportDateDay, "PHAB");
            tools.setRegistery("esdM", supportDateMonth, "PHAB");
            tools.setRegistery("esdY", supportDateYear, "PHAB");
            tools.setRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlDataSource_net"), msSqlDataSource_net, "PHAB");
            tools.setRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlUserName_net"), msSqlUserName_net, "PHAB");
            tools.setRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlPassword_net"), msSqlPassword_net, "PHAB");
            tools.setRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlCatalog_net"), msSqlCatalog_net, "PHAB");
        }

        /// <summary>
        /// Rereads the same keys as the initialisers, and ConnectionString picks up the new values
        /// on its next read with no further step.
        /// </summary>
        public static void load()
        {
            isClient = Convert.ToBoolean(tools.getRegistery(RegistryClass.GetDatabaseConfigStorageKey("isClient"), "PHAB"));
            ServerIP = tools.getRegistery(RegistryClass.GetDatabaseConfigStorageKey("ServerIP"), "PHAB").ToString();
            msSqlDataSource = tools.getRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlDataSource"), "PHAB").ToString();
            msSqlUserName = tools.getRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlUserName"), "PHAB").ToString();
            msSqlPassword = tools.getRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlPassword"), "PHAB").ToString();
            msSqlCatalog = tools.getRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlCatalog"), "PHAB").ToString();
            smsNo = tools.getRegistery("smsNo", "PHAB").ToString();
            networkMode = Convert.ToBoolean(tools.getRegistery(RegistryClass.GetDatabaseConfigStorageKey("networkMode"), "PHAB"));
            productCode = Convert.ToString(tools.getRegistery("productCode", "PHAB"));
            supportDateDay = Convert.ToInt32(tools.getRegistery("esdD", "PHAB"));
            supportDateMonth = Convert.ToInt32(tools.getRegistery("esdM", "PHAB"));
            supportDateYear = Convert.ToInt32(tools.getRegistery("esdY", "PHAB"));
            msSqlDataSource_net = tools.getRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlDataSource_net"), "PHAB").ToString();
            msSqlUserName_net = tools.getRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlUserName_net"), "PHAB").ToString();
            msSqlPassword_net = tools.getRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlPassword_net"), "PHAB").ToString();
            msSqlCatalog_net = tools.getRegistery(RegistryClass.GetDatabaseConfigStorageKey("msSqlCatalog_net"), "PHAB").ToString();

        }
    }

    /// <summary>
    /// کدهای پیش فرض در جدول حساب ها
    /// </summary>
    public static class defaultSarfasl
    {
        /// <summary>
        /// Returns the code for sfs from sarfaslCodeDic, or the literal "unKnown" when the value
        /// has no entry. Callers must therefore compare against that text rather than expect null
        /// or an exception.
        /// </summary>
        public static string sarfaslCode(sarfasls sfs)
        {
            try
            {
                if (sarfaslCodeDic.ContainsKey(sfs))
                    return sarfaslCodeDic[sfs];
                // For example, sarfasls.banks gives "102", and a member not listed in the table
                // gives "unKnown".
                return "unKnown";
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.defaultSarfasl, subErrors.sarfaslCode, ex);
                throw ex;
            }
        }
        /// <summary>
        /// A fixed map from account kind to code string, with the codes kept as strings so that
        /// leading zeros, as in "005", survive. The map is public and mutable, so a change made
        /// anywhere affects every later lookup.
        /// </summary>
        public static Dictionary<sarfasls, string> sarfaslCodeDic = new Dictionary<sarfasls, string>()
        {
            {sarfasls.bedehkarBestankar,"103"},
            {sarfasls.sandooghGroup,"1010001"},
            {sarfasls.tankhahGroup,"1010002"},
            {sarfasls.asnad_daryaftani_nazd_sandoogh,"1040001"},
            {sarfasls.asnad_daryaftani,"104"},
            {sarfasls.asnad_pardakhtani,"402"},
            {sarfasls.hazineha,"601"},
            {sarfasls.daramadha,"702"},
            {sarfasls.takhfifat_hazine,"6010007"},
            {sarfasls.takhfifat_daramad,"7020002"},
            {sarfasls.banks,"102"},
            {sarfasls.kharid,"8010001"},
            {sarfasls.foroosh,"9010001"},
            {sarfasls.rond,"6010055"},
            {sarfasls.bargashtAzForoosh,"9020001"},
            {sarfasls.bargashtAzKharid,"8020001"},
            {sarfasls.taraz_eftetahie,"005"},
            {sarfasls.taraz_ekhtetamie,"006"},
            {sarfasls.hazine_tax,"6010059"},
            {sarfasls.hazine_vat,"6010057"},
            {sarfasls.pish_daryaft_vat,"4030001"},
            {sarfasls.pish_daryaft_avarez,"4030002"},
            {sarfasls.pish_pardakht_avarez,"1070001"},
            {sarfasls.pish_pardakht_vat,"1070002"},
            {sarfasls.hazine_avarez,"6010056"},
        };
    }
}
