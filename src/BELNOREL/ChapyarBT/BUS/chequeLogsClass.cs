/*
 * Maps rows of the chequeLogs table onto objects and writes them back, one instance per log row. A
 * reader from select or selectRelToChequeID goes to InitializeVariables for one row or getList for
 * many; these copy the eleven mapped columns into fields and then load the linked cheque and user
 * over the same connection. insert stamps a new row with the server time, GlobalUserID and
 * GlobalAccYearID and returns its id, while update, updateFlag, UpdateCorrectionDocumentId and
 * delete change existing rows by id. The properties expose the fields and build display strings
 * from the linked cheque and user and from the status and reference-type lookup lists.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Data.SqlClient;
using BELNOREL.ExceptionHandling;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.IChapyarBT.Enums;
using toolsSpace;

namespace BELNOREL.ChapyarBT.BUS
{
    public class chequeLogsClass : mainDataBase
    {
        #region definition...

        /// <summary>
        /// These fields mirror the columns read in InitializeVariables and keep their default
        /// values until a row has been loaded.
        /// </summary>
        int id;
        int chequeID;
        DateTime entryDate;
        ChequeStatus status;
        int refID;
        refTypeEnum refType;
        string description;
        bool flag;
        int userID;
        int prevLogID;
        int accYearID;

        #region non-DB properties...
        /// <summary>
        /// Both linked objects exist from construction, so CHEQUE and USER are not null before a
        /// load, unless the USER setter replaces the user; InitializeVariables fills them from
        /// chequeID and userID.
        /// </summary>
        ChequeClass cheque = new ChequeClass();
        usersClass user = new usersClass();
        #endregion

        #endregion

        #region assistant methods...

        public chequeLogsClass()
        { }

        /// <summary>
        /// With isSingle true the method moves the reader to its first row itself, and later rows
        /// are left unread. getList passes false because its own loop has already called Read. If
        /// the reader has no rows it returns false and leaves every field unchanged.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // The result of Read is not checked, because HasRows has already shown that
                    // there is at least one row.
                    if (isSingle)
                        sdr.Read();
                    // Each value is read by the column name taken from chequeLogsEnum. Only status
                    // and refType, the two enum columns, pass TypeCode.Empty and a different
                    // pattern of the boolean flags.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, chequeLogsEnum.id.ToString(), -1, "", false, false, false, false, false);
                    chequeID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, chequeLogsEnum.chequeID.ToString(), -1, "", false, false, false, false, false);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, chequeLogsEnum.entryDate.ToString(), -1, "", false, false, false, false, false);
                    status = (ChequeStatus)dataBaseUtils.return_Sdr_value(TypeCode.Empty, sdr, chequeLogsEnum.status.ToString(), -1, "", false, true, false, false, false);
                    refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, chequeLogsEnum.refID.ToString(), -1, "", false, false, false, false, false);
                    refType = (refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Empty, sdr, chequeLogsEnum.refType.ToString(), -1, "", false, false, true, false, false);
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, chequeLogsEnum.description.ToString(), -1, "", false, false, false, false, false);
                    flag = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, chequeLogsEnum.flag.ToString(), -1, "", false, false, false, false, false);
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, chequeLogsEnum.userID.ToString(), -1, "", false, false, false, false, false);
                    prevLogID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, chequeLogsEnum.prevLogID.ToString(), -1, "", false, false, false, false, false);
                    accYearID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, chequeLogsEnum.accYearID.ToString(), -1, "", false, false, false, false, false);

                    // The linked cheque and user use this object's connection, so they query the
                    // same database. If one of their selects fails, the exception is passed on
                    // through the catch below.
                    cheque.con = this.con;
                    cheque.select(chequeID, true, true);

                    user.con = this.con;
                    user.select(userID, true, false);

                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // The error is logged and then thrown again. When select is the caller, its own
                // catch logs the same failure a second time under another sub-error.
                ErrorHandler.writeError(classEnum.chequeLogsClass, subErrors.initializeVariables, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Each row becomes a new object that shares this.con. An exception is logged and the rows
        /// read so far are returned, so a failure partway through gives a short list rather than an
        /// error. A null reader fails at HasRows inside the try and gives an empty list.
        /// </summary>
        public List<chequeLogsClass> getList(SqlDataReader sdr)
        {
            List<chequeLogsClass> list = new List<chequeLogsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        chequeLogsClass tempChequeLogsClass = new chequeLogsClass();
                        tempChequeLogsClass.con = this.con;
                        // false tells InitializeVariables not to call Read, because the while loop
                        // has already moved the reader to this row.
                        tempChequeLogsClass.InitializeVariables(sdr, false);
                        list.Add(tempChequeLogsClass);
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeLogsClass, subErrors.getList, ex);
                return list;
            }
        }

        #endregion

        #region DML methods

        /// <summary>
        /// Loads the row with this id into the current instance and returns false if no such row
        /// exists. The connection stays open until InitializeVariables has also loaded the linked
        /// cheque and user, and the finally block then closes it.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                String query = "SELECT * FROM chequeLogs WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeLogsClass, subErrors.selectWithUniqueColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns a live reader that the caller must consume, for example with getList. This
        /// method neither opens nor closes the connection, so the caller must have it open. On
        /// error it logs and returns null.
        /// </summary>
        public SqlDataReader selectRelToChequeID(int _chequeID)
        {
            try
            {
                String query = "SELECT * FROM chequeLogs WHERE chequeID=@chequeID";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@chequeID", _chequeID);
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeLogsClass, subErrors.selectRelToChequeID, ex);
                return null;
            }
        }

        /// <summary>
        /// The entry date, user and accounting year come from the server clock and the global
        /// values, not from the caller. Both related document ids default to -1. The method returns
        /// the id produced by OUTPUT INSERTED.id. Exceptions are logged and thrown again.
        /// </summary>
        public int insert(int _chequeID, ChequeStatus _status, int _refID, refTypeEnum _refType, String _description, bool _flag, int _prevLogID, int _relatedTransactionDocumentId = -1, int _relatedCorrectionDocumentId = -1)
        {
            try
            {
                String query = "INSERT INTO chequeLogs " +
                          "(chequeID,entryDate,status,refID,refType,description,flag,userID,prevLogID,accYearID,relatedTransactionDocumentId,relatedCorrectionDocumentId) " +
                    "OUTPUT INSERTED.id " +
                    "VALUES " +
                          "(@chequeID,@entryDate,@status,@refID,@refType,@description,@flag,@userID,@prevLogID,@accYearID,@relatedTransactionDocumentId,@relatedCorrectionDocumentId)";


                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@chequeID", _chequeID);
                // The time is fetched through con.ConnectionString, separately from this command.
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                // status is cast to int so that the enum's numeric value is stored, which is the
                // value InitializeVariables casts back to ChequeStatus.
                cmd.Parameters.AddWithValue("@status", (int)_status);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@flag", _flag);
                cmd.Parameters.AddWithValue("@userID", GlobalUserID);
                cmd.Parameters.AddWithValue("@prevLogID", _prevLogID);
                cmd.Parameters.AddWithValue("@accYearID", GlobalAccYearID);
                cmd.Parameters.AddWithValue("@relatedTransactionDocumentId", _relatedTransactionDocumentId);
                cmd.Parameters.AddWithValue("@relatedCorrectionDocumentId", _relatedCorrectionDocumentId);

                openConnection();
                Object _lastInsertID = cmd.ExecuteScalar();
                // If the scalar comes back as DBNull the method returns -1; otherwise the value is
                // converted to int.
                int lastInsertID = (_lastInsertID == DBNull.Value) ? -1 : Convert.ToInt32(_lastInsertID);
                return lastInsertID;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeLogsClass, subErrors.ordinaryInsert, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Rewrites seven columns of the row with id _id. userID, prevLogID, accYearID and the
        /// related document ids are left as they are. The return value is the number of affected
        /// rows: 0 when the id is missing, and -1 when an error was logged instead of thrown.
        /// </summary>
        public int update(int _id, int _chequeID, DateTime _entryDate, ChequeStatus _status, int _refID, refTypeEnum _refType, String _description, bool _flag)
        {
            try
            {
                String query = "UPDATE chequeLogs SET chequeID=@chequeID,entryDate=@entryDate,status=@status,refID=@refID,refType=@refType," +
                    "description=@description,flag=@flag WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@chequeID", _chequeID);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                cmd.Parameters.AddWithValue("@status", (int)_status);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@flag", _flag);
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeLogsClass, subErrors.updateWithUniqueColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Changes only the flag column and returns the number of affected rows. Unlike update, it
        /// throws again after logging.
        /// </summary>
        public int updateFlag(int _id, bool _flag)
        {
            try
            {
                string query = "UPDATE chequeLogs SET flag=@flag WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@flag", _flag);
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeLogsClass, subErrors.updateFlag, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Links the log to the correction document posted for it.
        /// </summary>
        public int UpdateCorrectionDocumentId(int _id, int _relatedCorrectionDocumentId)
        {
            try
            {
                // Changes only relatedCorrectionDocumentId and returns the number of affected
                // rows; errors are logged and thrown again.
                string query = "UPDATE chequeLogs SET relatedCorrectionDocumentId=@relatedCorrectionDocumentId WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@relatedCorrectionDocumentId", _relatedCorrectionDocumentId);
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeLogsClass, subErrors.updateFlag, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true only when at least one row was removed. A missing id and a logged error
        /// both give false.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                String query = "DELETE FROM chequeLogs WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return (cmd.ExecuteNonQuery() > 0) ? true : false;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeLogsClass, subErrors.deleteWithUniqueCloumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        #endregion

        #region properties...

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

        public int CHEQUE_ID
        {
            get
            {
                return chequeID;
            }
            set
            {
                chequeID = value;
            }
        }
        /// <summary>
        /// There is no setter, so the cheque can only change through InitializeVariables.
        /// </summary>
        public ChequeClass CHEQUE
        {
            get
            {
                return cheque;
            }
        }
        /// <summary>
        /// Joins three cheque fields with single spaces; for example a bank name "B", account "12"
        /// and person "P" give "B 12 P".
        /// </summary>
        public String CHEQUE_NAME
        {
            get
            {
                return CHEQUE.BANK_NAME + " " + CHEQUE.BANK_ACCOUNT_NO + " " + CHEQUE.PERSON_NAME;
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
        /// <summary>
        /// Computed on every read from ENTRY_DATE through tools.miladiToShamsiString, with the
        /// flags false and true.
        /// </summary>
        public String FA_ENTRY_DATE
        {
            get
            {
                return tools.miladiToShamsiString(ENTRY_DATE, false, true);
            }
        }

        public ChequeStatus STATUS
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
        /// Builds a new status list on every read. A status that is not in that list gives an empty
        /// string.
        /// </summary>
        public String STATUS_FA
        {
            get
            {
                ChequeStatusManager man = new ChequeStatusManager();
                return man.getName(status, man.getList());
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
        /// Looks up the label for refType in the same way as STATUS_FA, through a fresh list from
        /// refTypeEnumManager.
        /// </summary>
        public String REF_TYPE_STRING
        {
            get
            {
                refTypeEnumManager man = new refTypeEnumManager();
                return man.getName(refType, man.getList());
            }
        }

        public String DESCRIPTION
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        public bool FLAG
        {
            get
            {
                return flag;
            }
            set
            {
                flag = value;
            }
        }

        public int USER_ID
        {
            get
            {
                return userID;
            }
            set
            {
                userID = value;
            }
        }
        /// <summary>
        /// Setting USER does not change USER_ID, and USER_NAME follows whichever user object is
        /// assigned.
        /// </summary>
        public usersClass USER
        {
            get
            {
                return user;
            }
            set
            {
                user = value;
            }
        }
        public string USER_NAME
        {
            get
            {
                return USER.NAME;
            }
        }

        public int PREV_LOG_ID
        {
            get
            {
                return prevLogID;
            }
            set
            {
                prevLogID = value;
            }
        }

        public int ACC_YEAR_ID
        {
            get
            {
                return accYearID;
            }
            set
            {
                accYearID = value;
            }
        }
        #endregion
    }
}
