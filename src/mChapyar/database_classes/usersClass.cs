/*
 * Maps rows of the users table to usersClass objects and runs selects, inserts, updates and
 * deletes on the connection inherited from mainDataBase. A row enters the object through
 * InitializeVariables. That happens either in a single-row select, which opens and usually closes
 * the connection itself, or in getList, which loops over a reader returned by selectAll, search or
 * selectRelToColumn. Writes can optionally disable the users sync triggers around the statement,
 * and insert can also force an explicit id. Errors are logged and then rethrown.
 * userTypeEnumManager supplies the display names that USER_TYPE_STRING shows for userTypeEnum
 * values.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using mChapyar.utils_class;
using toolsSpace;

namespace mChapyar.database_classes
{
    [Serializable]
    public class usersClass : mainDataBase
    {
        #region properties

        /// <summary>
        /// Each field mirrors the users column named by the matching usersEnum member; accessGroup
        /// holds the related access group object, loaded only on request.
        /// </summary>
        private Int32 id;
        private string name;
        private string userName;
        private string pass;
        private Int32 defaultSandoogh;
        private bool changeSandoogh;
        private DateTime entryDate;
        private userTypeEnum userType;
        private string description;
        private bool isDelete;
        private Int32 accessGroupID;
        /// <summary>
        /// Starts as an empty accessGroupClass, so ACCESS_GROUP is not null before any detail load.
        /// </summary>
        private accessGroupClass accessGroup = new accessGroupClass();
        private Int32 defaultAccountID;
        private bool pricesBeZero;

        #endregion

        #region constructures
        public usersClass()
        {
        }
        /// <summary>
        /// Sets the connection string on the inherited con, relying on the base class to have
        /// created con already.
        /// </summary>
        public usersClass(string _connectionString)
        {
            con.ConnectionString = _connectionString;
        }
         
        /// <summary>
        /// Fills every field from the arguments without touching the database; accessGroup stays
        /// the empty default.
        /// </summary>
        public usersClass(Int32 _id, string _name, string _userName, string _pass, Int32 _defaultSandoogh, bool _changeSandoogh, DateTime _entryDate, userTypeEnum _userType, string _description, bool _isDelete, Int32 _accessGroupID , Int32 _defaultAccountID , bool _pricesBeZero)
        {
            this.id = _id;
            this.name = _name;
            this.userName = _userName;
            this.pass = _pass;
            this.defaultSandoogh = _defaultSandoogh;
            this.changeSandoogh = _changeSandoogh;
            this.entryDate = _entryDate;
            this.userType = _userType;
            this.description = _description;
            this.isDelete = _isDelete;
            this.accessGroupID = _accessGroupID;
            this.defaultAccountID = _defaultAccountID;
            this.pricesBeZero = _pricesBeZero;
        }

        #endregion

        #region initialize variables
        /// <summary>
        /// Copies the current row into the fields, and with isSingle it advances the reader first.
        /// useIdenticalRow prefixes every column name with 'user', for result sets whose user
        /// columns carry that prefix. For example, id is then read from 'userid' and userName from
        /// 'useruserName'. _initDetail also loads the access group.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true , bool useIdenticalRow = false , bool _initDetail = false)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    this.id = (Int32)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, (useIdenticalRow ? "user" : "") + usersEnum.id.ToString());
                    this.name = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, (useIdenticalRow ? "user" : "")  + usersEnum.name.ToString());
                    this.userName = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, (useIdenticalRow ? "user" : "") + usersEnum.userName.ToString());
                    this.pass = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, (useIdenticalRow ? "user" : "") + usersEnum.pass.ToString());
                    this.defaultSandoogh = (Int32)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, (useIdenticalRow ? "user" : "") + usersEnum.defaultSandoogh.ToString());
                    this.changeSandoogh = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, (useIdenticalRow ? "user" : "") + usersEnum.changeSandoogh.ToString());
                    this.entryDate = (DateTime)dataBaseUtils.return_Sdr_value(System.TypeCode.DateTime, sdr, (useIdenticalRow ? "user" : "") + usersEnum.entryDate.ToString());
                    this.userType = (userTypeEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, (useIdenticalRow ? "user" : "") + usersEnum.userType.ToString());
                    this.description = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, (useIdenticalRow ? "user" : "") + usersEnum.description.ToString());
                    this.isDelete = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, (useIdenticalRow ? "user" : "") + usersEnum.isDelete.ToString());
                    this.accessGroupID = (Int32)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, (useIdenticalRow ? "user" : "") + usersEnum.accessGroupID.ToString());
                    this.defaultAccountID = (Int32)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, (useIdenticalRow ? "user" : "") + usersEnum.defaultAccountID.ToString());
                    this.pricesBeZero = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, (useIdenticalRow ? "user" : "") + usersEnum.pricesBeZero.ToString());

                    if (_initDetail)
                    {
                        // The access group gets this object's connection and then loads the group
                        // whose id was just read from the row.
                        this.accessGroup.con = this.con;
                        this.accessGroup.select(this.accessGroupID, true);
                    }


                    return true;
                }
                else
                {
                    // With no rows, only id, name, accessGroupID and accessGroup are reset, to -1,
                    // a fixed placeholder name, -1 and an empty group. The other fields keep
                    // whatever they held, and false is returned.
                    this.id = -1;
                    this.name = "نامعین";
                    this.accessGroupID = -1;
                    this.accessGroup = new accessGroupClass();
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.usersClass, subErrors.initializeVariables, ex , false , "" , false , false);
                // The exception is logged and rethrown, so the calling select or getList logs it
                // again and rethrows it in turn.
                throw ex;
            }
        }

        /// <summary>
        /// Turns every remaining row of a reader into a new usersClass that shares this connection,
        /// without loading access groups. An empty result gives an empty list, and any error is
        /// logged and rethrown.
        /// </summary>
        public List<usersClass> getList(SqlDataReader sdr)
        {
            List<usersClass> list = new List<usersClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        usersClass tmp = new usersClass();
                        tmp.con = this.con;
                        tmp.InitializeVariables(sdr , false , false , false);
                        list.Add(tmp);
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.usersClass, subErrors.getList, ex , false , "" , false ,false );
                throw;
            }
        }

        /// <summary>
        /// Copies another user's values into this object field by field. The access group is taken
        /// through its own Clone call rather than by reference, unlike every other field, which is
        /// plainly assigned.
        /// </summary>
        public void init(usersClass usersC)
        {
            this.id = usersC.id;
            this.name = usersC.name;
            this.userName = usersC.userName;
            this.pass = usersC.pass;
            this.defaultSandoogh = usersC.defaultSandoogh;
            this.changeSandoogh = usersC.changeSandoogh;
            this.entryDate = usersC.entryDate;
            this.userType = usersC.userType;
            this.description = usersC.description;
            this.isDelete = usersC.isDelete;
            this.accessGroupID = usersC.ACCESS_GROUP_ID;
            this.defaultAccountID = usersC.defaultAccountID;
            this.pricesBeZero = usersC.pricesBeZero;
            this.accessGroup = usersC.accessGroup.Clone();
        }
        #endregion

        #region SELECT @,@,@ ...

        /// <summary>
        /// Loads one user by id into this object and returns false when none exists. dontClose
        /// leaves the connection open for a caller that keeps working on it, and _initDetail also
        /// loads the access group.
        /// </summary>
        public bool select(int _id, bool dontClose = false, bool _initDetail = false)
        {
            try
            {
                string cmdStr = "SELECT * FROM users WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@id", _id);
                this.openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr, true, false, _initDetail);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.usersClass, subErrors.selectWithUniqueColumn , ex , false , "" , false , false);
                throw;
            }
            finally
            {
                // With dontClose the connection is left open here, so the caller must close it
                // later.
                if (!dontClose)
                    this.closeConnection();
            }
        }

        public bool selectRelToUserPass(string _userName, string _pass)
        {
            try
            {
                // Finds a user whose userName and pass both equal the given values and whose
                // isDelete is 0. When none matches it returns false, and the fields hold the
                // no-row defaults set by InitializeVariables.
                string cmdStr = "SELECT * FROM users WHERE userName=@u AND pass=@p AND " + usersEnum.isDelete.ToString() + "=0";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@u", _userName);
                cmd.Parameters.AddWithValue("@p", _pass);
                this.openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr , true , false , false);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.usersClass, subErrors.selectRelToUserPass, ex , false , "" , false , false);
                throw;
            }
            finally
            {
                // Closes the connection on every path, because the fields are already filled and
                // nothing else reads from it.
                this.closeConnection();
            }
        }
        #endregion

        #region SELECT  
        /// <summary>
        /// Returns an open reader over users, optionally filtered; _isDelete -1 and userType
        /// Initiator each mean no filter. The connection must already be open, and the caller
        /// consumes and closes the reader.
        /// </summary>
        public SqlDataReader selectAll(Int32 _isDelete = -1 , userTypeEnum _userType = userTypeEnum.Initiator)
        {
            try
            {
                // 'WHERE 1=1' lets each optional filter be appended with a leading AND. For
                // example, selectAll(0, userTypeEnum.manager) appends ' AND isDelete=0 AND
                // userType=' followed by the manager value as an integer.
                string cmdStr = "SELECT * FROM users WHERE 1=1 " +
                    (_isDelete != -1 ? " AND isDelete=" + _isDelete.ToString() : "") +
                    (_userType != userTypeEnum.Initiator ? " AND userType=" + ((Int32)_userType).ToString() : "");
                SqlCommand cmd = GetSqlCommand(cmdStr);
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.usersClass, subErrors.selectAll , ex , false , "" , false , false);
                throw;
            }
        }

        public SqlDataReader search(string _search, Int32 _isDelete = -1 , userTypeEnum _userType = userTypeEnum.Initiator)
        {
            try
            {
                // Searches name, description and userName joined with ' - ' separators, NULLs
                // counted as empty, then applies the same optional isDelete and userType filters
                // as selectAll.
                string cmdStr = "SELECT * FROM users WHERE CONCAT(ISNULL(" + usersEnum.name.ToString() + ",''),' - ',ISNULL(" + usersEnum.description.ToString() + ",''),' - ',ISNULL(" + usersEnum.userName.ToString() + ",'')) LIKE @search " +
                    (_isDelete != -1 ? " AND isDelete=" + _isDelete.ToString() : "") +
                    (_userType != userTypeEnum.Initiator ? " AND userType=" + ((Int32)_userType).ToString() : "");
                SqlCommand cmd = GetSqlCommand(cmdStr);

                cmd.Parameters.AddWithValue("@search", toolsSpace.tools.replaceACharWithPercent(_search, true, '*'));

                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.usersClass, subErrors.search , ex , false , "" , false , false);
                throw;
            }
        }

        public SqlDataReader selectRelToColumn(string columnName = "" , object value = null , string orderByColumn = "" , string groupByColumn = "")
        {
            try
            {
                string cmdStr = "SELECT * FROM users WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd = GetSqlCommand(cmdStr);
                if(columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.usersClass, subErrors.selectRelToColumn , ex , false , "" , false , false);
                throw;
            }
        }

        #endregion

        #region INSERT INTO
        /// <summary>
        /// Inserts a user and returns the new id from SCOPE_IDENTITY(), or -1 when that comes back
        /// NULL; entryDate is always the server time. An _id other than -1 writes that exact id,
        /// and _disableTrigger suspends users_insert_syncID for the statement.
        /// </summary>
        public int insert(string _name, string _userName, string _pass, Int32 _defaultSandoogh, bool _changeSandoogh, userTypeEnum _userType, string _description, bool _isDelete, Int32 _accessGroupID, Int32 _defaultAccountID, bool _pricesBeZero, Int32 _id = -1, bool _disableTrigger = false)
        {
            try
            {
                string cmdStr = "INSERT INTO users (" + (_id != -1 ? "id," : "") + "name,userName,pass,defaultSandoogh,changeSandoogh,entryDate,userType,description,isDelete,accessGroupID,defaultAccountID,pricesBeZero)" +
                    "  VALUES (" + (_id != -1 ? _id.ToString() + "," : "") + "@name,@userName,@pass,@defaultSandoogh,@changeSandoogh,@entryDate,@userType,@description,@isDelete,@accessGroupID,@defaultAccountID,@pricesBeZero); SELECT SCOPE_IDENTITY();";
                // The identity wrapping is added first and the trigger wrapping second. With both
                // options the batch reads: DISABLE TRIGGER; SET IDENTITY_INSERT ON; INSERT; SELECT
                // SCOPE_IDENTITY(); SET IDENTITY_INSERT OFF; ENABLE TRIGGER.
                if (_id != -1)
                {
                    // SQL Server rejects an explicit value for an identity column unless
                    // IDENTITY_INSERT is on for that table. Only one table per session may have it
                    // on, hence it is switched off again at the end.
                    cmdStr = cmdStr.Insert(0, " SET IDENTITY_INSERT users ON;");
                    cmdStr += " SET IDENTITY_INSERT users OFF;";
                }
                if (_disableTrigger)
                {
                    cmdStr = cmdStr.Insert(0, " DISABLE TRIGGER users_insert_syncID ON users;");
                    cmdStr += " ENABLE TRIGGER users_insert_syncID ON users;";
                }
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@userName", _userName);
                cmd.Parameters.AddWithValue("@pass", _pass);
                cmd.Parameters.AddWithValue("@defaultSandoogh", _defaultSandoogh);
                cmd.Parameters.AddWithValue("@changeSandoogh", _changeSandoogh);
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                cmd.Parameters.AddWithValue("@userType", (Int32)_userType);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@isDelete", _isDelete);
                cmd.Parameters.AddWithValue("@accessGroupID",_accessGroupID );
                cmd.Parameters.AddWithValue("@defaultAccountID", _defaultAccountID);
                cmd.Parameters.AddWithValue("@pricesBeZero", _pricesBeZero);
                openConnection();
                // ExecuteScalar returns the first column of the first row, here the
                // SCOPE_IDENTITY() result. That value is numeric, hence Convert.ToInt32 rather
                // than a cast.
                object id = cmd.ExecuteScalar();
                Int32 finalId = (id == DBNull.Value ? -1 : Convert.ToInt32(id));
                return finalId;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.usersClass, subErrors.ordinaryInsert , ex , false , "" , false , false);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        #region UPDATE
        /// <summary>
        /// Overwrites every column except id and entryDate, which keeps its original value, and
        /// returns the number of rows changed (0 when no row has _id). _disableTrigger suspends
        /// users_update_syncID around the statement.
        /// </summary>
        public int update(Int32 _id, string _name, string _userName, string _pass, Int32 _defaultSandoogh, bool _changeSandoogh, userTypeEnum _userType, string _description, bool _isDelete, Int32 _accessGroupID, Int32 _defaultAccountID, bool _pricesBeZero, bool _disableTrigger = false)
        {
            try
            {
                string cmdStr = "UPDATE users SET name=@name,userName=@userName,pass=@pass,defaultSandoogh=@defaultSandoogh,changeSandoogh=@changeSandoogh,userType=@userType,description=@description,isDelete=@isDelete,accessGroupID=@accessGroupID,defaultAccountID=@defaultAccountID,pricesBeZero=@pricesBeZero WHERE id=@id;";
                if (_disableTrigger)
                {
                    cmdStr = cmdStr.Insert(0, " DISABLE TRIGGER users_update_syncID ON users;");
                    cmdStr += " ENABLE TRIGGER users_update_syncID ON users;";
                }
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@userName", _userName);
                cmd.Parameters.AddWithValue("@pass", _pass);
                cmd.Parameters.AddWithValue("@defaultSandoogh", _defaultSandoogh);
                cmd.Parameters.AddWithValue("@changeSandoogh", _changeSandoogh);
                cmd.Parameters.AddWithValue("@userType", (Int32)_userType);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@isDelete", _isDelete);
                cmd.Parameters.AddWithValue("@accessGroupID", _accessGroupID);
                cmd.Parameters.AddWithValue("@defaultAccountID", _defaultAccountID);
                cmd.Parameters.AddWithValue("@pricesBeZero", _pricesBeZero);
                openConnection();
                Int32 num = cmd.ExecuteNonQuery();
                return num;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.usersClass, subErrors.updateWithUniqueColumn , ex , false , "" , false , false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                // This check limits the name concatenated into the statement below to usersEnum
                // member names.
                if (Enum.GetNames(typeof(usersEnum)).FirstOrDefault(f => f.ToLower() == (columnName ?? "").ToLower()) == null)
                    return -1;

                string cmdStr = "UPDATE users SET " + columnName + "=@cn WHERE id=@id;";
                if (_disableTrigger)
                {
                    cmdStr = cmdStr.Insert(0, " DISABLE TRIGGER users_update_syncID ON users;");
                    cmdStr += " ENABLE TRIGGER users_update_syncID ON users;";
                }
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                Int32 num = cmd.ExecuteNonQuery();
                return num;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.usersClass , subErrors.updateColumn , ex , false , ""  , false , false );
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        #region DELETE
        /// <summary>
        /// Removes the row itself rather than setting isDelete, and returns true when at least one
        /// row was removed. _disableTrigger suspends users_delete_syncID.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string cmdStr = "DELETE FROM users WHERE id=@id;";
                if (_disableTrigger)
                {
                    cmdStr = cmdStr.Insert(0, " DISABLE TRIGGER users_delete_syncID ON users;");
                    cmdStr += " ENABLE TRIGGER users_delete_syncID ON users;";
                }
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return (cmd.ExecuteNonQuery() > 0);

            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.usersClass , subErrors.deleteWithUniqueCloumn , ex , false , "" , false , false );
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        #region clone
        /// <summary>
        /// Shallow copy through MemberwiseClone: the access group reference and the inherited state
        /// are shared with the copy, whereas init clones the access group.
        /// </summary>
        public usersClass Clone()
        {
            usersClass _clone = MemberwiseClone() as usersClass;
            return _clone;
        }
        #endregion

        #region public access
        public Int32 ID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        public string NAME
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        public string USER_NAME
        {
            get
            {
                return this.userName;
            }
            set
            {
                this.userName = value;
            }
        }

        public string PASS
        {
            get
            {
                return this.pass;
            }
            set
            {
                this.pass = value;
            }
        }

        public Int32 DEFAULT_SANDOOGH
        {
            get
            {
                return this.defaultSandoogh;
            }
            set
            {
                this.defaultSandoogh = value;
            }
        }

        public bool CHANGE_SANDOOGH
        {
            get
            {
                return this.changeSandoogh;
            }
            set
            {
                this.changeSandoogh = value;
            }
        }

        public DateTime ENTRY_DATE
        {
            get
            {
                return this.entryDate;
            }
            set
            {
                this.entryDate = value;
            }
        }

        /// <summary>
        /// Read-only; formats ENTRY_DATE through tools.miladiToShamsiString with all three options
        /// false.
        /// </summary>
        public string FA_ENTRY_DATE
        {
            get
            {
                return toolsSpace.tools.miladiToShamsiString(this.ENTRY_DATE, false, false, false);
            }
        }

        public userTypeEnum USER_TYPE
        {
            get
            {
                return this.userType;
            }
            set
            {
                this.userType = value;
            }
        }

        /// <summary>
        /// Builds a fresh name list on every read and looks up the current userType; a value
        /// missing from the list yields an empty string.
        /// </summary>
        public string USER_TYPE_STRING
        {
            get
            {
                userTypeEnumManager utem = new userTypeEnumManager();
                return utem.getName(this.userType, utem.getList());
            }
        }

        public string DESCRIPTION
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }

        public bool IS_DELETE
        {
            get
            {
                return this.isDelete;
            }
            set
            {
                this.isDelete = value;
            }
        }

        public int ACCESS_GROUP_ID
        {
            get
            {
                return this.accessGroupID;
            }
            set
            {
                this.accessGroupID = value;
            }
        }

        public accessGroupClass ACCESS_GROUP
        {
            get
            {
                return this.accessGroup;
            }
            set
            {
                this.accessGroup = value;
            }
        }

        public int DEFAULT_ACCOUNT_ID
        {
            get
            {
                return this.defaultAccountID;
            }
            set
            {
                this.defaultAccountID = value;
            }
        }

        public bool PRICES_BE_ZERO
        {
            get
            {
                return this.pricesBeZero;
            }
            set
            {
                this.pricesBeZero = value;
            }
        }
        #endregion
        
    }

    #region usersTypeEnum MANAGEMENT

    /// <summary>
    /// Pairs a userTypeEnum value with its display name and supplies the fixed table of such pairs.
    /// </summary>
    public class userTypeEnumManager
    {

        public userTypeEnumManager()
        {
        }

        /// <summary>
        /// Stores the enum value and its integer form together, so NUMERIC_INDEX matches INDEX at
        /// construction; the setters can later change them independently.
        /// </summary>
        public userTypeEnumManager(userTypeEnum _index, string _name)
        {
            this.index = _index;
            this.numericIndex = (Int32)_index;
            this.name = _name;
        }

        /// <summary>
        /// The defaults describe an empty entry: numeric index -1, empty name and
        /// userTypeEnum.unKnown.
        /// </summary>
        private Int32 numericIndex = -1;
        private string name = "";

        private userTypeEnum index = userTypeEnum.unKnown;
        public userTypeEnum INDEX
        {
            get
            {
                return this.index;
            }
            set
            {
                this.index = value;
            }
        }

        public Int32 NUMERIC_INDEX
        {
            get
            {
                return this.numericIndex;
            }
            set
            {
                this.numericIndex = value;
            }
        }

        public string NAME
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// Returns a new list on each call, with one entry per user type; Initiator carries a
        /// bracketed placeholder name, and userTypeEnum.unKnown has no entry.
        /// </summary>
        public List<userTypeEnumManager> getList()
        {
            List<userTypeEnumManager> _list = new List<userTypeEnumManager>();

            _list.Add(new userTypeEnumManager(userTypeEnum.Initiator, "[نامعین]"));
            _list.Add(new userTypeEnumManager(userTypeEnum.manager, "مدیر"));
            _list.Add(new userTypeEnumManager(userTypeEnum.designer, "طراح"));
            _list.Add(new userTypeEnumManager(userTypeEnum.accountant, "حسابدار"));
            _list.Add(new userTypeEnumManager(userTypeEnum.inventory, "انباردار"));
            _list.Add(new userTypeEnumManager(userTypeEnum.chapchi, "چاپچی"));
            _list.Add(new userTypeEnumManager(userTypeEnum.reception, "پذیرش"));
            _list.Add(new userTypeEnumManager(userTypeEnum.other, "سایر"));

            return _list;
        }

        /// <summary>
        /// Linear search that returns the first matching entry's NAME. It returns an empty string
        /// when index is absent, for example for userTypeEnum.unKnown with the list from getList.
        /// </summary>
        public string getName(userTypeEnum index, List<userTypeEnumManager> list)
        {

            foreach (userTypeEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }
            return "";
        }
    }

    #endregion
}
