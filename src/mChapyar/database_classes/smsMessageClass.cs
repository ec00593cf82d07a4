/*
 * Maps rows of the smsMessage table to objects and back, and queues outgoing notifications for
 * customers. Reads go through select, selectRelToColumn, selectForSend and search. select fills
 * this instance itself, while the other three return a SqlDataReader that getList turns into
 * instances, each filled by InitializeVariables. Writes use the base class helpers GetSqlCommand,
 * openConnection and closeConnection around one command each. The send methods load the
 * configuration, stop unless automatic sending is on, and may ask the user first. For each
 * qualifying mobile of a person they render a template with variable.calcSMSString and insert a
 * Waiting1 smsMessage row, Telegram request rows, or both, as the channel flags allow.
 */
using System;
using financeType = BELNOREL.ChapyarBT.Utils.financeType;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using mChapyar.database_classes;
using System.Data;
using BELNOREL.SMS;
using BELNOREL.Enums;
using BELNOREL.TypeExtension;
using BELNOREL;
using Telerik.WinControls.Data;
using mChapyar.utils_class;
using toolsSpace;

namespace mChapyar.database_classes
{
    /// <summary>
    /// One smsMessage row plus its data access. It relies on con and the command and connection
    /// helpers inherited from mainDataBase. Column values live in the private fields. fromName and
    /// toName are the exception: they are not table columns and are filled only when a row is read.
    /// </summary>
    public class smsMessageClass : mainDataBase
    {
        private int id;
        private string fromNumber;
        /// <summary>
        /// A display-only value. InitializeVariables derives it from FROM_NUMBER through
        /// getPersonName, and no insert or update writes it.
        /// </summary>
        private string fromName;
        private string toNumber;
        private string toName;
        private string body;
        private string sendCode;
        /// <summary>
        /// Together with refType this links the message to another record, such as a person, an
        /// order or a cheque. deleteRelToRefID removes messages by this pair.
        /// </summary>
        private int refID;
        private refTypeEnum refType;
        private smsStatusEnum status;
        private int numberOfTry;
        private DateTime entryDate;
        private DateTime modifyDate;
        /// <summary>
        /// Chooses which date selectForSend checks. When false the row qualifies by entryDate. When
        /// true it qualifies by futureSendDate, which must be due and not older than fifteen days.
        /// </summary>
        private bool isFuture;
        private DateTime futureSendDate;
        private smsTypeEnum smsType;
        /// <summary>
        /// Stored as a plain int. insert writes -1 when the caller gives no value.
        /// </summary>
        private int InternetOrGSM;
        private string ExceptionDetail;
        private string telegramFileToSendPath;
        private TelegramKeyboardTypeEnum telegramKeyboardType;

