/*
 * Maps rows of the TelegramRequests table to TelegramRequestsClass objects and writes them back.
 * It also has two small lookup classes that pair request type and status enum values with display
 * names. Read paths feed a SqlDataReader into InitializeVariables: once for a single row through
 * select, or row by row through getList for the readers that selectRelToColumn and
 * selectWaitingForExecuteRequests return. Every method that opens the inherited connection closes
 * it in finally; the two reader-returning selects leave opening and closing to the caller.
 * InsertImageWatermarkRequest walks from an order item file to its owning person and queues one
 * image request for each usable mobile number.
 */
using BELNOREL;
using BELNOREL.TypeExtension;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace mChapyar.database_classes
{
    /// <summary>
    /// Holds one TelegramRequests row in private fields and exposes it through upper-case
    /// properties. It uses con, openConnection and closeConnection, which come from mainDataBase
    /// because this class does not declare them. Every catch block logs through
    /// errorHandler.writeError, tagged with this class and a sub-error code, and then rethrows, so
    /// callers still receive the exception. Instance methods such as insert, update and delete work
    /// only from their parameters and do not read or change this object's fields.
    /// </summary>
    public class TelegramRequestsClass : mainDataBase
    {
        #region Var
        /// <summary>
        /// Identity of the row; InitializeVariables sets it to 0 when the reader has no rows, and
        /// insert returns the database-generated value instead of setting it here.
        /// </summary>
        private int id;
        /// <summary>
        /// Stored in the database as the enum's int value; insert and update cast it to int before
        /// binding it.
        /// </summary>
        private TelegramRequestTypeEnum telegramRequestType;
        /// <summary>
        /// Free description of the request; InsertImageWatermarkRequest builds it from a fixed
        /// prefix followed by the mobile, first name and last name.
        /// </summary>
        private string requestText;
        private string firstName;
        private string lastName;
        /// <summary>
        /// Holds the mobile as stored. insert reformats a non-empty number before saving it, while
        /// update and the MOBILE setter keep whatever string they are given.
        /// </summary>
        private string mobile;
        private string stringText;
        /// <summary>
        /// Lifecycle state; selectWaitingForExecuteRequests returns only rows whose status is Added
        /// or WaitForExecution.
        /// </summary>
        private TelegramRequestStatusEnum telegramRequestStatus;
        private DateTime entryDate;
        /// <summary>
        /// insert gives this the same server time as entryDate, so a fresh row shows equal entry
        /// and done dates until it is updated.
        /// </summary>
        private DateTime doneDate;
        /// <summary>
        /// insert always writes an empty string here, not NULL.
        /// </summary>
        private string errorText;
        private int personID;
        /// <summary>
        /// Path of the file attached to the request; InsertImageWatermarkRequest passes the
        /// watermark image path here.
        /// </summary>
        private string telegramFileToSendPath;
        private TelegramKeyboardTypeEnum telegramKeyboardType;
        /// <summary>
        /// Together with refType, identifies the record this request belongs to; for watermark
        /// requests it is the order item file id with refType orderItemFiles.
        /// </summary>
        private int refID;
        private utils_class.refTypeEnum refType;
        /// <summary>
        /// isFuture and futureSendDate are written together. When insert receives no
        /// futureSendDate, it stores the insert time instead of the default date.
        /// </summary>
        private bool isFuture;
        private DateTime futureSendDate;
        private bool HasTelegramSignature;
        #endregion
        #region Constructores
        /// <summary>
        /// Leaves every field at its type default until InitializeVariables, init or select fills
        /// it; getList and InsertImageWatermarkRequest rely on this constructor to get an empty
        /// instance.
        /// </summary>
        public TelegramRequestsClass() { }
        #endregion

        #region Method
        /// <summary>
        /// Copies the reader's current row into the fields and returns true, or resets the fields
        /// and returns false when the reader has no rows. With isSingle true it advances the reader
        /// once itself, as select needs; with isSingle false the caller must already have called
        /// Read, as getList does. Each column is looked up by the name of the matching
        /// TelegramRequestsEnum member, so those member names must match the table's column names.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                // HasRows covers the whole result set, not the current row, so with isSingle false
                // the caller's own Read result decides whether a row is current.
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    // Integer columns are read as Int32 and cast straight to the enum types. A
                    // stored number with no matching enum member still converts and keeps its raw
                    // value.
                    this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, TelegramRequestsEnum.id.ToString(), -1);
                    this.telegramRequestType = (TelegramRequestTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, TelegramRequestsEnum.telegramRequestType.ToString(), -1);
                    this.requestText = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, TelegramRequestsEnum.requestText.ToString());
                    this.firstName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, TelegramRequestsEnum.firstName.ToString());
                    this.lastName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, TelegramRequestsEnum.lastName.ToString());
                    this.mobile = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, TelegramRequestsEnum.mobile.ToString());
                    this.stringText = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, TelegramRequestsEnum.stringText.ToString());
                    this.telegramRequestStatus = (TelegramRequestStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, TelegramRequestsEnum.telegramRequestStatus.ToString(), -1);
                    this.entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, TelegramRequestsEnum.entryDate.ToString(), -1);
                    this.doneDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, TelegramRequestsEnum.doneDate.ToString(), -1);
                    this.errorText = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, TelegramRequestsEnum.errorText.ToString());
                    this.personID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, TelegramRequestsEnum.personID.ToString(), -1);
                    this.telegramFileToSendPath = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, TelegramRequestsEnum.telegramFileToSendPath.ToString());
                    this.telegramKeyboardType = (TelegramKeyboardTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, TelegramRequestsEnum.telegramKeyboardType.ToString(), -1);
                    this.refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, TelegramRequestsEnum.refID.ToString(), -1);
                    this.refType = (utils_class.refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, TelegramRequestsEnum.refType.ToString(), -1);
                    this.isFuture = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TelegramRequestsEnum.isFuture.ToString(), -1);
                    this.futureSendDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, TelegramRequestsEnum.futureSendDate.ToString(), -1);
                    this.HasTelegramSignature = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TelegramRequestsEnum.HasTelegramSignature.ToString(), -1);
                    return true;
                }
                else
                {
                    // The no-row branch clears every field so that a reused instance does not keep
                    // data from an earlier select. The method's false return is what tells the
                    // caller nothing was found.
                    this.id = 0;
                    this.telegramRequestType = default(TelegramRequestTypeEnum);
                    this.requestText = null;
                    this.firstName = null;
                    this.lastName = null;
                    this.mobile = null;
                    this.stringText = null;
                    this.telegramRequestStatus = default(TelegramRequestStatusEnum);
                    this.entryDate = default(DateTime);
                    this.doneDate = default(DateTime);
                    this.errorText = null;
                    this.personID = 0;
                    this.telegramFileToSendPath = null;
                    // Unlike the other fields, keyboard type and refType reset to the named
                    // members Initiator and unKnown rather than to their type defaults.
                    this.telegramKeyboardType = TelegramKeyboardTypeEnum.Initiator;
                    this.refID = 0;
                    this.refType = utils_class.refTypeEnum.unKnown;
                    this.isFuture = false;
                    this.futureSendDate = default(DateTime);
                    this.HasTelegramSignature = false;
                    return false;
                }
            }
            catch (Exception c)
            {
                // The exception is logged and then rethrown, so a bad column read reaches the
                // caller after the log entry is written.
                utils_class.errorHandler.writeError(utils_class.classEnum.TelegramRequestsClass, utils_class.subErrors.initializeVariables, c, false, "");
                throw c;
            }
        }
        /// <summary>
        /// Sets all nineteen fields from the arguments without touching the database; the argument
        /// order follows the table's column order used by update.
        /// </summary>
        public TelegramRequestsClass(int _id, TelegramRequestTypeEnum _telegramRequestType, string _requestText, string _firstName, string _lastName, string _mobile, string _stringText, TelegramRequestStatusEnum _telegramRequestStatus, DateTime _entryDate, DateTime _doneDate, string _errorText, int _personID, string _telegramFileToSendPath, TelegramKeyboardTypeEnum _telegramKeyboardType, int _refID, utils_class.refTypeEnum _refType, bool _isFuture, DateTime _futureSendDate, bool _HasTelegramSignature)
        {
            this.id = _id;
            this.telegramRequestType = _telegramRequestType;
            this.requestText = _requestText;
            this.firstName = _firstName;
            this.lastName = _lastName;
            this.mobile = _mobile;
            this.stringText = _stringText;
            this.telegramRequestStatus = _telegramRequestStatus;
            this.entryDate = _entryDate;
            this.doneDate = _doneDate;
            this.errorText = _errorText;
            this.personID = _personID;
            this.telegramFileToSendPath = _telegramFileToSendPath;
            this.telegramKeyboardType = _telegramKeyboardType;
            this.refID = _refID;
            this.refType = _refType;
            this.isFuture = _isFuture;
            this.futureSendDate = _futureSendDate;
            this.HasTelegramSignature = _HasTelegramSignature;
        }
        /// <summary>
        /// Builds one new TelegramRequestsClass for each remaining row of the reader. It returns an
        /// empty list, not null, when there are no rows. It reads the reader to its end but leaves
        /// the reader and the connection open for the caller to close.
        /// </summary>
        public List<TelegramRequestsClass> getList(SqlDataReader sdr)
        {
            List<TelegramRequestsClass> _TelegramRequestsCList = new List<TelegramRequestsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        TelegramRequestsClass _TelegramRequestsC = new TelegramRequestsClass();
                        // Passes false because the while condition has already advanced the
                        // reader; passing true would call Read a second time and skip every other
                        // row.
                        _TelegramRequestsC.InitializeVariables(sdr, false);
                        _TelegramRequestsCList.Add(_TelegramRequestsC);
                    }
                }
                return _TelegramRequestsCList;
            }
            catch (Exception c)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.TelegramRequestsClass, utils_class.subErrors.getList, c, false, "");
                throw c;
            }
        }
        /// <summary>
        /// Copies every field from another instance into this one. Strings and dates are copied by
        /// value or shared reference, so later changes to either object do not affect the other.
        /// </summary>
        public void init(TelegramRequestsClass TelegramRequestsC)
        {
            this.id = TelegramRequestsC.id;
            this.telegramRequestType = TelegramRequestsC.telegramRequestType;
            this.requestText = TelegramRequestsC.requestText;
            this.firstName = TelegramRequestsC.firstName;
            this.lastName = TelegramRequestsC.lastName;
            this.mobile = TelegramRequestsC.mobile;
            this.stringText = TelegramRequestsC.stringText;
            this.telegramRequestStatus = TelegramRequestsC.telegramRequestStatus;
            this.entryDate = TelegramRequestsC.entryDate;
            this.doneDate = TelegramRequestsC.doneDate;
            this.errorText = TelegramRequestsC.errorText;
            this.personID = TelegramRequestsC.personID;
            this.telegramFileToSendPath = TelegramRequestsC.telegramFileToSendPath;
            this.telegramKeyboardType = TelegramRequestsC.telegramKeyboardType;
            this.refID = TelegramRequestsC.refID;
            this.refType = TelegramRequestsC.refType;
            this.isFuture = TelegramRequestsC.isFuture;
            this.futureSendDate = TelegramRequestsC.futureSendDate;
            this.HasTelegramSignature = TelegramRequestsC.HasTelegramSignature;
        }
        /// <summary>
        /// Loads the row with the given id into this instance and returns true, or resets the
        /// fields and returns false when no row matches. The connection stays open only while
        /// InitializeVariables reads the single row, and it is closed in finally on both success
        /// and failure.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string strSql = "SELECT * FROM TelegramRequests WHERE id=@id";
                SqlCommand cmd = new SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception c)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.TelegramRequestsClass, utils_class.subErrors.selectWithUniqueColumn, c, false, "");
                throw c;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Returns an open reader over TelegramRequests, filtered by one column when columnName is
        /// non-empty and optionally ordered or grouped. An empty columnName returns every row and
        /// ignores value. The method never calls openConnection, so con must already be open, and
        /// the caller owns the returned reader. Typical use is to pass the reader to getList and
        /// then close it.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // Accepts the name in any letter case. A name that is not a TelegramRequestsEnum
                // member raises ArgumentException, which the catch below logs and rethrows.
                if (columnName != "" && !Enum.GetNames(typeof(TelegramRequestsEnum)).Any(v => v.ToLower() == columnName.ToLower()))
                    throw new ArgumentException("Invalid column name", "columnName");

                // WHERE 1=1 lets the optional AND clause be appended without checking whether a
                // WHERE clause already exists. For columnName "personID" and orderByColumn
                // "entryDate", the text becomes SELECT * FROM TelegramRequests WHERE 1=1  AND
                // personID=@cn  ORDER BY entryDate.
                string strSql = "SELECT * FROM TelegramRequests WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(strSql, con);
                // @cn is added only when the filter clause was appended, so the parameter list
                // always matches the SQL text.
                if (columnName != "") cmd.Parameters.AddWithValue("@cn", value);
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception c)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.TelegramRequestsClass, utils_class.subErrors.selectRelToColumn, c, false, "");
                throw c;
            }
        }
        /// <summary>
        /// Returns an open reader over requests whose status is Added or WaitForExecution. Like
        /// selectRelToColumn, it expects con to be open already and leaves closing the reader and
        /// the connection to the caller.
        /// </summary>
        public SqlDataReader selectWaitingForExecuteRequests()
        {
            try
            {
                // The two statuses are written into the SQL as their int values, so this query has
                // no parameters.
                string strSql = "SELECT * FROM TelegramRequests WHERE 1=1 AND telegramRequestStatus in (" + (int)TelegramRequestStatusEnum.Added + "," + (int)TelegramRequestStatusEnum.WaitForExecution + ")";
                SqlCommand cmd = new SqlCommand(strSql, con);
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception c)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.TelegramRequestsClass, utils_class.subErrors.selectWaitingForExecuteRequests, c, false, "");
                throw c;
            }
        }
        /// <summary>
        /// Adds a request row and returns the database-generated id, or -1 when the id comes back
        /// as NULL. Entry and done dates come from the server clock rather than from the caller,
        /// and errorText starts empty. Optional arguments let callers skip the future-send and
        /// signature settings: isFuture and HasTelegramSignature default to false, and the send
        /// date defaults to the insert time.
        /// </summary>
        public int insert(TelegramRequestTypeEnum _telegramRequestType, string _requestText, string _firstName, string _lastName, string _mobile, string _stringText, TelegramRequestStatusEnum _telegramRequestStatus, int _personID, string _telegramFileToSendPath, TelegramKeyboardTypeEnum _telegramKeyboardType, int _refID, utils_class.refTypeEnum _refType, bool _isFuture = false, bool _HasTelegramSignature = false, DateTime _futureSendDate = default(DateTime))
        {
            try
            {
                // OUTPUT INSERTED.id makes the INSERT return the new identity as a one-row result,
                // which ExecuteScalar reads below.
                string strSql = @"INSERT INTO TelegramRequests (telegramRequestType,requestText,firstName,lastName,mobile,stringText,telegramRequestStatus,entryDate,doneDate,errorText,personID,telegramFileToSendPath,telegramKeyboardType,refID,refType,isFuture,futureSendDate,HasTelegramSignature) OUTPUT INSERTED.id VALUES (@telegramRequestType,@requestText,@firstName,@lastName,@mobile,@stringText,@telegramRequestStatus,@entryDate,@doneDate,@errorText,@personID,@telegramFileToSendPath,@telegramKeyboardType,@refID,@refType,@isFuture,@futureSendDate,@HasTelegramSignature)";
                SqlCommand cmd = new SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@telegramRequestType", (int)_telegramRequestType);
                // Null text arguments are sent as DBNull so that the columns receive SQL NULL.
                cmd.Parameters.AddWithValue("@requestText", (object)_requestText ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@firstName", (object)_firstName ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@lastName", (object)_lastName ?? DBNull.Value);
                if (!string.IsNullOrWhiteSpace(_mobile))
                {
                    // Drops the first character of the formatted number and puts "98" in its
                    // place. For example, if GetTelephonFormat returns "0123456789", the stored
                    // value is "98123456789". Null, empty or whitespace-only mobiles skip this
                    // step and are stored as given, or as NULL when null.
                    _mobile = _mobile.GetTelephonFormat(true).Remove(0, 1).Insert(0, "98");

                }
                cmd.Parameters.AddWithValue("@mobile", (object)_mobile ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@stringText", (object)_stringText ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@telegramRequestStatus", (int)_telegramRequestStatus);
                // Reads the time once and reuses it, so entryDate, doneDate and a defaulted
                // futureSendDate hold exactly the same value.
                DateTime currentTime = dataBaseUtils.get_server_current_dateTime("");
                cmd.Parameters.AddWithValue("@entryDate", currentTime);
                cmd.Parameters.AddWithValue("@doneDate", currentTime);
                cmd.Parameters.AddWithValue("@errorText", "");
                cmd.Parameters.AddWithValue("@personID", _personID);
                cmd.Parameters.AddWithValue("@telegramFileToSendPath", _telegramFileToSendPath);
                cmd.Parameters.AddWithValue("@telegramKeyboardType", (int)_telegramKeyboardType);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@isFuture", _isFuture);
                // default(DateTime) is the signal for "no date given" and is replaced by the
                // insert time, so a caller cannot store the default date through this method.
                cmd.Parameters.AddWithValue("@futureSendDate", _futureSendDate == default(DateTime) ? currentTime : _futureSendDate);
                cmd.Parameters.AddWithValue("@HasTelegramSignature", _HasTelegramSignature);
                openConnection();
                object result = cmd.ExecuteScalar();
                // Convert.ToInt32 handles whatever numeric type the driver returns for the
                // identity column.
                int DBReturnValue = result == DBNull.Value ? -1 : Convert.ToInt32(result);

                return DBReturnValue;
            }
            catch (Exception c)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.TelegramRequestsClass, utils_class.subErrors.ordinaryInsert, c, false, "");
                throw c;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Overwrites every column of the row with the given id and returns the number of rows
        /// changed, which is 0 when no row has that id. Unlike insert, values are bound exactly as
        /// given: strings are not swapped for DBNull and the mobile is not reformatted. Callers
        /// should therefore pass the mobile in its stored form and supply all dates themselves.
        /// </summary>
        public int update(int _id, TelegramRequestTypeEnum _telegramRequestType, string _requestText, string _firstName, string _lastName, string _mobile, string _stringText, TelegramRequestStatusEnum _telegramRequestStatus, DateTime _entryDate, DateTime _doneDate, string _errorText, int _personID, string _telegramFileToSendPath, TelegramKeyboardTypeEnum _telegramKeyboardType, int _refID, utils_class.refTypeEnum _refType, bool _isFuture, DateTime _futureSendDate, bool _HasTelegramSignature)
        {
            try
            {
                string strSql = @"UPDATE TelegramRequests SET telegramRequestType=@telegramRequestType,requestText=@requestText,firstName=@firstName,lastName=@lastName,mobile=@mobile,stringText=@stringText,telegramRequestStatus=@telegramRequestStatus,entryDate=@entryDate,doneDate=@doneDate,errorText=@errorText,personID=@personID,telegramFileToSendPath=@telegramFileToSendPath,telegramKeyboardType=@telegramKeyboardType,refID=@refID,refType=@refType,isFuture=@isFuture,futureSendDate=@futureSendDate,HasTelegramSignature=@HasTelegramSignature WHERE id=@id";
                SqlCommand cmd = new SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@telegramRequestType", (int)_telegramRequestType);
                cmd.Parameters.AddWithValue("@requestText", _requestText);
                cmd.Parameters.AddWithValue("@firstName", _firstName);
                cmd.Parameters.AddWithValue("@lastName", _lastName);
                cmd.Parameters.AddWithValue("@mobile", _mobile);
                cmd.Parameters.AddWithValue("@stringText", _stringText);
                cmd.Parameters.AddWithValue("@telegramRequestStatus", (int)_telegramRequestStatus);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                cmd.Parameters.AddWithValue("@doneDate", _doneDate);
                cmd.Parameters.AddWithValue("@errorText", _errorText);
                cmd.Parameters.AddWithValue("@personID", _personID);
                cmd.Parameters.AddWithValue("@telegramFileToSendPath", _telegramFileToSendPath);
                cmd.Parameters.AddWithValue("@telegramKeyboardType", (int)_telegramKeyboardType);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@isFuture", _isFuture);
                cmd.Parameters.AddWithValue("@futureSendDate", _futureSendDate);
                cmd.Parameters.AddWithValue("@HasTelegramSignature", _HasTelegramSignature);
                openConnection();
                // ExecuteNonQuery's count of affected rows is returned unchanged.
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception c)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.TelegramRequestsClass, utils_class.subErrors.updateWithUniqueColumn, c, false, "");
                throw c;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets one column of one row and returns the number of rows changed, or -1 when columnName
        /// is not a TelegramRequestsEnum member name, ignoring case. The -1 lets a caller tell a
        /// rejected column apart from 0, which means the name was accepted but no row has that id.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {

                if (Enum.GetNames(typeof(TelegramRequestsEnum)).
                    FirstOrDefault(v => v.ToLower() == columnName.ToLower()) == null) return -1;

                // The name is checked before it is placed in the SQL text, and the value goes in
                // as a parameter; for example, columnName "errorText" gives UPDATE
                // TelegramRequests SET errorText=@cn WHERE id=@id.
                string strSql = "UPDATE TelegramRequests SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand cmd = new SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception c)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.TelegramRequestsClass, utils_class.subErrors.updateColumn, c, false, "");
                throw c;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets one column on every row whose other column equals whereValue, and also writes the
        /// server time to a modifyDate column in the same statement. It returns the number of rows
        /// changed, or -1 when either column name is not a TelegramRequestsEnum member name.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {

                if (Enum.GetNames(typeof(TelegramRequestsEnum)).
                    FirstOrDefault(v => v.ToLower() == setColumnName.ToLower()) == null) return -1;

                if (Enum.GetNames(typeof(TelegramRequestsEnum)).
                    FirstOrDefault(v => v.ToLower() == whereColumnName.ToLower()) == null) return -1;

                string strSql = "UPDATE TelegramRequests SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(strSql, con);
                // Null set and where values are bound as DBNull.
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));
                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception c)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.TelegramRequestsClass, utils_class.subErrors.updateColumnRelateToColumn, c, false, "");
                throw c;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Returns true when at least one row with the given id was removed and false when none
        /// matched; database errors are logged and rethrown rather than returned as false.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string strSql = "DELETE FROM TelegramRequests WHERE id=@id";
                SqlCommand cmd = new SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception c)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.TelegramRequestsClass, utils_class.subErrors.deleteWithUniqueCloumn, c, false, "");
                throw c;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Deletes every row whose column equals value. It returns false both for an unknown column
        /// name and when no row matched, so the result alone does not tell these two cases apart.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!Enum.GetNames(typeof(TelegramRequestsEnum)).Any(v => v.ToLower() == columnName.ToLower())) return false;

                string strSql = "DELETE FROM TelegramRequests WHERE " + columnName + "=@cn";
                SqlCommand cmd = new SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception c)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.TelegramRequestsClass, utils_class.subErrors.deleteRelToColumn, c, false, "");
                throw c;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion
        #region Telegramyar Request
        /// <summary>
        /// Queues one image request for each mobile of the person who owns the order behind the
        /// given order item file, and returns how many it queued. The chain is: order item file,
        /// then order item, then order, of which only personID is loaded, then the person with
        /// their mobiles. It returns 0 when the person has no mobile that passes IS_MobileNumber.
        /// </summary>
        public int InsertImageWatermarkRequest(orderItemFilesClass oifc, string watermarkPath)
        {
            try
            {
                orderItemsClass oic = new orderItemsClass();
                oic.select(oifc.ORDER_ITEM_ID);

                orderClass ordc = new orderClass();
                // Loads only the personID column of the order, so ordc's other properties are not
                // filled by this call.
                ordc.SelectColumns(oic.ORDER_ID, orderEnum.personID);

                personClass pc = new personClass();
                // The mobile loop below iterates pc.MOBILES as it stands after this select.
                pc.select(ordc.PERSON_ID, true);

                // One instance serves every insert in the loop, which works because insert uses
                // only its arguments and does not change tc's fields.
                TelegramRequestsClass tc = new TelegramRequestsClass();

                // Incremented before insert runs, so it counts the attempted inserts. If an insert
                // throws, the exception leaves the method and the count is never returned.
                int c = 0;

                foreach (PersonSMSMobilesClass psmc in pc.MOBILES)
                {
                    if (psmc.MOBILE.IS_MobileNumber())
                    {
                        c++;
                        // Applies the same first-character replacement that insert applies, and
                        // insert then applies its own formatting step again to this converted
                        // value before saving it.
                        string mobile = psmc.MOBILE.GetTelephonFormat(true).Remove(0, 1).Insert(0, "98");
                        string firstName = pc.NAME_COMPANY;
                        // Uses the last four characters of the converted mobile, for example
                        // "4567" from "98123454567", as the last name; firstName is the person's
                        // NAME_COMPANY.
                        string lastName = mobile.Substring(mobile.Length - 4, 4);
                        // Each request has type Send_Telegramyar_image and status Added, so
                        // selectWaitingForExecuteRequests picks it up. The watermark image is its
                        // file path, and the order item file id is its reference with refType
                        // orderItemFiles. Both trailing false arguments are positional: the first
                        // is isFuture and the second is HasTelegramSignature, and futureSendDate
                        // is left to insert's default.
                        int rID = tc.insert(TelegramRequestTypeEnum.Send_Telegramyar_image,
                            "ارسال تصویر بند انگشتی به شماره " + mobile + " " + firstName + " " + lastName,
                            firstName, lastName, mobile, "فقط جهت بازبینی", TelegramRequestStatusEnum.Added,
                            ordc.PERSON_ID, watermarkPath, TelegramKeyboardTypeEnum.Initiator, oifc.ID,
                            utils_class.refTypeEnum.orderItemFiles, false, false);
                    }
                }
                return c;
            }
            catch (Exception c)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.TelegramRequestsClass, utils_class.subErrors.InsertImageWatermarkRequest, c, false, "");
                throw c;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// The properties below are plain get/set wrappers over the fields. Setting a property
        /// changes only this object; the row changes only when update, updateColumn or
        /// updateColumnRelateToColumn is called.
        /// </summary>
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

        public TelegramRequestTypeEnum TELEGRAM_REQUEST_TYPE
        {
            get
            {
                return telegramRequestType;
            }

            set
            {
                telegramRequestType = value;
            }
        }

        public string REQUEST_TEXT
        {
            get
            {
                return requestText;
            }

            set
            {
                requestText = value;
            }
        }

        public string FIRST_NAME
        {
            get
            {
                return firstName;
            }

            set
            {
                firstName = value;
            }
        }

        public string LAST_NAME
        {
            get
            {
                return lastName;
            }

            set
            {
                lastName = value;
            }
        }

        /// <summary>
        /// The setter stores the string as given and does none of the reformatting that insert
        /// applies.
        /// </summary>
        public string MOBILE
        {
            get
            {
                return mobile;
            }

            set
            {
                mobile = value;
            }
        }

        public string STRING_TEXT
        {
            get
            {
                return stringText;
            }

            set
            {
                stringText = value;
            }
        }

        public TelegramRequestStatusEnum TELEGRAM_REQUEST_STATUS
        {
            get
            {
                return telegramRequestStatus;
            }

            set
            {
                telegramRequestStatus = value;
            }
        }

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

        public DateTime DONE_DATE
        {
            get
            {
                return doneDate;
            }

            set
            {
                doneDate = value;
            }
        }

        public string ERROR_TEXT
        {
            get
            {
                return errorText;
            }

            set
            {
                errorText = value;
            }
        }

        public int PERSON_ID
        {
            get
            {
                return personID;
            }

            set
            {
                personID = value;
            }
        }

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

        public utils_class.refTypeEnum REF_TYPE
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

        public bool IS_FUTURE { get { return isFuture; } set { isFuture = value; } }
        /// <summary>
        /// Holds whatever was read or set, including the insert time that insert substitutes when
        /// no send date was given.
        /// </summary>
        public DateTime FUTURE_SEND_DATE { get { return futureSendDate; } set { futureSendDate = value; } }
        public bool HAS_TELEGRAM_SIGNATURE
        {
            get
            {
                return HasTelegramSignature;
            }

            set
            {
                HasTelegramSignature = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// Pairs a TelegramRequestTypeEnum value with a display name and keeps the enum's int value
    /// alongside. It serves lists built by getList and lookups done by getName.
    /// </summary>
    public class TelegramRequestTypeEnumManager
    {
        #region Var
        /// <summary>
        /// A manager made with the parameterless constructor has numericIndex -1, an empty name and
        /// index UnKnown; the two-argument constructor overwrites all three.
        /// </summary>
        int numericIndex = -1;
        string name = "";
        TelegramRequestTypeEnum index = TelegramRequestTypeEnum.UnKnown;

        #endregion
        #region Constructures
        public TelegramRequestTypeEnumManager() { }
        public TelegramRequestTypeEnumManager(TelegramRequestTypeEnum _index, string _name) { this.index = _index; this.numericIndex = (int)_index; this.name = _name; }
        #endregion
        #region Properties
        public TelegramRequestTypeEnum INDEX { get { return index; } set { index = value; } }
        public int NUMERIC_INDEX { get { return numericIndex; } set { numericIndex = value; } }
        public string NAME { get { return name; } set { name = value; } }
        #endregion
        #region Methods
        /// <summary>
        /// Builds a fresh list of eight fixed entries, from Initiator to Send_Telegramyar_image, on
        /// each call. UnKnown has no entry, so getName returns "" for it.
        /// </summary>
        public List<TelegramRequestTypeEnumManager> getList()
        {
            List<TelegramRequestTypeEnumManager> _items = new List<TelegramRequestTypeEnumManager>();

            _items.Add(new TelegramRequestTypeEnumManager(TelegramRequestTypeEnum.Initiator, "[نامعین]"));
            _items.Add(new TelegramRequestTypeEnumManager(TelegramRequestTypeEnum.AddContactToTelegramyar, "افزودن مخاطب به تلگرامیار"));
            _items.Add(new TelegramRequestTypeEnumManager(TelegramRequestTypeEnum.Send_Robot_Text, "ارسال از طریق ربات - متن"));
            _items.Add(new TelegramRequestTypeEnumManager(TelegramRequestTypeEnum.Send_Robot_Document, "ارسال از طریق ربات - فایل"));
            _items.Add(new TelegramRequestTypeEnumManager(TelegramRequestTypeEnum.Send_Robot_image, "ارسال از طریق ربات - تصویر"));
            _items.Add(new TelegramRequestTypeEnumManager(TelegramRequestTypeEnum.Send_Telegramyar_Text, "ارسال از طریق تلگرامیار - متن"));
            _items.Add(new TelegramRequestTypeEnumManager(TelegramRequestTypeEnum.Send_Telegramyar_Document, "ارسال از طریق تلگرامیار - فایل"));
            _items.Add(new TelegramRequestTypeEnumManager(TelegramRequestTypeEnum.Send_Telegramyar_image, "ارسال از طریق تلگرامیار - تصویر"));

            return _items;
        }
        /// <summary>
        /// Returns the name of the first entry whose INDEX equals index, after a linear scan of the
        /// list the caller passes in, usually the list from getList.
        /// </summary>
        public string getName(TelegramRequestTypeEnum index, List<TelegramRequestTypeEnumManager> list)
        {
            foreach (TelegramRequestTypeEnumManager _TelegramRequestTypeCEM in list)
            {
                if (_TelegramRequestTypeCEM.INDEX == index)
                    return _TelegramRequestTypeCEM.NAME;
            }
            // An empty string, rather than null or an exception, signals that the value is not in
            // the list.
            return "";
        }
        #endregion
    }

    /// <summary>
    /// Pairs a TelegramRequestStatusEnum value with a display name, in the same way as
    /// TelegramRequestTypeEnumManager.
    /// </summary>
    public class TelegramRequestStatusEnumManager
    {
        #region Var
        int numericIndex = -1;
        string name = "";
        TelegramRequestStatusEnum index = TelegramRequestStatusEnum.UnKnown;

        #endregion
        #region Constructures
        public TelegramRequestStatusEnumManager() { }
        public TelegramRequestStatusEnumManager(TelegramRequestStatusEnum _index, string _name) { this.index = _index; this.numericIndex = (int)_index; this.name = _name; }
        #endregion
        #region Properties
        public TelegramRequestStatusEnum INDEX { get { return index; } set { index = value; } }
        public int NUMERIC_INDEX { get { return numericIndex; } set { numericIndex = value; } }
        public string NAME { get { return name; } set { name = value; } }
        #endregion
        #region Methods
        /// <summary>
        /// Builds a fresh list of six fixed entries in lifecycle order: Initiator, Added,
        /// WaitForExecution, Executing, Done, Error. UnKnown is not among them.
        /// </summary>
        public List<TelegramRequestStatusEnumManager> getList()
        {
            List<TelegramRequestStatusEnumManager> _items = new List<TelegramRequestStatusEnumManager>();

            _items.Add(new TelegramRequestStatusEnumManager(TelegramRequestStatusEnum.Initiator, "[نامعین]"));
            _items.Add(new TelegramRequestStatusEnumManager(TelegramRequestStatusEnum.Added, "افزوده‌شده"));
            _items.Add(new TelegramRequestStatusEnumManager(TelegramRequestStatusEnum.WaitForExecution, "آماده برای اجرا"));
            _items.Add(new TelegramRequestStatusEnumManager(TelegramRequestStatusEnum.Executing, "در حال اجرا"));
            _items.Add(new TelegramRequestStatusEnumManager(TelegramRequestStatusEnum.Done, "اتمام"));
            _items.Add(new TelegramRequestStatusEnumManager(TelegramRequestStatusEnum.Error, "خطا"));

            return _items;
        }
        /// <summary>
        /// Returns the first matching entry's name, or "" when the status is absent from the list,
        /// for example UnKnown with the list from getList.
        /// </summary>
        public string getName(TelegramRequestStatusEnum index, List<TelegramRequestStatusEnumManager> list)
        {
            foreach (TelegramRequestStatusEnumManager _TelegramRequestStatusCEM in list)
            {
                if (_TelegramRequestStatusCEM.INDEX == index)
                    return _TelegramRequestStatusCEM.NAME;
            }
            return "";
        }
        #endregion
    }

    class temp
    {
    }
}
