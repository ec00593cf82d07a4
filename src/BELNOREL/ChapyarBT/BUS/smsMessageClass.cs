/*
 * Stores and queries rows of the smsMessage table and queues outgoing messages. Query methods
 * build commands through the inherited GetSqlCommand and con. Those that return a SqlDataReader
 * leave the reader and connection open for the caller, while the others open and close the
 * connection themselves. InitializeVariables and getList turn reader rows into objects and fill
 * sender and recipient names by a person lookup. The send methods fill a message template for each
 * eligible mobile of a person and insert it as an smsMessage row with status Added and as
 * messenger request rows, which SelectForSend later reads back for the send loop.
 */
using BELNOREL.TypeExtension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT.Utils;
using toolsSpace;   


namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// One instance carries one smsMessage row in its private fields, but the class also serves as
    /// the data-access helper for that table, so the send methods create bare instances only to
    /// call insert. InitializeVariables, init and the full constructor each overwrite the fields as
    /// a whole and never merge partial data.
    /// </summary>
    public class smsMessageClass : BELNOREL.ChapyarBT.mainDataBase , BELNOREL.IChapyarBT.ISMSMessage 
    {
        private int id;
        private string fromNumber;
        /// <summary>
        /// fromName and toName have no column of their own. InitializeVariables fills them from the
        /// person records that list the number, and insert and update never write them.
        /// </summary>
        private string fromName;
        private string toNumber;
        private string toName;
        private string body;
        private string sendCode;
        /// <summary>
        /// refID and refType together point at the record a message belongs to, such as a person,
        /// an order or a cheque. deleteRelToRefID removes rows by this pair, and each send method
        /// sets it for its kind of message.
        /// </summary>
        private int refID;
        private refTypeEnum refType;
        /// <summary>
        /// SelectForSend picks only rows whose status is in GetReadyToSendStates, so this value
        /// decides whether a message is still waiting to go out.
        /// </summary>
        private BELNOREL.Enums.smsStatusEnum status;
        private int numberOfTry;
        private DateTime entryDate;
        private DateTime modifyDate;
        /// <summary>
        /// isFuture decides which date gates sending. When it is true, futureSendDate must have
        /// passed. When it is false, entryDate only has to fall inside SelectForSend's 2-day
        /// window. insert stores futureSendDate in both cases.
        /// </summary>
        private bool isFuture;
        private DateTime futureSendDate;
        private BELNOREL.IChapyarBT.Enums.smsTypeEnum smsType;
        /// <summary>
        /// InternetOrGSM and ExceptionDetail are stored and returned as given. Every send method in
        /// this class passes -1 and an empty string for them.
        /// </summary>
        private int InternetOrGSM;
        private string ExceptionDetail;
        private string telegramFileToSendPath;
        private BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum telegramKeyboardType;
        /// <summary>
        /// Only insert writes checksum, and only InitializeVariables and init load it. The full
        /// constructor and update leave it alone, so an update that changes body keeps the old
        /// checksum.
        /// </summary>
        private string checksum;

        /// <summary>
        /// SelectForSend skips any row whose numberOfTry has reached this value, so a message is
        /// picked up by the send loop at most 3 times. A null count is treated as 0.
        /// </summary>
        public const int MaxSendLoopAttempts = 3;



        //------------های-سازنده-------------
        public smsMessageClass()
        {
        }
        //---------------------------
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            // Reads the current row into this object and returns true. It returns false, without
            // touching any field, when the result has no rows. Any exception is logged and passed
            // on to the caller, unlike most methods here, which swallow errors. Columns are read
            // by their smsMessageEnum names, so renaming a column also means renaming it in that
            // enum.
            try
            {
                // HasRows is checked first, so an empty result returns false rather than failing
                // on the first column read.
                if (sdr.HasRows)
                {
                    // Only single-row callers such as select advance the reader here. getList
                    // moves the reader itself and passes false, so this method must not call Read
                    // a second time.
                    if (isSingle) sdr.Read();
                          
                    // Each value is cast to the field's type after return_Sdr_value. If the object
                    // it returns is of a different type, the cast throws InvalidCastException, and
                    // the catch logs and rethrows it.
                    id = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, smsMessageEnum.id.ToString(), -1, "", false, false, false, false, false);
                    fromNumber = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, smsMessageEnum.fromNumber.ToString(), -1, "", false, false, false, false, false);
                    toNumber = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, smsMessageEnum.toNumber.ToString(), -1, "", false, false, false, false, false);
                    body = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, smsMessageEnum.body.ToString(), -1, "", false, false, false, false, false);
                    sendCode = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, smsMessageEnum.sendCode.ToString(), -1, "", false, false, false, false, false);
                    refID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, smsMessageEnum.refID.ToString(), -1, "", false, false, false, false, false);
                    // refType is read as Int32 and then cast to the enum. A stored number that
                    // matches no refTypeEnum member still loads without error.
                    refType = (refTypeEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, smsMessageEnum.refType.ToString(), -1, "", false, false, false, false, false);
                    // A missing status is read as 999, outside the usual values, rather than -1.
                    // smsType below does the same.
                    status = (BELNOREL.Enums.smsStatusEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, smsMessageEnum.status.ToString(), 999, "", false, false, false, false, false);
                    numberOfTry = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, smsMessageEnum.numberOfTry.ToString(), -1, "", false, false, false, false, false);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(System.TypeCode.DateTime, sdr, smsMessageEnum.entryDate.ToString(), -1, "", false, false, false, false, false);
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(System.TypeCode.DateTime, sdr, smsMessageEnum.modifyDate.ToString(), -1, "", false, false, false, false, false);
                    isFuture = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, smsMessageEnum.isFuture.ToString(), -1, "", false, false, false, false, false);
                    futureSendDate = (DateTime)dataBaseUtils.return_Sdr_value(System.TypeCode.DateTime, sdr, smsMessageEnum.futureSendDate.ToString(), -1, "", false, false, false, false, false);
                    smsType = (BELNOREL.IChapyarBT.Enums.smsTypeEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, smsMessageEnum.smsType.ToString(), 999, "", false, false, false, false, false);
                    InternetOrGSM = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, smsMessageEnum.InternetOrGSM.ToString(), -1, "", false, false, false, false, false);
                    ExceptionDetail = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, smsMessageEnum.ExceptionDetail.ToString(), -1, "", false, false, false, false, false);
                    telegramFileToSendPath = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, smsMessageEnum.telegramFileToSendPath.ToString(), -1, "", false, false, false, false, false);
                    // The -1 fallback here matches the (-1) default that insert gives the same
                    // parameter.
                    telegramKeyboardType = (BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, smsMessageEnum.telegramKeyboardType.ToString(), -1, "", false, false, false, false, false);
                    checksum = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, smsMessageEnum.checksum.ToString(), -1, "", false, false, false, false, false);

                    // The first lookup keeps the connection open, so the second lookup can still
                    // run. The second lookup closes it.
                    fromName = getPersonName(FROM_NUMBER, true);
                    toName = getPersonName(TO_NUMBER);
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.smsMessage, ExceptionHandling.subErrors.InitializeVariables, ex, "");
                throw ex;
            }
        }
        //---------------------------
        public smsMessageClass(int _id, string _fromNumber, string _fromName, string _toNumber, string _toName, string _body, string _sendCode, int _refID, refTypeEnum _refType, BELNOREL.Enums.smsStatusEnum _status, int _numberOfTry, DateTime _entryDate, DateTime _modifyDate, bool _isFuture, DateTime _futureSendDate, BELNOREL.IChapyarBT.Enums.smsTypeEnum _smsType, int _InternetOrGSM, string _ExceptionDetail, string _telegramFileToSendPath, BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum _telegramKeyboardType)
        {           
            // Fills every field from the arguments without touching the database. checksum has no
            // parameter, so it keeps its default of null.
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
        //---------------------------
        public List<smsMessageClass> getList(SqlDataReader sdr)
        {
            // Turns every remaining row of the reader into a new object. The list is created
            // before the try, so an error part-way is logged and returns the objects built so far
            // instead of throwing. The reader stays open, and closing it and its connection is up
            // to the caller.
            List<smsMessageClass> list = new List<smsMessageClass>();
            try
            {
                if (sdr.HasRows)
                {
                    // Read advances the reader here, which is why InitializeVariables is given
                    // false. With true it would call Read a second time, and each pass would skip
                    // a row.
                    while (sdr.Read())
                    {
                        smsMessageClass smsMessagec = new smsMessageClass();
                        smsMessagec.InitializeVariables(sdr, false);
                        list.Add(smsMessagec);
                    }
                }
                // An empty reader gives an empty list, never null.
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.smsMessage, ExceptionHandling.subErrors.getList, ex, "");
                return list;
            }
        }
        //---------------------------
        public void init(smsMessageClass smsMessageC)
        {
            // Copies every field from another instance, including the looked-up names and
            // checksum. No query runs, so the copy is only as current as its source.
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
            checksum = smsMessageC.checksum;
        }
        //---------------------------
        public bool select(int _id)
        {
            try
            {
                // Loads the row with the given id into this object. It returns false when no row
                // matches and also when the query fails, because the error is logged and
                // swallowed, so callers cannot tell a missing row from a failure.
                string s = "SELECT * FROM smsMessage WHERE id=@id";
                SqlCommand com = GetSqlCommand(s, System.Data.CommandType.Text);
                com.Parameters.AddWithValue("@id", _id);
                // The connection must be open before ExecuteReader. The finally block closes it
                // only after InitializeVariables, including its name lookups, has finished with
                // the reader.
                openConnection();
                SqlDataReader sdr = com.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.smsMessage, ExceptionHandling.subErrors.selectByID, ex, "");
                return false;
            }
            finally
            {
                // Runs on every path, including the false returned for an empty result.
                closeConnection();
            }
        }
        //---------------------------
        public SqlDataReader selectRelToColumn(int topRows = -1, string columnName = "", Object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // columnName is pasted into the SQL text. It must match a smsMessageEnum name,
                // ignoring case, or the method returns null. An empty name means no filter.
                if (columnName != "" && !Enum.GetNames(typeof(smsMessageEnum)).Any(f => string.Equals(f, columnName, StringComparison.OrdinalIgnoreCase)))
                    return null;
                // For example, topRows 5 and columnName "status" give "SELECT  TOP(5) * FROM
                // smsMessage WHERE 1=1  AND status=@cn ". A topRows of -1 leaves out the TOP
                // clause.
                string s = "SELECT " + (topRows != -1 ? (" TOP(" + topRows.ToString() + ")") : "") + " * FROM smsMessage WHERE 1=1 " + (columnName != "" ? (" AND " + columnName + "=@cn ") : "") + ((orderByColumn != "") ? (" ORDER BY " + orderByColumn + " ") : "") + ((groupByColumn != "") ? (" GROUP BY " + groupByColumn + " ") : "");
                SqlCommand com = GetSqlCommand(s, System.Data.CommandType.Text);
                // @cn is added only when a filter column was given, which matches the text built
                // above. value is passed as it is.
                if (columnName != "")
                    com.Parameters.AddWithValue("@cn", value);
                // The reader is returned open. This method never calls openConnection or
                // closeConnection, so the caller owns the reader and the connection. Null is
                // returned both for a rejected column name and for a logged failure.
                return com.ExecuteReader();
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.smsMessage, ExceptionHandling.subErrors.selectRelToColumn, ex, "");
                return null;
            }
        }
        //---------------------------
        public SqlDataReader SelectForSend(int limit = 0)
        {
            try
            {
                // The ready states are written into the SQL text as integer literals, not
                // parameters. Because they come from GetReadyToSendStates, changing that list
                // changes which rows are picked again.
                var readyToSendStates = GetReadyToSendStates();

                // Picks messages that are not received GSM messages, that are in a ready state,
                // and that are under the try limit. Non-future rows are taken only if entered
                // within the last 2 days. Future rows are taken only if they are due now and
                // scheduled no more than 2 days ago, so anything older is never sent.
                var query =
                    $@"SELECT TOP(@limit) * FROM smsMessage WHERE smsType<>{(int)BELNOREL.IChapyarBT.Enums.smsTypeEnum.GSM_Received}
                            AND status in ({readyToSendStates})
                            AND ISNULL(numberOfTry,0) < {MaxSendLoopAttempts}
                        AND ((isFuture = 0 AND entryDate >= @fromDate) OR (isFuture = 1 AND (futureSendDate <= GETDATE() AND futureSendDate >= @fromDate2)))";

                var cmd = GetSqlCommand(
                    query,
                    System.Data.CommandType.Text);

                // A limit of 0 means 1000 rows.
                cmd.Parameters.AddWithValue("@limit", limit == 0 ? 1000 : limit);
                // The 2-day window is measured from the approximate server time, not the local
                // clock. Both date parameters get the same value.
                cmd.Parameters.AddWithValue("@fromDate", dataBaseUtils.GetInstance().ApproximateServerDateTime.AddDays(-2));
                // For example, if the server clock reads noon on day 10, both parameters are noon
                // on day 8. A non-future row entered at 13:00 on day 8 qualifies, while a future
                // row due at 11:00 on day 8 never does.
                cmd.Parameters.AddWithValue("@fromDate2", dataBaseUtils.GetInstance().ApproximateServerDateTime.AddDays(-2));

                // The reader is returned open. This method neither opens nor closes the
                // connection, so the caller reads the rows and closes it. A failure is logged
                // through the general writeError overload and gives null.
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the ready states as a comma-separated list of integers for the SQL IN clause,
        /// for example "a,b,c" built from the six enum values. Adding a state here makes
        /// SelectForSend retry it.
        /// </summary>
        public static string GetReadyToSendStates()
        {
            // The six values are joined without spaces in the order listed, and that order has no
            // effect on the IN clause. The method is static and reads no database state, so it
            // needs no instance.
            return
                string.Join(
                    ",",
                    new []{
                            (int)BELNOREL.Enums.smsStatusEnum.Added,
                            (int)BELNOREL.Enums.smsStatusEnum.Failed,
                            (int)BELNOREL.Enums.smsStatusEnum.Pending,
                            (int)BELNOREL.Enums.smsStatusEnum.Errored,
                            (int)BELNOREL.Enums.smsStatusEnum.OutboxPending,
                            (int)BELNOREL.Enums.smsStatusEnum.InboxPending
                        }
                );
        }

        //---------------------------
        public string getPersonName(string mobile, bool _dontClose = false)
        {
            // Returns the names of all persons that list this exact mobile, joined into one
            // string, or "[---]" when none match or the query fails. It runs on the shared con
            // rather than through GetSqlCommand, and passing _dontClose true leaves that
            // connection open for the caller's next command.
            try
            {
                // FOR XML PATH('') joins all matching names into one value, each name followed by
                // '، '. The extra separator is stripped afterwards.
                string s = "SELECT person.name+'، ' FROM person WHERE id in (SELECT personID FROM personSMSMobiles as ps WHERE ps.mobile = @mobile) FOR XML PATH('')";
                SqlCommand com = new SqlCommand(s, con);
                // The mobile is compared with '=', so it must match the stored text exactly.
                // search, by contrast, matches numbers with LIKE.
                com.Parameters.Add("@mobile", System.Data.SqlDbType.NVarChar, 100).Value = mobile;
                openConnection();
                object res = com.ExecuteScalar();
                // When no person matches, the query returns no row and ExecuteScalar gives null.
                // That case and an error both produce "[---]".
                return res == null ? "[---]" : StringExtension.RemoveExtraSeperator(res.ToString());
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.smsMessage, ExceptionHandling.subErrors.getPersonName, ex, "");
                return "[---]";
            }
            finally
            {
                if (_dontClose == false)
                    closeConnection();
            }
        }
        //---------------------------
        public long getPersonChatID(string mobile, bool _dontClose = false)
        {
            // The separate connection is closed only when _dontClose is false.
            SqlConnection tcon = new SqlConnection(con.ConnectionString);
            // Returns the chatID of a person linked to the mobile, or -1 when none matches or the
            // lookup fails. It builds its own connection from con's connection string, so it
            // neither opens nor closes the shared con.
            try
            {
                // The query has no ORDER BY, so when several persons list the same mobile,
                // ExecuteScalar takes the chatID from whichever row comes first.
                string s = "SELECT person.chatID FROM person WHERE id in (SELECT personID FROM personSMSMobiles as ps WHERE ps.mobile = @mobile)";
                SqlCommand com = new SqlCommand(s, tcon);
                com.Parameters.Add("@mobile", System.Data.SqlDbType.NVarChar, 100).Value = mobile;
                tcon.Open();
                object res = com.ExecuteScalar();
                // A NULL chatID makes Convert.ToInt64 throw on DBNull, and the catch then returns
                // -1 as well.
                return res == null ? -1 : Convert.ToInt64(res);
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.smsMessage, ExceptionHandling.subErrors.getPersonName, ex, "");
                return -1;
            }
            finally
            {
                if (_dontClose == false)
                    tcon.Close();
            }
        }
        //---------------------------
        public personClass getPerson(string mobile, bool _dontClose = false)
        {
           // Builds its own connection like getPersonChatID. It then loads the full person record
           // for the first person id linked to the mobile.
           SqlConnection tcon = new SqlConnection(con.ConnectionString);
            try
            {
                string s = "SELECT person.id FROM person WHERE id in (SELECT personID FROM personSMSMobiles as ps WHERE ps.mobile = @mobile)";
                SqlCommand com = new SqlCommand(s, tcon);
                com.Parameters.Add("@mobile", System.Data.SqlDbType.NVarChar, 100).Value = mobile;
                tcon.Open();
                object res = com.ExecuteScalar();
                // When no person matches, the id is -1, and a personClass selected with -1 is
                // still returned rather than null.
                int personID = res == null ? -1 : Convert.ToInt32(res);



                personClass Person = new personClass();
                // Person.select runs on its own after the id lookup, with connection handling
                // separate from tcon.
                Person.select(personID);
                return Person;
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.smsMessage, ExceptionHandling.subErrors.getPersonName, ex, "");
                // Unlike getPersonChatID, this method logs an error and rethrows it, so callers
                // receive the exception.
                throw;
            }
            finally
            {
                if (_dontClose == false)
                    tcon.Close();
            }
        }
        //---------------------------        
        public SqlDataReader search(DateTime _fromDate = new DateTime(), DateTime _toDate = new DateTime(), BELNOREL.IChapyarBT.Enums.smsTypeEnum _type = (BELNOREL.IChapyarBT.Enums.smsTypeEnum)(-1), BELNOREL.Enums.smsStatusEnum _status = (BELNOREL.Enums.smsStatusEnum)(-1), string _fromNumber = "", string _toNumber = "", string _fromName = "", string _toName = "", string _body = "")
        {
            // Returns an open reader of the messages that match every filter given, newest id
            // first, or null after logging a failure. Each filter is optional: a default DateTime,
            // an enum value of -1 or an empty string leaves it out of the WHERE clause, so no
            // member valued -1 can be searched for.
            try
            {


                // Type and status are pasted in as integers. The name filters first join the names
                // of persons whose mobile contains the message number, with ', ' between names,
                // and then apply LIKE to that joined text.
                string s = "SELECT * FROM smsMessage as s WHERE 1=1 " + (_fromDate != new DateTime() ? " AND entryDate>=@fromDate" : "") + (_toDate != new DateTime() ? " AND entryDate<=@toDate" : "") + ((int)_type != -1 ? " AND smsType=" + ((int)_type).ToString() : "") + ((int)_status != -1 ? " AND status=" + ((int)_status).ToString() : "") + (_fromNumber != "" ? " AND fromNumber LIKE @fromNumber" : "") + (_toNumber != "" ? " AND toNumber LIKE @toNumber" : "")+ (_fromName != "" ? " AND (SELECT ', '+person.name FROM person WHERE id in (SELECT personID FROM personSMSMobiles as ps WHERE ps.mobile LIKE '%'+s.fromNumber+'%') FOR XML PATH('')) LIKE @fromName" : "") + (_toName != "" ? " AND (SELECT ', '+person.name FROM person WHERE id in (SELECT personID FROM personSMSMobiles as ps WHERE ps.mobile LIKE '%'+s.toNumber+'%') FOR XML PATH('')) LIKE @toName" : "") + (_body != "" ? " AND body LIKE @body" : "")+ " ORDER BY id DESC";
              

                // Each parameter below is added under the same test that put its placeholder in
                // the SQL text, so the text and the parameter list always agree.
                SqlCommand com = GetSqlCommand(s, System.Data.CommandType.Text);
                // For example, passing only _fromDate gives "SELECT * FROM smsMessage as s WHERE
                // 1=1  AND entryDate>=@fromDate ORDER BY id DESC", with @fromDate as the only
                // parameter.
                if (_fromDate != new DateTime())
                    com.Parameters.AddWithValue("@fromDate", _fromDate);
                if (_toDate != new DateTime())
                    com.Parameters.AddWithValue("@toDate", _toDate);
                // Every text filter goes through tools.replaceACharWithPercent with '*' before it
                // reaches LIKE. Numbers, names and body are therefore matched as patterns, not as
                // exact values.
                if (_fromNumber != "")
                    com.Parameters.AddWithValue("@fromNumber", tools.replaceACharWithPercent(_fromNumber, true, '*'));
                if (_toNumber != "")
                    com.Parameters.AddWithValue("@toNumber", tools.replaceACharWithPercent(_toNumber, true, '*'));
                if (_fromName != "")
                    com.Parameters.AddWithValue("@fromName", tools.replaceACharWithPercent(_fromName, true, '*'));
                if (_toName != "")
                    com.Parameters.AddWithValue("@toName", tools.replaceACharWithPercent(_toName, true, '*'));
                if (_body != "")
                    com.Parameters.AddWithValue("@body", tools.replaceACharWithPercent(_body, true, '*'));

                // The reader is returned open and the connection is not closed here. On failure it
                // logs and returns null.
                return com.ExecuteReader();
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.smsMessage, ExceptionHandling.subErrors.Search, ex, "");
                return null;
            }
        }
        //---------------------------
        public int insert(string _fromNumber, string _toNumber, string _body, string _sendCode, int _refID, refTypeEnum _refType, BELNOREL.Enums.smsStatusEnum _status, int _numberOfTry, bool _isFuture, DateTime _futureSendDate, BELNOREL.IChapyarBT.Enums.smsTypeEnum _smsType = BELNOREL.IChapyarBT.Enums.smsTypeEnum.send, bool sendThroughServiceLine = false, int _InternetOrGSM = -1, string _ExceptionDetail = "", DateTime _entryDate = new DateTime(), string _telegramFileToSendPath = "", BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum _telegramKeyboardType = (BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum)(-1))
        {
            // Adds one message row inside a single transaction and returns its new id. A failure
            // is logged and rethrown, unlike update and the delete methods, which report -1 or
            // false.
            try
            {
                // OUTPUT INSERTED.id goes into a table variable, and the final SELECT returns it,
                // so ExecuteScalar yields the new id.
                string query =
                    "BEGIN TRANSACTION;" +
                    "DECLARE @output_t TABLE (id int);" +
                    "INSERT INTO smsMessage (fromNumber,toNumber,body,sendCode,refID,refType,status,numberOfTry,entryDate,modifyDate,isFuture,futureSendDate,smsType,InternetOrGSM,ExceptionDetail,telegramFileToSendPath,telegramKeyboardType, checksum)" +
                    "OUTPUT INSERTED.id INTO @output_t " +
                    "VALUES (@fromNumber,@toNumber,@body,@sendCode,@refID,@refType,@status,@numberOfTry,@entryDate,@modifyDate,@isFuture,@futureSendDate,@smsType,@InternetOrGSM,@ExceptionDetail,@telegramFileToSendPath,@telegramKeyboardType, @checksum);" +
                    "SELECT * FROM @output_t;" +
                    "COMMIT;";

                SqlCommand com = GetSqlCommand(query, System.Data.CommandType.Text);
                // fromNumber and toNumber are stored exactly as passed. The telephone formatting
                // of FROM_NUMBER and TO_NUMBER applies only when the object is read.
                com.Parameters.AddWithValue("@fromNumber", _fromNumber);
                com.Parameters.AddWithValue("@toNumber", _toNumber);
                com.Parameters.AddWithValue("@body", _body);
                com.Parameters.AddWithValue("@sendCode", _sendCode);
                com.Parameters.AddWithValue("@refID", _refID);
                com.Parameters.AddWithValue("@refType", (int)_refType);
                com.Parameters.AddWithValue("@status", _status);
                com.Parameters.AddWithValue("@numberOfTry", _numberOfTry);
                // A default _entryDate means the server's current time is used, with 30 passed to
                // the server-time helper. modifyDate always uses the server time.
                com.Parameters.AddWithValue("@entryDate",_entryDate == new DateTime() ? dataBaseUtils.get_server_current_dateTime(con.ConnectionString, 30): _entryDate);
                com.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString, 30));
                com.Parameters.AddWithValue("@isFuture", _isFuture);
                // futureSendDate is stored even when _isFuture is false. SelectForSend reads it
                // only for rows that have isFuture set.
                com.Parameters.AddWithValue("@futureSendDate", _futureSendDate);
                com.Parameters.AddWithValue("@smsType", _smsType);
                com.Parameters.AddWithValue("@InternetOrGSM", _InternetOrGSM);
                com.Parameters.AddWithValue("@ExceptionDetail", _ExceptionDetail);
                com.Parameters.AddWithValue("@telegramFileToSendPath", _telegramFileToSendPath);
                com.Parameters.AddWithValue("@telegramKeyboardType", _telegramKeyboardType);

                // The checksum is generated only for service-line messages.
                // CanSendThroughServiceLine later checks the body against it, so changing the body
                // afterwards breaks that check. The automatic senders below pass
                // hasAdvancedExpression here.
                string checksum =
                    sendThroughServiceLine ?
                        BELNOREL.Tools.WebTools.SmsPatternTools.GenerateChecksum(_body):
                        "";

                com.Parameters.AddWithValue("@checksum", checksum);


                // The connection is opened just before execution, and the finally block closes it
                // on every path, including the rethrow.
                openConnection();

                object id_gen = com.ExecuteScalar();
                // A DBNull result becomes -1.
                int id = id_gen == DBNull.Value ? -1 : Convert.ToInt32(id_gen);

                return id;
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.smsMessage, ExceptionHandling.subErrors.insert, ex, "");


                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        //---------------------------
        public int update(int _id, string _fromNumber, string _toNumber, string _body, string _sendCode, int _refID, refTypeEnum _refType, BELNOREL.Enums.smsStatusEnum _status, int _numberOfTry, bool _isFuture, DateTime _futureSendDate, BELNOREL.IChapyarBT.Enums.smsTypeEnum _smsType, int _InternetOrGSM, string _ExceptionDetail)
        {
            // Overwrites every stored column of the row except entryDate, telegramFileToSendPath,
            // telegramKeyboardType and checksum, and stamps modifyDate with server time. It
            // returns the affected row count, which is 0 when the id does not exist, or -1 after
            // logging a failure.
            try
            {
                string s = "UPDATE smsMessage SET fromNumber=@fromNumber,toNumber=@toNumber,body=@body,sendCode=@sendCode,refID=@refID,refType=@refType,status=@status,numberOfTry=@numberOfTry,modifyDate=@modifyDate,isFuture=@isFuture,futureSendDate=@futureSendDate,smsType=@smsType,InternetOrGSM=@InternetOrGSM,ExceptionDetail=@ExceptionDetail WHERE id=@id";
                SqlCommand com = GetSqlCommand(s, System.Data.CommandType.Text);
                com.Parameters.AddWithValue("@id", _id);
                com.Parameters.AddWithValue("@fromNumber", _fromNumber);
                com.Parameters.AddWithValue("@toNumber", _toNumber);
                com.Parameters.AddWithValue("@body", _body);
                com.Parameters.AddWithValue("@sendCode", _sendCode);
                com.Parameters.AddWithValue("@refID", _refID);
                com.Parameters.AddWithValue("@refType", (int)_refType);
                com.Parameters.AddWithValue("@status", _status);
                com.Parameters.AddWithValue("@numberOfTry", _numberOfTry);
                com.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString, 30));
                com.Parameters.AddWithValue("@isFuture", _isFuture);
                com.Parameters.AddWithValue("@futureSendDate", _futureSendDate);
                com.Parameters.AddWithValue("@smsType", _smsType);
                com.Parameters.AddWithValue("@InternetOrGSM", _InternetOrGSM);
                com.Parameters.AddWithValue("@ExceptionDetail", _ExceptionDetail);
                openConnection();

                int afrows = com.ExecuteNonQuery();
                return afrows;
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.smsMessage, ExceptionHandling.subErrors.update, ex, "");
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        //---------------------------
        public int updateColumn(int _id, string columnName, Object value)
        {
            // Sets one column by name and stamps modifyDate. It returns the affected row count, or
            // -1 after a logged failure.
            try
            {
                if (Enum.GetNames(typeof(smsMessageEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                else
                {
                    // columnName goes into the SQL text itself, while the value travels as @cn.
                    string s = "UPDATE smsMessage SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                    SqlCommand com = GetSqlCommand(s, System.Data.CommandType.Text);
                    com.Parameters.AddWithValue("@id", _id);
                    com.Parameters.AddWithValue("@cn", value);
                    com.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString, 30));
                    openConnection();

                    int afrows = com.ExecuteNonQuery();
                    return afrows;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.smsMessage, ExceptionHandling.subErrors.updateColumn, ex, "");
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        //---------------------------
        public bool delete(int _id)
        {
            // Removes the row with this id. True means at least one row was removed. False covers
            // both a missing id and a logged failure.
            try
            {
                string s = "DELETE FROM smsMessage WHERE id=@id";
                SqlCommand com = GetSqlCommand(s, System.Data.CommandType.Text);
                com.Parameters.AddWithValue("@id", _id);
                openConnection();
                return com.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.smsMessage, ExceptionHandling.subErrors.delete, ex, "");
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        //---------------------------
        public bool deleteRelToRefID(int _refID, refTypeEnum _type)
        {
            try
            {
                // Both values are integers, so they are written straight into the SQL text.
                string s = "DELETE FROM smsMessage WHERE refID=" + _refID.ToString() + " AND refType=" + ((int)_type).ToString();
                // Removes every message tied to the record, whatever its status. sendChequeSMS
                // relies on this to clear a cheque's earlier reminders before it queues new ones.
                SqlCommand com = GetSqlCommand(s, System.Data.CommandType.Text);
                openConnection();
                return com.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.smsMessage, ExceptionHandling.subErrors.deleteRelToRefID, ex, "");
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        //---------------------------
        public bool deleteRelToColumn(string columnName, Object value)
        {
            try
            {
                // An unknown column name returns false before any SQL runs. Otherwise every row
                // whose column equals value is deleted.
                if (!Enum.GetNames(typeof(smsMessageEnum)).Any(f => string.Equals(f, columnName, StringComparison.OrdinalIgnoreCase)))
                    return false;
                string s = "DELETE FROM smsMessage WHERE " + columnName + "=@cn";
                SqlCommand com = GetSqlCommand(s, System.Data.CommandType.Text);
                com.Parameters.AddWithValue("@cn", value);
                openConnection();
                return com.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.smsMessage, ExceptionHandling.subErrors.deleteRelToColumn, ex, "");
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        //---------------------------
        public int get_count(BELNOREL.IChapyarBT.Enums.smsTypeEnum type = (BELNOREL.IChapyarBT.Enums.smsTypeEnum)(-1), BELNOREL.Enums.smsStatusEnum status = (BELNOREL.Enums.smsStatusEnum)(-1), DateTime _fromDate = new DateTime(), DateTime _toDate = new DateTime())
        {
            // Counts messages by type, status and futureSendDate range. Each filter is optional
            // and uses the same -1 and default DateTime markers as search.
            try
            {

                // The date range filters on futureSendDate, not entryDate, unlike search.
                string s = "SELECT count(*) FROM smsMessage WHERE 1=1 " + ((int)type != -1 ? " AND smsType=" + ((int)type).ToString() : "") + ((int)status != -1 ? " AND status=" + ((int)status).ToString() : "") + (_fromDate != new DateTime() ? " AND futureSendDate>=@fromDate" : "") + (_toDate != new DateTime() ? " AND futureSendDate<=@toDate" : "");

               
                SqlCommand com = GetSqlCommand(s, System.Data.CommandType.Text);
                if (_fromDate != new DateTime())
                    com.Parameters.AddWithValue("@fromDate", _fromDate);
                if (_toDate != new DateTime())
                    com.Parameters.AddWithValue("@toDate", _toDate);
                openConnection();
                object query = com.ExecuteScalar();
                // count(*) returns one number even when nothing matches, so an empty result counts
                // as 0. -1 is kept for errors.
                int n = query != DBNull.Value ? Convert.ToInt32(query) : 0;

                return n;
            }
            catch (Exception ex)
            {
                // Connectivity failures are handed to the coordinator and are not written to the
                // error log.
                if (DatabaseConnectionCoordinator.HandleExceptionIfConnectivityFailure(ex))
                    return -1;
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.smsMessage, ExceptionHandling.subErrors.get_count, ex, "");
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        //---------------------------
        //---------------------------
        public void sendWelcomeSMS(int _personID)
        {
            // Queues a welcome message for every eligible mobile of a person on each enabled
            // channel. SendAutomaticSMS and SendWelcomeSMS must both be on. Errors are logged and
            // rethrown.
            try
            {
                if (ConfigWrapper.Instance.SendAutomaticSMS == false)
                    return;

                if (ConfigWrapper.Instance.SendWelcomeSMS == false)
                    return;
                // A person id of -1 sends nothing and shows no dialog.
                if (_personID != -1)
                {
                    // This order carries only _personID. calcSMSString reads the customer's
                    // details through its PERSON.
                    orderClass sendOrder = new orderClass(-1, "", orderTypeEnum.unKnown, false, "", new DateTime(), new DateTime(), new DateTime(), _personID, "", "", new DateTime(), "", false, "", "", "", 0, false, -1, 0, 0, 0, 0, 0, 0, 0, -1, 0, -1, -1, -1, 0, 0, 0, 0, false, 0, 0, 0, 0, 0, false, "");
                    // PERSON must be loaded before the loop, because its MOBILES list and
                    // SEND_SMS_JUST_TO_MAIN flag decide who receives the message.
                    sendOrder.PERSON.select(_personID, true, false);


                    // When AskBeforeSendWelcomeSMS is off, send_t stays true and the message is
                    // queued without a dialog.
                    bool send_t = true;                    
                    // If the user answers No, nothing is queued on any channel.
                    if (ConfigWrapper.Instance.AskBeforeSendWelcomeSMS)
                    {
                        if (tools.showMessageBox("سوال", "آیا مایل به ارسال پیامک خوش‌آمدگویی هستید؟", false) == DialogResult.No)
                            send_t = false;
                    }
                    //--------------
                    if (send_t)
                    {
                        // One smsMessageClass and one TelegramRequestsClass serve every insert in
                        // the loop.
                        smsMessageClass sms = new smsMessageClass();
                        var telegramRequestClass = new TelegramRequestsClass();
                        foreach (PersonSMSMobilesClass mobileClass in sendOrder.PERSON.MOBILES)
                        {
                            // Only numbers beginning with "09" are used. When the person asks for
                            // the main number only, all other numbers are skipped.
                            if (!mobileClass.MOBILE.StartsWith("09"))
                                continue;
                            if (mobileClass.MAIN == false && sendOrder.PERSON.SEND_SMS_JUST_TO_MAIN == true)
                                continue;

                            // The template is filled once per mobile with refTypeEnum.order and an
                            // empty order item and cheque, while the queued rows point at the
                            // person.
                            var msgText = variable.calcSMSString(ConfigWrapper.Instance.NewCustomerSMS, sendOrder,
                                new orderItemsClass(), refTypeEnum.order, new ChequeClass(), financeType.unKnown,
                                0, "", out var hasAdvancedExpression);
                                                        
                            // Turns the leading 0 into the country code, for example "09121234567"
                            // becomes "989121234567". Messenger requests use this form, while the
                            // SMS row keeps the original number.
                            string dest =
                                mobileClass
                                    .MOBILE
                                    .Remove(0, 1)
                                    .Insert(0, "98");

                            //--------------
                            if (ConfigWrapper.Instance.SendType_SMS)
                            {
                               // This is queued as status Added with no future date, so
                               // SelectForSend picks it up on its next pass.
                               sms.insert(
                                        "-",
                                        mobileClass.MOBILE,
                                        msgText,
                                        "-",
                                        _personID,
                                        refTypeEnum.person,
                                        BELNOREL.Enums.smsStatusEnum.Added,
                                        0,
                                        false,
                                        dataBaseUtils.get_server_current_dateTime(con.ConnectionString,30),
                                        BELNOREL.IChapyarBT.Enums.smsTypeEnum.SMS_Panel,
                                        hasAdvancedExpression,
                                       -1,"",DateTime.MinValue,String.Empty,BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None);

                            }

                            //--------------
                            if (ConfigWrapper.Instance.SendType_Telegramyar)
                            {  
                                // Each enabled messenger gets its own request row with status
                                // Added. The switches are independent, so one mobile can receive
                                // the same text by SMS and by several messengers. These rows carry
                                // the person's NAME, the last four digits of the mobile and the 98
                                // form of the number, and they point back to the person.
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Telegramyar_Text,
                                    "ارسال پیام خوش‌آمدگویی - " + msgText,
                                    sendOrder.PERSON.NAME,
                                    GetMobileNumber(mobileClass),
                                    dest,
                                    msgText,
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    sendOrder.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    _personID,
                                    refTypeEnum.person,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }


                            //--------------
                            if (ConfigWrapper.Instance.SendViaWhatsapp)
                            {  
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Whatsapp_Text,
                                    "ارسال پیام خوش‌آمدگویی - " + msgText,
                                    sendOrder.PERSON.NAME,
                                    GetMobileNumber(mobileClass),
                                    dest,
                                    msgText,
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    sendOrder.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    _personID,
                                    refTypeEnum.person,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }

                            //--------------
                            if (ConfigWrapper.Instance.SendViaEitaa)
                            {   
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Eitaa_Text,
                                    "ارسال پیام خوش‌آمدگویی - " + msgText,
                                    sendOrder.PERSON.NAME,
                                    GetMobileNumber(mobileClass),                                    
                                    dest,
                                    msgText,                                    
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    sendOrder.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    _personID,
                                    refTypeEnum.person,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }

                            //--------------
                            if (ConfigWrapper.Instance.SendViaBale && BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.Bale))
                            {   
                                // Bale and Rubika need an active module as well as the config
                                // switch. Turning on only the switch queues nothing on those
                                // channels.
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Bale_Text,
                                    "ارسال پیام خوش‌آمدگویی - " + msgText,
                                    sendOrder.PERSON.NAME,
                                    GetMobileNumber(mobileClass),                                    
                                    dest,
                                    msgText,                                    
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    sendOrder.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    _personID,
                                    refTypeEnum.person,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }

                            //--------------
                            if (ConfigWrapper.Instance.SendViaRubika && BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.Rubika))
                            {   
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Rubika_Text,
                                    "ارسال پیام خوش‌آمدگویی - " + msgText,
                                    sendOrder.PERSON.NAME,
                                    GetMobileNumber(mobileClass),                                    
                                    dest,
                                    msgText,                                    
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    sendOrder.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    _personID,
                                    refTypeEnum.person,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }


                        }
                        
                        
                    }
                }

            }
            catch (Exception ex)
            {
                // The exception leaves the loop part-way, so mobiles and channels handled before
                // the failure keep their queued rows.
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.smsMessage, ExceptionHandling.subErrors.sendWelcomeSMS, ex, "");
                throw;
            }
               }
        //---------------------------
        /// <summary>
        /// The flow and step the order, or the item, stood at before the change, for either path.
        /// </summary>
        public void sendProcessSMS(int _refID, refTypeEnum _refType, string msgBoxTag, int LAST_PROCESS_EXECUTION_FLOW_ID, int LAST_PROCESS_ID)
        {
            // The order arguments and the item arguments receive the same earlier flow and step,
            // so whichever path runs compares against these two values.
            sendProcessSMS(_refID, _refType, msgBoxTag, LAST_PROCESS_EXECUTION_FLOW_ID, LAST_PROCESS_ID, LAST_PROCESS_EXECUTION_FLOW_ID, LAST_PROCESS_ID);
        }

        public void sendProcessSMS(int _refID, refTypeEnum _refType, string msgBoxTag, int beforeChangeItemFlowID, int beforeChangeItemProcessID, int beforeChangeOrderFlowID, int beforeChangeOrderProcessID)
        {

           //---
            configurationClass Configuration = new configurationClass();

            //---
            orderClass Order = new orderClass(0);
            // Queues the message for the step an order or order item has moved to. Nothing is sent
            // unless the configuration read from the database has SENDAUTOMATICSMS on, the process
            // has ACTIVE_SMS set, and the step or flow has actually changed. Recipients always
            // come from the order's person, even on the item path.
            orderItemsClass orderItem = new orderItemsClass();
            processesClass Process = new processesClass();
            try
            {
                // The settings are read from the database here, not from ConfigWrapper. The SMS,
                // bot and Telegramyar toggles below come from this object.
                Configuration.select(false, true);

                //------------------------
                if (!Configuration.SENDAUTOMATICSMS)
                    return;

                //------------اگر آخرین مرحله نوشته شده
                if (_refType == refTypeEnum.order)
                {
                    // On the order path, the template and flags come from the process attached to
                    // the loaded order.
                    Order.select(_refID, false, false);
                    Process = Order.PROCESS;                    
                    // For example, if the order is saved at LAST_PROCESS_ID 7 and LastFlowID 3 and
                    // the before values passed in are also 7 and 3, nothing is sent. If either one
                    // differs, the method goes on to the checks below.
                    int beforeChangeFlowID = beforeChangeOrderFlowID;
                    int beforeChangeProcessID = beforeChangeOrderProcessID;
                    // Returns early when both the last process and the flow are unchanged, so
                    // saving without moving the stage sends nothing.
                    if (Order.LAST_PROCESS_ID == beforeChangeProcessID && Order.LastFlowID == beforeChangeFlowID)
                        return;
                }
                else
                {
                    // On the item path, the item's own LAST_PROCESS_ID and LastFlowID are
                    // compared, not the order's.
                    orderItem.select(_refID, false, false);                  
                    int beforeChangeFlowID = beforeChangeItemFlowID;
                    int beforeChangeProcessID = beforeChangeItemProcessID;
                    if (orderItem.LAST_PROCESS_ID == beforeChangeProcessID && orderItem.LastFlowID == beforeChangeFlowID)
                        return;
                    
                    // On the item path, the parent order supplies the recipients and the item's
                    // last process supplies the template.
                    Order.select(orderItem.ORDER_ID, false, false);
                    Process.select(orderItem.LAST_PROCESS_ID, false);                    
                    
                }
                //-------------------------
                bool send = true;

                // With ACTIVE_SMS off, no message goes out on any channel. QUESTION_SMS only adds
                // a confirmation before sending.
                if (Process.ACTIVE_SMS == true)
                {
                    if (Process.QUESTION_SMS == true)
                    {
                        // The question is shown on the UI thread and tagged with msgBoxTag,
                        // because this method can run off the UI thread.
                        if (tools.showMessageBoxOnUiThread("سوال", "آیا مایل به ارسال پیامک  مرحله «" + Process.NAME + "» برای «" + BELNOREL.IChapyarBT.Enums.refTypeEnumManager.getName(_refType) + " #" + _refID + "»" + " هستید؟", true, msgBoxTag) == DialogResult.No)
                            send = false;
                    }
                    if (send)
                    {
                        smsMessageClass sms = new smsMessageClass();
                        var telegramRequestClass = new TelegramRequestsClass();
                        // As in the other senders, mobiles that do not start with "09" are
                        // skipped, and with SEND_SMS_JUST_TO_MAIN only the main mobile is kept.
                        foreach (PersonSMSMobilesClass mobileClass in Order.PERSON.MOBILES)
                        {
                            if (!mobileClass.MOBILE.StartsWith("09"))
                                continue;
                            if (mobileClass.MAIN == false && Order.PERSON.SEND_SMS_JUST_TO_MAIN == true)
                                continue;

                            var hasAdvancedExpression =false;
                            // Only this sender passes Process into calcSMSString. orderItem is the
                            // selected item on the item path and an empty one on the order path.
                            var msgText =
                                        variable.calcSMSString(
                                            Process.SMS,
                                            Order,
                                            orderItem,
                                            _refType,
                                            new ChequeClass(),
                                            financeType.unKnown,
                                            0,
                                            "",
                                            out hasAdvancedExpression,
                                            Process
                                        );

                            //--------------
                            string dest =
                                mobileClass
                                    .MOBILE
                                    .Remove(0, 1)
                                    .Insert(0, "98");

                            //--------------
                            if (Configuration.SEND_TYPE_SMS)
                            {
                                // The SMS row always points at the order, using Order.ID and
                                // refTypeEnum.order, even when an item triggered it.
                                sms.insert("-",
                                         mobileClass.MOBILE,
                                         msgText,
                                         "-",
                                         Order.ID,
                                         refTypeEnum.order,
                                         BELNOREL.Enums.smsStatusEnum.Added,
                                         0,
                                         false,
                                         dataBaseUtils.get_server_current_dateTime(con.ConnectionString, 30),
                                         BELNOREL.IChapyarBT.Enums.smsTypeEnum.SMS_Panel,
                                        hasAdvancedExpression,
                                       -1, "", DateTime.MinValue,String.Empty,BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None);

                            }

                            //--------------
                            if (Configuration.SEND_TYPE_BOT )
                            {  
                                // The bot channel appears only in this sender. It passes true
                                // where the other channels pass AlwaysAttachSocialSignature, and
                                // its switch comes from the loaded Configuration.
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Robot_Text,
                                    "ارسال پیام تغییر مرحله- " + msgText,
                                    GetContactName(Order),
                                    GetMobileNumber(mobileClass),
                                    dest,
                                    msgText,                                    
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    Order.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    Order.ID,
                                    refTypeEnum.order,
                                    false,
                                    true,
                                    DateTime.MinValue
                                );
                            }

                            //--------------
                            if (Configuration.SEND_TYPE_TELEGRAMYAR)
                            {  
                                // Messenger rows here use GetContactName, so the order's display
                                // name is shown instead of the person's name whenever the order
                                // has one.
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Telegramyar_Text,
                                    "ارسال پیام تغییر مرحله- " + msgText,
                                    GetContactName(Order),
                                    GetMobileNumber(mobileClass),
                                    dest,
                                    msgText,                                    
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    Order.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    Order.ID,
                                    refTypeEnum.order,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }

                            //--------------
                            if (ConfigWrapper.Instance.SendViaWhatsapp)
                            {  
                                // From here on, the WhatsApp, Eitaa, Bale and Rubika switches are
                                // read from ConfigWrapper, not from the Configuration loaded
                                // above.
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Whatsapp_Text,
                                    "ارسال پیام تغییر مرحله- " + msgText,
                                    GetContactName(Order),
                                    GetMobileNumber(mobileClass),
                                    dest,
                                    msgText,                                    
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    Order.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    Order.ID,
                                    refTypeEnum.order,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }

                            //--------------
                            if (ConfigWrapper.Instance.SendViaEitaa)
                            {  
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Eitaa_Text,
                                    "ارسال پیام تغییر مرحله- " + msgText,
                                    GetContactName(Order),
                                    GetMobileNumber(mobileClass),
                                    dest,
                                    msgText,                                    
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    Order.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    Order.ID,
                                    refTypeEnum.order,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }

                            //--------------
                            if (ConfigWrapper.Instance.SendViaBale && BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.Bale))
                            {  
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Bale_Text,
                                    "ارسال پیام تغییر مرحله- " + msgText,
                                    GetContactName(Order),
                                    GetMobileNumber(mobileClass),
                                    dest,
                                    msgText,                                    
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    Order.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    Order.ID,
                                    refTypeEnum.order,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }

                            //--------------
                            if (ConfigWrapper.Instance.SendViaRubika && BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.Rubika))
                            {  
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Rubika_Text,
                                    "ارسال پیام تغییر مرحله- " + msgText,
                                    GetContactName(Order),
                                    GetMobileNumber(mobileClass),
                                    dest,
                                    msgText,                                    
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    Order.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    Order.ID,
                                    refTypeEnum.order,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }


                        } //for each

                    }
                }
               }
            catch (Exception ex)
            {
                // Rows queued before the failure stay in place, and the finally block still
                // disposes Configuration.
                ExceptionHandling.ErrorHandler.writeError(
                   ExceptionHandling.classEnum.smsMessage,
                   ExceptionHandling.subErrors.sendProcessSMS,
                   ex,
                   "");
                throw;
            }
            finally
            {
               // This runs even after the early returns above.
               Configuration.Dispose();
            }
        }

        /// <summary>
        /// Returns the last 4 digits as a short label for the mobile, for example "09121234567"
        /// gives "4567". A number shorter than 4 characters throws.
        /// </summary>
        private static string GetMobileNumber(PersonSMSMobilesClass mobile)
        {
            return
                mobile.MOBILE
                .Substring(
                    mobile.MOBILE.Length - 4,
                    4
                );
        }

        /// <summary>
        /// Uses the order's display name when it has one, and otherwise the person's name.
        /// </summary>
        private static string GetContactName(orderClass sendOrder)
        {
            return
                string.IsNullOrEmpty(sendOrder.EXHIBITIVAE_NAME) ?
                    sendOrder.PERSON.NAME :
                    sendOrder.EXHIBITIVAE_NAME;
        }

        //---------------------------
        public void sendOrderAddedSMS(int _orderID)
        {
            // Queues the order-registered message for the order's person, or the Pishfactor
            // variant when IS_PISH_FACTOR is true. Each variant has its own config switch and
            // template, and the person's SEND_ORDER_ADDED_SMS must also be true.
            try
            {
                if (ConfigWrapper.Instance.SendAutomaticSMS == false)
                    return;
                orderClass Order = new orderClass(0);
                Order.select(_orderID);
                //--------------
                if (Order.IS_PISH_FACTOR == false && ConfigWrapper.Instance.SendOrderAddedSMS == false)
                    return;
                if (Order.IS_PISH_FACTOR && ConfigWrapper.Instance.SendPishfactorAddedSMS == false)
                    return;
                
                    // PERSON is selected explicitly by PERSON_ID before its flags and MOBILES are
                    // read.
                    Order.PERSON.select(Order.PERSON_ID);
                //--------------
                
                    if (Order.PERSON.SEND_ORDER_ADDED_SMS == true)
                {
                    bool send_t = true;
                  
                    if (ConfigWrapper.Instance.AskBeforeSendOrderAddedSMS)
                    {
                        // The dialog shows the order's ID and CAPTION. A No answer stops every
                        // channel.
                        if (tools.showMessageBox("سوال", "آیا مایل به ارسال پیامک ثبت سفارش برای سفارش شماره «" + Order.ID.ToString() + "» به موضوع «" + Order.CAPTION +  "» هستید؟", false) == DialogResult.No)
                            send_t = false;
                    }
                    //--------------
                    if (send_t)
                    {
                        smsMessageClass sms = new smsMessageClass();
                        var telegramRequestClass = new TelegramRequestsClass();
                        foreach (PersonSMSMobilesClass mobileClass in Order.PERSON.MOBILES)
                        {
                            if (mobileClass.MOBILE.StartsWith("09") == false)
                                continue;
                            if (mobileClass.MAIN == false && Order.PERSON.SEND_SMS_JUST_TO_MAIN == true)
                                continue;

                            // The same IS_PISH_FACTOR test that chose the switch above also
                            // chooses the template here.
                            var sendOrderSmsTemplate =
                                Order.IS_PISH_FACTOR ?
                                    ConfigWrapper.Instance.PishfactorAddedSMS :
                                    ConfigWrapper.Instance.OrderAddedSMS;

                            var hasAdvancedExpression = false;
                            var msgText =
                                variable.calcSMSString(
                                            sendOrderSmsTemplate,
                                            Order,
                                            new orderItemsClass(),
                                            refTypeEnum.order,
                                            new ChequeClass(),
                                            financeType.unKnown,
                                            0,
                                            "",
                                            out hasAdvancedExpression
                                        );
                            //--------------
                            string dest =
                               mobileClass
                                   .MOBILE
                                   .Remove(0, 1)
                                   .Insert(0, "98");

                            //--------------
                            if (ConfigWrapper.Instance.SendType_SMS)
                            {
                                // The SMS row points at the order, not at the person.
                                sms.insert(
                                        "-",
                                        mobileClass.MOBILE,
                                        msgText,
                                        "-",
                                        Order.ID,
                                        refTypeEnum.order,
                                        BELNOREL.Enums.smsStatusEnum.Added,
                                        0,
                                        false,
                                        dataBaseUtils.get_server_current_dateTime(con.ConnectionString, 30),
                                        BELNOREL.IChapyarBT.Enums.smsTypeEnum.SMS_Panel,
                                       hasAdvancedExpression,
                                       -1, "", DateTime.MinValue,String.Empty,BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None);


                            }
                            //--------------
                            if (ConfigWrapper.Instance.SendType_Telegramyar)
                            {  
                                // As in sendProcessSMS, messenger rows show GetContactName(Order)
                                // and point at the order.
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Telegramyar_Text,
                                    "ارسال پیام ثبت سفارش - " + msgText,
                                    GetContactName(Order),
                                    GetMobileNumber(mobileClass),
                                    dest,
                                    msgText,                                    
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    Order.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    Order.ID,
                                    refTypeEnum.order,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }

                            //--------------
                            if (ConfigWrapper.Instance.SendViaWhatsapp)
                            {  
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Whatsapp_Text,
                                    "ارسال پیام ثبت سفارش - " + msgText,
                                    GetContactName(Order),
                                    GetMobileNumber(mobileClass),
                                    dest,
                                    msgText,                                    
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    Order.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    Order.ID,
                                    refTypeEnum.order,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }

                            //--------------
                            if (ConfigWrapper.Instance.SendViaEitaa)
                            {   
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Eitaa_Text,
                                    "ارسال پیام ثبت سفارش - " + msgText,
                                    GetContactName(Order),
                                    GetMobileNumber(mobileClass),
                                    dest,
                                    msgText,                                    
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    Order.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    Order.ID,
                                    refTypeEnum.order,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }

                            //--------------
                            if (ConfigWrapper.Instance.SendViaBale && BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.Bale))
                            {  
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Bale_Text,
                                    "ارسال پیام ثبت سفارش - " + msgText,
                                    GetContactName(Order),
                                    GetMobileNumber(mobileClass),
                                    dest,
                                    msgText,                                    
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    Order.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    Order.ID,
                                    refTypeEnum.order,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }

                            //--------------
                            if (ConfigWrapper.Instance.SendViaRubika && BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.Rubika))
                            {  
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Rubika_Text,
                                    "ارسال پیام ثبت سفارش - " + msgText,
                                    GetContactName(Order),
                                    GetMobileNumber(mobileClass),
                                    dest,
                                    msgText,                                    
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    Order.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    Order.ID,
                                    refTypeEnum.order,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }



                        }


                    }
                }

            }
            catch (Exception ex)
            {
                // Errors go through the general writeError overload and are rethrown.
                ExceptionHandling.ErrorHandler.writeError(ex);
                throw;
            }
        }
        //---------------------------

        public void sendChequeSMS(int _chequeID, int _sendSMS=-1)
        {
            // Queues a reminder dated before a cheque's due date, by SMS only. A cheque with
            // IS_DARYAFTI true goes to its person's mobiles, and any other cheque goes to
            // ManagerMobile. SendAutomaticSMS and SendChequePaymentDay must both be on.
            bool send_t = true;
            smsMessageClass sms = new smsMessageClass();
            var telegramRequest = new TelegramRequestsClass();
            try
            {
                if (ConfigWrapper.Instance.SendAutomaticSMS == false)
                    return;
                //--------------
                if (ConfigWrapper.Instance.SendChequePaymentDay == false)
                    return;
                //--------------               
                //-------------
                if (ConfigWrapper.Instance.AskBeforeSendChequeSMS)
                {
                    DialogResult dr = DialogResult.None;
                    // _sendSMS is read only when asking is on. -1 shows the dialog. 0 deletes
                    // earlier reminders and sends nothing. 1 deletes them and queues new ones. Any
                    // other value queues without deleting.
                    if (_sendSMS == -1)
                        dr = tools.showMessageBox("سوال", "آیا مایل به ارسال پیامک سررسید چک‌ هستید؟", false);
                    
                    // Either answer deletes the cheque's earlier reminders, so resaving a cheque
                    // does not leave stale or duplicate reminders. When asking is off, nothing is
                    // deleted.
                    if ( dr == DialogResult.No || _sendSMS==0)
                    {
                        send_t = false;
                        //---------------
                        sms.deleteRelToRefID(_chequeID, refTypeEnum.cheque);
                    }
                    else if ( dr == DialogResult.Yes || _sendSMS==1)
                    {
                        send_t = true;
                        sms.deleteRelToRefID(_chequeID, refTypeEnum.cheque);                        
                        //---------------
                    }
                }
                //--------------
                if (send_t)
                {
                    // When send_t is false, nothing is loaded, so a No answer costs only the
                    // delete above.
                    ChequeClass Cheque = new ChequeClass();
                    // The cheque supplies PERSON_ID, CHEQUE_DATE and IS_DARYAFTI, and it is passed
                    // whole into calcSMSString for the template.
                    Cheque.select(_chequeID);
                    // A placeholder order that carries only the cheque's person id lets
                    // calcSMSString and the loop reach the person through PERSON.
                    orderClass Order = new orderClass(-1, "", orderTypeEnum.unKnown, false, "", new DateTime(), new DateTime(), new DateTime(), Cheque.PERSON_ID, "", "", new DateTime(), "", false, "", "", "", 0, false, -1, 0, 0, 0, 0, 0, 0, 0, -1, 0, -1, -1, -1, 0, 0, 0, 0, false, 0, 0, 0, 0, 0, false, "");
                    Order.PERSON.select(Cheque.PERSON_ID);
                    //---------------چک دریافتی
                  
                    if (Cheque.IS_DARYAFTI ==true)
                    {
                                
                        foreach (PersonSMSMobilesClass mobileClass in Order.PERSON.MOBILES)
                        {
                            if (!mobileClass.MOBILE.StartsWith("09"))
                                continue;
                            if (mobileClass.MAIN == false && Order.PERSON.SEND_SMS_JUST_TO_MAIN == true)
                                continue;

                            var hasAdvancedExpression = false;
                            var msgText =
                                variable.calcSMSString(
                                    ConfigWrapper.Instance.ChequeSMS,
                                    Order,
                                    new orderItemsClass(),
                                    refTypeEnum.order,
                                    Cheque,
                                    financeType.unKnown,
                                    0,
                                    "",
                                    out hasAdvancedExpression
                                );

                            //--------------
                            string dest =
                                mobileClass
                                    .MOBILE
                                    .Remove(0, 1)
                                    .Insert(0, "98");

                            //--------------
                            if (ConfigWrapper.Instance.SendType_SMS)
                            {
                                // The row is dated SendChequeSMSDayBefore days ahead of
                                // CHEQUE_DATE. For example, a cheque due on the 20th with a
                                // setting of 2 gets a futureSendDate of the 18th. SelectForSend
                                // takes it from the 18th and, because of its 2-day window, no
                                // later than the 20th.
                                sms.insert(
                                        "-",
                                        mobileClass.MOBILE,
                                        msgText,
                                        "-",
                                        _chequeID,
                                        refTypeEnum.cheque,
                                        BELNOREL.Enums.smsStatusEnum.Added,
                                        0,
                                        true,
                                        Cheque.CHEQUE_DATE.AddDays(ConfigWrapper.Instance.SendChequeSMSDayBefore * (-1)),
                                        BELNOREL.IChapyarBT.Enums.smsTypeEnum.SMS_Panel,
                                        hasAdvancedExpression,
                                     -1, "", DateTime.MinValue,String.Empty, BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None);
         
                            }
 
                        } 
                    }
                    else //--------------چک پرداختی
                    {

                        // ManagerMobile is used without the "09" check applied to person mobiles.
                        // An empty value makes Remove throw, and the error is logged and rethrown.
                        string dest = ConfigWrapper.Instance.ManagerMobile.Remove(0, 1).Insert(0, "98");

                        var hasAdvancedExpression = false;
                        var msgText =
                                    variable.calcSMSString(
                                                ConfigWrapper.Instance.ChequeSMS,
                                                Order,
                                                new orderItemsClass(),
                                                refTypeEnum.order,
                                                Cheque,
                                                financeType.unKnown,
                                                0,
                                                "",
                                                out hasAdvancedExpression
                                            );

                        //--------------
                        if (ConfigWrapper.Instance.SendType_SMS)
                        {
                            // The manager's row still points at the cheque, so deleteRelToRefID
                            // clears it along with any reminders queued for the person.
                            sms.insert(
                                    "-",
                                    ConfigWrapper.Instance.ManagerMobile,
                                    msgText,
                                    "-",
                                    _chequeID,
                                    refTypeEnum.cheque,
                                    BELNOREL.Enums.smsStatusEnum.Added,
                                    0,
                                    true,
                                    Cheque.CHEQUE_DATE.AddDays(ConfigWrapper.Instance.SendChequeSMSDayBefore * (-1)),
                                    BELNOREL.IChapyarBT.Enums.smsTypeEnum.SMS_Panel,
                                   hasAdvancedExpression,
                                  -1, "", DateTime.MinValue,String.Empty,BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None);




                        }
                    }


                }
                     }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ex);
                throw;
            }
        }
        //---------------------------
        public void sendPaySMS (int _personID, financeType _finance, decimal amount,string _description)
        {
            // Queues an accounting transaction message to a person. SendAutomaticSMS,
            // SendTransactionSMS and the person's SEND_TRANSACTION_SMS must all be true. The
            // placeholder order is built before the try and carries only the person id.
            orderClass Order = new orderClass(-1, "", orderTypeEnum.unKnown, false, "", new DateTime(), new DateTime(), new DateTime(), _personID, "", "", new DateTime(), "", false, "", "", "", 0, false, -1, 0, 0, 0, 0, 0, 0, 0, -1, 0, -1, -1, -1, 0, 0, 0, 0, false, 0, 0, 0, 0, 0, false, "");
            try
            {
                if (ConfigWrapper.Instance.SendAutomaticSMS == false)
                    return;
                //--------------
                if (ConfigWrapper.Instance.SendTransactionSMS== false)
                    return;
                //--------------               
                Order.PERSON.select(_personID);
                if (Order.PERSON.SEND_TRANSACTION_SMS == true)
                {
                    bool send_t = true;
                    if (ConfigWrapper.Instance.AskBeforeSendTransactionSMS)
                    {
                        if (tools.showMessageBox("سوال", "آیا مایل به ارسال پیامک تراکنش حسابداری هستید؟", false) == DialogResult.No)
                            send_t = false;
                    }
                    //--------------
                    if (send_t)
                    {
                        smsMessageClass sms = new smsMessageClass();
                        var telegramRequestClass = new TelegramRequestsClass();
                        foreach (PersonSMSMobilesClass mobileClass in Order.PERSON.MOBILES)
                        {
                            if (!mobileClass.MOBILE.StartsWith("09"))
                                continue;
                            if (mobileClass.MAIN == false && Order.PERSON.SEND_SMS_JUST_TO_MAIN == true)
                                continue;
                            var hasAdvancedExpression = false;   
                               // Only this sender passes a real finance type, amount and
                               // description into the template. The others pass unKnown, 0 and an
                               // empty string.
                               var msgText =
                                        variable.calcSMSString(
                                                    ConfigWrapper.Instance.TransactionSMS,
                                                    Order,
                                                    new orderItemsClass(),
                                                    refTypeEnum.order,
                                                    new ChequeClass(),
                                                    _finance,
                                                    amount,
                                                    _description,
                                                    out hasAdvancedExpression
                                                );
                               //--------------
                            string dest =
                                mobileClass
                                    .MOBILE
                                    .Remove(0, 1)
                                    .Insert(0, "98");

                            //--------------
                            if (ConfigWrapper.Instance.SendType_SMS)
                            {
                                // The row points at the person rather than an order, even though
                                // the template was filled as refTypeEnum.order.
                                sms.insert(
                                        "-",
                                        mobileClass.MOBILE,
                                        msgText,
                                        "-",
                                        _personID,
                                        refTypeEnum.person,
                                        BELNOREL.Enums.smsStatusEnum.Added,
                                        0,
                                        false,
                                        dataBaseUtils.get_server_current_dateTime(con.ConnectionString, 30),
                                        BELNOREL.IChapyarBT.Enums.smsTypeEnum.SMS_Panel,
                                        hasAdvancedExpression,
                                       -1, "", DateTime.MinValue, String.Empty,BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None);
                        

                            }

                            //--------------
                            if (ConfigWrapper.Instance.SendType_Telegramyar)
                            {  
                                // Messenger rows show the person's NAME and point at the person.
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Telegramyar_Text,
                                    "ارسال  پیام تراکنش حسابداری - " + msgText,
                                    Order.PERSON.NAME,
                                    GetMobileNumber(mobileClass),
                                    dest,
                                    msgText,                                    
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    Order.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    _personID,
                                    refTypeEnum.person,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }


                            //--------------
                            if (ConfigWrapper.Instance.SendViaWhatsapp)
                            {  
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Whatsapp_Text,
                                    "ارسال  پیام تراکنش حسابداری - " + msgText,
                                    Order.PERSON.NAME,
                                    GetMobileNumber(mobileClass),
                                    dest,
                                    msgText,                                    
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    Order.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    _personID,
                                    refTypeEnum.person,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }

                            //--------------
                            if (ConfigWrapper.Instance.SendViaEitaa)
                            {   
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Eitaa_Text,
                                    "ارسال  پیام تراکنش حسابداری - " + msgText,
                                    Order.PERSON.NAME,
                                    GetMobileNumber(mobileClass),
                                    dest,
                                    msgText,                                   
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    Order.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    _personID,
                                    refTypeEnum.person,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }

                            //--------------
                            if (ConfigWrapper.Instance.SendViaBale && BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.Bale))
                            {   
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Bale_Text,
                                    "ارسال  پیام تراکنش حسابداری - " + msgText,
                                    Order.PERSON.NAME,
                                    GetMobileNumber(mobileClass),
                                    dest,                                    
                                    msgText,                                    
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    Order.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    _personID,
                                    refTypeEnum.person,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }

                            //--------------
                            if (ConfigWrapper.Instance.SendViaRubika && BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.Rubika))
                            {  
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Rubika_Text,
                                    "ارسال  پیام تراکنش حسابداری - " + msgText,
                                    Order.PERSON.NAME,
                                    GetMobileNumber(mobileClass),
                                    dest,
                                    msgText,                                    
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    Order.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    _personID,
                                    refTypeEnum.person,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }


                        } //FOR EACH


                    }
                }

            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ex);
                throw;
            }
        }
        //---------------------------
        //---------------------------
        public void sendThankCallSMS(int _personID, string _number)
        {
            // Queues a thank-you message after a call, either to a saved person's mobiles or, when
            // _personID is -1, to the raw _number. The question is asked before the number is
            // checked, so a bad number shows the question and then the error.
            orderClass Order = new orderClass(0);
            processesClass Process = new processesClass();
            smsMessageClass sms = new smsMessageClass();
            var telegramRequestClass = new TelegramRequestsClass();
            try
            {
                if (ConfigWrapper.Instance.SendAutomaticSMS == false)
                    return;
                //--------------
                if (ConfigWrapper.Instance.SendThanksCallSMS == false)
                    return;
                //--------------               
                //------------
                bool send_t = true;
                if (ConfigWrapper.Instance.AskBeforeSendThankCallSMS)
                {
                    if (tools.showMessageBox("سوال", "آیا مایل به ارسال پیامک تشکر تماس هستید؟", false) == DialogResult.No)
                        send_t = false;
                }
                //--------------

                //------------
                if (_personID != -1)
                {
                    // With a person id, the same mobile filters as the other senders apply. Order
                    // is a placeholder that only carries this PERSON.
                    Order.PERSON.select(_personID);
                    //--------------
                    if (send_t)
                    {
                        foreach (PersonSMSMobilesClass mobileClass in Order.PERSON.MOBILES)
                        {
                            if (!mobileClass.MOBILE.StartsWith("09"))
                                continue;
                            if (mobileClass.MAIN == false && Order.PERSON.SEND_SMS_JUST_TO_MAIN == true)
                                continue;

                            var hasAdvancedExpression = false;
                            var msgText =
                                        variable.calcSMSString(
                                                    ConfigWrapper.Instance.ThankCallSMS,
                                                    Order,
                                                    new orderItemsClass(),
                                                    refTypeEnum.order,
                                                    new ChequeClass(),
                                                    financeType.unKnown,
                                                    0,
                                                    "",
                                                    out hasAdvancedExpression
                                                );
                                                                               
                            //--------------
                            string dest =
                                mobileClass
                                    .MOBILE
                                    .Remove(0, 1)
                                    .Insert(0, "98");

                            //--------------
                            if (ConfigWrapper.Instance.SendType_SMS)
                            {
                                sms.insert(
                                        "-",
                                        mobileClass.MOBILE,
                                        msgText,
                                        "-",
                                        _personID,
                                        refTypeEnum.person,
                                        BELNOREL.Enums.smsStatusEnum.Added,
                                        0,
                                        false,
                                        dataBaseUtils.get_server_current_dateTime(con.ConnectionString, 30),
                                        BELNOREL.IChapyarBT.Enums.smsTypeEnum.SMS_Panel,
                                        hasAdvancedExpression,
                                        -1, "", DateTime.MinValue, String.Empty,BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None);
           
                            }

                            //--------------
                            if (ConfigWrapper.Instance.SendType_Telegramyar)
                            {  
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Telegramyar_Text,
                                    "ارسال  پیام تشکر تماس - " + msgText,
                                    Order.PERSON.NAME,
                                    GetMobileNumber(mobileClass),
                                    dest,
                                    msgText,
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    Order.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    _personID,
                                    refTypeEnum.person,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }

                            //--------------------
                            if (ConfigWrapper.Instance.SendViaWhatsapp)
                            {  
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Whatsapp_Text,
                                    "ارسال  پیام تشکر تماس - " + msgText,
                                    Order.PERSON.NAME,
                                    GetMobileNumber(mobileClass),
                                    dest,
                                    msgText,                                    
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    Order.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    _personID,
                                    refTypeEnum.person,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }

                            //--------------
                            if (ConfigWrapper.Instance.SendViaEitaa)
                            {  
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Eitaa_Text,
                                    "ارسال  پیام تشکر تماس - " + msgText,
                                    Order.PERSON.NAME,
                                    GetMobileNumber(mobileClass),
                                    dest,
                                    msgText,                                    
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    Order.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    _personID,
                                    refTypeEnum.person,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }

                            //--------------
                            if (ConfigWrapper.Instance.SendViaBale && BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.Bale))
                            {   
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Bale_Text,
                                    "ارسال  پیام تشکر تماس - " + msgText,
                                    Order.PERSON.NAME,
                                    GetMobileNumber(mobileClass),
                                    dest,
                                    msgText,                                    
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    Order.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    _personID,
                                    refTypeEnum.person,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }

                            //--------------
                            if (ConfigWrapper.Instance.SendViaRubika && BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.Rubika))
                            {  
                                telegramRequestClass.insert(
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Rubika_Text,
                                    "ارسال  پیام تشکر تماس - " + msgText,
                                    Order.PERSON.NAME,
                                    GetMobileNumber(mobileClass),
                                    dest,
                                    msgText,                                    
                                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                    Order.PERSON.ID,
                                    "",
                                    BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    _personID,
                                    refTypeEnum.person,
                                    false,
                                    ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                    DateTime.MinValue
                                );
                            }


                        } //FOR EACH

                    }
                }
                else
                {
                    //---if mobile number entered
                    if (!_number.StartsWith("09"))
                    {
                        // A number that does not start with "09" gets an error dialog and nothing
                        // is queued, even after a Yes to the question.
                        tools.showMessageBox("خطا", "شماره وارد شده (" + _number + ") صحیح نیست", false);
                        return;
                    }
                    if (send_t)
                    {
                        // Here Order has no person loaded, so the template is filled without
                        // person data. Only the SMS and Telegramyar channels are used, with refID
                        // -1 and refTypeEnum.none.
                        var hasAdvancedExpression = false;
                        var msgText =
                            variable.calcSMSString(
                                        ConfigWrapper.Instance.ThankCallSMS,
                                        Order,
                                        new orderItemsClass(),
                                        refTypeEnum.order,
                                        new ChequeClass(),
                                        financeType.unKnown,
                                        0,
                                        "",
                                        out hasAdvancedExpression
                                    );


                        //--------------
                        string dest =
                            _number
                                .Remove(0, 1)
                                .Insert(0, "98");

                        //--------------
                        if (ConfigWrapper.Instance.SendType_SMS)
                        {
                            // With no person, the row uses refID -1 and refTypeEnum.none, so it is
                            // not tied to any person or order.
                            sms.insert(
                                    "-",
                                    _number,
                                    msgText,
                                    "-",
                                    -1,
                                    refTypeEnum.none,
                                    BELNOREL.Enums.smsStatusEnum.Added,
                                    0,
                                    false,
                                    dataBaseUtils.get_server_current_dateTime(con.ConnectionString, 30),
                                    BELNOREL.IChapyarBT.Enums.smsTypeEnum.SMS_Panel,
                                    hasAdvancedExpression,
                                    -1, "", DateTime.MinValue,String.Empty,BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None);

                        }

                        //--------------
                        if (ConfigWrapper.Instance.SendType_Telegramyar)
                        {  
                            // The last four digits are cut inline here, the same way
                            // GetMobileNumber does for stored mobiles. The NAME and ID come from
                            // the PERSON of a placeholder order that is never selected on this
                            // path.
                            telegramRequestClass.insert(
                                BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Telegramyar_Text,
                                "ارسال  پیام تشکر تماس - " + msgText,
                                Order.PERSON.NAME,
                                _number.Substring(
                                    _number.Length - 4,
                                    4
                                ),
                                dest,
                                msgText,
                                BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                                Order.PERSON.ID,
                                "",
                                BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                -1,
                                refTypeEnum.none,
                                false,
                                ConfigWrapper.Instance.AlwaysAttachSocialSignature,
                                DateTime.MinValue
                            );
                        }


                    }
                }
                
            }
            catch (Exception ex)
            {
                // Logged under the sendOrderAddedSMS sub-error code and rethrown.
                ExceptionHandling.ErrorHandler.writeError(
                   ExceptionHandling.classEnum.smsMessage,
                   ExceptionHandling.subErrors.sendOrderAddedSMS,
                   ex,
                   "");
                throw ex;
            }
        }
        //---------------------------
        public void sendTelegramData(int _personID, string _caption, string _filePath, BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum keyboard = BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None, int refID = -1, refTypeEnum refType = refTypeEnum.none)
        {
            // Queues one robot document request for a person, with the caption, file path and
            // keyboard. No SMS row is written and no config switch is checked. The mobile label
            // and destination are passed empty, which leaves _personID as the only recipient
            // detail given.
            try
            { 
                personClass Person = new personClass();
                // The person is selected only to put their NAME on the request.
                Person.select(_personID);
                //------------------------

                var telegramRequestClass = new TelegramRequestsClass();
                telegramRequestClass.insert(
                    BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.Send_Robot_Document,
                    "ارسال داده - " + _caption,
                    Person.NAME,
                    "",
                    "",
                    _caption,
                    BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Added,
                    _personID,
                    _filePath,
                    keyboard,
                    refID,
                    refType,
                    false,
                    false,
                    DateTime.MinValue
                );
               
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(
                   ExceptionHandling.classEnum.smsMessage,
                   ExceptionHandling.subErrors.sendTelegramData,
                   ex,
                   "");
                throw ex;
            }
        }
        //---------------------------
        //------------گت-ـو-ست--------------
        public int ID { get { return id; } set { id = value; } }
        /// <summary>
        /// The getter returns a formatted number while the setter stores the raw value, so reading
        /// and then writing the value back changes what is stored. TO_NUMBER behaves the same way.
        /// </summary>
        public string FROM_NUMBER { get { return StringExtension.GetTelephonFormat(fromNumber, true); } set { fromNumber = value; } }
        /// <summary>
        /// InitializeVariables fills this from the person lookup, so it holds the joined names or
        /// "[---]" and never a stored column.
        /// </summary>
        public string FROM_NAME { get { return fromName; } set { fromName = value; } }
        public string TO_NUMBER { get { return StringExtension.GetTelephonFormat(toNumber, true); } set { toNumber = value; } }
        public string TO_NAME { get { return toName; } set { toName = value; } }
        public string BODY { get { return body; } set { body = value; } }
        public string SEND_CODE { get { return sendCode; } set { sendCode = value; } }
        public int REF_ID { get { return refID; } set { refID = value; } }
        public refTypeEnum REF_TYPE { get { return refType; } set { refType = value; } }
        /// <summary>
        /// Builds a new refTypeEnumManager on every read and looks up the display name in its list.
        /// STATUS_STR and SMS_TYPE_STR follow the same pattern.
        /// </summary>
        public string REF_TYPE_STR
        {
            get
            {
                BELNOREL.IChapyarBT.Enums.refTypeEnumManager r = new BELNOREL.IChapyarBT.Enums.refTypeEnumManager();
                return r.getName(REF_TYPE, r.getList());
            }
        }
        public BELNOREL.Enums.smsStatusEnum STATUS { get { return status; } set { status = value; } }
        public string STATUS_STR
        {
            get
            {
                BELNOREL.Enums.smsStatusEnumManager r = new BELNOREL.Enums.smsStatusEnumManager();
                return r.getName(STATUS, r.getList());
            }
        }
        /// <summary>
        /// The send methods in this class always insert 0 here and never raise it.
        /// </summary>
        public int NUMBER_OF_TRY { get { return numberOfTry; } set { numberOfTry = value; } }
        public DateTime ENTRY_DATE { get { return entryDate; } set { entryDate = value; } }
        /// <summary>
        /// Converted by miladiToShamsiString on every read. There is no setter, so it always
        /// follows ENTRY_DATE, and FA_MODIFY_DATE and FA_FUTURE_SEND_DATE work the same way.
        /// </summary>
        public string FA_ENTRY_DATE { get { return tools.miladiToShamsiString(ENTRY_DATE, false, true); } }
        public DateTime MODIFY_DATE { get { return modifyDate; } set { modifyDate = value; } }
        public string FA_MODIFY_DATE { get { return tools.miladiToShamsiString(MODIFY_DATE, false, true); } }
        public bool IS_FUTURE { get { return isFuture; } set { isFuture = value; } }
        public DateTime FUTURE_SEND_DATE { get { return futureSendDate; } set { futureSendDate = value; } }
        public string FA_FUTURE_SEND_DATE { get { return tools.miladiToShamsiString(FUTURE_SEND_DATE, false, true); } }
        public BELNOREL.IChapyarBT.Enums.smsTypeEnum SMS_TYPE { get { return smsType; } set { smsType = value; } }
        public string SMS_TYPE_STR
        {
            get
            {
                BELNOREL.IChapyarBT.Enums.smsTypeEnumManager r = new BELNOREL.IChapyarBT.Enums.smsTypeEnumManager();
                return r.getName(SMS_TYPE, r.getList());
            }
        }
        public int INTERNET_OR_GSM { get { return InternetOrGSM; } set { InternetOrGSM = value; } }
        public string EXCEPTION_DETAIL { get { return ExceptionDetail; } set { ExceptionDetail = value; } }
        public string TELEGRAM_FILE_TO_SEND_PATH { get { return telegramFileToSendPath; } set { telegramFileToSendPath = value; } }
        public BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum TELEGRAM_KEYBOARD_TYPE { get { return telegramKeyboardType; } set { telegramKeyboardType = value; } }
        
        /// <summary>
        /// InitializeVariables sets this from the row and init copies it. Assigning it writes
        /// nothing to the database.
        /// </summary>
        public string Checksum { get => checksum; set => checksum = value; }

        /// <summary>
        /// True only when BODY still matches the checksum that insert stored. That checksum is
        /// generated only for messages inserted with sendThroughServiceLine true.
        /// </summary>
        public bool CanSendThroughServiceLine
        {
            // Recomputed on every read from the current BODY and Checksum, so changing either
            // property changes the result at once.
            get =>
                BELNOREL.Tools.WebTools
                .SmsPatternTools
                .PatternIsValid(
                    this.BODY,
                    this.Checksum
                );
        }
    }
}
