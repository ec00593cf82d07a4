/*
 * Keeps the history of a call in callLogHistory rows, each linking a callLog row to an eventLog
 * row, a user, a history type and a flag marking the call's main entry. EnsureMainEventLog is the
 * write path: in one locked transaction it creates the call's main event log and main history row
 * the first time, and on later calls adds a non-main row pointing at that same event log. The read
 * path maps an event log id to its call, then lists the call's whole history with user names and
 * event descriptions joined in. Each query opens the inherited connection and closes it in
 * finally, and errors are logged and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// An instance serves both as a history record filled from a reader and as the gateway for the
    /// queries below.
    /// </summary>
    public class callLogHistoryClass : mainDataBase
    {
        #region variables
        private int id;
        private int callLogID;
        private int eventLogID;
        private int userID;
        private DateTime historyDate;
        private bool isMainLog;
        /// <summary>
        /// Read from an integer column; HISTORY_TYPE_NAME turns it into a display label.
        /// </summary>
        private callLogHistoryTypeEnum historyType;
        /// <summary>
        /// userName and eventLogDescription are not columns of callLogHistory; they are filled only
        /// when the query joins them in, as GetListByCallLogID does.
        /// </summary>
        private string userName;
        private string eventLogDescription;
        #endregion

        #region constructor
        public callLogHistoryClass()
        {
        }
        #endregion

        #region initialize
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (!sdr.HasRows)
                {
                    // An empty reader resets the record; userID becomes -1 rather than 0, and the
                    // text fields become empty strings rather than null.
                    id = 0;
                    callLogID = 0;
                    eventLogID = 0;
                    userID = -1;
                    historyDate = new DateTime();
                    isMainLog = false;
                    historyType = callLogHistoryTypeEnum.UnKnown;
                    userName = string.Empty;
                    eventLogDescription = string.Empty;
                    return false;
                }

                // With isSingle false the caller has already called Read, as GetList does.
                if (isSingle)
                {
                    sdr.Read();
                }

                id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, callLogHistoryEnum.id.ToString(), -1);
                callLogID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, callLogHistoryEnum.callLogID.ToString(), -1);
                eventLogID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, callLogHistoryEnum.eventLogID.ToString(), -1);
                userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, callLogHistoryEnum.userID.ToString(), -1);
                historyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, callLogHistoryEnum.historyDate.ToString(), -1);
                isMainLog = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, callLogHistoryEnum.isMainLog.ToString(), -1);
                // This call passes 999 where the others pass -1, and the stored integer is cast
                // straight to the enum, so any number yields a value without error.
                historyType = (callLogHistoryTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, callLogHistoryEnum.historyType.ToString(), 999);
                // HasColumn lets one method serve both plain callLogHistory reads and the joined
                // query; when the column is absent the field becomes an empty string.
                userName = HasColumn(sdr, "userName") ? (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, "userName", -1) : string.Empty;
                eventLogDescription = HasColumn(sdr, "eventLogDescription") ? (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, "eventLogDescription", -1) : string.Empty;

                return true;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(exp, "", "InitializeVariables", @"D:\old-e\projects\chapyar\ChapyarHelper\BELNOREL.ChapyarBT\BUS\callLogHistory.cs", 78);
                throw;
            }
        }
        #endregion

        #region list
        public List<callLogHistoryClass> GetList(SqlDataReader sdr)
        {
            List<callLogHistoryClass> temp = new List<callLogHistoryClass>();

            try
            {
                // An empty reader yields an empty list, never null, and unlike
                // callLogClass.getList, errors here reach the caller.
                if (!sdr.HasRows)
                {
                    return temp;
                }

                while (sdr.Read())
                {
                    callLogHistoryClass callLogHistory = new callLogHistoryClass();
                    // Each record shares this instance's connection; isSingle is false because the
                    // loop's Read already moved the reader to the row.
                    callLogHistory.con = con;
                    callLogHistory.InitializeVariables(sdr, false);
                    temp.Add(callLogHistory);
                }

                return temp;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(exp, "", "GetList", @"D:\old-e\projects\chapyar\ChapyarHelper\BELNOREL.ChapyarBT\BUS\callLogHistory.cs", 107);
                throw;
            }
        }
        #endregion

        #region helpers
        private static bool HasColumn(SqlDataReader sdr, string columnName)
        {
            // Compares the reader's column names one by one, ignoring case, so "UserName" matches
            // "userName"; a reader with no columns gives false.
            for (int i = 0; i < sdr.FieldCount; i++)
            {
                if (string.Equals(sdr.GetName(i), columnName, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }
        #endregion

        #region query
        public int GetCallLogIDByEventLogID(int selectedEventLogID)
        {
            try
            {
                // Several history rows can share one eventLogID. Sorting by isMainLog DESC and
                // then id ASC picks the main row when there is one, otherwise the earliest row.
                const string sqlStatement = @"
SELECT TOP (1) callLogID
FROM callLogHistory
WHERE eventLogID = @eventLogID
ORDER BY isMainLog DESC, id ASC";

                using (SqlCommand command = GetSqlCommand(sqlStatement, CommandType.Text))
                {
                    command.Parameters.AddWithValue("@eventLogID", selectedEventLogID);
                    openConnection();
                    object result = command.ExecuteScalar();
                    // ExecuteScalar gives null when no row matches and DBNull when the value is
                    // NULL; both become -1.
                    return result == null || result == DBNull.Value ? -1 : Convert.ToInt32(result);
                }
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(exp, "", "GetCallLogIDByEventLogID", @"D:\old-e\projects\chapyar\ChapyarHelper\BELNOREL.ChapyarBT\BUS\callLogHistory.cs", 149);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        public List<callLogHistoryClass> GetListByCallLogID(int selectedCallLogID)
        {
            try
            {
                // The LEFT JOINs keep history rows whose user or event log is missing, leaving
                // userName or eventLogDescription NULL. The newest entries come first, and id DESC
                // orders rows that share a date.
                const string sqlStatement = @"
SELECT ch.*,
       u.name AS userName,
       el.description AS eventLogDescription
FROM callLogHistory AS ch
LEFT JOIN users AS u ON u.id = ch.userID
LEFT JOIN eventLog AS el ON el.id = ch.eventLogID
WHERE ch.callLogID = @callLogID
ORDER BY ch.historyDate DESC, ch.id DESC";

                using (SqlCommand command = GetSqlCommand(sqlStatement, CommandType.Text))
                {
                    command.Parameters.AddWithValue("@callLogID", selectedCallLogID);

                    openConnection();
                    // using disposes the reader once GetList returns, before finally closes the
                    // connection, and the list is fully built by then.
                    using (SqlDataReader sdr = command.ExecuteReader())
                    {
                        return GetList(sdr);
                    }
                }
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(exp, "", "GetListByCallLogID", @"D:\old-e\projects\chapyar\ChapyarHelper\BELNOREL.ChapyarBT\BUS\callLogHistory.cs", 184);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        public List<callLogHistoryClass> GetListByEventLogID(int selectedEventLogID)
        {
            // Makes two round trips, each opening and closing the connection. A -1 means no
            // history row has that event log id, so an empty list is returned without running the
            // second query.
            int selectedCallLogID = GetCallLogIDByEventLogID(selectedEventLogID);
            if (selectedCallLogID == -1)
            {
                return new List<callLogHistoryClass>();
            }

            return GetListByCallLogID(selectedCallLogID);
        }

        public int GetMainEventLogIDByAuthor(int selectedCallLogID, int selectedUserID)
        {
            try
            {
                // Non-positive ids return -1 without querying, the same value returned when
                // nothing matches.
                if (selectedCallLogID <= 0 || selectedUserID <= 0)
                {
                    return -1;
                }

                // Finds the call's main history row for this user, matching the user either on the
                // history row or on the joined event log, and takes the earliest by id.
                const string sqlStatement = @"
SELECT TOP (1) ch.eventLogID
FROM callLogHistory AS ch
LEFT JOIN eventLog AS el ON el.id = ch.eventLogID
WHERE ch.callLogID = @callLogID
  AND ch.isMainLog = 1
  AND (ch.userID = @userID OR el.userID = @userID)
ORDER BY ch.id ASC";

                using (SqlCommand command = GetSqlCommand(sqlStatement, CommandType.Text))
                {
                    command.Parameters.AddWithValue("@callLogID", selectedCallLogID);
                    command.Parameters.AddWithValue("@userID", selectedUserID);

                    openConnection();
                    object result = command.ExecuteScalar();
                    return result == null || result == DBNull.Value ? -1 : Convert.ToInt32(result);
                }
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(exp, "", "GetMainEventLogIDByAuthor", @"D:\old-e\projects\chapyar\ChapyarHelper\BELNOREL.ChapyarBT\BUS\callLogHistory.cs", 228);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        public int Insert(int selectedCallLogID, int selectedEventLogID, int selectedUserID, callLogHistoryTypeEnum selectedHistoryType, bool selectedIsMainLog = false)
        {
            try
            {
                const string sqlStatement = @"
BEGIN TRANSACTION;
DECLARE @output_t TABLE (id int);
INSERT INTO callLogHistory (callLogID, eventLogID, userID, historyDate, isMainLog, historyType)
OUTPUT INSERTED.id INTO @output_t
VALUES (@callLogID, @eventLogID, @userID, @historyDate, @isMainLog, @historyType);
SELECT TOP (1) id FROM @output_t;
COMMIT;";

                using (SqlCommand command = GetSqlCommand(sqlStatement, CommandType.Text))
                {
                    command.Parameters.AddWithValue("@callLogID", selectedCallLogID);
                    command.Parameters.AddWithValue("@eventLogID", selectedEventLogID);
                    // A non-positive user id is stored as NULL instead of the number.
                    command.Parameters.AddWithValue("@userID", selectedUserID > 0 ? (object)selectedUserID : DBNull.Value);
                    // historyDate comes from the server's current time, not from the caller.
                    command.Parameters.AddWithValue("@historyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                    command.Parameters.AddWithValue("@isMainLog", selectedIsMainLog);
                    command.Parameters.AddWithValue("@historyType", (int)selectedHistoryType);

                    openConnection();
                    object result = command.ExecuteScalar();
                    // Returns the new row's id, read from @output_t.
                    return result == DBNull.Value ? -1 : Convert.ToInt32(result);
                }
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(exp, "", "Insert", @"D:\old-e\projects\chapyar\ChapyarHelper\BELNOREL.ChapyarBT\BUS\callLogHistory.cs", 271);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        public int EnsureMainEventLog(int selectedCallLogID, string description, int selectedUserID, int refID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum refType, eventTypeEnum eventType, subEventTypeEnum subEventType, string callNo)
        {
            try
            {
                // A separate mainDataBase sharing this connection computes the reference string
                // before the transaction starts.
                mainDataBase helperDataBase = new mainDataBase();
                helperDataBase.con = con;
                string refString = helperDataBase.GetRefString(refID, refType);
                // XACT_ABORT ON makes any runtime error roll back the whole transaction. UPDLOCK
                // with HOLDLOCK holds the lock on the call's main-row lookup until COMMIT, so two
                // concurrent calls for the same callLogID cannot both find no main row and both
                // create an event log. The first caller inserts the eventLog row and a main
                // history row, later callers add a non-main row pointing at the existing event
                // log, and either way the batch selects the main event log id.
                const string sqlStatement = @"
SET XACT_ABORT ON;
BEGIN TRANSACTION;

DECLARE @historyDate SMALLDATETIME = @serverDate;
DECLARE @mainEventLogID INT;

SELECT TOP (1) @mainEventLogID = eventLogID
FROM callLogHistory WITH (UPDLOCK, HOLDLOCK)
WHERE callLogID = @callLogID AND isMainLog = 1
ORDER BY id ASC;

IF @mainEventLogID IS NULL
BEGIN
    DECLARE @output_t TABLE (id int);

    INSERT INTO eventLog (description, userID, refID, refType, eventType, subEventType, callNo, entryDate, modifyDate, isDelete, refString)
    OUTPUT INSERTED.id INTO @output_t
    VALUES (@description, @userID, @refID, @refType, @eventType, @subEventType, @callNo, @historyDate, @historyDate, 0, @refString);

    SELECT TOP (1) @mainEventLogID = id FROM @output_t;

    INSERT INTO callLogHistory (callLogID, eventLogID, userID, historyDate, isMainLog, historyType)
    VALUES (@callLogID, @mainEventLogID, @userID, @historyDate, 1, @mainHistoryType);
END
ELSE
BEGIN
    INSERT INTO callLogHistory (callLogID, eventLogID, userID, historyDate, isMainLog, historyType)
    VALUES (@callLogID, @mainEventLogID, @userID, @historyDate, 0, @toastHistoryType);
END

SELECT @mainEventLogID;
COMMIT;";

                using (SqlCommand command = GetSqlCommand(sqlStatement, CommandType.Text))
                {
                    SqlParameter refStringParameter;
                    command.Parameters.AddWithValue("@callLogID", selectedCallLogID);
                    command.Parameters.AddWithValue("@description", description ?? string.Empty);
                    command.Parameters.AddWithValue("@userID", selectedUserID > 0 ? (object)selectedUserID : DBNull.Value);
                    command.Parameters.AddWithValue("@refID", refID);
                    command.Parameters.AddWithValue("@refType", (int)refType);
                    command.Parameters.AddWithValue("@eventType", (int)eventType);
                    command.Parameters.AddWithValue("@subEventType", (int)subEventType);
                    command.Parameters.AddWithValue("@callNo", callNo ?? string.Empty);
                    // refString is bound with size -1, which SqlClient maps to nvarchar(max), so
                    // its size is not inferred from the value; null becomes an empty string.
                    refStringParameter = command.Parameters.Add("@refString", SqlDbType.NVarChar, -1);
                    refStringParameter.Value = refString ?? string.Empty;
                    // The server time fills @serverDate, which the batch copies into a
                    // SMALLDATETIME, so the event log dates and historyDate are stored rounded to
                    // the minute.
                    command.Parameters.AddWithValue("@serverDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                    // The history types are passed as raw integers: 0 for the main row written the
                    // first time, 1 for each later row.
                    command.Parameters.AddWithValue("@mainHistoryType", 0);
                    command.Parameters.AddWithValue("@toastHistoryType", 1);

                    openConnection();
                    object result = command.ExecuteScalar();
                    // Returns the main event log id whether it was just created or already
                    // existed.
                    return result == DBNull.Value ? -1 : Convert.ToInt32(result);
                }
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(exp, "", "EnsureMainEventLog", @"D:\old-e\projects\chapyar\ChapyarHelper\BELNOREL.ChapyarBT\BUS\callLogHistory.cs", 347);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        #region properties
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public int CALL_LOG_ID
        {
            get { return callLogID; }
            set { callLogID = value; }
        }

        public int EVENT_LOG_ID
        {
            get { return eventLogID; }
            set { eventLogID = value; }
        }

        public int USER_ID
        {
            get { return userID; }
            set { userID = value; }
        }

        public DateTime HISTORY_DATE
        {
            get { return historyDate; }
            set { historyDate = value; }
        }

        public bool IS_MAIN_LOG
        {
            get { return isMainLog; }
            set { isMainLog = value; }
        }

        public callLogHistoryTypeEnum HISTORY_TYPE
        {
            get { return historyType; }
            set { historyType = value; }
        }

        public string USER_NAME
        {
            get { return userName; }
            set { userName = value; }
        }

        public string EVENT_LOG_DESCRIPTION
        {
            get { return eventLogDescription; }
            set { eventLogDescription = value; }
        }

        /// <summary>
        /// Read-only label computed from historyType on every access.
        /// </summary>
        public string HISTORY_TYPE_NAME
        {
            get { return callLogHistoryTypeEnumManager.GetName(historyType); }
        }
        #endregion
    }

    /// <summary>
    /// Maps the three handled history types to fixed display labels; any other value gets the
    /// bracketed fallback label.
    /// </summary>
    public static class callLogHistoryTypeEnumManager
    {
        public static string GetName(callLogHistoryTypeEnum historyType)
        {
            switch (historyType)
            {
                case callLogHistoryTypeEnum.MainEventLogCreated:
                    return "ثبت خودکار تماس";
                case callLogHistoryTypeEnum.ToastShown:
                    return "نمایش اعلان";
                case callLogHistoryTypeEnum.ManualEventLogCreated:
                    return "ثبت دستی جزییات";
                default:
                    return "[نامعین]";
            }
        }
    }
}
