/*
 * Maps rows of the chequeBand table onto an observable object and runs that table's select,
 * search, insert, update and delete commands through the connection helpers inherited from
 * mainDataBase. The reader-returning queries (selectAll, search, selectRelToColumn) hand an open
 * SqlDataReader back to the caller. The caller then passes it to getList or InitializeVariables to
 * turn rows into objects. When a row is loaded, InitializeVariables also fetches the linked bank
 * account and user over the same connection, which is what fills ACCOUNT_NAME and USER_NAME. Most
 * commands log failures through ErrorHandler and return -1, false or null rather than throwing,
 * while InitializeVariables logs and rethrows. Column names that callers pass into SQL text are
 * checked against the chequeBandEnum names first.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using BELNOREL.ExceptionHandling;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT.Utils;
using ErrorHandler = BELNOREL.ExceptionHandling.ErrorHandler;
using System.ComponentModel;


namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Each instance holds one chequeBand row. Public setters raise PropertyChanged with their own
    /// property name, so bound views refresh when values are assigned through them.
    /// </summary>
    public class chequeBandClass : mainDataBase, INotifyPropertyChanged
    {
        #region PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each setter passes its property name as a literal string, so renaming a property means
        /// updating that string as well.
        /// </summary>
        void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Raises the event only when at least one handler is attached. It is virtual, so a
        /// subclass can intercept every change notification.
        /// </summary>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, args);
            }
        }
        #endregion
        #region INTERNAL VARIABLES
        /// <summary>
        /// These backing fields mirror the chequeBand columns one to one. InitializeVariables
        /// writes them directly, so loading a row raises no PropertyChanged events.
        /// </summary>
        private int id;
        private string title;
        private int accountID;
        private DateTime entryDate;
        private string perSerial;
        private string fromSerial;
        private string toSerial;
        private int count;
        private string description;
        private int userID;
        private bool isActive;
        private DateTime modifyDate;
        #endregion

        #region OTHER INHERIT CLASSES
        /// <summary>
        /// These related objects are created for every instance, including each item getList
        /// builds. InitializeVariables reuses them and fills them through their own select calls.
        /// </summary>
        private bankAccountClass account = new bankAccountClass();
        private usersClass user = new usersClass();
        #endregion

        #region CONSTRUCTPR
        public chequeBandClass()
        { }
        #endregion

        #region FUNCTIONS

        /// <summary>
        /// Accepts a comma-separated list in which each item is one chequeBandEnum name, compared
        /// case-insensitively, optionally followed by ASC or DESC. For example, "title, entryDate
        /// DESC" passes. "title DESC ASC" fails on word count, and "id=1" fails the name check.
        /// Null or empty input returns false.
        /// </summary>
        private static bool isSafeColumnList(string columns)
        {
            if (string.IsNullOrEmpty(columns))
                return false;
            string[] names = Enum.GetNames(typeof(chequeBandEnum));
            foreach (string part in columns.Split(','))
            {
                // Empty entries are removed, so extra spaces between words are tolerated. An item
                // left empty by a trailing comma, as in "title,", yields zero words and rejects
                // the whole list.
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words.Length > 2)
                    return false;
                if (!names.Any(n => n.ToLower() == words[0].ToLower()))
                    return false;
                if (words.Length == 2 && words[1].ToUpper() != "ASC" && words[1].ToUpper() != "DESC")
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the current reader row into the fields. With isSingle true it advances the reader
        /// to the first row itself; getList passes false because its own Read loop has already
        /// positioned the reader. Returns false when the reader has no rows. On failure it logs and
        /// rethrows, unlike the other methods here, which swallow errors.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    // Each column is looked up by the enum member's name, so chequeBandEnum names
                    // must match the table's column names exactly.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, chequeBandEnum.id.ToString());
                    title = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, chequeBandEnum.title.ToString());
                    accountID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, chequeBandEnum.accountID.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, chequeBandEnum.entryDate.ToString());
                    perSerial = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, chequeBandEnum.perSerial.ToString());
                    fromSerial = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, chequeBandEnum.fromSerial.ToString());
                    toSerial = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, chequeBandEnum.toSerial.ToString());
                    count = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, chequeBandEnum.count.ToString());
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, chequeBandEnum.description.ToString());
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, chequeBandEnum.userID.ToString());
                    isActive = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, chequeBandEnum.isActive.ToString());
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, chequeBandEnum.modifyDate.ToString());

                    // The linked account and user are loaded on this object's connection right
                    // after the row is read. As a result, every band that is materialised also
                    // triggers two further selects.
                    account.con = con;
                    account.select(accountID, true);

                    user.con = con;
                    user.select(userID, true,false);

                    return true;
                }
                else return false;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeBandClass, subErrors.initializeVariables, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Builds one new chequeBandClass per row, each sharing this object's connection, and
        /// returns them in reader order. An empty reader gives an empty list. A null reader, such
        /// as selectAll returns on error, throws inside the try and also yields an empty list after
        /// logging.
        /// </summary>
        public List<chequeBandClass> getList(SqlDataReader sdr)
        {
            List<chequeBandClass> _chequeBandClassList = new List<chequeBandClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        chequeBandClass _chequeBandC = new chequeBandClass();
                        _chequeBandC.con = con;
                        _chequeBandC.InitializeVariables(sdr, false);
                        _chequeBandClassList.Add(_chequeBandC);
                    }
                }
                return _chequeBandClassList;
            }
            catch (Exception ex)
            {
                // The list is not cleared on error, so any rows read before the exception are
                // still returned as a partial list.
                ErrorHandler.writeError(classEnum.chequeBandClass, subErrors.getList, ex, "", true);
                return _chequeBandClassList;
            }
        }

        /// <summary>
        /// Copies another instance's scalar values through the public setters, so each one raises
        /// PropertyChanged. The ACCOUNT and USER objects are not copied and keep their current
        /// contents.
        /// </summary>
        public void init(chequeBandClass chequeBandC)
        {
            ID = chequeBandC.id;
            TITLE = chequeBandC.title;
            ACCOUNT_ID = chequeBandC.accountID;
            ENTRY_DATE = chequeBandC.entryDate;
            PER_SERIAL = chequeBandC.perSerial;
            FROM_SERIAL = chequeBandC.fromSerial;
            TO_SERIAL = chequeBandC.toSerial;
            COUNT = chequeBandC.count;
            DESCRIPTION = chequeBandC.description;
            USER_ID = chequeBandC.userID;
            IS_ACTIVE = chequeBandC.isActive;
            MODIFY_DATE = chequeBandC.modifyDate;
        }

        // SELECT /////////////////////////
        public bool select(int _id, bool _dontClose = false)
        {
            // Loads the row with the given id into this instance. Returns false when no row
            // matches or after a logged error. When _dontClose is true, the finally block leaves
            // the connection open so a caller sharing it can keep using it; otherwise the
            // connection is closed.
            try
            {
                string query = "SELECT * FROM chequeBand WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr, true);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeBandClass, subErrors.selectWithUniqueColumn, ex, "", true);
                return false;
            }
            finally
            {
                if (!_dontClose)
                    closeConnection();
            }
        }
        /// <summary>
        /// Returns a reader over all bands, or only those whose isActive equals the given value
        /// when _isActive is not -1. For example, 1 appends " AND isActive=1". It does not call
        /// openConnection, so the connection must already be open, and the caller owns the returned
        /// reader.
        /// </summary>
        public SqlDataReader selectAll(int _isActive = -1)
        {
            try
            {
                string query = "SELECT * FROM chequeBand WHERE 1=1 " +
                      ((_isActive != -1) ? " AND isActive=" + _isActive : "");
                SqlCommand cmd = GetSqlCommand(query);
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeBandClass, subErrors.selectAll, ex, "", true);
                return null;
            }
        }

        public SqlDataReader search(string _search, int _isActive = -1)
        {
            try
            {
                string query = "SELECT * FROM chequeBand AS cb" +
                    " INNER JOIN bankAccount AS ba ON (cb.accountID=ba.ID)" +
                    " INNER JOIN banks AS b ON (ba.bankID=b.ID)" +
                    " WHERE CONCAT(ISNULL(cb." + chequeBandEnum.title + ",'')," +
                                "' - '," +
                                        "ISNULL(cb." + chequeBandEnum.description + ",'')," +
                                "' - '," +
                                        "ISNULL(cb." + chequeBandEnum.perSerial + ",'')," +
                                "' - '," +
                                        "ISNULL(ba." + bankAccountEnum.bankAccountNo + ",'')," +
                                "' - '," +
                                        "ISNULL(b." + banksEnum.name + ",'')" +
                                        ") LIKE @search " +
                    ((_isActive != -1) ? " AND isActive=" + _isActive : "");
                SqlCommand cmd = GetSqlCommand(query);
                // The search pattern is produced by toolsSpace.tools.replaceACharWithPercent and
                // bound as a parameter rather than concatenated into the query.
                cmd.Parameters.AddWithValue("@search", toolsSpace.tools.replaceACharWithPercent(_search, true));
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeBandClass, subErrors.search, ex, "", true);
                return null;
            }
        }

        /// <summary>
        /// Filters on one column equal to value, with optional ORDER BY and GROUP BY clauses. Every
        /// non-empty name argument must pass isSafeColumnList. Otherwise an ArgumentException is
        /// thrown, caught below, logged, and null is returned.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if ((columnName != "" && !isSafeColumnList(columnName)) ||
                    (orderByColumn != "" && !isSafeColumnList(orderByColumn)) ||
                    (groupByColumn != "" && !isSafeColumnList(groupByColumn)))
                    throw new ArgumentException("columnName");

                // For example, columnName "accountID" with orderByColumn "entryDate DESC" produces
                // "... WHERE 1=1 AND accountID=@cn ORDER BY entryDate DESC". The "1=1" lets every
                // optional clause start with AND.
                string query = "SELECT * FROM chequeBand WHERE 1=1 " +
                (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : ""
                );

                SqlCommand cmd = GetSqlCommand(query);

                // @cn is bound only when a filter column was given, matching the placeholder that
                // the query text gains in that case.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                // No connection is opened here. The caller owns the returned reader.
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeBandClass, subErrors.selectRelToColumn, ex, "", true);
                return null;
            }
        }


        // INSERT /////////////////////////
        public int insert(string _title, int _accountID, string _perSerial, string _fromSerial, string _toSerial, int _count, string _description, bool _isActive)
        {
            // Inserts a new band and returns its id, read back through OUTPUT INSERTED.id, or -1
            // after a logged error. userID comes from mainDataBase.GlobalUserID rather than from a
            // parameter.
            try
            {
                string query = "INSERT INTO chequeBand" +
                    " (title,accountID,entryDate,perSerial,fromSerial,toSerial,count,description,userID,isActive,modifyDate)" +
                    " OUTPUT INSERTED.id VALUES " +
                     "(@title,@accountID,@entryDate,@perSerial,@fromSerial,@toSerial,@count,@description,@userID,@isActive,@modifyDate)";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@title", _title);
                cmd.Parameters.AddWithValue("@accountID", _accountID);
                // entryDate and modifyDate come from two separate server time lookups, so the two
                // stored values can differ slightly.
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                cmd.Parameters.AddWithValue("@perSerial", _perSerial);
                cmd.Parameters.AddWithValue("@fromSerial", _fromSerial);
                cmd.Parameters.AddWithValue("@toSerial", _toSerial);
                cmd.Parameters.AddWithValue("@count", _count);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@userID", mainDataBase.GlobalUserID);
                cmd.Parameters.AddWithValue("@isActive", _isActive);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                object a = cmd.ExecuteScalar();
                // ExecuteScalar yields the inserted id. DBNull maps to -1, the same value used for
                // failure, so callers cannot tell the two apart.
                return (a == DBNull.Value) ? -1 : Convert.ToInt32(a);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeBandClass, subErrors.ordinaryInsert, ex, "", true);
                return -1;
            }
            finally
            {
                // The connection is closed here whether the insert succeeds or fails.
                closeConnection();
            }
        }


        // UPDATE /////////////////////////
        public int update(int _id, string _title, int _accountID, string _perSerial, string _fromSerial, string _toSerial, int _count, string _description, bool _isActive)
        {
            // Rewrites every editable column of the row with the given id and stamps modifyDate
            // with server time; entryDate and userID keep their inserted values. Returns the
            // affected-row count: 0 when no row has that id, or -1 after a logged error.
            try
            {
                // Column names come from chequeBandEnum member names, so only the values are
                // caller-supplied, and all of them are bound as parameters.
                string query = "UPDATE chequeBand SET " +
                        chequeBandEnum.title + "=@title," +
                        chequeBandEnum.accountID + "=@accountID," +
                        chequeBandEnum.perSerial + "=@perSerial," +
                        chequeBandEnum.fromSerial + "=@fromSerial," +
                        chequeBandEnum.toSerial + "=@toSerial," +
                        chequeBandEnum.count + "=@count," +
                        chequeBandEnum.description + "=@description," +
                        chequeBandEnum.isActive + "=@isActive," +
                        chequeBandEnum.modifyDate + "=@modifyDate" +
                        " WHERE " + chequeBandEnum.id + "=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@title", _title);
                cmd.Parameters.AddWithValue("@accountID", _accountID);
                cmd.Parameters.AddWithValue("@perSerial", _perSerial);
                cmd.Parameters.AddWithValue("@fromSerial", _fromSerial);
                cmd.Parameters.AddWithValue("@toSerial", _toSerial);
                cmd.Parameters.AddWithValue("@count", _count);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@isActive", _isActive);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeBandClass, subErrors.updateWithUniqueColumn, ex, "", true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets only isActive. Unlike update and updateColumn, it leaves modifyDate unchanged.
        /// Returns the rows affected, or -1 after a logged error.
        /// </summary>
        public int updateIsActive(int _id, bool _isActive)
        {
            try
            {
                string _query = "UPDATE chequeBand SET " + chequeBandEnum.isActive + "=@isActive" +
                              " WHERE " + chequeBandEnum.id + "=@id";
                SqlCommand cmd = GetSqlCommand(_query);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@isActive", _isActive);

                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeBandClass, subErrors.updateIsActive, ex, "", true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one named column to value and refreshes modifyDate with server time. Returns the
        /// rows affected, or -1 after a logged error.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // The name is matched case-insensitively against chequeBandEnum names. An
                // unmatched name makes First throw, which the catch logs before returning -1.
                if (Enum.GetNames(typeof(chequeBandEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                // columnName is inserted into the SQL text as the caller wrote it, in its original
                // case, while the value goes through @cn.
                string _query = "UPDATE chequeBand SET " + columnName + "=@cn, modifyDate=@modifyDate" +
                              " WHERE " + chequeBandEnum.id + "=@id";
                SqlCommand cmd = GetSqlCommand(_query);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeBandClass, subErrors.updateColumn, ex, "", true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }


        // DELETE /////////////////////////
        public bool delete(int _id)
        {
            // Deletes the row with the given id. Returns true only when at least one row was
            // removed, and false when none matched or after a logged error.
            try
            {
                string query = "DELETE FROM chequeBand WHERE " + chequeBandEnum.id + "=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeBandClass, subErrors.deleteWithUniqueCloumn, ex, "", true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose named column equals value, so a column such as accountID can
        /// remove many rows at once. The name must pass isSafeColumnList; otherwise the
        /// ArgumentException is logged and false is returned.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!isSafeColumnList(columnName))
                    throw new ArgumentException("columnName");
                string query = "DELETE FROM chequeBand WHERE " + columnName + "=@cn";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeBandClass, subErrors.deleteRelToColumn, ex, "", true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        #region GET & SET
        public int ID
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
                OnPropertyChanged("ID");
            }
        }

        public string TITLE
        {
            get
            {
                return title;
            }

            set
            {
                title = value;
                OnPropertyChanged("TITLE");
            }
        }

        /// <summary>
        /// Setting this does not reload ACCOUNT. Only InitializeVariables fetches the linked
        /// account for the stored id.
        /// </summary>
        public int ACCOUNT_ID
        {
            get
            {
                return accountID;
            }

            set
            {
                accountID = value;
                OnPropertyChanged("ACCOUNT_ID");
            }
        }

        /// <summary>
        /// Replacing the account object does not change ACCOUNT_ID, because the two are stored
        /// separately.
        /// </summary>
        public bankAccountClass ACCOUNT
        {
            get
            {
                return account;
            }

            set
            {
                account = value;
                OnPropertyChanged("ACCOUNT");
            }
        }

        /// <summary>
        /// Read-only and computed from the current account object. Replacing ACCOUNT raises only
        /// "ACCOUNT", so bindings to this name are not notified.
        /// </summary>
        public string ACCOUNT_NAME
        {
            get
            {
                return account.BANK_NAME_PLUS_ACCOUNT_NO;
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
                OnPropertyChanged("ENTRY_DATE");
            }
        }

        public string PER_SERIAL
        {
            get
            {
                return perSerial;
            }

            set
            {
                perSerial = value;
                OnPropertyChanged("PER_SERIAL");
            }
        }

        public string FROM_SERIAL
        {
            get
            {
                return fromSerial;
            }

            set
            {
                fromSerial = value;
                OnPropertyChanged("FROM_SERIAL");
            }
        }

        public string TO_SERIAL
        {
            get
            {
                return toSerial;
            }

            set
            {
                toSerial = value;
                OnPropertyChanged("TO_SERIAL");
            }
        }

        public int COUNT
        {
            get
            {
                return count;
            }

            set
            {
                count = value;
                OnPropertyChanged("COUNT");
            }
        }

        public string DESCRIPTION
        {
            get
            {
                return description;
            }

            set
            {
                description = value;
                OnPropertyChanged("DESCRIPTION");
            }
        }

        /// <summary>
        /// Like ACCOUNT_ID, setting this does not reload USER, which InitializeVariables fills from
        /// the stored id.
        /// </summary>
        public int USER_ID
        {
            get
            {
                return userID;
            }

            set
            {
                userID = value;
                OnPropertyChanged("USER_ID");
            }
        }

        public usersClass USER
        {
            get
            {
                return user;
            }

            set
            {
                user = value;
                OnPropertyChanged("USER");
            }
        }

        /// <summary>
        /// Computed from the current user object. Replacing USER raises only "USER", not this name.
        /// </summary>
        public string USER_NAME
        {
            get
            {
                return user.NAME;
            }
        }

        /// <summary>
        /// insert, update and updateIsActive take isActive as a parameter, so setting this only
        /// changes the in-memory object until one of them is called.
        /// </summary>
        public bool IS_ACTIVE
        {
            get
            {
                return isActive;
            }

            set
            {
                isActive = value;
                OnPropertyChanged("IS_ACTIVE");
            }
        }

        /// <summary>
        /// Setting this changes only the in-memory object. update and updateColumn write the
        /// server's current time instead of this value.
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
                OnPropertyChanged("MODIFY_DATE");
            }
        }

        #endregion;


    }

}
