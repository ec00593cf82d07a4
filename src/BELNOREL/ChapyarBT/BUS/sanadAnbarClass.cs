/*
 * Reads, writes and deletes rows of the sanadAnbar table, along with the kalaLog rows tied to
 * them, over the connection `con` inherited from mainDataBase. Reads build a SqlCommand, open the
 * connection and pass the reader to InitializeVariables, which fills the fields and can also load
 * the user, the accounting year and the kala log list; getList does the same for each row of a
 * reader. Methods that return a SqlDataReader do not open the connection, so the caller opens it
 * first and then hands the reader to getList. Column names that are joined into SQL text are first
 * matched against the sanadAnbarEnum names. Most database methods log failures through
 * ErrorHandler.writeError with a sub-error code, rethrow them, and close the connection in finally
 * unless _dontClose is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using BELNOREL.ExceptionHandling;
using BELNOREL.IChapyarBT.Enums;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// One instance holds one sanadAnbar row plus its detail objects, and also acts as the gateway
    /// for queries on that table.
    /// </summary>
    public class sanadAnbarClass : mainDataBase
    {
        #region Variables
        /// <summary>
        /// Set to -1 when a load finds no row, so callers can test ID for a missing record.
        /// </summary>
        int id;
        int refID;
        ChapyarHelper.ChapyarSystem.Enums.refTypeEnum refType;
        DateTime entryDate;
        string description;
        int userID;
        int accYearID;
        StuffTypeEnum priceGroupRefType;
        /// <summary>
        /// Starts false; insert always writes 0 for it, so it becomes true only through a reader or
        /// the IS_OPENING setter.
        /// </summary>
        bool IsOpening = false;


        /// <summary>
        /// These three start as empty objects so USER, ACC_YEAR and KalaLogList return an object
        /// even before any detail load.
        /// </summary>
        accYearClass accYear = new accYearClass();
        usersClass user = new usersClass();
        List<kalaLogClass> _kalaLogList = new List<kalaLogClass>();
        #endregion

        #region Constructor
        /// <summary>
        /// DataBase ConnectionString Is Mandatory!
        /// if you are trying to create an instance by this constructor then be careful to define ConnectionString field!
        /// </summary>
        public sanadAnbarClass()
        {
        }

        /// <summary>
        /// Custom Constructor Which Gets ConnectionString!
        /// ConnectionString Is Database Connection
        /// </summary>
        /// <param name="_connectionString">Pass a database connection In Order To create an instance</param>
        public sanadAnbarClass(string _connectionString)
        {
            // An empty string leaves the inherited connection's existing connection string in
            // place.
            if (_connectionString != "")
            {
                con.ConnectionString = _connectionString;
            }
        }
        #endregion

        #region Functions
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sdr">give a reader from database and this method will initialize fields of db For u!</param>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetail = true)
        {
            // Fills this instance from the reader's current row and returns true, or resets it and
            // returns false when the reader has no rows.
            try
            {
                if (sdr.HasRows)
                {
                    // getList has already advanced the reader in its loop, so it passes false
                    // here; single-row callers pass true so this method moves to the first row
                    // itself.
                    if (isSingle)
                        sdr.Read();

                    // initialize Fields

                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, sanadAnbarEnum.id.ToString(), -1);
                    // Each column is looked up by the name of the matching sanadAnbarEnum member,
                    // so those names must match the table's column names.
                    refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, sanadAnbarEnum.refID.ToString(), -1);
                    refType = (ChapyarHelper.ChapyarSystem.Enums.refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, sanadAnbarEnum.refType.ToString(), -1);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, sanadAnbarEnum.entryDate.ToString(), -1);
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, sanadAnbarEnum.description.ToString(), -1);
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, sanadAnbarEnum.userID.ToString(), -1);
                    accYearID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, sanadAnbarEnum.accYearID.ToString(), -1);
                    priceGroupRefType = (StuffTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, sanadAnbarEnum.priceGroupRefType.ToString(), -1);

                    IsOpening = ((bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, sanadAnbarEnum.IsOpening.ToString(), -1));


                    // The detail loads below send further queries over the same connection, so
                    // callers reading many rows can pass false to skip them.
                    if (initDetail)
                    {
                        // The user and accounting-year objects are given this instance's
                        // connection, and each is loaded by the id just read from the row.
                        user.con = con;
                        user.select(userID, true, false);


                        accYear.con = con;
                        accYear.select(accYearID, true);

                        // The kala logs are selected by sanadAnbarID equal to the id assigned
                        // above, so this must run after the fields are filled.
                        kalaLogClass lst = new kalaLogClass();
                        lst.con = con;
                        lst.openConnection();
                        _kalaLogList = lst.getList(lst.selectRelToColumn(kalaLogEnum.sanadAnbarID.ToString(), id), true);

                    }
                    return true;
                }
                else
                {
                    // Only id, priceGroupRefType, IsOpening and the detail objects are reset here;
                    // refID, entryDate, description and the other plain fields keep whatever
                    // values they held before.
                    id = -1;
                    priceGroupRefType = StuffTypeEnum.UnKnown;
                    IsOpening = false;

                    user = new usersClass();
                    accYear = new accYearClass();
                    _kalaLogList = new List<kalaLogClass>();
                    return false;
                }
            }
            catch (Exception exp)
            {
                // Failures are logged under the InitializedObj sub-error and then rethrown to the
                // caller.
                ErrorHandler.writeError(
                    classEnum.sanadAnbarClass,
                    (int)subErrors.InitializedObj,
                    exp);
                throw exp;
            }


        }

        /// <summary>
        /// Sets only the plain fields; IsOpening stays false, and the detail objects stay empty
        /// until a load fills them.
        /// </summary>
        public sanadAnbarClass(
            int _id,
            int _refID,
            ChapyarHelper.ChapyarSystem.Enums.refTypeEnum _refType,
            DateTime _entryDate,
            string _description,
            int _userID,
            int _accYearID,
            StuffTypeEnum _priceGroupRefType
            )
        {
            id = _id;
            refID = _refID;
            refType = _refType;
            entryDate = _entryDate;
            description = _description;
            userID = _userID;
            accYearID = _accYearID;
            priceGroupRefType = _priceGroupRefType;
        }

        /// <summary>
        /// This Function Converts a SqlReader To a Generic List!
        /// Note: Some Reader Works With Number Columns and Some With String Columns. YOU Have To Consider This Notice!
        /// </summary>
        /// <param name="sdr">Reader To Convert</param>
        /// <param name="loadNumber">Number Of List Members To Load. -1 = dont stop loading</param>
        /// <param name="initDetail"></param>
        /// <param name="_dontClose"></param>
        /// <returns>List</returns>
        public List<sanadAnbarClass> getList(System.Data.SqlClient.SqlDataReader sdr, int loadNumber = -1, bool initDetail = true, bool _dontClose = false)
        {
            // Variables
            int loadedNumbers = 1;
            // loadedNumbers counts rows already added. After each add, the loop stops when the
            // next row would pass loadNumber. Example: with loadNumber 2, the first row leaves the
            // count at 2, and the second row gives 3 > 2 and breaks. With 0, one row is still
            // added before the check.
            List<sanadAnbarClass> lst = new List<sanadAnbarClass>();

            // Deserializing Reader & Add Objects To List
            try
            {
                // An empty reader returns an empty list and closes nothing here.
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        // Each row gets its own object sharing this instance's connection, so
                        // detail loads in InitializeVariables run on that same connection.
                        sanadAnbarClass AC = new sanadAnbarClass();
                        AC.con = con;
                        AC.InitializeVariables(sdr, false, initDetail);
                        lst.Add(AC);

                        if (loadedNumbers + 1 > loadNumber && loadNumber != -1)
                        {
                            break;
                        }
                        loadedNumbers++;
                    }
                    // HasRows is true inside this branch, so the close depends on lst.Count <
                    // loadNumber. With loadNumber -1 the count is never below it, so the
                    // connection stays open and the caller must close it.
                    if (!sdr.HasRows || lst.Count < loadNumber)
                    {
                        if (_dontClose == false)
                            closeConnection();
                    }


                }
                return lst;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(
                    classEnum.sanadAnbarClass,
                    (int)subErrors.getListAll,
                    exp);
                throw exp;
            }

        }

        /// <summary>
        /// copy given class to this class
        /// </summary>
        /// <param name="sanadAnbarC"></param>
        public void init(sanadAnbarClass sanadAnbarC)
        {
            // Copies every field from the given instance, including IsOpening, which the
            // full-field constructor does not set.
            id = sanadAnbarC.id;
            refID = sanadAnbarC.refID;
            refType = sanadAnbarC.refType;
            entryDate = sanadAnbarC.entryDate;
            description = sanadAnbarC.description;
            userID = sanadAnbarC.userID;
            accYearID = sanadAnbarC.accYearID;
            priceGroupRefType = sanadAnbarC.priceGroupRefType;
            IsOpening = sanadAnbarC.IsOpening;

            // The detail objects are assigned by reference, not cloned, so both instances then
            // share the same user, year and kala log list.
            user = sanadAnbarC.user;
            accYear = sanadAnbarC.accYear;
            KalaLogList = sanadAnbarC.KalaLogList;

        }

        private static bool isColumnName(string columnName)
        {
            // Compares the name without regard to case against each sanadAnbarEnum name; null
            // returns false. Callers use it before putting a column name into SQL text.
            return columnName != null && Enum.GetNames(typeof(sanadAnbarEnum)).Any(f => f.ToLower() == columnName.ToLower());
        }

        #region DBFunctions
        /// <summary>
        ///     This Fnction Selects a row from data base
        /// </summary>
        /// <param name="_id">Id Of selected Row</param>
        /// <returns>True In Success and False if Failed</returns>
        public bool select(int _id, bool _dontClose = false, bool _initDetails = true)
        {
            // Loads one row by id into this instance and returns false when no row has that id,
            // after InitializeVariables has reset the fields.
            try
            {

                string sqlStatement = "SELECT * FROM sanadAnbar WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sqlStatement, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                return (InitializeVariables(sdr, true, _initDetails));
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(
                    classEnum.sanadAnbarClass,
                    (int)subErrors.GetSpecificRow,
                    exp);
                throw exp;
            }
            finally
            {
                // Passing _dontClose true keeps the connection open for further calls; the caller
                // is then responsible for closing it.
                if (_dontClose == false)
                    closeConnection();
            }
        }

        public bool selectByRefIDRefType(int _refID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum _refType, bool _dontClose = false)
        {
            // Loads the row matching both refID and refType, always with details; if several rows
            // match, only the first row the reader returns is used.
            try
            {

                string sqlStatement = "SELECT * FROM sanadAnbar WHERE refID=@refID AND refType=@refType";
                SqlCommand cmd = GetSqlCommand(sqlStatement, CommandType.Text);

                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                return (InitializeVariables(sdr, true, true));
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(
                    classEnum.sanadAnbarClass,
                    (int)subErrors.selectByRefIDRefType,
                    exp);
                throw exp;
            }
            finally
            {
                if (_dontClose == false)
                    closeConnection();
            }
        }


        public SqlDataReader selectByRefIDRefType_Multiple(int _refID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum _refType)
        {
            // Does not open the connection, so the caller must open it before calling; the
            // returned reader is meant for getList.
            try
            {

                string sqlStatement = "SELECT * FROM sanadAnbar WHERE refID=@refID AND refType=@refType";
                SqlCommand cmd = GetSqlCommand(sqlStatement, CommandType.Text);

                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);

                SqlDataReader sdr = cmd.ExecuteReader();

                return (sdr);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(
                    classEnum.sanadAnbarClass,
                    (int)subErrors.selectByRefIDRefType_Multiple,
                    exp);
                throw exp;
            }
        }


        public SqlDataReader selectRelToColumn(DateTime _fromDate = new DateTime(), DateTime _toDate = new DateTime(), int _accYear = -1, string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "", int _refID = -1, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum _refType = (ChapyarHelper.ChapyarSystem.Enums.refTypeEnum)(-1))
        {
            try
            {
                // A non-empty columnName that is not a sanadAnbarEnum name throws
                // ArgumentException before any SQL is built.
                if (columnName != "" && !isColumnName(columnName))
                    throw new ArgumentException("Unknown column name.", "columnName");

                // "WHERE 1=1" lets every optional filter start with AND. A default DateTime means
                // no date bound, and -1 means no accYear, refID or refType filter. Example:
                // _accYear 3 with columnName "refType" gives "WHERE 1=1 AND accYearID=3 AND
                // refType=@cn".
                string sqlStatement = "SELECT * " +
                                         "FROM sanadAnbar " +
                                         "WHERE 1=1 " +
                                         (_fromDate != new DateTime() ? " AND entryDate>=@fromDate" : "") +
                                         (_toDate != new DateTime() ? " AND entryDate<=@toDate" : "") +
                                         (_accYear != -1 ? " AND accYearID=" + _accYear + " " : "") +
                                         (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                                         (_refID != -1 ? " AND refID=" + _refID + "" : "") +
                                         ((int)_refType != -1 ? " AND refType=" + (int)(_refType) + "" : "") +
                                         (orderByColumn != "" ? (" ORDER BY " + orderByColumn + " ") : "") +
                                         (groupByColumn != "" ? (" GROUP BY " + groupByColumn + " ") : "");

                SqlCommand cmd = GetSqlCommand(sqlStatement, CommandType.Text);

                // Parameters are added only for the clauses that were appended above, so the names
                // in the SQL text and the parameter list stay in step.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                if (_fromDate != new DateTime())
                    cmd.Parameters.AddWithValue("@fromDate", _fromDate);
                if (_toDate != new DateTime())
                    cmd.Parameters.AddWithValue("@toDate", _toDate);

                // The connection is not opened here; the caller must open it and is also
                // responsible for closing it.
                SqlDataReader sdr = cmd.ExecuteReader();

                return (sdr);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(
                    classEnum.sanadAnbarClass,
                    (int)subErrors.SelectRelToColumn,
                    exp);
                throw exp;
            }

        }

        /// <summary>
        /// Selects the document of the given reference. When there are several,
        /// the first one that has kala logs is returned and the empty ones before it are deleted.
        /// </summary>
        public sanadAnbarClass SelectByRefIDRefType_AND_HaveKalaLogs(int _refID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum _refType)
        {
            // Works on a separate instance, so this object's own fields and connection stay
            // untouched; its connection is always closed in finally.
            sanadAnbarClass resultSanadAnbar = new sanadAnbarClass();
            try
            {
                resultSanadAnbar.openConnection();
                // Rows are loaded with details so that each KalaLogList is filled before the
                // checks below.
                List<sanadAnbarClass> _lstOFsanadAnbar = resultSanadAnbar.getList(resultSanadAnbar.selectByRefIDRefType_Multiple(_refID, _refType), -1, true, false);
                if (_lstOFsanadAnbar.Count == 0)
                    return null;
                // Exactly one match is returned even if it has no kala logs; pruning happens only
                // when there are several.
                if (_lstOFsanadAnbar.Count > 1)
                {
                    // Matches are scanned in reader order, and each one without kala logs is
                    // deleted until a match with logs is found. If none has logs, all matches are
                    // deleted and null is returned.
                    foreach (sanadAnbarClass sa in _lstOFsanadAnbar)
                    {
                        if (sa.KalaLogList.Any())
                        {
                            return sa;
                        }
                        else
                        {
                            sa.delete(sa.id);
                        }
                    }
                    return null;
                }
                return _lstOFsanadAnbar[0];
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(
                    classEnum.sanadAnbarClass,
                    (int)subErrors.selectByRefIDRefType_AND_HaveKalaLogs,
                    exp);
                throw exp;
            }
            finally
            {
                resultSanadAnbar.closeConnection();
            }
        }

        /// <summary>
        /// This Function Has Total Rewrite And Is Able To Select Rows From Database Only By Giving a label!
        /// </summary>
        /// <param name="columnName">Input Column Which You Want To Seek By Given Value</param>
        /// <param name="value">The Value You Are Looking For !</param>
        /// <returns>True if Success False If Failed</returns>
        public bool selectBy(string columnName, object value)
        {
            try
            {
                // An unknown or null column returns false without querying, the same result as
                // finding no row.
                if (!isColumnName(columnName))
                    return false;

                string sqlStatement = "SELECT * FROM sanadAnbar WHERE " + columnName + "=@c";
                // Builds the command directly on con instead of through GetSqlCommand, and always
                // closes the connection afterwards.
                SqlCommand cmd = new SqlCommand(sqlStatement, con);

                cmd.Parameters.AddWithValue("@c", value);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                return (InitializeVariables(sdr, true, true));
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(
                    classEnum.sanadAnbarClass,
                    (int)subErrors.selectByAll,
                    exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// This Function Inserts a new record at database
        /// </summary>
        /// 
        /// <returns>Inserted Row ID, If Failed Returns -1</returns>
        public int insert(
            int _refID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum _refType, string _description,
            StuffTypeEnum _priceGroupRefType,
            DateTime entryDate = new DateTime()
            )
        {
            try
            {


                // Runs as one batch: the new id is captured through OUTPUT into a table variable
                // and selected back, so ExecuteScalar reads it as the first column of the first
                // row. IsOpening is always written as 0.
                string sqlStatement = "BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO sanadAnbar (refID,refType,entryDate,description,userID,accYearID,priceGroupRefType,IsOpening) OUTPUT INSERTED.id INTO @output_t VALUES (@refID,@refType,@entryDate,@description,@userID,@accYearID,@priceGroupRefType,0); SELECT * FROM @output_t; COMMIT;";
                SqlCommand cmd = GetSqlCommand(sqlStatement, CommandType.Text);

                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                // A default entryDate is replaced with the server's current date and time, fetched
                // through dataBaseUtils.get_server_current_dateTime.
                cmd.Parameters.AddWithValue("@entryDate", entryDate != new DateTime() ? entryDate : dataBaseUtils.get_server_current_dateTime(con.ConnectionString, 30));
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@priceGroupRefType", _priceGroupRefType);
                // userID and accYearID come from the global values of mainDataBase, not from this
                // instance's fields.
                cmd.Parameters.AddWithValue("@userID", GlobalUserID);
                cmd.Parameters.AddWithValue("@accYearID", mainDataBase.GlobalAccYearID);
                openConnection();

                var result = cmd.ExecuteScalar();

                // DBNull becomes -1; any other result is the id of the new row.
                return (result == DBNull.Value) ? -1 : Convert.ToInt32(result);

            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(
                    classEnum.sanadAnbarClass,
                    (int)subErrors.Insert,
                    exp);
                throw exp;
            }
            finally
            {
                closeConnection();

            }

        }

        /// <summary>
        /// This Function Updates a Row At Given Id
        /// </summary>
        /// <param name="_id">Is the Row Id</param>
        /// <returns>Number of affected rows</returns>
        [Obsolete("no need to alter refID and refType")]
        public int update(int _id, int _refID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum _refType, DateTime _entryDate, string _description, StuffTypeEnum _priceGroupRefType)
        {
            try
            {
                // Rewrites refID and refType along with the other columns; it returns the number
                // of affected rows, which is 0 when the id does not exist.
                string sqlStatement = "UPDATE sanadAnbar " +
                                          "SET refID=@refID,refType=@refType,description=@description,entryDate=@entryDate,priceGroupRefType=@priceGroupRefType " +
                                          "WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sqlStatement, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                cmd.Parameters.AddWithValue("@priceGroupRefType", _priceGroupRefType);
                openConnection();
                return cmd.ExecuteNonQuery();

            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(
                    classEnum.sanadAnbarClass,
                    (int)subErrors.UpdateByColumn,
                    exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }
        }

        public int update(int _id, DateTime _entryDate, string _description, StuffTypeEnum _priceGroupRefType)
        {
            try
            {
                // Changes only description, entryDate and priceGroupRefType; refID, refType,
                // userID, accYearID and IsOpening stay as stored.
                string sqlStatement = "UPDATE sanadAnbar " +
                                          "SET description=@description,entryDate=@entryDate,priceGroupRefType=@priceGroupRefType " +
                                          "WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sqlStatement, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                cmd.Parameters.AddWithValue("@priceGroupRefType", _priceGroupRefType);
                openConnection();
                return cmd.ExecuteNonQuery();

            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(
                    classEnum.sanadAnbarClass,
                    (int)subErrors.UpdateByColumn,
                    exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }
        }


        public int updateByRefIDRefType(int _refID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum _refType, DateTime _entryDate, string _description)
        {
            try
            {
                // Updates every row with this refID and refType pair, so the returned count can be
                // more than one.
                string sqlStatement = "UPDATE sanadAnbar " +
                                          "SET description=@description,entryDate=@entryDate " +
                                          "WHERE refID=@refID AND refType=@refType";
                SqlCommand cmd = GetSqlCommand(sqlStatement, CommandType.Text);

                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                openConnection();
                return cmd.ExecuteNonQuery();

            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(
                    classEnum.sanadAnbarClass,
                    (int)subErrors.UpdateByColumn,
                    exp);
                throw exp;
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
                // An unknown name returns -1, which callers can tell apart from 0 rows updated.
                // Unlike isColumnName, this check does not test columnName for null first.
                if (Enum.GetNames(typeof(sanadAnbarEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                string sqlStatement = "UPDATE sanadAnbar " +
                                          "SET " + columnName + "=@cn " +
                                          "WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sqlStatement, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.sanadAnbarClass,
                                         (int)subErrors.UpdateColumn,
                                         exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }

        }
        /// <summary>
        /// This Function Complitly Deletes a Table Row And All it's Dependacies
        /// </summary>
        /// <param name="_id">Id Of the Row You Want To Delete From DataBase</param>
        /// <returns>True if Success False If Failed</returns>
        public bool delete(int _id)
        {
            // Removing the kala logs and then the row happen inside one TransactionScope. Complete
            // is reached only if both steps finish without an exception; disposing the scope
            // without Complete rolls back the work enlisted in it.
            using (TransactionScope transaction = dataBaseUtils.getTransaction())
            {
                try
                {
                    string sqlStatement = "DELETE FROM sanadAnbar " +
                                             "WHERE id=@id";
                    SqlCommand cmd = GetSqlCommand(sqlStatement, CommandType.Text);

                    cmd.Parameters.AddWithValue("@id", _id);

                    // The kalaLog rows that point at this id are removed before the parent row.
                    deleteDependancy(_id);




                    openConnection();
                    // True only when a sanadAnbar row was deleted. A missing id returns false, but
                    // the transaction still completes after the dependency step.
                    bool result = cmd.ExecuteNonQuery() > 0;

                    transaction.Complete();


                    return result;
                }
                catch (Exception exp)
                {
                    ErrorHandler.writeError(
                        classEnum.sanadAnbarClass,
                        (int)subErrors.DeleteRowById,
                        exp);
                    throw exp;
                }
                finally
                {
                    closeConnection();
                }
            }
        }

        public void deleteDependancy(int _id)
        {
            // The kalaLogClass instance is given this instance's connection object and deletes by
            // its sanadAnbarID column.
            kalaLogClass kalaLog = new kalaLogClass();
            kalaLog.con = con;
            kalaLog.deleteRelToColumn(kalaLogEnum.sanadAnbarID.ToString(), _id, true);
        }


        public bool deleteDependancyByRefIDRefType(int _refID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum _refType)
        {
            try
            {
                // Deletes kalaLog rows by refID and refType directly, not through sanadAnbarID,
                // and leaves the sanadAnbar rows in place.
                string sqlStatement = "DELETE FROM kalaLog WHERE refID=@refID AND refType=@refType";
                SqlCommand cmd = GetSqlCommand(sqlStatement, CommandType.Text);

                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);

                openConnection();
                // True when at least one kalaLog row was removed.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(
                    classEnum.sanadAnbarClass,
                    (int)subErrors.deleteDependancyByRefIDRefType,
                    exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }
        }

        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                // False covers both an unknown column name and a query that deleted nothing.
                if (!isColumnName(columnName))
                    return false;

                string sqlStatement = "DELETE FROM sanadAnbar " +
                                          "WHERE " + columnName + "=@cn";
                SqlCommand cmd = GetSqlCommand(sqlStatement, CommandType.Text);

                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(
                    classEnum.sanadAnbarClass,
                    (int)subErrors.DeleteRowByColumn,
                    exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        #endregion

        #region Properties
        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public int REF_ID
        {
            get { return refID; }
            set { refID = value; }
        }
        public ChapyarHelper.ChapyarSystem.Enums.refTypeEnum REF_TYPE
        {
            get { return refType; }
            set { refType = value; }
        }
        public string REF_TYPE_STRING
        {
            get
            {
                // A new manager is built on each read, and the name is looked up in its list for
                // the current refType.
                BELNOREL.IChapyarBT.Enums.refTypeEnumManager rtem = new BELNOREL.IChapyarBT.Enums.refTypeEnumManager();
                return rtem.getName(refType, rtem.getList());
            }
        }
        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }
        public string ENTRY_TIME
        {
            // Returns only the time part as TimeSpan text. Example: 14:05:30 gives "14:05:30".
            get { return ENTRY_DATE.TimeOfDay.ToString(); }
        }
        public string FA_ENTRY_DATE
        {
            get { return toolsSpace.tools.miladiToShamsiString(ENTRY_DATE); }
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
        public string USER_NAME
        {
            // Depends on USER having been loaded by InitializeVariables with initDetail true;
            // otherwise it reads from the empty object created at construction or at reset.
            get { return USER.NAME; }
        }
        public int ACC_YEAR_ID
        {
            get { return accYearID; }
            set { accYearID = value; }
        }
        public string ACC_YEAR_NAME
        {
            // Same as USER_NAME: reads from ACC_YEAR, which is filled only by a detail load.
            get { return ACC_YEAR.NAME; }
        }
        public StuffTypeEnum PRICE_GROUP_REF_TYPE
        {
            get { return priceGroupRefType; }
            set { priceGroupRefType = value; }
        }

        public bool IS_OPENING
        {
            get { return IsOpening; }
            set { IsOpening = value; }
        }


        /// <summary>
        /// These attributes keep the nested user object out of property grids and out of designer
        /// serialization.
        /// </summary>
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public usersClass USER
        {
            get { return user; }
            set { user = value; }
        }
        public accYearClass ACC_YEAR
        {
            get { return accYear; }
            set { accYear = value; }
        }
        /// <summary>
        /// Filled by InitializeVariables when initDetail is true;
        /// SelectByRefIDRefType_AND_HaveKalaLogs uses it to decide which documents to keep.
        /// </summary>
        public List<kalaLogClass> KalaLogList
        {
            get { return _kalaLogList; }
            set { _kalaLogList = value; }
        }
        #endregion
    }
}