        /// <summary>
        /// Leaves every field at its default and does not set con. getList sets con on each
        /// instance it creates before reading into it.
        /// </summary>
        public smsMessageClass() { }
        /// <summary>
        /// Copies the reader's current row into the fields, looking columns up by the names of
        /// smsMessageEnum, so every enum name must match a column of the result. With isSingle true
        /// it advances the reader once itself, which is how select uses it. With false the caller
        /// has already called Read, as getList does. It returns false without touching any field
        /// when the reader has no rows.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // With isSingle true only the first row is ever read, even if the query
                    // returned more.
                    if (isSingle == true)
                        sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, smsMessageEnum.id.ToString());
                    fromNumber = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, smsMessageEnum.fromNumber.ToString());
                    toNumber = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, smsMessageEnum.toNumber.ToString());
                    body = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, smsMessageEnum.body.ToString());
                    sendCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, smsMessageEnum.sendCode.ToString());
                    refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, smsMessageEnum.refID.ToString());
                    refType = (refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, smsMessageEnum.refType.ToString());
                    // status and smsType pass an extra argument, 999, to the helper. The other
                    // columns do not.
                    status = (smsStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, smsMessageEnum.status.ToString(), 999);
                    numberOfTry = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, smsMessageEnum.numberOfTry.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, smsMessageEnum.entryDate.ToString());
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, smsMessageEnum.modifyDate.ToString());
                    isFuture = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, smsMessageEnum.isFuture.ToString());
                    futureSendDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, smsMessageEnum.futureSendDate.ToString());
                    smsType = (smsTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, smsMessageEnum.smsType.ToString(), 999);
                    InternetOrGSM = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, smsMessageEnum.InternetOrGSM.ToString());
                    ExceptionDetail = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, smsMessageEnum.ExceptionDetail.ToString());
                    telegramFileToSendPath = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, smsMessageEnum.telegramFileToSendPath.ToString());
                    telegramKeyboardType = (TelegramKeyboardTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, smsMessageEnum.telegramKeyboardType.ToString());
                    //فقط برای نمایش

                    fromName = getPersonName(FROM_NUMBER);
                    // This lookup and the one before it go through the FROM_NUMBER and TO_NUMBER
                    // getters. The key passed to getPersonName is therefore the number after
                    // GetTelephonFormat(true), not the raw column text. Each lookup opens its own
                    // connection, so reading one row costs two more queries.
                    toName = getPersonName(TO_NUMBER);

                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.smsMessageClass, subErrors.initializeVariables, ex);
                // The exception is logged here and rethrown. select and getList catch it again and
                // turn it into false or a shortened list.
                throw ex;
            }

        }
        /// <summary>
        /// Sets every field, including the two display names, without any database access. con is
        /// not assigned here.
        /// </summary>
        public smsMessageClass(int _id, string _fromNumber, string _fromName, string _toNumber, string _toName, string _body, string _sendCode, int _refID, refTypeEnum _refType, smsStatusEnum _status, int _numberOfTry, DateTime _entryDate, DateTime _modifyDate, bool _isFuture, DateTime _futureSendDate, smsTypeEnum _smsType, int _InternetOrGSM, string _ExceptionDetail, string _telegramFileToSendPath, TelegramKeyboardTypeEnum _telegramKeyboardType)
        {

            id = _id;
            fromNumber = _fromNumber;
            fromName = _fromName;
            toNumber = _toNumber;
            toName = _toName;
            body = _body;
            sendCode = _sendCode;
            refID = _refID;
            refType = _refType;
            status = _status;
            numberOfTry = _numberOfTry;
            entryDate = _entryDate;
            modifyDate = _modifyDate;
            isFuture = _isFuture;
            futureSendDate = _futureSendDate;
            smsType = _smsType;
            InternetOrGSM = _InternetOrGSM;
            ExceptionDetail = _ExceptionDetail;
            telegramFileToSendPath = _telegramFileToSendPath;
            telegramKeyboardType = _telegramKeyboardType;
        }
        /// <summary>
        /// Reads every remaining row of the reader into new instances, in reader order. The reader
        /// is not closed here. An empty reader gives an empty list. If one row fails, the error is
        /// logged and the rows built before it are returned.
        /// </summary>
        public List<smsMessageClass> getList(SqlDataReader sdr)
        {
            List<smsMessageClass> lst = new List<smsMessageClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        smsMessageClass smsMessage1 = new smsMessageClass();
                        // InitializeVariables calls getPersonName, which builds its connection
                        // from con.ConnectionString. Each new instance therefore needs this
                        // instance's con before the row is read into it.
                        smsMessage1.con = con;
                        smsMessage1.InitializeVariables(sdr, false);
                        lst.Add(smsMessage1);
                    }
                }
                return lst;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.smsMessageClass, subErrors.getList, ex);
                return lst;
            }
        }
        /// <summary>
        /// Copies all field values from another instance, the display names included. con is not
        /// copied, so this instance keeps its own connection.
        /// </summary>
        public void init(smsMessageClass smsMessageC)
        {
            id = smsMessageC.id;
            fromNumber = smsMessageC.fromNumber;
            fromName = smsMessageC.fromName;
            toNumber = smsMessageC.toNumber;
            toName = smsMessageC.toName;
            body = smsMessageC.body;
            sendCode = smsMessageC.sendCode;
            refID = smsMessageC.refID;
            refType = smsMessageC.refType;
            status = smsMessageC.status;
            numberOfTry = smsMessageC.numberOfTry;
            entryDate = smsMessageC.entryDate;
            modifyDate = smsMessageC.modifyDate;
            isFuture = smsMessageC.isFuture;
            futureSendDate = smsMessageC.futureSendDate;
            smsType = smsMessageC.smsType;
            InternetOrGSM = smsMessageC.InternetOrGSM;
            ExceptionDetail = smsMessageC.ExceptionDetail;
            telegramFileToSendPath = smsMessageC.telegramFileToSendPath;
            telegramKeyboardType = smsMessageC.telegramKeyboardType;
        }
        /// <summary>
        /// Compares case-insensitively against the names of smsMessageEnum. For example, "TONUMBER"
        /// matches toNumber. selectRelToColumn and deleteRelToColumn use it because they place the
        /// column name directly into the SQL text.
        /// </summary>
        private bool isColumnName(string columnName)
        {
            return Enum.GetNames(typeof(smsMessageEnum)).Any(f => f.ToLower() == columnName.ToLower());
        }
        //select
        public bool select(int _id)
        {
            // Loads the row with the given id into this instance. It returns true when found, and
            // false when no row exists or on any error, which is logged. The connection is opened
            // before the reader runs and closed in finally. InitializeVariables has already
            // consumed the single row by the time the connection closes.
            try
            {
                string str = "SELECT * FROM smsMessage WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(str);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.smsMessageClass, subErrors.selectWithUniqueColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        public SqlDataReader selectRelToColumn(int topRows = -1, string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // An empty columnName means no filter. A name that isColumnName rejects returns
                // null before any SQL is built.
                if (columnName != "" && !isColumnName(columnName))
                    return null;
                // "WHERE 1=1" lets the optional filter begin with AND whether or not it is
                // present. Only the filter value becomes a parameter. The TOP count and the ORDER
                // BY and GROUP BY names go into the text as given.
                string str = "SELECT " + (topRows != -1 ? " TOP(" + topRows + ")" : "") + " * FROM smsMessage WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd = GetSqlCommand(str);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                // This method calls neither openConnection nor closeConnection. The command runs
                // on con in whatever state the caller left it, and the caller must read and close
                // the returned reader.
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.smsMessageClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }
        /// <summary>
        /// Returns a reader over outgoing rows still waiting to go out. These are rows of any type
        /// except receive, whose status is one of the four Waiting values. With server time T, an
        /// immediate row qualifies if its entryDate is within seven days before T. A scheduled row
        /// qualifies if its futureSendDate falls between fifteen days before T and T. A scheduled
        /// row dated one day after T is not yet returned, and one dated sixteen days before T never
        /// is.
        /// </summary>
        public SqlDataReader selectForSend()
        {
            try
            {
                // The enum values are placed into the text as integers. The parameter name
                // @futureSednDate must keep this exact spelling to match the one added below.
                string str = "SELECT * FROM smsMessage WHERE smsType<>" + ((int)smsTypeEnum.receive) + " AND status in (" + ((int)smsStatusEnum.Waiting1) + "," + ((int)smsStatusEnum.Waiting3) + "," + ((int)smsStatusEnum.Waiting2) + "," + ((int)smsStatusEnum.Waiting4) + ") AND ((isFuture = 0 AND entryDate >= @fromDate) OR (isFuture = 1 AND (futureSendDate <= @futureSednDate AND futureSendDate >= @fromDate2)))";
                SqlCommand cmd = GetSqlCommand(str);
                // Every date parameter asks get_server_current_dateTime for the time separately,
                // so the window is measured against the server clock, not the local one.
                cmd.Parameters.AddWithValue("@fromDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString).AddDays(-7));//انداختم تا حدود یک هفته 
                cmd.Parameters.AddWithValue("@fromDate2", dataBaseUtils.get_server_current_dateTime(con.ConnectionString).AddDays(-15));//انداختم تا حدود دو هفته 
                cmd.Parameters.AddWithValue("@futureSednDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.smsMessageClass, subErrors.selectForSend, ex);
                return null;
            }
        }
        /// <summary>
        /// Returns the names of every person whose personSMSMobiles entry equals the mobile. FOR
        /// XML PATH('') concatenates them into one string, each name followed by '، ', and
        /// RemoveExtraSeperator is then applied. A null scalar or any error gives "[---]". The
        /// query runs on a fresh connection built from con.ConnectionString rather than on con,
        /// which may still hold an open reader while InitializeVariables runs.
        /// </summary>
        public string getPersonName(string mobile, bool _dontClose = false)
        {
            SqlConnection sqlCon = new SqlConnection(con.ConnectionString);
            try
            {
                string sqlStr = @"SELECT person.name+'، ' FROM person WHERE id in (SELECT personID FROM personSMSMobiles as ps WHERE ps.mobile = @mobile) FOR XML PATH('')";

                SqlCommand sqlCmd = new SqlCommand(sqlStr, sqlCon);
                // The mobile is sent as NVarChar of length 100 and compared for exact equality, so
                // a formatted and an unformatted number do not match each other.
                sqlCmd.Parameters.Add("@mobile", SqlDbType.NVarChar, 100).Value = mobile;
                sqlCon.Open();
                object obj = sqlCmd.ExecuteScalar();

                return obj == null ? "[---]" : obj.ToString().RemoveExtraSeperator();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.smsMessageClass, subErrors.getPersonName, ex);
                return "[---]";
            }
            finally
            {
                // When _dontClose is true the connection is left open here. InitializeVariables
                // leaves it false, since nothing else can reach this call's own connection.
                if (!_dontClose)
                    sqlCon.Close();
            }
        }
        /// <summary>
        /// Returns the chatID of a person linked to the mobile. ExecuteScalar takes the first
        /// column of the first row only, so when several people share the mobile just one chatID is
        /// returned. No row gives -1. A NULL chatID makes Convert.ToInt64 throw, which the catch
        /// logs and also turns into -1.
        /// </summary>
        public long getPersonChatID(string mobile, bool _dontClose = false)
        {
            SqlConnection sqlCon = new SqlConnection(con.ConnectionString);
            try
            {

                string sqlStr = @"SELECT person.chatID FROM person WHERE id in (SELECT personID FROM personSMSMobiles as ps WHERE ps.mobile = @mobile)";

                SqlCommand sqlCmd = new SqlCommand(sqlStr, sqlCon);
                sqlCmd.Parameters.Add("@mobile", SqlDbType.NVarChar, 100).Value = mobile;
                sqlCon.Open();
                object obj = sqlCmd.ExecuteScalar();

                return obj == null ? -1 : Convert.ToInt64(obj);
            }
            catch (Exception ex)
            {
                // Logged under the same subErrors value that getPersonName uses.
                errorHandler.writeError(classEnum.smsMessageClass, subErrors.getPersonName, ex);
                return -1;
            }
            finally
            {
                if (!_dontClose)
                    sqlCon.Close();
            }
        }
        /// <summary>
        /// Finds the id of a person linked to the mobile, or -1 when none is linked, and returns a
        /// personClass loaded with select(personID, true, false). Unlike the two lookups above, it
        /// rethrows errors after logging them instead of returning a fallback value.
        /// </summary>
        public personClass getPerson(string mobile, bool _dontClose = false)
        {
            SqlConnection sqlCon = new SqlConnection(con.ConnectionString);
            try
            {

                string sqlStr = @"SELECT person.id FROM person WHERE id in (SELECT personID FROM personSMSMobiles as ps WHERE ps.mobile = @mobile)";

                SqlCommand sqlCmd = new SqlCommand(sqlStr, sqlCon);
                sqlCmd.Parameters.Add("@mobile", SqlDbType.NVarChar, 100).Value = mobile;
                sqlCon.Open();
                object obj = sqlCmd.ExecuteScalar();

                int personID = obj == null ? -1 : Convert.ToInt32(obj);

                personClass person = new personClass();
                person.select(personID, true, false);

                return person;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.smsMessageClass, subErrors.getPersonName, ex);
                throw;
            }
            finally
            {
                if (!_dontClose)
                    sqlCon.Close();
            }
        }

        public SqlDataReader search(DateTime _fromDate = new DateTime(), DateTime _toDate = new DateTime(), smsTypeEnum _type = smsTypeEnum.Initiator, smsStatusEnum _status = smsStatusEnum.Initiator, string _fromNumber = "", string _toNumber = "", string _fromName = "", string _toName = "", string _body = "")
        {
            try
            {
                // The name filters use a correlated subquery that joins the names of every person
                // whose mobile contains the row's number. Each name is prefixed with ', ', so the
                // text starts with ', ', and a pattern anchored at its start will not match. The
                // date filters compare entryDate, and type and status are placed in the text as
                // integers.
                string str = "SELECT * FROM smsMessage as s WHERE 1=1 " +
                   (_fromDate != new DateTime() ? " AND entryDate>=@fromDate" : "") +
                   (_toDate != new DateTime() ? " AND entryDate<=@toDate" : "") +
                   (_type != smsTypeEnum.Initiator ? " AND smsType=" + (int)_type : "") +
                   (_status != smsStatusEnum.Initiator ? " AND status=" + (int)_status : "") +
                   (_fromNumber != "" ? " AND fromNumber LIKE @fromNumber" : "") +
                   (_toNumber != "" ? " AND toNumber LIKE @toNumber" : "") +
                    (_fromName != "" ? " AND (SELECT ', '+person.name FROM person WHERE id in (SELECT personID FROM personSMSMobiles as ps WHERE ps.mobile LIKE '%'+s.fromNumber+'%') FOR XML PATH('')) LIKE @fromName" : "") +
                    (_toName != "" ? " AND (SELECT ', '+person.name FROM person WHERE id in (SELECT personID FROM personSMSMobiles as ps WHERE ps.mobile LIKE '%'+s.toNumber+'%') FOR XML PATH('')) LIKE @toName" : "") +
                    (_body != "" ? " AND body LIKE @body" : "") +
                   " ORDER BY id DESC";
                SqlCommand cmd = GetSqlCommand(str);

                // Each parameter is added under exactly the same condition as its clause above. A
                // clause without its parameter, or the other way round, makes the command fail
                // when it runs, so edit the two lists together.
                if (_fromDate != new DateTime())
                    cmd.Parameters.AddWithValue("@fromDate", _fromDate);
                if (_toDate != new DateTime())
                    cmd.Parameters.AddWithValue("@toDate", _toDate);
                // Every text filter passes through replaceACharWithPercent(true) before it is used
                // as a LIKE pattern.
                if (_fromNumber != "")
                    cmd.Parameters.AddWithValue("@fromNumber", _fromNumber.replaceACharWithPercent(true));
                if (_toNumber != "")
                    cmd.Parameters.AddWithValue("@toNumber", _toNumber.replaceACharWithPercent(true));
                if (_fromName != "")
                    cmd.Parameters.AddWithValue("@fromName", _fromName.replaceACharWithPercent(true));
                if (_toName != "")
                    cmd.Parameters.AddWithValue("@toName", _toName.replaceACharWithPercent(true));
                if (_body != "")
                    cmd.Parameters.AddWithValue("@body", _body.replaceACharWithPercent(true));

                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.smsMessageClass, subErrors.search, ex);
                return null;
            }
        }
        //insert
        public int insert(string _fromNumber, string _toNumber, string _body, string _sendCode, int _refID, refTypeEnum _refType, smsStatusEnum _status, int _numberOfTry, bool _isFuture, DateTime _futureSendDate, smsTypeEnum _smsType, int _InternetOrGSM = -1, string _ExceptionDetail = "", DateTime _entryDate = new DateTime(), string _telegramFileToSendPath = "", TelegramKeyboardTypeEnum _telegramKeyboardType = TelegramKeyboardTypeEnum.Initiator)
        {
            // Inserts one row and returns the new id that OUTPUT INSERTED.id yields through
            // ExecuteScalar, or -1 if that value is DBNull. Unlike update and the delete methods,
            // it logs and rethrows errors instead of returning a failure value. The send methods
            // below depend on this, so one failed insert ends the whole send.
            try
            {
                // The column list and the VALUES list are matched by position. A new column must
                // be added at the same place in both, with its parameter added below.
                string str = "INSERT INTO smsMessage " +
                    "(fromNumber" +//_fromNumber
                    ",toNumber" + //_toNumber
                    ",body" + //_body
                    ",sendCode" + //_sendCode
                    ",refID" + //_refID
                    ",refType" + //_refType
                    ",status" + //_status
                    ",numberOfTry" + //_numberOfTry
                    ",entryDate" + //_entryDate
                    ",modifyDate" + //_modifyDate
                    ",isFuture" + //_isFuture
                    ",futureSendDate" + //_futureSendDate
                    ",smsType" + //_smsType
                    ",InternetOrGSM" + // _InternetOrGSM
                    ",ExceptionDetail" + //_ExceptionDetail
                    ",telegramFileToSendPath" + //_telegramFileToSendPath
                    ",telegramKeyboardType" + //_telegramKeyboardType
                    ") OUTPUT INSERTED.id VALUES " +
                    "(@fromNumber" +
                    ",@toNumber" +
                    ",@body" +
                    ",@sendCode" +
                    ",@refID" +
                    ",@refType" +
                    ",@status" +
                    ",@numberOfTry" +
                    ",@entryDate" +
                    ",@modifyDate" +
                    ",@isFuture" +
                    ",@futureSendDate" +
                    ",@smsType" +
                    ",@InternetOrGSM" +
                    ",@ExceptionDetail" +
                    ",@telegramFileToSendPath" +
                    ",@telegramKeyboardType" +
                    ")";
                SqlCommand cmd = GetSqlCommand(str);
                cmd.Parameters.AddWithValue("@fromNumber", _fromNumber);
                cmd.Parameters.AddWithValue("@toNumber", _toNumber);
                cmd.Parameters.AddWithValue("@body", _body);
                cmd.Parameters.AddWithValue("@sendCode", _sendCode);
                cmd.Parameters.AddWithValue("@refID", _refID);
                // Only refType is cast to int here. The other enum values are handed to
                // AddWithValue as enum values.
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@status", _status);
                cmd.Parameters.AddWithValue("@numberOfTry", _numberOfTry);
                // A default DateTime for _entryDate means "now", which is taken from the server.
                // modifyDate is always the server time at insert, whatever the caller passes.
                cmd.Parameters.AddWithValue("@entryDate", _entryDate == new DateTime() ? dataBaseUtils.get_server_current_dateTime(con.ConnectionString) : _entryDate);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                cmd.Parameters.AddWithValue("@isFuture", _isFuture);
                cmd.Parameters.AddWithValue("@futureSendDate", _futureSendDate);
                cmd.Parameters.AddWithValue("@smsType", _smsType);
                cmd.Parameters.AddWithValue("@InternetOrGSM", _InternetOrGSM);
                cmd.Parameters.AddWithValue("@ExceptionDetail", _ExceptionDetail);
                cmd.Parameters.AddWithValue("@telegramFileToSendPath", _telegramFileToSendPath);
                cmd.Parameters.AddWithValue("@telegramKeyboardType", _telegramKeyboardType);
                openConnection();
                object obj = cmd.ExecuteScalar();
                // DBNull is checked because the id comes back through ExecuteScalar, not as a
                // count of affected rows.
                int r = obj == DBNull.Value ? -1 : Convert.ToInt32(obj);
                return r;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.smsMessageClass, subErrors.ordinaryInsert, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }

        }
        //update
        //با کلید اصلی
        public int update(int _id, string _fromNumber, string _toNumber, string _body, string _sendCode, int _refID, refTypeEnum _refType, smsStatusEnum _status, int _numberOfTry, bool _isFuture, DateTime _futureSendDate, smsTypeEnum _smsType, int _InternetOrGSM, string _ExceptionDetail)
        {
            // Overwrites every column of the row with the given id except entryDate,
            // telegramFileToSendPath and telegramKeyboardType, which keep their stored values.
            // modifyDate is set to server time. It returns the number of rows affected: 1 when the
            // id exists, 0 when it does not, and -1 after a logged error.
            try
            {
                string str = "UPDATE smsMessage SET fromNumber=@fromNumber,toNumber=@toNumber,body=@body,sendCode=@sendCode,refID=@refID,refType=@refType,status=@status,numberOfTry=@numberOfTry,modifyDate=@modifyDate,isFuture=@isFuture,futureSendDate=@futureSendDate,smsType=@smsType,InternetOrGSM=@InternetOrGSM,ExceptionDetail=@ExceptionDetail WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(str);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@fromNumber", _fromNumber);
                cmd.Parameters.AddWithValue("@toNumber", _toNumber);
                cmd.Parameters.AddWithValue("@body", _body);
                cmd.Parameters.AddWithValue("@sendCode", _sendCode);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@status", _status);
                cmd.Parameters.AddWithValue("@numberOfTry", _numberOfTry);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                cmd.Parameters.AddWithValue("@isFuture", _isFuture);
                cmd.Parameters.AddWithValue("@futureSendDate", _futureSendDate);
                cmd.Parameters.AddWithValue("@smsType", _smsType);
                cmd.Parameters.AddWithValue("@InternetOrGSM", _InternetOrGSM);
                cmd.Parameters.AddWithValue("@ExceptionDetail", _ExceptionDetail);
                openConnection();
                int r = cmd.ExecuteNonQuery();
                return r;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.smsMessageClass, subErrors.updateWithUniqueColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }

        }
        public int updateColumn(int _id, string columnName, object value)
        {

            try
            {

                string[] names = Enum.GetNames(typeof(smsMessageEnum));
                // First throws InvalidOperationException when no enum name matches. The catch
                // below then logs it and returns -1, so an unknown column never reaches the UPDATE
                // text.
                string name = names.First(f => f.ToLower() == columnName.ToLower());
                if (name == null)
                    return -1;

                string str = "UPDATE smsMessage SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(str);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                int r = cmd.ExecuteNonQuery();
                return r;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.smsMessageClass, subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }

        }
        //delete
        public bool delete(int _id)
        {
            // Returns true only when a row with this id was removed. It returns false when the id
            // is absent or on a logged error.
            try
            {
                string str = "DELETE FROM smsMessage WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(str);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.smsMessageClass, subErrors.deleteWithUniqueCloumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }

        }
        /// <summary>
        /// Removes every message that points at the given record, for example all queued messages
        /// of one cheque. Both values are integers placed straight into the text. sendChequeSMS
        /// calls it to drop the earlier messages of a cheque before queuing new ones.
        /// </summary>
        public bool deleteRelToRefID(int _refID, refTypeEnum _type)
        {
            try
            {
                string str = "DELETE FROM smsMessage WHERE refID=" + _refID + " AND refType=" + ((int)_type) + "";
                SqlCommand cmd = GetSqlCommand(str);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.smsMessageClass, subErrors.deleteRelToRefID, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Removes every row whose named column equals the value, so a non-unique column can delete
        /// many rows at once. It returns false for a name isColumnName rejects, when nothing
        /// matched, or on a logged error.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!isColumnName(columnName))
                    return false;
                string str = "DELETE FROM smsMessage WHERE " + columnName + "=@cn";
                SqlCommand cmd = GetSqlCommand(str);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.smsMessageClass, subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        //other methods
        public int get_count(smsTypeEnum type = smsTypeEnum.Initiator, smsStatusEnum status = smsStatusEnum.Initiator, DateTime _fromDate = new DateTime(), DateTime _toDate = new DateTime())
        {
            // Counts rows under optional filters, each left out at its default value. For example,
            // a type and status alone give "SELECT count(*) FROM smsMessage WHERE 1=1  AND
            // smsType=<n> AND status=<m>". The date range here compares futureSendDate, whereas
            // search compares entryDate. It returns 0 for a DBNull result and -1 after a logged
            // error.
            try
            {
                string str = "SELECT count(*) FROM smsMessage WHERE 1=1 " +
                    (type != smsTypeEnum.Initiator ? " AND smsType=" + (int)type : "") +
                    ((status != smsStatusEnum.Initiator ? " AND status=" + (int)status : "")) +
                    (_fromDate != new DateTime() ? " AND futureSendDate>=@fromDate" : "") +
                    (_toDate != new DateTime() ? " AND futureSendDate<=@toDate" : "");
                SqlCommand cmd = GetSqlCommand(str);
                if (_fromDate != new DateTime())
                    cmd.Parameters.AddWithValue("@fromDate", _fromDate);
                if (_toDate != new DateTime())
                    cmd.Parameters.AddWithValue("@toDate", _toDate);
                openConnection();
                object obj = cmd.ExecuteScalar();
                int r = obj != DBNull.Value ? Convert.ToInt32(obj) : 0;
                return r;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.smsMessageClass, subErrors.get_count, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }



        /// <summary>
        /// Queues a welcome message to a person, rendered from config.NEWCUSTOMERSMS. Nothing
        /// happens when automatic sending is off or _personID is -1. The person is loaded into an
        /// orderClass so the template engine can read person data through the order. Each
        /// qualifying mobile can get an SMS row, a bot request and a Telegramyar request, according
        /// to the three channel flags.
        /// </summary>
        public void sendWelcomeSMS(int _personID)
        {
            configurationClass config = new configurationClass();
            try
            {
                // This select must come first, because every flag checked below is read from it.
                config.select(false, true);
                if (!config.SENDAUTOMATICSMS)
                    return;
                if (_personID != -1)
                {
                    // Every argument apart from _personID is an empty, zero or -1 value. The order
                    // is never saved. It only carries the person into calcSMSString.
                    orderClass order = new orderClass(-1, "", orderTypeEnum.unKnown, false, "", new DateTime(), new DateTime(), new DateTime(), _personID, "", "", new DateTime(), "", false, "", "", "", 0, false, -1, 0, 0, 0, 0, 0, 0, 0, -1, 0, -1, -1, -1, 0, 0, 0, 0, false, 0, 0, 0, 0, 0, false, "");
                    // Fills order.PERSON, so MOBILES, NAME and SEND_SMS_JUST_TO_MAIN hold this
                    // person's data before the loop reads them.
                    order.PERSON.select(_personID, true, false);

                    bool answer = true;
                    // The question is asked only when the configuration requests it. Answering No
                    // skips every channel for every mobile.
                    if (config.ASK_BEFORE_SEND_WELCOME_SMS)
                    {
                        if (tools.showMessageBox("سوال", "آیا مایل به ارسال پیامک خوش‌آمدگویی هستید؟", false) == DialogResult.No)
                            answer = false;
                    }
                    if (answer)
                    {
                        smsMessageClass sms = new smsMessageClass();
                        TelegramRequestsClass tr = new TelegramRequestsClass();
                        foreach (var smsMobile in order.PERSON.MOBILES)
                        {
                            // Only numbers beginning with "09" are used, and others are skipped
                            // without notice. This check also guarantees the Substring of the last
                            // four characters below has enough length.
                            if (!smsMobile.MOBILE.StartsWith("09"))
                                continue;
                            // A mobile qualifies when it is the main one, or when the person has
                            // not limited messages to the main mobile.
                            if (smsMobile.MAIN || !order.PERSON.SEND_SMS_JUST_TO_MAIN)
                            {
                                string body = variable.calcSMSString(config.NEWCUSTOMERSMS, order, new orderItemsClass(), refTypeEnum.factorOrder, new ChequeClass(), financeType.unKnown, 0, "", null);
                                // The leading 0 is dropped and "98" is put in front. A number of
                                // the form 09 plus nine digits becomes 98 followed by the ten
                                // digits after the zero.
                                string telegramMobile = smsMobile.MOBILE.Remove(0, 1).Insert(0, "98");

                                // The three channel flags are independent, so with all three on a
                                // single mobile produces three queued items. The SMS row is sent
                                // from "-" with send code "-". It references the person, starts at
                                // Waiting1 with no tries, and has isFuture false. The current
                                // server time given as futureSendDate is therefore not what
                                // selectForSend checks for it.
                                if (config.SEND_TYPE_SMS)
                                {
                                    sms.insert("-", smsMobile.MOBILE, body, "-", _personID, refTypeEnum.person, smsStatusEnum.Waiting1, 0, false, dataBaseUtils.get_server_current_dateTime(con.ConnectionString), smsTypeEnum.send);
                                }
                                if (config.SEND_TYPE_BOT)
                                {
                                    // The request gets a caption made of a fixed prefix plus the
                                    // body, the person's name, the last four digits of the mobile
                                    // and the 98-form number. It is inserted with status Added and
                                    // refers back to the person.
                                    tr.insert(TelegramRequestTypeEnum.Send_Robot_Text, "ارسال پیام خوش‌آمدگویی - " + body, order.PERSON.NAME, smsMobile.MOBILE.Substring(smsMobile.MOBILE.Length - 4, 4), telegramMobile, body, TelegramRequestStatusEnum.Added, order.PERSON.ID, "", TelegramKeyboardTypeEnum.Initiator, _personID, refTypeEnum.person, false, true, new DateTime());
                                }
                                if (config.SEND_TYPE_TELEGRAMYAR)
                                {
                                    tr.insert(TelegramRequestTypeEnum.Send_Telegramyar_Text, "ارسال پیام خوش‌آمدگویی - " + body, order.PERSON.NAME, smsMobile.MOBILE.Substring(smsMobile.MOBILE.Length - 4, 4), telegramMobile, body, TelegramRequestStatusEnum.Added, order.PERSON.ID, "", TelegramKeyboardTypeEnum.Initiator, _personID, refTypeEnum.person, false, true, new DateTime());
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.smsMessageClass, subErrors.sendWelcomeSMS, ex);
                throw ex;
            }
            finally
            {
                // finally disposes the configuration on every path, including the early return
                // when automatic sending is off.
                config.Dispose();
            }
        }
        /// <summary>
        /// Queues the message of a workflow step. For refType factorOrder, _refID is an order id
        /// and the step comes from order.PROCESS. For any other refType, _refID is an order item
        /// id: its order is loaded through ORDER_ID and its step through LAST_PROCESS_ID. Nothing
        /// is sent unless the step has ACTIVE_SMS. In every case the queued rows refer to the order
        /// as factorOrder, not to the item.
        /// </summary>
        public void sendProcessSMS(int _refID, refTypeEnum _refType)
        {

            configurationClass config = new configurationClass();
            orderClass order = new orderClass();
            orderItemsClass orderItem = new orderItemsClass();
            processesClass process = new processesClass();
            try
            {
                config.select(false, true);
                if (!config.SENDAUTOMATICSMS)
                    return;
                if (_refType == refTypeEnum.factorOrder)
                {
                    order.select(_refID, true, false);
                    // This replaces the empty processesClass created above with the order's own
                    // step.
                    process = order.PROCESS;
                }
                else
                {
                    orderItem.select(_refID, true, false);
                    order.select(orderItem.ORDER_ID, true, false);
                    process.select(orderItem.LAST_PROCESS_ID, false);
                }
                bool answer = true;
                // The step decides both whether to send and whether to ask, through ACTIVE_SMS and
                // QUESTION_SMS. The global ask flags in the configuration are not used here.
                if (process.ACTIVE_SMS)
                {


                    if (process.QUESTION_SMS)
                    {
                        if (tools.showMessageBox("سوال", "آیا مایل به ارسال پیامک  مرحله «" + process.NAME + "» هستید؟", false) == DialogResult.No)
                            answer = false;
                    }
                    if (answer)
                    {
                        smsMessageClass sms = new smsMessageClass();
                        TelegramRequestsClass tr = new TelegramRequestsClass();
                        // The person is not selected again here, so the recipients are whatever
                        // order.select placed in PERSON.
                        foreach (var smsMobile in order.PERSON.MOBILES)
                        {
                            if (!smsMobile.MOBILE.StartsWith("09"))
                                continue;
                            if (smsMobile.MAIN || !order.PERSON.SEND_SMS_JUST_TO_MAIN)
                            {
                                // The template is the step's SMS text, and the step is passed too.
                                // On the factorOrder path orderItem is still the empty object
                                // created at the top.
                                string body = variable.calcSMSString(process.SMS, order, orderItem, _refType, new ChequeClass(), financeType.unKnown, 0, "", process);
                                string telegramMobile = smsMobile.MOBILE.Remove(0, 1).Insert(0, "98");
                                if (config.SEND_TYPE_SMS)
                                {
                                    sms.insert("-", smsMobile.MOBILE, body, "-", order.ID, refTypeEnum.factorOrder, smsStatusEnum.Waiting1, 0, false, dataBaseUtils.get_server_current_dateTime(con.ConnectionString), smsTypeEnum.send);
                                }
                                if (config.SEND_TYPE_BOT)
                                {
                                    tr.insert(TelegramRequestTypeEnum.Send_Robot_Text, "ارسال پیام تغییر مرحله- " + body, order.PERSON.NAME, smsMobile.MOBILE.Substring(smsMobile.MOBILE.Length - 4, 4), telegramMobile, body, TelegramRequestStatusEnum.Added, order.PERSON.ID, "", TelegramKeyboardTypeEnum.Initiator, order.ID, refTypeEnum.factorOrder, false, true, new DateTime());
                                }
                                if (config.SEND_TYPE_TELEGRAMYAR)
                                {
                                    tr.insert(TelegramRequestTypeEnum.Send_Telegramyar_Text, "ارسال پیام تغییر مرحله- " + body, order.PERSON.NAME, smsMobile.MOBILE.Substring(smsMobile.MOBILE.Length - 4, 4), telegramMobile, body, TelegramRequestStatusEnum.Added, order.PERSON.ID, "", TelegramKeyboardTypeEnum.Initiator, order.ID, refTypeEnum.factorOrder, false, true, new DateTime());
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.smsMessageClass, subErrors.sendProcessSMS, ex);
                throw ex;
            }
            finally
            {
                config.Dispose();
            }
        }
        /// <summary>
        /// Queues the "order added" message from config.ORDER_ADDED_SMS. It loads the order,
        /// reloads its person by PERSON_ID, and sends only when that person has
        /// SEND_ORDER_ADDED_SMS set. The optional question shows the order's id and caption.
        /// </summary>
        public void sendOrderAddedSMS(int _orderID)
        {
            configurationClass config = new configurationClass();
            orderClass order = new orderClass();
            try
            {
                config.select(false, true);
                if (!config.SENDAUTOMATICSMS)
                    return;
                order.select(_orderID, true, false);
                // Selecting the person explicitly makes MOBILES and the per-person flags come from
                // the person table, whatever order.select already filled in.
                order.PERSON.select(order.PERSON_ID, true, false);

                if (order.PERSON.SEND_ORDER_ADDED_SMS)
                {
                    bool answer = true;
                    if (config.ASK_BEFORE_SEND_ORDER_ADDED_SMS)
                    {
                        if (tools.showMessageBox("سوال", "آیا مایل به ارسال پیامک ثبت سفارش برای سفارش شماره «" + order.ID + "» به موضوع «" + order.CAPTION + "» هستید؟", false) == DialogResult.No)
                            answer = false;
                    }
                    if (answer)
                    {
                        smsMessageClass sms = new smsMessageClass();
                        TelegramRequestsClass tr = new TelegramRequestsClass();
                        foreach (var smsMobile in order.PERSON.MOBILES)
                        {
                            if (!smsMobile.MOBILE.StartsWith("09"))
                                continue;
                            if (smsMobile.MAIN || !order.PERSON.SEND_SMS_JUST_TO_MAIN)
                            {
                                string body = variable.calcSMSString(config.ORDER_ADDED_SMS, order, new orderItemsClass(), refTypeEnum.factorOrder, new ChequeClass(), financeType.unKnown, 0, "", null);
                                string telegramMobile = smsMobile.MOBILE.Remove(0, 1).Insert(0, "98");
                                if (config.SEND_TYPE_SMS)
                                {
                                    sms.insert("-", smsMobile.MOBILE, body, "-", order.ID, refTypeEnum.factorOrder, smsStatusEnum.Waiting1, 0, false, dataBaseUtils.get_server_current_dateTime(con.ConnectionString), smsTypeEnum.send);
                                }
                                if (config.SEND_TYPE_BOT)
                                {
                                    tr.insert(TelegramRequestTypeEnum.Send_Robot_Text, "ارسال پیام ثبت سفارش - " + body, order.PERSON.NAME, smsMobile.MOBILE.Substring(smsMobile.MOBILE.Length - 4, 4), telegramMobile, body, TelegramRequestStatusEnum.Added, order.PERSON.ID, "", TelegramKeyboardTypeEnum.Initiator, order.ID, refTypeEnum.factorOrder, false, true, new DateTime());
                                }
                                if (config.SEND_TYPE_TELEGRAMYAR)
                                {
                                    tr.insert(TelegramRequestTypeEnum.Send_Telegramyar_Text, "ارسال پیام ثبت سفارش - " + body, order.PERSON.NAME, smsMobile.MOBILE.Substring(smsMobile.MOBILE.Length - 4, 4), telegramMobile, body, TelegramRequestStatusEnum.Added, order.PERSON.ID, "", TelegramKeyboardTypeEnum.Initiator, order.ID, refTypeEnum.factorOrder, false, true, new DateTime());
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.smsMessageClass, subErrors.sendOrderAddedSMS, ex);
                throw ex;
            }
            finally
            {
                config.Dispose();
            }
        }
        /// <summary>
        /// The meaning of _sendSMS is used only when ASK_BEFORE_SEND_CHEQUE_SMS is on. With -1 the
        /// user is asked: No deletes the cheque's existing messages and stops, Yes deletes them and
        /// queues new ones. 0 deletes without asking and stops, and 1 deletes and queues. Any other
        /// dialog result leaves answer true and deletes nothing. When the ask flag is off, nothing
        /// is deleted and messages are always queued, so calling this twice leaves two sets of
        /// rows.
        /// </summary>
        public void sendChequeSMS(int _chequeID, int _sendSMS = -1)//0=not send , 1=send , -1=question
        {
            bool answer = true;
            smsMessageClass sms = new smsMessageClass();
            TelegramRequestsClass tr = new TelegramRequestsClass();
            configurationClass config = new configurationClass();
            try
            {
                config.select(false, true);
                if (!config.SENDAUTOMATICSMS)
                    return;
                if (config.ASK_BEFORE_SEND_CHEQUE_SMS)
                {
                    DialogResult r = DialogResult.None;
                    if (_sendSMS == -1)
                        r = tools.showMessageBox("سوال", "آیا مایل به ارسال پیامک سررسید چک‌ هستید؟", false);
                    if (r == DialogResult.No || _sendSMS == 0)
                    {
                        answer = false;
                        sms.deleteRelToRefID(_chequeID, refTypeEnum.cheque);
                    }
                    else if (r == DialogResult.Yes || _sendSMS == 1)
                    {
                        answer = true;
                        sms.deleteRelToRefID(_chequeID, refTypeEnum.cheque);
                    }
                }
                if (answer)
                {
                    ChequeClass cheque = new ChequeClass();
                    cheque.select(_chequeID, true, false);
                    orderClass order = new orderClass(-1, "", orderTypeEnum.unKnown, false, "", new DateTime(), new DateTime(), new DateTime(), cheque.PERSON_ID, "", "", new DateTime(), "", false, "", "", "", 0, false, -1, 0, 0, 0, 0, 0, 0, 0, -1, 0, -1, -1, -1, 0, 0, 0, 0, false, 0, 0, 0, 0, 0, false, "");
                    order.PERSON.select(cheque.PERSON_ID, true, false);
                    // When IS_DARYAFTI is true, the person's qualifying mobiles receive the
                    // message. Otherwise one message goes to config.MANAGERMOBILE, with no "09"
                    // check. Only the SMS channel is used in this method, and no Telegram requests
                    // are queued.
                    if (cheque.IS_DARYAFTI)
                    {
                        foreach (var smsMobile in order.PERSON.MOBILES)
                        {
                            if (!smsMobile.MOBILE.StartsWith("09"))
                                continue;
                            if (smsMobile.MAIN || !order.PERSON.SEND_SMS_JUST_TO_MAIN)
                            {
                                string body = variable.calcSMSString(config.CHEQUESMS, order, new orderItemsClass(), refTypeEnum.factorOrder, cheque, financeType.unKnown, 0, "", null);
                                string telegramMobile = smsMobile.MOBILE.Remove(0, 1).Insert(0, "98");

                                if (config.SEND_TYPE_SMS)
                                {
                                    // Scheduled rather than immediate: isFuture is true and the
                                    // send date is CHEQUE_DATE minus SENDCHEQUESMSDAYBEFORE days.
                                    // With 3 days set, a cheque due on day D is sent on day D-3.
                                    // selectForSend then offers it from D-3 until fifteen days
                                    // after D-3.
                                    sms.insert("-", smsMobile.MOBILE, body, "-", _chequeID, refTypeEnum.cheque, smsStatusEnum.Waiting1, 0, true, cheque.CHEQUE_DATE.AddDays(config.SENDCHEQUESMSDAYBEFORE * (-1)), smsTypeEnum.send);
                                }
                            }
                        }
                    }
                    else
                    {
                        string telegramMobile = config.MANAGERMOBILE.Remove(0, 1).Insert(0, "98");
                        string body = variable.calcSMSString(config.CHEQUESMS, order, new orderItemsClass(), refTypeEnum.factorOrder, cheque, financeType.unKnown, 0, "", null);
                        if (config.SEND_TYPE_SMS)
                        {
                            // The manager's message uses the same template, cheque and schedule as
                            // the person's, and is also referenced to the cheque.
                            sms.insert("-", config.MANAGERMOBILE, body, "-", _chequeID, refTypeEnum.cheque, smsStatusEnum.Waiting1, 0, true, cheque.CHEQUE_DATE.AddDays(config.SENDCHEQUESMSDAYBEFORE * (-1)), smsTypeEnum.send);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.smsMessageClass, subErrors.sendChequeSMS, ex);
                throw ex;
            }
            finally
            {
                config.Dispose();
            }
        }
        /// <summary>
        /// Queues an accounting transaction message from config.TRANSACTIONSMS. The finance type,
        /// amount and description are passed to the template. It sends only when the person has
        /// SEND_TRANSACTION_SMS, and rows reference the person. The order carrier is built before
        /// the try, so a failure in its constructor is not logged here.
        /// </summary>
        public void sendPaySMS(int _personID, financeType _finance, decimal amount, string _description)
        {

            configurationClass config = new configurationClass();
            orderClass order = new orderClass(-1, "", orderTypeEnum.unKnown, false, "", new DateTime(), new DateTime(), new DateTime(), _personID, "", "", new DateTime(), "", false, "", "", "", 0, false, -1, 0, 0, 0, 0, 0, 0, 0, -1, 0, -1, -1, -1, 0, 0, 0, 0, false, 0, 0, 0, 0, 0, false, "");
            try
            {
                config.select(false, true);
                if (!config.SENDAUTOMATICSMS)
                    return;
                order.PERSON.select(_personID, true, false);

                // This per-person flag is checked before the optional question, so people who
                // opted out are never asked about.
                if (order.PERSON.SEND_TRANSACTION_SMS)
                {
                    bool answer = true;
                    if (config.ASK_BEFORE_SEND_TRANSACTION_SMS)
                    {
                        if (tools.showMessageBox("سوال", "آیا مایل به ارسال پیامک تراکنش حسابداری هستید؟", false) == DialogResult.No)
                            answer = false;
                    }
                    if (answer)
                    {
                        smsMessageClass sms = new smsMessageClass();
                        TelegramRequestsClass tr = new TelegramRequestsClass();
                        foreach (var smsMobile in order.PERSON.MOBILES)
                        {
                            if (!smsMobile.MOBILE.StartsWith("09"))
                                continue;
                            if (smsMobile.MAIN || !order.PERSON.SEND_SMS_JUST_TO_MAIN)
                            {
                                string body = variable.calcSMSString(config.TRANSACTIONSMS, order, new orderItemsClass(), refTypeEnum.factorOrder, new ChequeClass(), _finance, amount, _description, null);
                                string telegramMobile = smsMobile.MOBILE.Remove(0, 1).Insert(0, "98");
                                if (config.SEND_TYPE_SMS)
                                {
                                    sms.insert("-", smsMobile.MOBILE, body, "-", _personID, refTypeEnum.person, smsStatusEnum.Waiting1, 0, false, dataBaseUtils.get_server_current_dateTime(con.ConnectionString), smsTypeEnum.send);
                                }
                                if (config.SEND_TYPE_BOT)
                                {
                                    tr.insert(TelegramRequestTypeEnum.Send_Robot_Text, "ارسال  پیام تراکنش حسابداری - " + body, order.PERSON.NAME, smsMobile.MOBILE.Substring(smsMobile.MOBILE.Length - 4, 4), telegramMobile, body, TelegramRequestStatusEnum.Added, order.PERSON.ID, "", TelegramKeyboardTypeEnum.Initiator, _personID, refTypeEnum.person, false, true, new DateTime());
                                }
                                if (config.SEND_TYPE_TELEGRAMYAR)
                                {
                                    tr.insert(TelegramRequestTypeEnum.Send_Telegramyar_Text, "ارسال  پیام تراکنش حسابداری - " + body, order.PERSON.NAME, smsMobile.MOBILE.Substring(smsMobile.MOBILE.Length - 4, 4), telegramMobile, body, TelegramRequestStatusEnum.Added, order.PERSON.ID, "", TelegramKeyboardTypeEnum.Initiator, _personID, refTypeEnum.person, false, true, new DateTime());
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.smsMessageClass, subErrors.sendPaySMS, ex);
                throw ex;
            }
            finally
            {
                config.Dispose();
            }
        }
        /// <summary>
        /// Queues a thank-you message after a call. The optional question comes first, before the
        /// person or number is checked. With a known person, it goes to the person's qualifying
        /// mobiles. With _personID -1, it goes to _number and references no record. The order here
        /// is an empty orderClass with no person selected. On the number path, the template and the
        /// Telegram requests get that empty order's person name and id.
        /// </summary>
        public void sendThankCallSMS(int _personID, string _number)
        {
            orderClass order = new orderClass();
            processesClass process = new processesClass();
            configurationClass config = new configurationClass();
            smsMessageClass sms = new smsMessageClass();
            TelegramRequestsClass tr = new TelegramRequestsClass();
            try
            {
                config.select(false, true);
                if (!config.SENDAUTOMATICSMS)
                    return;
                bool answer = true;
                if (config.ASK_BEFORE_SEND_THANK_CALL_SMS)
                {
                    if (tools.showMessageBox("سوال", "آیا مایل به ارسال پیامک تشکر تماس هستید؟", false) == DialogResult.No)
                        answer = false;
                }
                // This branch selects the person into the order, so the template sees the caller's
                // data only here.
                if (_personID != -1)
                {
                    order.PERSON.select(_personID, true, false);

                    if (answer)
                    {
                        foreach (var smsMobile in order.PERSON.MOBILES)
                        {
                            if (!smsMobile.MOBILE.StartsWith("09"))
                                continue;
                            if (smsMobile.MAIN || !order.PERSON.SEND_SMS_JUST_TO_MAIN)
                            {
                                string body = variable.calcSMSString(config.THANK_CALL_SMS, order, new orderItemsClass(), refTypeEnum.factorOrder, new ChequeClass(), financeType.unKnown, 0, "", null);
                                string telegramMobile = smsMobile.MOBILE.Remove(0, 1).Insert(0, "98");
                                if (config.SEND_TYPE_SMS)
                                {
                                    sms.insert("-", smsMobile.MOBILE, body, "-", _personID, refTypeEnum.person, smsStatusEnum.Waiting1, 0, false, dataBaseUtils.get_server_current_dateTime(con.ConnectionString), smsTypeEnum.send);
                                }
                                if (config.SEND_TYPE_BOT)
                                {
                                    tr.insert(TelegramRequestTypeEnum.Send_Robot_Text, "ارسال  پیام تشکر تماس - " + body, order.PERSON.NAME, smsMobile.MOBILE.Substring(smsMobile.MOBILE.Length - 4, 4), telegramMobile, body, TelegramRequestStatusEnum.Added, order.PERSON.ID, "", TelegramKeyboardTypeEnum.Initiator, _personID, refTypeEnum.person, false, true, new DateTime());
                                }
                                if (config.SEND_TYPE_TELEGRAMYAR)
                                {
                                    tr.insert(TelegramRequestTypeEnum.Send_Telegramyar_Text, "ارسال  پیام تشکر تماس - " + body, order.PERSON.NAME, smsMobile.MOBILE.Substring(smsMobile.MOBILE.Length - 4, 4), telegramMobile, body, TelegramRequestStatusEnum.Added, order.PERSON.ID, "", TelegramKeyboardTypeEnum.Initiator, _personID, refTypeEnum.person, false, true, new DateTime());
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A raw number must start with "09". Otherwise the user sees an error box and
                    // nothing is queued, even if the answer was yes.
                    if (!_number.StartsWith("09"))
                    {
                        tools.showMessageBox("خطا", "شماره وارد شده (" + _number + ") صحیح نیست", false);
                        return;
                    }
                    if (answer)
                    {
                        string body = variable.calcSMSString(config.THANK_CALL_SMS, order, new orderItemsClass(), refTypeEnum.factorOrder, new ChequeClass(), financeType.unKnown, 0, "", null);
                        string telegramMobile = _number.Remove(0, 1).Insert(0, "98");
                        if (config.SEND_TYPE_SMS)
                        {
                            // With no person, the row references -1 with refType Initiator.
                            // deleteRelToRefID cannot single it out from other unlinked rows.
                            sms.insert("-", _number, body, "-", -1, refTypeEnum.Initiator, smsStatusEnum.Waiting1, 0, false, dataBaseUtils.get_server_current_dateTime(con.ConnectionString), smsTypeEnum.send);
                        }
                        if (config.SEND_TYPE_BOT)
                        {
                            tr.insert(TelegramRequestTypeEnum.Send_Robot_Text, "ارسال  پیام تشکر تماس - " + body, order.PERSON.NAME, _number.Substring(_number.Length - 4, 4), telegramMobile, body, TelegramRequestStatusEnum.Added, order.PERSON.ID, "", TelegramKeyboardTypeEnum.Initiator, -1, refTypeEnum.Initiator, false, true, new DateTime());
                        }
                        if (config.SEND_TYPE_TELEGRAMYAR)
                        {
                            tr.insert(TelegramRequestTypeEnum.Send_Telegramyar_Text, "ارسال  پیام تشکر تماس - " + body, order.PERSON.NAME, _number.Substring(_number.Length - 4, 4), telegramMobile, body, TelegramRequestStatusEnum.Added, order.PERSON.ID, "", TelegramKeyboardTypeEnum.Initiator, -1, refTypeEnum.Initiator, false, true, new DateTime());
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.smsMessageClass, subErrors.sendThankCallSMS, ex);
                throw ex;
            }
            finally
            {
                config.Dispose();
            }
        }



        /// <summary>
        /// Queues a bot document request that sends the file at _filePath with _caption and the
        /// chosen keyboard. It does so only when the person has a positive CHAT_ID, and otherwise
        /// does nothing. It does not read the configuration, ask the user, or create an smsMessage
        /// row. Errors are logged and rethrown.
        /// </summary>
        public void sendTelegramData(int _personID, string _caption, string _filePath, TelegramKeyboardTypeEnum keyboard = TelegramKeyboardTypeEnum.Initiator, int refID = -1, refTypeEnum refType = refTypeEnum.Initiator)
        {
            try
            {
                personClass person = new personClass();
                TelegramRequestsClass tr = new TelegramRequestsClass();
                person.select(_personID, true, false);
                if (person.CHAT_ID > 0)
                {
                    // The two empty strings take the places where the other requests pass the last
                    // four digits and the 98-form number, because the person is addressed through
                    // the chat id.
                    tr.insert(TelegramRequestTypeEnum.Send_Robot_Document, "ارسال داده - " + _caption, person.NAME, "", "", _caption, TelegramRequestStatusEnum.Added, _personID, _filePath,
                        keyboard, refID, refType, false, false, new DateTime()
                        );
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.smsMessageClass, subErrors.sendTelegramData, ex);
                throw ex;
            }

        }
        //getter , setter

        public int ID
        {
            // The key that select, update, updateColumn and delete take as _id.
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }
        /// <summary>
        /// The getter returns the stored number passed through GetTelephonFormat(true), while the
        /// setter stores its value as given. Copying FROM_NUMBER from one instance to another
        /// therefore stores the formatted form. InitializeVariables looks up FROM_NAME with this
        /// formatted value.
        /// </summary>
        public String FROM_NUMBER
        {
            get
            {
                return fromNumber.GetTelephonFormat(true);
            }

            set
            {
                fromNumber = value;
            }
        }
        /// <summary>
        /// Filled when a row is read or by the full constructor. Setting it changes nothing in the
        /// table.
        /// </summary>
        public string FROM_NAME
        {
            get
            {
                return fromName;
            }

            set
            {
                fromName = value;
            }
        }
        /// <summary>
        /// Like FROM_NUMBER, this reads formatted and writes raw. InitializeVariables uses the
        /// formatted value to look up TO_NAME.
        /// </summary>
        public String TO_NUMBER
        {
            get
            {
                return toNumber.GetTelephonFormat(true);
            }

            set
            {
                toNumber = value;
            }
        }
        public string TO_NAME
        {
            get
            {
                return toName;
            }

            set
            {
                toName = value;
            }
        }
        /// <summary>
        /// The message text, which the send methods render from a configuration or step template
        /// before inserting it.
        /// </summary>
        public String BODY
        {
            get
            {
                return body;
            }

            set
            {
                body = value;
            }
        }
        public String SEND_CODE
        {
            get
            {
                return sendCode;
            }

            set
            {
                sendCode = value;
            }
        }
        /// <summary>
        /// Read together with REF_TYPE, because the same number means a person, order or cheque
        /// depending on that type.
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
        /// Read-only. Each read builds a new refTypeEnumManager and looks up the display name of
        /// REF_TYPE in its list.
        /// </summary>
        public string REF_TYPE_STR
        {
            get
            {
                refTypeEnumManager lst = new refTypeEnumManager();
                return lst.getName(REF_TYPE, lst.getList());
            }
        }
        /// <summary>
        /// selectForSend picks only the four Waiting values, and the send methods insert new rows
        /// as Waiting1.
        /// </summary>
        public smsStatusEnum STATUS
        {
            get
            {
                return status;
            }

            set
            {
                status = value;
            }
        }
        /// <summary>
        /// Read-only display name for STATUS, found through a new smsStatusEnumManager on each
        /// read.
        /// </summary>
        public string STATUS_STR
        {
            get
            {
                smsStatusEnumManager lst = new smsStatusEnumManager();
                return lst.getName(STATUS, lst.getList());
            }
        }
        /// <summary>
        /// insert receives this from the caller, and every send method here passes 0.
        /// </summary>
        public int NUMBER_OF_TRY
        {
            get
            {
                return numberOfTry;
            }

            set
            {
                numberOfTry = value;
            }
        }
        /// <summary>
        /// insert fills it with server time when no value is given, and update never changes it.
        /// </summary>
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
        /// Read-only text form of ENTRY_DATE, produced by miladiToShamsiString on each read.
        /// </summary>
        public string FA_ENTRY_DATE
        {
            get
            {
                return ENTRY_DATE.miladiToShamsiString();
            }
        }
        /// <summary>
        /// Set to server time by insert, update and updateColumn. Assigning it here is not written
        /// back by any of them.
        /// </summary>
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
        /// <summary>
        /// Read-only text form of MODIFY_DATE, produced by miladiToShamsiString.
        /// </summary>
        public string FA_MODIFY_DATE
        {
            get
            {
                return MODIFY_DATE.miladiToShamsiString();
            }
        }
        /// <summary>
        /// Decides whether selectForSend judges the row by FUTURE_SEND_DATE or by ENTRY_DATE.
        /// </summary>
        public bool IS_FUTURE
        {
            get
            {
                return isFuture;
            }

            set
            {
                isFuture = value;
            }
        }
        /// <summary>
        /// Counts for sending only when IS_FUTURE is true. get_count filters its date range on this
        /// column.
        /// </summary>
        public DateTime FUTURE_SEND_DATE
        {
            get
            {
                return futureSendDate;
            }

            set
            {
                futureSendDate = value;
            }
        }
        /// <summary>
        /// Read-only text form of FUTURE_SEND_DATE, produced by miladiToShamsiString.
        /// </summary>
        public string FA_FUTURE_SEND_DATE
        {
            get
            {
                return FUTURE_SEND_DATE.miladiToShamsiString();
            }
        }
        /// <summary>
        /// selectForSend skips rows of type receive, and the send methods insert rows of type send.
        /// </summary>
        public smsTypeEnum SMS_TYPE
        {
            get
            {
                return smsType;
            }

            set
            {
                smsType = value;
            }
        }
        /// <summary>
        /// Read-only display name for SMS_TYPE, found through a new smsTypeEnumManager on each
        /// read.
        /// </summary>
        public string SMS_TYPE_STR
        {
            get
            {
                smsTypeEnumManager lst = new smsTypeEnumManager();
                return lst.getName(SMS_TYPE, lst.getList());
            }
        }
        /// <summary>
        /// Holds -1 for rows inserted without a value, as in every send method here.
        /// </summary>
        public int INTERNET_OR_GSM
        {
            get
            {
                return InternetOrGSM;
            }

            set
            {
                InternetOrGSM = value;
            }
        }
        /// <summary>
        /// Written by insert and update, with an empty string by default. It is not otherwise used
        /// in this class.
        /// </summary>
        public string EXCEPTION_DETAIL
        {
            get
            {
                return ExceptionDetail;
            }

            set
            {
                ExceptionDetail = value;
            }
        }
        /// <summary>
        /// Written only by insert. update leaves the stored path unchanged.
        /// </summary>
        public string TELEGRAM_FILE_TO_SEND_PATH
        {
            get
            {
                return telegramFileToSendPath;
            }

            set
            {
                telegramFileToSendPath = value;
            }
        }
        /// <summary>
        /// Written only by insert, with Initiator by default. update leaves it unchanged.
        /// </summary>
        public TelegramKeyboardTypeEnum TELEGRAM_KEYBOARD_TYPE
        {
            get
            {
                return telegramKeyboardType;
            }

            set
            {
                telegramKeyboardType = value;
            }
        }
    }
}
