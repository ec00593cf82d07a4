/*
 * Reads and writes rows of the transactionSanad table and sums the transactionSanad_list lines
 * that hang off them. InitializeVariables copies one reader row into the fields and, when
 * initDetail is true, runs further selects for the linked record chosen by refType and for the
 * person, user and accYear, each on this object's con. select reads one row by id; getList turns a
 * reader from selectRelToRefID or selectRelToColumn into a list and decides whether to close the
 * shared connection. insert and update take userID and accYearID from application settings, and
 * several writes can wrap their statement in DISABLE/ENABLE TRIGGER pairs. The remaining helpers
 * compute totals per order, per reference or per header from the line table, grouped by sarfasl
 * code.
 */
using System;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using mChapyar.utils_class;
using toolsSpace;
using System.Transactions;

namespace mChapyar.database_classes
{
    /// <summary>
    /// Inherits con, GetSqlCommand, openConnection, closeConnection and the Run*Query helpers from
    /// mainDataBase, so every query here uses the single connection held in con.
    /// </summary>
    public class transactionSanadClass : mainDataBase
    {
        #region variables

        /// <summary>
        /// Primary key of the row; select, update and delete match on it, and the line table links
        /// to it through transactionID.
        /// </summary>
        private int id;                 //کد پیگیری     
        private int personID;           //کد شخص
        private int refID;              //کد همرفرانس
        /// <summary>
        /// Chooses which related object InitializeVariables loads and which branch REF_STRING
        /// reads.
        /// </summary>
        private refTypeEnum refType;    //نوع همرفرانس
        private DateTime entryDate;     //تاریخ ثبت
        private string description;     //توضیحات
        private int userID;             //کدمسئول ثبت
        private int accYearID;          //کد سال مالی
        /// <summary>
        /// Filled only from a database row or a constructor; neither insert nor update writes this
        /// column.
        /// </summary>
        private long trackingCode;      //کد پیگیری حسابداری

        /// <summary>
        /// The related objects exist from construction, so PERSON_NAME, USER_NAME and REF_STRING
        /// read an empty object rather than null until InitializeVariables loads them.
        /// </summary>
        private personClass person = new personClass();
        private orderClass order = new orderClass();
        private sarfaslClass sarfasl = new sarfaslClass();
        private cashClass cash = new cashClass();
        private bankAccountClass bankAccount = new bankAccountClass();
        private usersClass user = new usersClass();
        private accYearClass accYear = new accYearClass();

        /// <summary>
        /// Starts at 0 for new objects; insert and update write it back from their own _printCount
        /// argument.
        /// </summary>
        private int printCount = 0;     //تعداد چاپ

        #endregion

        #region constructor

        /// <summary>
        /// Leaves con as the base class provides it; getList gives each row object the list owner's
        /// con right after creating it.
        /// </summary>
        public transactionSanadClass()
        {
        }

        /// <summary>
        /// Only the connection string is set; opening and closing stay with the calling methods.
        /// </summary>
        public transactionSanadClass(string _connectionString)
        {
            con.ConnectionString = _connectionString;
        }

