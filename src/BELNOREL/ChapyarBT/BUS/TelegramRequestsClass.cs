/*
 * Stores one row of the TelegramRequests table, a queue of outgoing message requests, and does all
 * the SQL work for that table over the connection `con` inherited from mainDataBase. Single-row
 * reads fill this object's fields. Reader-returning queries hand an open SqlDataReader to the
 * caller, who passes it to getList or InitializeVariables. Insert, update and delete methods take
 * their values as arguments and write straight to the table. InsertImageWatermarkRequest builds
 * one request per valid mobile number of the person who owns an order item. A second class pairs
 * each request type with a display name for lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using PriorityHandler;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.IChapyarBT.Enums;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Holds one TelegramRequests row in private fields. select and InitializeVariables overwrite
    /// those fields. insert, update, updateColumn and the delete methods do not read or change
    /// them; they work only from their arguments.
    /// </summary>
    public class TelegramRequestsClass : mainDataBase
    {
        #region variables
        private int id;
        private TelegramRequestTypeEnum telegramRequestType;
        private string requestText;
        private string firstName;
        private string lastName;
        private string mobile;
        private string stringText;
        private TelegramRequestStatusEnum telegramRequestStatus;
        private DateTime entryDate;
        private DateTime doneDate;
        private string errorText;
        private int personID;
        private string telegramFileToSendPath;
        private TelegramKeyboardTypeEnum telegramKeyboardType;
        private int refID;
        private ChapyarHelper.ChapyarSystem.Enums.refTypeEnum refType;
        /// <summary>
        /// Marks a request that should go out at futureSendDate rather than on entry;
        /// selectWaitingForExecuteRequests uses both fields to find such rows.
        /// </summary>
        private bool isFuture = false;
        private DateTime futureSendDate;

        /// <summary>
        /// Read from the HasTelegramSignature column and written by insert and update. It is passed
        /// through as a plain flag, with no other logic here.
        /// </summary>
        private bool HasTelegramSignature = false;
        /// <summary>
        /// Filled only from the response_text column when reading. insert and update never write
        /// it, so its value comes from whatever else updates that column.
        /// </summary>
        private string response_text;
        #endregion

        #region methods

        /// <summary>
        /// Leaves every field at its default. getList and InsertImageWatermarkRequest create
        /// objects this way before filling them or calling methods on them.
        /// </summary>
        public TelegramRequestsClass()
        {

        }

        /// <summary>
        /// Copies each argument into the matching field. There is no response argument, so
        /// response_text stays null for objects built this way.
        /// </summary>
        public TelegramRequestsClass(
        int _id ,  
        TelegramRequestTypeEnum _telegramRequestType ,  
        string _requestText ,  
        string _firstName ,  
        string _lastName ,  
        string _mobile ,  
        string _stringText ,  
        TelegramRequestStatusEnum _telegramRequestStatus ,  
        DateTime _entryDate ,  
        DateTime _doneDate ,  
        string _errorText ,  
        int _personID ,  
        string _telegramFileToSendPath ,  
        TelegramKeyboardTypeEnum _telegramKeyboardType ,  
        int _refID ,  
        ChapyarHelper.ChapyarSystem.Enums.refTypeEnum _refType ,  
        bool _isFuture ,  
        DateTime _futureSendDate ,
        bool _HasTelegramSignature
        )
        {
            id = _id;
            telegramRequestType = _telegramRequestType;
            requestText = _requestText;
            firstName = _firstName;
            lastName = _lastName;
            mobile = _mobile;
            stringText = _stringText;
            telegramRequestStatus = _telegramRequestStatus;
            entryDate = _entryDate;
            doneDate = _doneDate;
            errorText = _errorText;
            personID = _personID;
            telegramFileToSendPath = _telegramFileToSendPath;
            telegramKeyboardType = _telegramKeyboardType;
            refID = _refID;
            refType = _refType;
            isFuture = _isFuture;
            futureSendDate = _futureSendDate;
            HasTelegramSignature = _HasTelegramSignature;
        }

        /// <summary>
        /// Copies the reader's current row into the fields and returns true, or resets the fields
        /// and returns false when the result set has no rows. With isSingle true it calls Read once
        /// itself, as select needs. With isSingle false the caller must already have called Read,
        /// as getList does in its loop. The result of Read is not checked here, so HasRows decides
        /// which branch runs.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // Only the first row is consumed in single mode; any further rows in the
                    // reader are ignored.
                    if (isSingle)
                        sdr.Read();

                    // Each column is looked up by the name of a TelegramRequestsEnum member, so
                    // those member names must match the table's column names exactly. The value
                    // comes back as object and is cast to the field's type, with enum fields cast
                    // from Int32.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32 ,sdr, TelegramRequestsEnum.id.ToString(), -1, "", false, false, false, false, false);  
                    telegramRequestType = (TelegramRequestTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32 ,sdr, TelegramRequestsEnum.telegramRequestType.ToString(), -1, "", false, false, false, false, false);  
                    requestText = (string)dataBaseUtils.return_Sdr_value(TypeCode.String ,sdr, TelegramRequestsEnum.requestText.ToString(), -1, "", false, false, false, false, false);  
                    firstName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String ,sdr, TelegramRequestsEnum.firstName.ToString(), -1, "", false, false, false, false, false);  
                    lastName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String ,sdr, TelegramRequestsEnum.lastName.ToString(), -1, "", false, false, false, false, false);  
                    mobile = (string)dataBaseUtils.return_Sdr_value(TypeCode.String ,sdr, TelegramRequestsEnum.mobile.ToString(), -1, "", false, false, false, false, false);  
                    stringText = (string)dataBaseUtils.return_Sdr_value(TypeCode.String ,sdr, TelegramRequestsEnum.stringText.ToString(), -1, "", false, false, false, false, false);  
                    telegramRequestStatus = (TelegramRequestStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32 ,sdr, TelegramRequestsEnum.telegramRequestStatus.ToString(), -1, "", false, false, false, false, false);  
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime ,sdr, TelegramRequestsEnum.entryDate.ToString(), -1, "", false, false, false, false, false);  
                    doneDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime ,sdr, TelegramRequestsEnum.doneDate.ToString(), -1, "", false, false, false, false, false);  
                    errorText = (string)dataBaseUtils.return_Sdr_value(TypeCode.String ,sdr, TelegramRequestsEnum.errorText.ToString(), -1, "", false, false, false, false, false);  
                    personID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32 ,sdr, TelegramRequestsEnum.personID.ToString(), -1, "", false, false, false, false, false);  
                    telegramFileToSendPath = (string)dataBaseUtils.return_Sdr_value(TypeCode.String ,sdr, TelegramRequestsEnum.telegramFileToSendPath.ToString(), -1, "", false, false, false, false, false);  
                    telegramKeyboardType = (TelegramKeyboardTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32 ,sdr, TelegramRequestsEnum.telegramKeyboardType.ToString(), -1, "", false, false, false, false, false);  
                    refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32 ,sdr, TelegramRequestsEnum.refID.ToString(), -1, "", false, false, false, false, false);  
                    refType = (ChapyarHelper.ChapyarSystem.Enums.refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32 ,sdr, TelegramRequestsEnum.refType.ToString(), -1, "", false, false, false, false, false);  
                    // isFuture and futureSendDate are read for every row, even when isFuture is
                    // false; insert fills futureSendDate with the current time in that case.
                    isFuture = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean ,sdr, TelegramRequestsEnum.isFuture.ToString(), -1, "", false, false, false, false, false);  
                    futureSendDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime ,sdr, TelegramRequestsEnum.futureSendDate.ToString(), -1, "", false, false, false, false, false);
                    HasTelegramSignature = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TelegramRequestsEnum.HasTelegramSignature.ToString(), -1, "", false, false, false, false, false);
                    // Assigned through the Response_text property, which writes to the same
                    // response_text field.
                    Response_text = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, TelegramRequestsEnum.response_text.ToString(), -1, "", false, false, false, false, false);
                    return true;
                }
                else
                {
                    // Resets every field so that an object reused after an earlier successful read
                    // does not keep stale values. Status becomes ASAPExecution and the keyboard
                    // type becomes UnKnown rather than their zero defaults.
                    id = 0;
                    telegramRequestType = default(TelegramRequestTypeEnum);
                    requestText = null;
                    firstName = null;
                    lastName = null;
                    mobile = null;
                    stringText = null;
                    telegramRequestStatus = TelegramRequestStatusEnum.ASAPExecution;
                    entryDate = default(DateTime);
                    doneDate = default(DateTime);
                    errorText = null;
                    personID = 0;
                    telegramFileToSendPath = null;
                    telegramKeyboardType = TelegramKeyboardTypeEnum.UnKnown;
                    refID = 0;
                    // The number is cast to refTypeEnum as it stands and used as the empty marker
                    // for refType.
                    refType = (ChapyarHelper.ChapyarSystem.Enums.refTypeEnum)999;
                    isFuture = false;
                    futureSendDate = default(DateTime);
                    HasTelegramSignature = false;
                    // Response_text becomes an empty string, while the other text fields in this
                    // branch become null.
                    Response_text = "";
                    return false;
                }
            }
            catch (Exception exception)
            {
                // Logs under the InitializeVariables sub-error tag before rethrowing, so the
                // caller still sees the failure.
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.BT, ExceptionHandling.subErrors.TelegramRequests_InitializeVariables, exception);
                throw exception;
            }

        }

        /// <summary>
        /// Copies every field from another instance, including Response_text, which the full
        /// constructor cannot set. Strings are shared, not duplicated, which is harmless because
        /// strings are immutable.
        /// </summary>
        public void init(TelegramRequestsClass TelegramRequestsC)
        {
            id = TelegramRequestsC.id;  
            telegramRequestType = TelegramRequestsC.telegramRequestType;  
            requestText = TelegramRequestsC.requestText;  
            firstName = TelegramRequestsC.firstName;  
            lastName = TelegramRequestsC.lastName;  
            mobile = TelegramRequestsC.mobile;  
            stringText = TelegramRequestsC.stringText;  
            telegramRequestStatus = TelegramRequestsC.telegramRequestStatus;  
            entryDate = TelegramRequestsC.entryDate;  
            doneDate = TelegramRequestsC.doneDate;  
            errorText = TelegramRequestsC.errorText;  
            personID = TelegramRequestsC.personID;  
            telegramFileToSendPath = TelegramRequestsC.telegramFileToSendPath;  
            telegramKeyboardType = TelegramRequestsC.telegramKeyboardType;  
            refID = TelegramRequestsC.refID;  
            refType = TelegramRequestsC.refType;  
            isFuture = TelegramRequestsC.isFuture;  
            futureSendDate = TelegramRequestsC.futureSendDate;
            HasTelegramSignature = TelegramRequestsC.HasTelegramSignature;
            Response_text = TelegramRequestsC.Response_text;
        }

        /// <summary>
        /// Loads the row with the given id into this object. It returns true when the row exists,
        /// and returns false with fields reset when it does not. The connection is closed in
        /// finally, after InitializeVariables has already copied the values out of the reader.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                String sql = "SELECT * FROM TelegramRequests WHERE id=@id";            
                SqlCommand sqlCommand = new SqlCommand(sql, con);
                sqlCommand.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = sqlCommand.ExecuteReader();

                // Uses the default isSingle = true, so InitializeVariables performs the single
                // Read itself.
                return InitializeVariables(sdr);
            }
            catch (Exception exception)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.BT, ExceptionHandling.subErrors.TelegramRequests_Select, exception);
                throw exception;
            }
            finally
            {
                closeConnection();
            }
        }

        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if (columnName != "" && !IsColumnName(columnName))
                    throw new ArgumentException("Unknown column name.", "columnName");

                // `WHERE 1=1` lets each optional clause begin with AND. For example, columnName
                // "mobile" with orderByColumn "id" builds `SELECT * FROM TelegramRequests WHERE
                // 1=1  AND mobile=@cn  ORDER BY id `. With every argument empty it selects the
                // whole table.
                String sql = "SELECT * FROM TelegramRequests WHERE 1=1 " +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : ""); 
                SqlCommand sqlCommand = new SqlCommand(sql, con);
                // The @cn parameter is added only when a filter clause was added, so the parameter
                // list matches the SQL text.
                if (columnName != "")
                    sqlCommand.Parameters.AddWithValue("@cn", value);


                return sqlCommand.ExecuteReader();
            }
            catch (Exception exception)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.BT, ExceptionHandling.subErrors.TelegramRequests_SelectRelToColumn, exception);
                throw exception;
            }
        }

        /// <summary>
        /// Returns an open reader over queued requests that are ready to be processed, at most
        /// `limit` rows. Initiator, the default type, acts as "any type below 8"; any other type
        /// selects only that exact type. As with selectRelToColumn, the connection is not opened or
        /// closed here and the caller owns the reader.
        /// </summary>
        public SqlDataReader selectWaitingForExecuteRequests(TelegramRequestTypeEnum requestType = TelegramRequestTypeEnum.Initiator, int limit = 0)
        {
            try
            {
                // TOP takes its count from the @limit parameter added at the end of the method.
                StringBuilder sql = new StringBuilder("SELECT TOP(@limit) * FROM TelegramRequests WHERE 1=1");

                // The status list is spliced in as literal integers from GetReadyToSendStates, so
                // the request is picked up only while it is in one of those three states.
                sql.Append(" AND telegramRequestStatus in (" + GetReadyToSendStates() + ")");

                // Compares the stored integer of the type column, so the rule depends on the
                // numeric values of TelegramRequestTypeEnum.
                if (requestType == TelegramRequestTypeEnum.Initiator)
                    sql.Append(" AND telegramRequestType < 8");
                else
                    sql.Append(" AND telegramRequestType = " + (int)requestType + "");

                // Keeps rows entered within the last two days, or future rows whose futureSendDate
                // lies between 0 and 30 minutes in the past. For example, with futureSendDate at
                // 10:00, DATEDIFF is 20 at 10:20 and the row qualifies; at 10:31 it is 31 and the
                // second branch fails. Because the branches are joined by OR, any row entered
                // within the last two days matches whatever its futureSendDate is.
                sql.Append(" AND (");
                sql.Append(" entryDate >= dateadd(day, -2, getdate()) OR"); //وقتی تلگرامیار قطع باشد یا مشکلی پیش آمده باشد برای روز های آینده نمی رود
                sql.Append(" ( isFuture = 1 AND DATEDIFF(minute, futureSendDate, GETDATE()) BETWEEN 0 AND 30)"); //به خاطر زمانبندی ربات سرویس که منظم اجرا نمی شود
                sql.Append(")");
                // Rows come back grouped by the numeric status value, lowest first, and by id,
                // oldest first, within each status.
                sql.Append(" Order by telegramRequestStatus, id"); //جهت مرتب سازی بر اساس اینکه امکان ارسال تصویر دارند، افزودن هم بشوند
                
                SqlCommand sqlCommand = new SqlCommand(sql.ToString(), con);
                // A limit of 0 means 1000 rows; any other value, including a negative one, is
                // passed to TOP as given.
                sqlCommand.Parameters.AddWithValue("@limit", (limit == 0 ? 1000 : limit));

                return sqlCommand.ExecuteReader();
            }
            catch (Exception exception)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.BT, ExceptionHandling.subErrors.TelegramRequests_SelectWaitingForExecuteRequests, exception);
                throw exception;
            }
        }
        /// <summary>
        /// Builds the comma-separated list of status integers that count as ready to send: Added,
        /// ReadyToSendImage and UploadFile. It is public and static, so callers outside this class
        /// can build matching SQL, and it contains only enum integers.
        /// </summary>
        public static string GetReadyToSendStates()
        {
            var readyToSendStates = new[] { (int)TelegramRequestStatusEnum.Added, (int)TelegramRequestStatusEnum.ReadyToSendImage, (int)TelegramRequestStatusEnum.UploadFile };
            return String.Join(",", readyToSendStates);
        }

        /// <summary>
        /// Inserts a new request and returns its database id, or -1 when the returned value is
        /// DBNull. The server's current time fills entryDate and doneDate, errorText is stored as
        /// an empty string, and response_text is not written. This object's fields are left
        /// untouched, so callers that need the row in memory must call select with the returned id.
        /// </summary>
        public int insert(TelegramRequestTypeEnum _telegramRequestType, string _requestText, string _firstName, string _lastName, string _mobile, string _stringText, TelegramRequestStatusEnum _telegramRequestStatus, int _personID, string _telegramFileToSendPath, TelegramKeyboardTypeEnum _telegramKeyboardType, int _refID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum _refType, bool _isFuture = false, bool _HasTelegramSignature = false, DateTime _futureSendDate = default(DateTime))
        {
            try
            {
                 
                // The insert and the read-back of the new id run in one batch inside a
                // transaction. OUTPUT INSERTED.id goes into a table variable, and the final SELECT
                // returns it as the first column of the first row, which is what ExecuteScalar
                // reads.
                string sql = "BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); " +
                "INSERT INTO TelegramRequests (telegramRequestType,requestText,firstName,lastName,mobile,stringText,telegramRequestStatus,entryDate,doneDate,errorText,personID,telegramFileToSendPath,telegramKeyboardType,refID,refType,isFuture,futureSendDate,HasTelegramSignature) OUTPUT INSERTED.id INTO @output_t VALUES (@telegramRequestType,@requestText,@firstName,@lastName,@mobile,@stringText,@telegramRequestStatus,@entryDate,@doneDate,@errorText,@personID,@telegramFileToSendPath,@telegramKeyboardType,@refID,@refType,@isFuture,@futureSendDate,@HasTelegramSignature); SELECT * FROM @output_t; COMMIT;";     


                SqlCommand sqlCommand = new SqlCommand(sql, con);

                sqlCommand.Parameters.AddWithValue("@telegramRequestType", (int)_telegramRequestType);
                sqlCommand.Parameters.AddWithValue("@requestText", _requestText);
                sqlCommand.Parameters.AddWithValue("@firstName", _firstName);
                sqlCommand.Parameters.AddWithValue("@lastName", _lastName);
                sqlCommand.Parameters.AddWithValue("@mobile", _mobile);
                sqlCommand.Parameters.AddWithValue("@stringText", _stringText);
                sqlCommand.Parameters.AddWithValue("@telegramRequestStatus", (int)_telegramRequestStatus);
                // One server-time value is fetched and used for both dates, so a freshly inserted
                // row has entryDate equal to doneDate.
                DateTime currentDateTime = dataBaseUtils.get_server_current_dateTime();
                sqlCommand.Parameters.AddWithValue("@entryDate", currentDateTime);
                sqlCommand.Parameters.AddWithValue("@doneDate", currentDateTime);
                sqlCommand.Parameters.AddWithValue("@errorText", "");
                sqlCommand.Parameters.AddWithValue("@personID", _personID);
                sqlCommand.Parameters.AddWithValue("@telegramFileToSendPath", _telegramFileToSendPath);
                sqlCommand.Parameters.AddWithValue("@telegramKeyboardType", (int)_telegramKeyboardType);
                sqlCommand.Parameters.AddWithValue("@refID", _refID);
                sqlCommand.Parameters.AddWithValue("@refType", (int)_refType);
                sqlCommand.Parameters.AddWithValue("@isFuture", _isFuture);
                // A futureSendDate left at default(DateTime) is treated as "not given" and
                // replaced by the same current server time, so the column always receives a real
                // server time.
                sqlCommand.Parameters.AddWithValue("@futureSendDate", (_futureSendDate == default(DateTime)? currentDateTime : _futureSendDate));
                sqlCommand.Parameters.AddWithValue("@HasTelegramSignature", _HasTelegramSignature);


                openConnection();
                object result = sqlCommand.ExecuteScalar();
                // Convert.ToInt32 turns the returned id object into an int; DBNull is mapped to -1
                // before conversion so it does not throw.
                int lastInsertId = (result == DBNull.Value) ? -1 : Convert.ToInt32(result);

                return lastInsertId;
            }
            catch (Exception exception)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.BT, ExceptionHandling.subErrors.TelegramRequests_Insert, exception);
                throw exception;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites every column except id and response_text for the row with the given id,
        /// including entryDate and doneDate, which the caller must pass back unchanged if they
        /// should stay the same. Returns the number of rows affected, so 0 means no row has that
        /// id.
        /// </summary>
        public int update(int _id ,  
            TelegramRequestTypeEnum _telegramRequestType ,  
            string _requestText ,  
            string _firstName ,  
            string _lastName ,  
            string _mobile ,  
            string _stringText ,  
            TelegramRequestStatusEnum _telegramRequestStatus ,  
            DateTime _entryDate ,  
            DateTime _doneDate ,  
            string _errorText ,  
            int _personID ,  
            string _telegramFileToSendPath ,  
            TelegramKeyboardTypeEnum _telegramKeyboardType ,  
            int _refID ,  
            ChapyarHelper.ChapyarSystem.Enums.refTypeEnum _refType ,  
            bool _isFuture ,  
            DateTime _futureSendDate ,
            bool _HasTelegramSignature
            )
        {
            try
            {
                String sql = "UPDATE TelegramRequests SET telegramRequestType=@telegramRequestType,requestText=@requestText,firstName=@firstName,lastName=@lastName,mobile=@mobile,stringText=@stringText,telegramRequestStatus=@telegramRequestStatus,entryDate=@entryDate,doneDate=@doneDate,errorText=@errorText,personID=@personID,telegramFileToSendPath=@telegramFileToSendPath,telegramKeyboardType=@telegramKeyboardType,refID=@refID,refType=@refType,isFuture=@isFuture,futureSendDate=@futureSendDate,HasTelegramSignature=@HasTelegramSignature WHERE id=@id";            
                SqlCommand sqlCommand = new SqlCommand(sql, con);            
                sqlCommand.Parameters.AddWithValue("@id",_id);
                sqlCommand.Parameters.AddWithValue("@telegramRequestType",(int)_telegramRequestType);
                sqlCommand.Parameters.AddWithValue("@requestText",_requestText);
                sqlCommand.Parameters.AddWithValue("@firstName",_firstName);
                sqlCommand.Parameters.AddWithValue("@lastName",_lastName);
                sqlCommand.Parameters.AddWithValue("@mobile",_mobile);
                sqlCommand.Parameters.AddWithValue("@stringText",_stringText);
                sqlCommand.Parameters.AddWithValue("@telegramRequestStatus",(int)_telegramRequestStatus);
                sqlCommand.Parameters.AddWithValue("@entryDate",_entryDate);
                sqlCommand.Parameters.AddWithValue("@doneDate",_doneDate);
                sqlCommand.Parameters.AddWithValue("@errorText",_errorText);
                sqlCommand.Parameters.AddWithValue("@personID",_personID);
                sqlCommand.Parameters.AddWithValue("@telegramFileToSendPath",_telegramFileToSendPath);
                sqlCommand.Parameters.AddWithValue("@telegramKeyboardType",(int)_telegramKeyboardType);
                sqlCommand.Parameters.AddWithValue("@refID",_refID);
                sqlCommand.Parameters.AddWithValue("@refType",(int)_refType);
                sqlCommand.Parameters.AddWithValue("@isFuture",_isFuture);
                sqlCommand.Parameters.AddWithValue("@futureSendDate",_futureSendDate);
                sqlCommand.Parameters.AddWithValue("@HasTelegramSignature", _HasTelegramSignature);

                openConnection();

                return sqlCommand.ExecuteNonQuery();

              
            }
            catch (Exception exception)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.BT, ExceptionHandling.subErrors.TelegramRequests_Update, exception);
                throw exception;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column of one row. The column name is matched case-insensitively against
        /// TelegramRequestsEnum before any SQL is built, and an unknown name returns -1 without
        /// touching the database. Otherwise it returns the affected row count; for example,
        /// "MOBILE" matches the mobile member and the row is updated.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {

                string v = Enum.GetNames(typeof(TelegramRequestsEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower());
                if (v == null)
                    return -1;

                // The name goes into the SQL exactly as the caller wrote it, not as the matched
                // enum spelling, while the value is sent as the @cn parameter.
                String sql = "UPDATE TelegramRequests SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand sqlCommand = new SqlCommand(sql, con);
                sqlCommand.Parameters.AddWithValue("@id", _id);
                sqlCommand.Parameters.AddWithValue("@cn", value);

                openConnection();

                return sqlCommand.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.BT, ExceptionHandling.subErrors.TelegramRequests_UpdateColumn, exception);
                throw exception;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Sets one column on every row whose other column equals whereValue, and also stamps
        /// modifyDate with the server's current time. It returns -1 if either column name is not a
        /// TelegramRequestsEnum member, and otherwise returns the number of rows changed.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                string v = Enum.GetNames(typeof(TelegramRequestsEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower());
                if (v == null)
                    return -1;

                string w = Enum.GetNames(typeof(TelegramRequestsEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower());
                if (w == null)
                    return -1;

                String sql = "UPDATE TelegramRequests SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand sqlCommand = new SqlCommand(sql, con);
                // A null argument is replaced with DBNull.Value so the parameter is sent as SQL
                // NULL; AddWithValue given a plain null would leave the parameter without a value.
                sqlCommand.Parameters.AddWithValue("@s", setValue == null ? DBNull.Value : setValue);
                sqlCommand.Parameters.AddWithValue("@w", whereValue == null ? DBNull.Value : whereValue);
                sqlCommand.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();

                return sqlCommand.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.BT, ExceptionHandling.subErrors.TelegramRequests_UpdateColumnRelateToColumn, exception);
                throw exception;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Deletes the row with the given id and returns true only if a row was removed.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                String sql = "DELETE FROM TelegramRequests WHERE id=@id";            
                SqlCommand sqlCommand = new SqlCommand(sql, con);            
                sqlCommand.Parameters.AddWithValue("@id",_id);

                openConnection();

                return sqlCommand.ExecuteNonQuery() > 0;
            }
            catch (Exception exception)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.BT, ExceptionHandling.subErrors.TelegramRequests_Delete, exception);
                throw exception;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose given column equals value and returns true if at least one row
        /// went. An unknown column name returns false without running any SQL, which callers cannot
        /// tell apart from "no matching rows".
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!IsColumnName(columnName))
                    return false;

                String sql = "DELETE FROM TelegramRequests WHERE " + columnName + "=@cn";
                SqlCommand sqlCommand = new SqlCommand(sql, con);
                sqlCommand.Parameters.AddWithValue("@cn", value);

                openConnection();

                return sqlCommand.ExecuteNonQuery() > 0;
            }
            catch (Exception exception)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.BT, ExceptionHandling.subErrors.TelegramRequests_DeleteRelToColumn, exception);
                throw exception;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Treats the names of TelegramRequestsEnum as the list of allowed column names, compared
        /// ordinally and ignoring case. selectRelToColumn and deleteRelToColumn rely on it; the two
        /// updateColumn methods repeat the same check with ToLower.
        /// </summary>
        private static bool IsColumnName(string columnName)
        {
            return Enum.GetNames(typeof(TelegramRequestsEnum)).Any(f => string.Equals(f, columnName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Queues one image request for each valid mobile number of the person who owns the order
        /// item that the file belongs to. The lookups run in sequence: file to order item, order
        /// item to order, order to personID, then personID to person. It returns how many numbers
        /// were queued; the ids returned by insert are not collected.
        /// </summary>
        public int InsertImageWatermarkRequest(orderItemFilesClass oifc, string watermarkPath)
        {
            try
            {
                orderItemsClass oic = new orderItemsClass();
                // The order item is loaded first because only it carries ORDER_ID, and the file
                // object supplies only ORDER_ITEM_ID.
                oic.select(oifc.ORDER_ITEM_ID);

                orderClass oc = new orderClass(); // بخاطر اینکه کدپرسنلی رو پیدا کنیم اینجا ابجکت کلاس سفارش رو ایجاد کردیم
                // Only the personID column of the order is loaded, which is all the later steps
                // read from oc.
                oc.SelectColumns(oic.ORDER_ID, new orderEnum[] { orderEnum.personID });               

                personClass pc = new personClass();
                pc.select(oc.PERSON_ID);

                // A separate instance is used just to call insert; insert does not change its
                // fields, so one instance serves every number in the loop.
                TelegramRequestsClass trc = new TelegramRequestsClass();
                int count = 0;

                foreach (PersonSMSMobilesClass psmc in pc.MOBILES) //شماره همراس
                {
                    // Numbers that fail IS_MobileNumber are skipped and not counted.
                    if (psmc.MOBILE.IS_MobileNumber())
                    {
                        count++;
                        // The first character of the formatted number is dropped and "98" is put
                        // in its place. For example, a formatted value of "0" followed by ten
                        // digits becomes "98" followed by the same ten digits.
                        string mobile = psmc.MOBILE.GetTelephonFormat(true);
                        mobile = mobile.Remove(0, 1);
                        mobile = mobile.Insert(0, "98");
                        string first_name = pc.NAME_COMPANY;
                        // The first-name slot holds the person's NAME_COMPANY, and the last-name
                        // slot holds the last four characters of the rewritten number, so each
                        // request carries a short label that tells the numbers apart.
                        string last_name = mobile.Substring(mobile.Length - 4, 4);
                        // Status Added puts the request in the ready-to-send set that
                        // selectWaitingForExecuteRequests reads. refID and refType tie it back to
                        // the order item file, and watermarkPath is stored as the file to send.
                        // futureSendDate is left at its default, so insert stores the current
                        // time.
                        int result = trc.insert(TelegramRequestTypeEnum.Send_Telegramyar_image, "ارسال تصویر بند انگشتی به شماره " + mobile + " " + first_name + " " + last_name, first_name, last_name, mobile, "فقط جهت بازبینی", TelegramRequestStatusEnum.Added, oc.PERSON_ID, watermarkPath, TelegramKeyboardTypeEnum.UnKnown, oifc.ID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.orderItemFiles, false, false);
                    }
                }

                // The count covers the numbers that passed IS_MobileNumber; an insert that throws
                // exits through the catch before the count is returned.
                return count;
            }
            catch (Exception exception)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.BT, ExceptionHandling.subErrors.TelegramRequests_InsertImageWatermarkRequest, exception);
                throw exception;
            }
        }

        #endregion


        #region properties
        /// <summary>
        /// The properties below read and write the fields directly, with no validation. Changing
        /// them does not touch the database until the values are passed to insert or update.
        /// </summary>
        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }
        public TelegramRequestTypeEnum TELEGRAM_REQUEST_TYPE
        {
            get { return this.telegramRequestType; }
            set { this.telegramRequestType = value; }
        }
        public string REQUEST_TEXT
        {
            get { return this.requestText; }
            set { this.requestText = value; }
        }
        public string FIRST_NAME
        {
            get { return this.firstName; }
            set { this.firstName = value; }
        }
        public string LAST_NAME
        {
            get { return this.lastName; }
            set { this.lastName = value; }
        }
        public string MOBILE
        {
            get { return this.mobile; }
            set { this.mobile = value; }
        }
        public string STRING_TEXT
        {
            get { return this.stringText; }
            set { this.stringText = value; }
        }
        public TelegramRequestStatusEnum TELEGRAM_REQUEST_STATUS
        {
            get { return this.telegramRequestStatus; }
            set { this.telegramRequestStatus = value; }
        }
        public DateTime ENTRY_DATE
        {
            get { return this.entryDate; }
            set { this.entryDate = value; }
        }
        public DateTime DONE_DATE
        {
            get { return this.doneDate; }
            set { this.doneDate = value; }
        }
        public string ERROR_TEXT
        {
            get { return this.errorText; }
            set { this.errorText = value; }
        }
        public int PERSON_ID
        {
            get { return this.personID; }
            set { this.personID = value; }
        }
        public string TELEGRAM_FILE_TO_SEND_PATH
        {
            get { return this.telegramFileToSendPath; }
            set { this.telegramFileToSendPath = value; }
        }
        public TelegramKeyboardTypeEnum TELEGRAM_KEYBOARD_TYPE
        {
            get { return this.telegramKeyboardType; }
            set { this.telegramKeyboardType = value; }
        }
        public int REF_ID
        {
            get { return this.refID; }
            set { this.refID = value; }
        }
        public ChapyarHelper.ChapyarSystem.Enums.refTypeEnum REF_TYPE
        {
            get { return this.refType; }
            set { this.refType = value; }
        }
        public bool IS_FUTURE
        {
            get { return this.isFuture; }
            set { this.isFuture = value; }
        }
        public DateTime FUTURE_SEND_DATE
        {
            get { return this.futureSendDate; }
            set { this.futureSendDate = value; }
        }
        public bool HAS_TELEGRAM_SIGNATURE
        {
            get { return this.HasTelegramSignature; }
            set { this.HasTelegramSignature = value; }
        }

        /// <summary>
        /// Set by InitializeVariables and init, but not by the full constructor, insert or update.
        /// </summary>
        public string Response_text { get => response_text; set => response_text = value; }
        #endregion

        /// <summary>
        /// Turns every remaining row of the reader into a new object, calling InitializeVariables
        /// with isSingle false because this loop has already advanced the reader. An empty reader
        /// gives an empty list. The reader is not closed here, so the caller still owns it.
        /// </summary>
        public List<TelegramRequestsClass> getList(SqlDataReader sdr)
        {
            List<TelegramRequestsClass> TelegramRequestsC = new List<TelegramRequestsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        TelegramRequestsClass temp = new TelegramRequestsClass();
                        temp.InitializeVariables(sdr, false);

                        TelegramRequestsC.Add(temp);
                    }
                }
                return TelegramRequestsC;
            }
            catch (Exception exception)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.BT, ExceptionHandling.subErrors.TelegramRequests_GetList, exception);
                throw exception;
            }
        }

    }

    /// <summary>
    /// Pairs each request type with a display name, so lists and combo boxes can show a name while
    /// keeping the enum value.
    /// </summary>
    public class TelegramRequestTypeEnumManager
    {
        /// <summary>
        /// The parameterless constructor leaves these values in place: -1, an empty name, and
        /// UnKnown.
        /// </summary>
        int numericIndex = -1;
        string name = "";
        TelegramRequestTypeEnum index = TelegramRequestTypeEnum.UnKnown;

        public TelegramRequestTypeEnumManager()
        {

        }

        /// <summary>
        /// NUMERIC_INDEX is computed once here from the enum. The two values sit in separate
        /// fields, so setting INDEX later does not update NUMERIC_INDEX.
        /// </summary>
        public TelegramRequestTypeEnumManager(TelegramRequestTypeEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        public TelegramRequestTypeEnum INDEX
        {
            get { return this.index; }
            set { this.index = value; }
        }

        public int NUMERIC_INDEX
        {
            get { return this.numericIndex; }
            set { this.numericIndex = value; }
        }

        public string NAME
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// Builds a fresh nine-entry list on each call, with Initiator first. UnKnown is not among
        /// the entries, and the order here is the order a bound list shows.
        /// </summary>
        public List<TelegramRequestTypeEnumManager> getList()
        {
            List<TelegramRequestTypeEnumManager> list = new List<TelegramRequestTypeEnumManager>();
            list.Add(new TelegramRequestTypeEnumManager(TelegramRequestTypeEnum.Initiator, "[نامعین]"));
            list.Add(new TelegramRequestTypeEnumManager(TelegramRequestTypeEnum.Send_Eitaa_Text, "ارسال از طریق ایتا - متن"));
            list.Add(new TelegramRequestTypeEnumManager(TelegramRequestTypeEnum.Send_Bale_Text, "ارسال از طریق بله - متن"));
            list.Add(new TelegramRequestTypeEnumManager(TelegramRequestTypeEnum.Send_Rubika_Text, "ارسال از طریق روبیکا - متن"));
            list.Add(new TelegramRequestTypeEnumManager(TelegramRequestTypeEnum.Send_Whatsapp_Text, "ارسال از طریق واتساپ - متن"));
            list.Add(new TelegramRequestTypeEnumManager(TelegramRequestTypeEnum.Send_Telegramyar_Text, "ارسال از طریق تلگرامیار - متن"));
            list.Add(new TelegramRequestTypeEnumManager(TelegramRequestTypeEnum.Send_Telegramyar_Document, "ارسال از طریق تلگرامیار - فایل"));
            list.Add(new TelegramRequestTypeEnumManager(TelegramRequestTypeEnum.Send_Telegramyar_image, "ارسال از طریق تلگرامیار - تصویر"));
            list.Add(new TelegramRequestTypeEnumManager(TelegramRequestTypeEnum.AddContactToTelegramyar, "افزودن مخاطب به تلگرامیار"));
            return list;
        }

        /// <summary>
        /// Searches the given list in order and returns the name of the first entry with that type,
        /// or an empty string when none matches. For example, asking for UnKnown in the list from
        /// getList returns "".
        /// </summary>
        public string getName(TelegramRequestTypeEnum index, List<TelegramRequestTypeEnumManager> list)
        {
            foreach (var v in list)
            {
                if (v.INDEX == index)
                    return v.NAME;
            }
            return "";
        }
    }
}