        /// <summary>
        /// Returns false and leaves every field unchanged when the reader has no rows. With
        /// isSingle true the method calls Read itself, which suits select; getList passes false
        /// because its own loop has already moved to the row.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetail = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    // Column names come from transactionSanadEnum member names, so each enum name
                    // must match a column in the result set or the read for that field fails.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, transactionSanadEnum.id.ToString(), -1, "");
                    personID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, transactionSanadEnum.personID.ToString(), -1, "");
                    refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, transactionSanadEnum.refID.ToString(), -1, "");
                    refType = (refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Empty, sdr, transactionSanadEnum.refType.ToString(), -1, "", false, false, true);// باید حتما آبجکت باشد چون در نال می ماند به نال ارزیابی تبدیل نمی شود
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, transactionSanadEnum.entryDate.ToString(), -1, "");
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, transactionSanadEnum.description.ToString(), -1, "");
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, transactionSanadEnum.userID.ToString(), -1, "");
                    accYearID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, transactionSanadEnum.accYearID.ToString(), -1, "");
                    printCount = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, transactionSanadEnum.printCount.ToString(), -1, "");
                    trackingCode = (long)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, transactionSanadEnum.trackingCode.ToString(), -1, "");
                    
                    // Each detail select is a separate round trip on the shared con, so a list of
                    // N rows with details costs several queries per row; passing false skips them.
                    if (initDetail)
                    {
                        // refType values with no case here, such as person or accYear, load no
                        // linked record; REF_STRING then returns the person's name or " --- ".
                        switch (refType)
                        {
                            case refTypeEnum.sarfasl:
                                {
                                    sarfasl.con = con;
                                    sarfasl.select(refID);
                                    break;
                                }
                            case refTypeEnum.factorOrder:
                                {
                                    order.con = con;
                                    order.select(refID,false);
                                    break;
                                }
                            case refTypeEnum.cash:
                                {
                                    cash.con = con;
                                    cash.select(refID);
                                    break;
                                }
                            case refTypeEnum.bankAccount:
                                {
                                    bankAccount.con = con;
                                    bankAccount.select(refID);
                                    break;
                                }
                        }

                        // Person, user and accYear are loaded after the refType-specific record,
                        // all through the same con object handed to each.
                        person.con = con;
                        person.select(personID, true, true);

                        user.con = con;
                        user.select(userID);

                        accYear.con = con;
                        accYear.select(accYearID);
                    }
                    else
                    {
                        // Without details the person is still selected, but with -1 instead of
                        // personID.
                        person.con = con;
                        person.select(-1,true);
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception es)
            {
                // The error is logged and then rethrown, so select and getList see the failure.
                errorHandler.writeError(classEnum.transactionSanadClass, subErrors.initializeVariables, es, false);

                throw es;
            }
        }

        /// <summary>
        /// Fills the scalar fields only, with no database access; the related objects stay empty
        /// until something loads them.
        /// </summary>
        public transactionSanadClass(

            int _id,
            int _personID,
            int _refID,
            refTypeEnum _refType,
            DateTime _entryDate,
            string _description,
            int _userID,
            int _accYearID,
            int _printCount,
            long _trackingCode
            )
        {
            id = _id;
            personID = _personID;
            refID = _refID;
            refType = _refType;
            entryDate = _entryDate;
            description = _description;
            userID = _userID;
            accYearID = _accYearID;
            printCount = _printCount;
            trackingCode = _trackingCode;
        }
        #endregion
        #region function

        /// <summary>
        /// initial object with sqlreader that has calles by other objects
        /// </summary>
        /// <param name="sdr"></param>
        /// <param name="_dontClose"></param>
        /// <returns></returns>
        public List<transactionSanadClass> getList(SqlDataReader sdr, int loadNumber = -1, bool initDetail = true,bool _dontClose = false)
        {
            // counter starts at 1 and is raised after each row is added. With loadNumber 3: after
            // row 1 it becomes 2, after row 2 it becomes 3, after row 3 it becomes 4, which is
            // greater than 3, so the loop stops with three rows.
            int counter = 1;
            List<transactionSanadClass> ls = new List<transactionSanadClass>();
            try
            {
                if (sdr.HasRows)
                {
                    // The loop advances the reader itself, which is why InitializeVariables is
                    // told not to call Read again.
                    while (sdr.Read())
                    {
                        // Each row gets its own instance sharing this object's con, so the detail
                        // selects for every row reuse one connection.
                        transactionSanadClass obj = new transactionSanadClass();
                        obj.con = con;
                        // The return value is ignored here; inside the loop a row always exists.
                        obj.InitializeVariables(sdr, false, initDetail);
                        ls.Add(obj);
                        if (++counter > loadNumber && loadNumber != -1)
                        {
                            break;
                        }
                    }
                    // The connection is closed when all rows were read (loadNumber -1) or fewer
                    // than loadNumber rows were loaded, meaning the reader ran out, so a caller
                    // paging through keeps the reader open.
                    if (!sdr.HasRows || loadNumber == -1 || ls.Count < loadNumber)// بستن وقتی که همه سطر بارگیری شده
                    {
                        // _dontClose overrides that rule, so a caller that runs more queries
                        // afterwards can keep the connection open even after the last row.
                        if (!_dontClose) closeConnection();
                    }
                }
                return ls;
            }
            catch (Exception es)
            {
                // Errors are logged, not thrown, and the rows read so far are still returned, so a
                // failure partway through gives a shorter list.
                errorHandler.writeError(classEnum.transactionSanadClass, subErrors.getList, es, true);

                return ls;
            }
        }

        /// <summary>
        /// Copies the scalar fields of another instance into this one, skipping printCount.
        /// </summary>
        public void init(transactionSanadClass transactionSanadC)
        {
            id = transactionSanadC.id;
            personID = transactionSanadC.personID;
            refID = transactionSanadC.refID;
            refType = transactionSanadC.refType;
            entryDate = transactionSanadC.entryDate;
            description = transactionSanadC.description;
            userID = transactionSanadC.userID;
            accYearID = transactionSanadC.accYearID;
            trackingCode = transactionSanadC.trackingCode;
            // Of the related objects only person is taken, and by reference, so both instances
            // then share one personClass.
            person = transactionSanadC.person;

        }

        /// <summary>
        /// Returns false when no row has the given id. All detail selects inside
        /// InitializeVariables run before the finally block, so they find the connection still
        /// open.
        /// </summary>
        public bool select(int _id, bool initDetail = true, bool _dontClose = false)
        {
            try
            {
                // The id is passed as a parameter; the query returns at most the first row it
                // finds, because InitializeVariables reads only one row.
                string sqlSTR = "SELECT * FROM transactionSanad WHERE id=@id";

                SqlCommand cmd = GetSqlCommand(sqlSTR);


                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr, true, initDetail);
            }
            catch (Exception es)
            {
                errorHandler.writeError(classEnum.transactionSanadClass, subErrors.selectWithUniqueColumn, es, false);

                throw es;
            }
            finally { if (!_dontClose) closeConnection(); }
            
        }

        /// <summary>
        /// Does not open the connection itself; getSumOverallAmount calls openConnection before
        /// using it. The open reader goes back to the caller, usually for getList to consume and
        /// close.
        /// </summary>
        public SqlDataReader selectRelToRefID(int _refID, refTypeEnum _refType, int _personID = -1)
        {
            try
            {
                // personID is appended only when it is not -1, so the default matches every person
                // for that refID and refType.
                string sqlSTR = "SELECT * FROM transactionSanad WHERE refID=@rID AND refType=@rType " + (_personID != -1 ? " AND personID=" + _personID : "");

                SqlCommand cmd = GetSqlCommand(sqlSTR);


                cmd.Parameters.AddWithValue("@rID", _refID);
                cmd.Parameters.AddWithValue("@rType", (int)_refType);

                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception es)
            {
                // On failure the error is logged and null is returned instead of a reader.
                errorHandler.writeError(classEnum.transactionSanadClass, subErrors.selectRelToRefID, es, true);

                return null;
            }
        }

        /// <summary>
        /// Every filter is optional: a default(DateTime) date, -1 year or empty string leaves that
        /// clause out. A non-empty groupByColumn also replaces * in the select list.
        /// </summary>
        public SqlDataReader selectRelToColumn(DateTime _fromDate = default(DateTime), DateTime _toDate = default(DateTime), int _accYear = -1, string columnName = "", object value = null, string orderByColumn = "", string groupByColumn ="")
        {
            try
            {

                // The leading 1=1 lets every optional filter begin with AND. For example, a set
                // _fromDate plus columnName "personID" gives "SELECT * FROM transactionSanad WHERE
                // 1=1  AND entryDate>=@fromDate AND personID=@cn ".
                string sqlSTR = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM transactionSanad WHERE 1=1 "
                        + (_fromDate != default(DateTime) ? " AND entryDate>=@fromDate" : "")
                        + (_toDate != default(DateTime) ? " AND entryDate<=@toDate" : "")
                        + (_accYear != -1 ? " AND accYearID=" + _accYear + " " : "")
                        + (columnName != "" ? " AND " + columnName + "=@cn " : "")
                        + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "")
                        + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                SqlCommand cmd = GetSqlCommand(sqlSTR);

                // Each parameter is added only when its clause was appended above, so the command
                // never carries a parameter the text does not use.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                if (_fromDate != default(DateTime))
                    cmd.Parameters.AddWithValue("@fromDate", _fromDate);

                if (_toDate != default(DateTime))
                    cmd.Parameters.AddWithValue("@toDate", _toDate);

                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception es)
            {
                errorHandler.writeError(classEnum.transactionSanadClass, subErrors.selectRelToColumn, es, true);

                return null;
            }
        }

        /// <summary>
        /// Returns whatever the batch yields through ExecuteScalar. _id -1 lets the identity column
        /// assign the key; any other value is written as an explicit id.
        /// </summary>
        public int insert(
            int _personID,
            int _refID,
            refTypeEnum _refType,
            string _description,
            DateTime _entryDate = default(DateTime),
            int _printCount = 0,
            bool _disableTrigger = false, 
            int _id = -1)
        {
            try
            {

                // The explicit id is concatenated into the column and value lists only when _id is
                // not -1; every other value goes through a parameter.
                string sqlSTR = "INSERT INTO transactionSanad (" + (_id != -1 ? "id,": "") + "personID,refID,refType,entryDate,description,userID,accYearID,printCount) VALUES (" + (_id != -1 ? _id + "," : "") + "@personID,@refID,@refType,@entryDate,@description,@userID,@accYearID,@printCount);";

                // An explicit id needs IDENTITY_INSERT switched on just around the INSERT, and
                // switched off again in the same batch.
                if (_id != -1)
                {
                    sqlSTR = sqlSTR.Insert(0, " SET IDENTITY_INSERT transactionSanad ON;");
                    sqlSTR += " SET IDENTITY_INSERT transactionSanad OFF;";
                }


                // Both Insert(0) calls put their text in front, so the batch order becomes:
                // disable the trackingCode trigger, disable insert_syncID, the optional
                // IDENTITY_INSERT ON, the INSERT, IDENTITY_INSERT OFF, then enable insert_syncID
                // and enable the trackingCode trigger.
                if (_disableTrigger)
                {
                    sqlSTR = sqlSTR.Insert(0, " DISABLE TRIGGER transactionSanad_insert_syncID ON transactionSanad;");
                    sqlSTR = sqlSTR.Insert(0, " DISABLE TRIGGER transactionSanad_insertTrackingCode_syncID ON transactionSanad;");

                    sqlSTR += " ENABLE TRIGGER transactionSanad_insert_syncID ON transactionSanad;";
                    sqlSTR += " ENABLE TRIGGER transactionSanad_insertTrackingCode_syncID ON transactionSanad;";
                }

                SqlCommand cmd = GetSqlCommand(sqlSTR);

                cmd.Parameters.AddWithValue("@personID", _personID);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                // With no entryDate given, the database server's current time is read through
                // con's connection string, not the client clock.
                cmd.Parameters.AddWithValue("@entryDate", _entryDate == default(DateTime) ? dataBaseUtils.get_server_current_dateTime(con.ConnectionString) : _entryDate);
                cmd.Parameters.AddWithValue("@description", _description);
                // userID and accYearID always come from Properties.Settings.Default, so the row is
                // stamped with the current application user and year, not with caller arguments.
                cmd.Parameters.AddWithValue("@userID", Properties.Settings.Default.userID);
                cmd.Parameters.AddWithValue("@accYearID", Properties.Settings.Default.accYearID);
                cmd.Parameters.AddWithValue("@printCount", _printCount);

                openConnection();

                object res = cmd.ExecuteScalar();

                // A DBNull result becomes -1. A null result, when no result set comes back at all,
                // goes through Convert.ToInt32, which returns 0.
                int ret = res == DBNull.Value ? -1 : Convert.ToInt32(res);

                return ret;
            }
            catch (Exception es)
            {
                errorHandler.writeError(classEnum.transactionSanadClass, subErrors.ordinaryInsert, es, false);

                throw es;
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Rewrites every editable column of one row. userID, accYearID and trackingCode are left
        /// unchanged. The connection is always closed afterwards.
        /// </summary>
        public int update(
            int _id,
            int _personID,
            int _refID,
            refTypeEnum _refType,
            DateTime _entryDate, 
            string _description,
            int _printCount,
            bool _disableTrigger = false)
        {
            try
            {
                string sqlSTR = "UPDATE transactionSanad SET personID=@personID,refID=@refID,refType=@refType,entryDate=@entryDate,description=@description,printCount=@printCount WHERE id=@id;";


                // Only the update sync trigger is wrapped; it is disabled before the UPDATE and
                // enabled after it in the same batch.
                if (_disableTrigger)
                {
                    sqlSTR = sqlSTR.Insert(0, " DISABLE TRIGGER transactionSanad_update_syncID ON transactionSanad;");
                    sqlSTR += " ENABLE TRIGGER transactionSanad_update_syncID ON transactionSanad;";
                }

                SqlCommand cmd = GetSqlCommand(sqlSTR);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@personID", _personID);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@printCount", _printCount);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                
                

                openConnection();

                // Returns the affected row count, so 0 means no row had that id.
                int ret = cmd.ExecuteNonQuery();

                return ret;
            }
            catch (Exception es)
            {
                errorHandler.writeError(classEnum.transactionSanadClass, subErrors.updateWithUniqueColumn, es, false);

                throw es;
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Updates one column on every row where another column equals a value, and returns the
        /// affected row count, or -1 when a column name is rejected.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue, bool _disableTrigger = false)
        {
            try
            {
                // Both names are checked case-insensitively against transactionSanadEnum names
                // before any SQL is built, so only enum member names are ever concatenated into
                // the statement text.
                if (Enum.GetNames(typeof(transactionSanadEnum)).Where(f => f.ToLower() == setColumnName.ToLower()).FirstOrDefault() == null)
                    return -1;

                if (Enum.GetNames(typeof(transactionSanadEnum)).Where(f => f.ToLower() == whereColumnName.ToLower()).FirstOrDefault() == null)
                    return -1;

                // Example: ("printCount", "id", 2, 15) builds "UPDATE transactionSanad SET
                // printCount=@s WHERE id=@w;" with @s 2 and @w 15.
                string sqlSTR = "UPDATE transactionSanad SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w;";

                if (_disableTrigger)
                {
                    sqlSTR = sqlSTR.Insert(0, " DISABLE TRIGGER transactionSanad_update_syncID ON transactionSanad;");
                    sqlSTR += " ENABLE TRIGGER transactionSanad_update_syncID ON transactionSanad;";
                }

                SqlCommand cmd = GetSqlCommand(sqlSTR);

                // A null value is sent as DBNull.Value, because AddWithValue needs a non-null
                // object for the parameter.
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);

                openConnection();

                int ret = cmd.ExecuteNonQuery();

                return ret;
            }
            catch (Exception es)
            {
                errorHandler.writeError(classEnum.transactionSanadClass, subErrors.updateColumnRelateToColumn, es, true);

                throw es;
            }
            finally { closeConnection(); }

        }

        /// <summary>
        /// Removes one header and all its lines in a single batch; returns true when the batch
        /// reports any affected rows.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string sqlSTR = "DELETE FROM transactionSanad WHERE id=@id; DELETE FROM transactionSanad_list WHERE transactionID=@id;";

                // After both prepends the order is: disable the list delete trigger, disable the
                // header delete trigger, both DELETEs, enable the header trigger, enable the list
                // trigger.
                if (_disableTrigger)
                {
                    sqlSTR = sqlSTR.Insert(0, " DISABLE TRIGGER transactionSanad_delete_syncID ON transactionSanad;");
                    sqlSTR += " ENABLE TRIGGER transactionSanad_delete_syncID ON transactionSanad;";

                    sqlSTR = sqlSTR.Insert(0, " DISABLE TRIGGER transactionSanad_list_delete_syncID ON transactionSanad_list;");
                    sqlSTR += " ENABLE TRIGGER transactionSanad_list_delete_syncID ON transactionSanad_list;";
                }

                SqlCommand cmd = GetSqlCommand(sqlSTR);

                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception es)
            {
                errorHandler.writeError(classEnum.transactionSanadClass, subErrors.deleteWithUniqueCloumn, es, false);

                throw es;
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Deletes every header with the given refID and refType, together with their lines; it has
        /// no trigger option.
        /// </summary>
        public bool deleteRelToRef(int _refID, refTypeEnum _refType)
        {
            try
            {
                // Lines are removed first because their subquery finds the headers in
                // transactionSanad; deleting the headers first would leave those lines unmatched.
                string sqlSTR = "DELETE FROM transactionSanad_list WHERE transactionID in (SELECT id FROM transactionSanad WHERE refID=@refID AND refType=@refType); DELETE FROM transactionSanad WHERE refID=@refID AND refType=@refType;";


                SqlCommand cmd = GetSqlCommand(sqlSTR);

                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception es)
            {
                // Unlike delete, a failure here is logged and reported as false, not rethrown.
                errorHandler.writeError(classEnum.transactionSanadClass, subErrors.deleteWithUniqueCloumn, es, true);

                return false;
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Adds to the ref totals without resetting them, so the caller must start them at zero or
        /// the results pile up across calls.
        /// </summary>
        public void getSumOverallAmount(
            int _refID, 
            refTypeEnum _refType,
            int _personID,
            ref decimal sumOverallAmount, 
            ref decimal sumOverallRondAmount,
            ref decimal sumOverallTakhfif,
            ref decimal sumOverallTransactionAmount,
            ref decimal sumOverallVat,
            ref decimal sumOverallAvarez,
            int _notConsider = 0)
        {
            // Uses fresh instances, each opening and closing its own connection, so it never
            // touches this object's connection.
            transactionSanadClass tsc = new transactionSanadClass();
            tsc.openConnection();
            // Headers are loaded without details (initDetail false), so their person objects are
            // empty until selected again below.
            List<transactionSanadClass> tscList = tsc.getList(tsc.selectRelToRefID(_refID, _refType, _personID),-1,false,false);
            tsc.closeConnection();

            foreach (transactionSanadClass tObj in tscList)
            {
                transactionSanad_listClass tsLc = new transactionSanad_listClass();
                tsLc.openConnection();
                // One query per header loads its lines, followed by a person select, so the cost
                // grows with the number of headers.
                List<transactionSanad_listClass> tsList = tsLc.getList(tsLc.selectRelToColumn(transactionSanad_listEnum.transactionID.ToString(), tObj.ID),int.MaxValue,0,null,false,1);
                tsLc.closeConnection();

                // The person is reloaded here only to get its SARFASL_CODE, which the
                // transaction-amount test compares against.
                tObj.PERSON.select(tObj.PERSON_ID, true, false);
                string sarfaslCode = tObj.PERSON.SARFASL_CODE;

                foreach (transactionSanad_listClass tsObj in tsList)
                {
                    // Lines flagged NOT_CONSIDER add to none of the six totals.
                    if (tsObj.NOT_CONSIDER) continue;
                    // Lines on either the foroosh or the kharid code go into sumOverallAmount.
                    if (tsObj.SARFASL_CODE == defaultSarfasl.sarfaslCode(sarfasls.foroosh)
                        || tsObj.SARFASL_CODE == defaultSarfasl.sarfaslCode(sarfasls.kharid))
                        sumOverallAmount += tsObj.BEDEHKAR_PLUS_BESTANKAR_REAL;

                    if (tsObj.SARFASL_CODE == defaultSarfasl.sarfaslCode(sarfasls.rond))
                        sumOverallRondAmount += tsObj.BEDEHKAR_PLUS_BESTANKAR_REAL;

                    // A discount line counts only when the same header also has a foroosh or
                    // kharid line; Find scans the whole tsList for each such line.
                    if (tsObj.SARFASL_CODE == defaultSarfasl.sarfaslCode(sarfasls.takhfifat_daramad)
                        || tsObj.SARFASL_CODE == defaultSarfasl.sarfaslCode(sarfasls.takhfifat_hazine))
                        if (tsList.Find(x => x.SARFASL_CODE == defaultSarfasl.sarfaslCode(sarfasls.foroosh)
                        || x.SARFASL_CODE == defaultSarfasl.sarfaslCode(sarfasls.kharid)) != null)
                            sumOverallTakhfif += tsObj.BEDEHKAR_PLUS_BESTANKAR_REAL;
                    
                    // Counts lines on the person's own code, but not when FINANCE_TYPE is other or
                    // the line's REF_TYPE is factorOrder.
                    if (tsObj.SARFASL_CODE == sarfaslCode && tsObj.FINANCE_TYPE != financeType.other)
                        if(tsObj.REF_TYPE != refTypeEnum.factorOrder)
                        sumOverallTransactionAmount += tsObj.BEDEHKAR_PLUS_BESTANKAR_REAL;

                    // VAT lines from either the pish_daryaft or the pish_pardakht code are summed
                    // together, and avarez lines are handled the same way below.
                    if (tsObj.SARFASL_CODE == defaultSarfasl.sarfaslCode(sarfasls.pish_daryaft_vat)
                        || tsObj.SARFASL_CODE == defaultSarfasl.sarfaslCode(sarfasls.pish_pardakht_vat))
                        sumOverallVat += tsObj.BEDEHKAR_PLUS_BESTANKAR_REAL;

                    if (tsObj.SARFASL_CODE == defaultSarfasl.sarfaslCode(sarfasls.pish_daryaft_avarez)
                        || tsObj.SARFASL_CODE == defaultSarfasl.sarfaslCode(sarfasls.pish_pardakht_avarez))
                        sumOverallAvarez += tsObj.BEDEHKAR_PLUS_BESTANKAR_REAL;
                }
            }
        }

        /// <summary>
        /// Returns the order's overallPrice minus the settled amount from its lines; 0 when the
        /// query yields DBNull.
        /// </summary>
        public decimal getOrderRemain(int _orderID, bool _dontClose = false, bool _c_tasvye = true)
        {
            try
            {
                // With _c_tasvye true, a tasvye of 1 subtracts overallprice itself. Example:
                // overallPrice 1000 and lines with bestankar-bedehkar summing to -300 give abs 300
                // and a remainder of 700; with tasvye 1 it gives 1000-1000 = 0. ISNULL makes an
                // order with no matching lines return its full overallPrice.
                string sqlSTR = " select (select overallPrice from factorOrder WHERE id = @orderID) - (SELECT " + (_c_tasvye ? " case tasvye when 1 then overallprice else" : "") + " " +
                                @"
                                ISNULL((select abs(sum(ts.bestankar-ts.bedehkar))
                                from transactionSanad AS t 
                                INNER JOIN transactionSanad_list AS ts ON (t.id = ts.transactionID) 
                                INNER JOIN person AS p ON (p.id = t.personID)
                                where t.refID = @orderID AND t.refType = 0 AND ts.sarfaslCode = p.sarfaslCode 
                                AND ts.financeT<>7 AND (ts.refType<>0) 
                                AND (ts.notConsider IS NULL OR ts.notConsider=0)),0) " + (_c_tasvye ? " end " : "") + " from factorOrder where id = @orderID)";

                SqlCommand cmd = GetSqlCommand(sqlSTR);

                cmd.Parameters.AddWithValue("@orderID", _orderID);

                openConnection();

                object obj = cmd.ExecuteScalar();

                // When no factorOrder row has that id, the outer select yields NULL and the method
                // returns 0.
                decimal ret = obj == DBNull.Value ? 0 : Convert.ToDecimal(obj);
                return ret;
            }
            catch (Exception es)
            {
                errorHandler.writeError(classEnum.transactionClass, subErrors.getOrderRemain, es, false);

                throw es;
            }
            finally { if (!_dontClose) closeConnection(); }
        }

        /// <summary>
        /// Sums bestankar-bedehkar for one sarfasl code over headers whose refID is the year id and
        /// whose refType is accYear.
        /// </summary>
        public decimal getTarazEftetahie(int _accyearID, string _sarfaslCode)
        {
            try
            {
                // The condition ts.notConsider=0 is not true for NULL, so lines with a NULL
                // notConsider are left out of this sum.
                string sqlSTR = "SELECT sum(bestankar-bedehkar) FROM transactionSanad AS t INNER JOIN transactionSanad_list AS ts ON (ts.transactionID=t.id) WHERE t.refID=" + _accyearID +
                    " AND t.refType=" + ((int)refTypeEnum.accYear) + " AND ts.sarfaslCode=@sarfaslCode AND ts.notConsider=0";

                openConnection();
                SqlCommand cmd = GetSqlCommand(sqlSTR);

                // A null code is sent as an empty string.
                cmd.Parameters.AddWithValue("@sarfaslCode", _sarfaslCode ?? "");

                openConnection();

                object obj = cmd.ExecuteScalar();

                // SUM over no rows yields NULL, which becomes 0; errors are logged and also give
                // 0.
                decimal ret = obj != DBNull.Value ? Convert.ToDecimal(obj) : 0;
                return ret;
            }
            catch (Exception es)
            {
                errorHandler.writeError(classEnum.transactionSanadClass, subErrors.selectRelToRefID, es, true);

                return 0;
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Errors are logged and swallowed, so callers get no signal that the cleanup failed.
        /// </summary>
        public void deleteJunkTransactions()
        {
            try
            {
                // All three deletes run inside one ReadCommitted scope, and Complete is reached
                // only if RunNonQuery returns without throwing.
                using (TransactionScope trans = dataBaseUtils.getTransaction(TransactionScopeOption.Required, System.Transactions.IsolationLevel.ReadCommitted, new TimeSpan(0)))
                {
                    // Order matters: lines with zero amounts and lines with notconsider 1 go
                    // first, so headers emptied by them are removed in the same run. Only headers
                    // with no lines and an entryDate at least 50 minutes before the server time
                    // are deleted.
                    RunNonQuery(
                        @"delete from transactionSanad_list where bedehkar=0 AND bestankar =0;
                                       delete from transactionSanad_list where notconsider =1;
                                       delete from transactionSanad where (select count(*) from transactionSanad_list where transactionID = transactionSanad.id) = 0 AND entryDate <= DATEADD(minute, -50, getdate());");

                    trans.Complete();
                }
            }
            catch (Exception es)
            {
                errorHandler.writeError(classEnum.transactionSanadClass, subErrors.deleteJunkTransactions, es, true);
            }
        }

        /// <summary>
        /// Raises any failure to the caller after logging it.
        /// </summary>
        public decimal getNaghdAmount(int _transactionID)
        {
            try
            {
                // Returns the sum of ABS(credit-debit) over the lines under the cash-desk group
                // code.
                object obj = RunScalarQuery(@"SELECT SUM(ABS(bestankar-bedehkar)) FROM transactionSanad_list where transactionID = " + _transactionID + " AND sarfaslCode LIKE '" + defaultSarfasl.sarfaslCodeDic[sarfasls.sandooghGroup] + "%'");

                // No matching lines give a NULL SUM, which becomes 0. LIKE with the trailing %
                // matches every sarfasl code that starts with the group code.
                decimal ret = obj != DBNull.Value ? Convert.ToDecimal(obj) : 0;

                return ret;
            }
            catch (Exception es)
            {
                errorHandler.writeError(classEnum.transactionSanadClass, subErrors.getNaghdAmount, es, false);
                throw es;
            }
        }

        /// <summary>
        /// Same pattern as getNaghdAmount, but matches line codes starting with the banks code.
        /// </summary>
        public decimal getKArtBeKartAmount(int _transactionID)
        {
            try
            {
                // ABS is applied per line before summing, so debit and credit lines add up instead
                // of cancelling out.
                object obj = RunScalarQuery(@"SELECT SUM(ABS(bestankar-bedehkar)) FROM transactionSanad_list where transactionID = " + _transactionID + " AND sarfaslCode LIKE '" + defaultSarfasl.sarfaslCodeDic[sarfasls.banks] + "%'");

                decimal ret = obj != DBNull.Value ? Convert.ToDecimal(obj) : 0;

                return ret;
            }
            catch (Exception es)
            {
                errorHandler.writeError(classEnum.transactionSanadClass, subErrors.getKArtBeKartAmount, es, false);
                throw es;
            }
        }

        public decimal getTakhfifAmount(int _transactionID)
        {
            try
            {
                // Discount lines from either the income or the expense discount code, summed.
                object obj = RunScalarQuery(@"SELECT SUM(ABS(bestankar-bedehkar)) FROM transactionSanad_list where transactionID = " + _transactionID + " AND (sarfaslCode LIKE '" +
                                                defaultSarfasl.sarfaslCodeDic[sarfasls.takhfifat_daramad] + "%' OR sarfaslCode LIKE '" + defaultSarfasl.sarfaslCodeDic[sarfasls.takhfifat_hazine] + "%')");

                // NULL from no matching lines becomes 0; both LIKE prefixes are combined with OR
                // inside parentheses so the transactionID filter applies to both.
                decimal ret = obj != DBNull.Value ? Convert.ToDecimal(obj) : 0;

                return ret;
            }
            catch (Exception es)
            {
                errorHandler.writeError(classEnum.transactionSanadClass, subErrors.getTakhfifAmount, es, false);

                throw es;
            }
        }

        /// <summary>
        /// Returns the cheques referenced by one header's lines, in reader order, one ChequeClass
        /// per line with refType cheque.
        /// </summary>
        public List<ChequeClass> getCheques(int _transactionID)
        {
            openConnection();

            // Only refID is read; sdr.GetInt32(0) requires that column to hold a non-null int.
            SqlDataReader sdr = RunReaderQuery("SELECT refID from transactionSanad_list where transactionID = " + _transactionID + " AND refType=" + (int)refTypeEnum.cheque + " ");

            List<int> idls = new List<int>();
            while (sdr.Read())
            {
                idls.Add(sdr.GetInt32(0));
            }
            // All ids are collected and the connection closed before any cheque is selected, so
            // the reader is finished before those further queries run.
            closeConnection();

            List<ChequeClass> chls = new List<ChequeClass>();
            // Each cheque costs its own select on a fresh ChequeClass instance.
            foreach (int _id in idls)
            {
                ChequeClass c = new ChequeClass();
                c.select(_id);
                chls.Add(c);
            }
            return chls;
        }
        #endregion
        #region Getter/Setter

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
        public personClass PERSON
        {
            get { return person; }
            set { person = value; }
        }
        /// <summary>
        /// Returns " --- " when the person has no name, for example when details were not loaded.
        /// </summary>
        public string PERSON_NAME
        {
            get { return PERSON.NAME == null ? " --- " : PERSON.NAME; }
        }

        public int REF_ID
        {
            get { return refID; }
            set { refID = value; }
        }

        public orderClass ORDER
        {
            get { return order; }
            set { order = value; }
        }

        /// <summary>
        /// The text depends on refType and on InitializeVariables having loaded that related object
        /// with details; otherwise the object is empty. The person case uses the person object
        /// directly.
        /// </summary>
        public string REF_STRING
        {
            get
            {
                switch (refType)
                {
                    case refTypeEnum.factorOrder:
                        return ORDER.CAPTION + " - " + ORDER.ORDER_STATUS_STRING;
                    case refTypeEnum.sarfasl:
                        return sarfasl.NAME;
                    case refTypeEnum.cash:
                        return cash.CASH_NAME;
                    case refTypeEnum.bankAccount:
                        return bankAccount.BANK_NAME_PLUS_ACCOUNT_NO;
                    case refTypeEnum.person:
                        return person.NAME;
                    default:
                        return " --- ";
                }
            }
        }

        public refTypeEnum REF_TYPE
        {
            get { return refType; }
            set { refType = value; }
        }

        /// <summary>
        /// A new refTypeEnumManager is built and its list fetched on every read.
        /// </summary>
        public string REF_TYPE_STRING
        {
            get
            {
                refTypeEnumManager RTEM = new refTypeEnumManager();
                return RTEM.getName(refType, RTEM.getList());
            }
        }

        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }

        /// <summary>
        /// Converts ENTRY_DATE through tools.miladiToShamsiString.
        /// </summary>
        public string FA_ENTRY_DATE
        {
            get { return tools.miladiToShamsiString(ENTRY_DATE); }
        }

        /// <summary>
        /// TimeSpan.ToString uses the hh:mm:ss form, with fractional seconds added only when they
        /// are not zero; 14:05:30 gives "14:05:30".
        /// </summary>
        public string FA_ENTRY_HOUR
        {
            get { return ENTRY_DATE.TimeOfDay.ToString(); }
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

        public usersClass USER
        {
            get { return user; }
            set { user = value; }
        }

        /// <summary>
        /// USER and ACC_YEAR are only filled when details were loaded, so these names come from
        /// empty objects otherwise.
        /// </summary>
        public string USER_NAME
        {
            get { return USER.NAME; }
        }

        public int ACC_YEAR_ID
        {
            get { return accYearID; }
            set { accYearID = value; }
        }

        public accYearClass ACC_YEAR
        {
            get { return accYear; }
            set { accYear = value; }
        }

        public string ACC_YEAR_NAME
        {
            get { return ACC_YEAR.NAME; }
        }

        public int PRINT_COUNT
        {
            get { return printCount; }
            set { printCount = value; }
        }

        public long TRACKING_CODE
        {
            get { return trackingCode; }
            set { trackingCode = value; }
        }

        #endregion

        #region Access Getter/Setter

        /// <summary>
        /// Returns a new instance on every access, never a shared one.
        /// </summary>
        public static transactionSanadClass NewEmptyClass
        {
            get { return new transactionSanadClass(); }
        }

        #endregion

    }
}
