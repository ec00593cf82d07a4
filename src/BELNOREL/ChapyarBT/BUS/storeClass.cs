/*
 * Holds one row of the store table and performs its database reads and writes over the
 * mainDataBase connection. InitializeVariables turns a reader row into fields and, when asked,
 * loads the linked creator and responsible users via usersClass.select. Single-row and write
 * methods open and close the connection themselves. selectAll and search return an open reader
 * that the caller must bracket with openConnection and closeConnection, as GetListAll does around
 * getList. Deletion is either soft, through updateColumn on isDelete, which also clears related
 * kalaLog rows, or hard, through delete. GetAmaniStore builds an unsaved in-memory store that
 * carries AmaniStoreID and a person id.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.SqlClient;
using System.Data;
using BELNOREL.ExceptionHandling;
using WelsaNex.IValueObjectNS;
using toolsSpace;

namespace BELNOREL.ChapyarBT.BUS
{
    [Serializable ]
    public class storeClass : mainDataBase
    {
        /// <summary>
        /// Id given to stores built by GetAmaniStore. The NAME getter checks for it to return a
        /// fixed label instead of the stored name.
        /// </summary>
        public const int AmaniStoreID = -2;

        int id;
        int responsibleID;
        /// <summary>
        /// responsible and user start as empty usersClass objects and are only filled by
        /// InitializeVariables with initDetail true, or replaced by init and the setters.
        /// </summary>
        usersClass responsible = new usersClass();
        string name;
        string tel;
        string address;
        string description;
        DateTime entryDate;
        DateTime modifyDate;
        int userID;
        usersClass user = new usersClass();
        bool isDelete;

        /// <summary>
        /// Stays -1 for stores read from the database. Only GetAmaniStore or the PersonID setter
        /// gives it another value.
        /// </summary>
        int _personID=-1;

        public storeClass()
        {
        }
        /// <summary>
        /// Points the inherited connection at another database before any query is run with this
        /// instance.
        /// </summary>
        public storeClass(string _connectionString)
        {
            con.ConnectionString = _connectionString;
        }
        /// <summary>
        /// Sets only the listed fields. userID and isDelete keep their defaults, and user and
        /// responsible stay as empty objects.
        /// </summary>
        public storeClass(int _id, int _responsibleID, string _name, string _tel, string _address, string _description , DateTime _entryDate, DateTime _modifyDate)
        {
            id = _id;
            responsibleID = _responsibleID;
            name = _name;
            tel = _tel;
            address = _address;
            description = _description;
            entryDate = _entryDate;
            modifyDate = _modifyDate;
        }
        /// <summary>
        /// With no rows, id is set to -1 and false returned, so callers can also test ID after
        /// select. initDetail false skips the two extra user queries. getList uses this for large
        /// lists.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetail = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, storeEnum.id.ToString(), -1);
                    responsibleID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, storeEnum.responsibleID.ToString(), -1);
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, storeEnum.name.ToString(), -1, "");
                    tel = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, storeEnum.tel.ToString(), -1, "");
                    address = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, storeEnum.address.ToString(), -1, "");
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, storeEnum.description.ToString(), -1, "");
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, storeEnum.entryDate.ToString(), -1);
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, storeEnum.modifyDate.ToString(), -1);
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, storeEnum.userID.ToString(), -1);
                    isDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, storeEnum.isDelete.ToString(), -1);
                    // Each usersClass gets this instance's connection so its lookup runs against
                    // the same database.
                    if (initDetail)
                    {
                        user.con = con;
                        user.select(userID, true, false);
                        responsible.con = con;
                        responsible.select(responsibleID, true, false);
                    }
                    return true;
                }
                id = -1;
                return false;
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.storeClass, 1, exc);
                // Logged and rethrown, unlike getList, which swallows errors.
                throw exc;
            }
        }
        /// <summary>
        /// Creates a fresh storeClass per row sharing this connection. An exception stops the loop,
        /// and the rows read so far are returned.
        /// </summary>
        public List<storeClass> getList(SqlDataReader sdr, bool initDetail = true)
        {
            List<storeClass> LIST = new List<storeClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        storeClass store = new storeClass();
                        store.con = con;
                        store.InitializeVariables(sdr, false, initDetail);
                        LIST.Add(store);
                    }
                }
                return LIST;
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.storeClass, 31, exc);
                return LIST;
            }
        }
        /// <summary>
        /// Copies the scalar fields but shares the user and responsible objects with storeC. Clone
        /// is the method that gives separate user copies.
        /// </summary>
        public void init(storeClass storeC)
        {
            id = storeC.id;
            responsibleID = storeC.responsibleID;
            name = storeC.name;
            tel = storeC.tel;
            address = storeC.address;
            description = storeC.description;
            entryDate = storeC.entryDate;
            modifyDate = storeC.modifyDate;
            userID = storeC.userID;
            isDelete = storeC.isDelete;
            responsible = storeC.responsible;
            user = storeC.user;
        }


        /// <summary>
        /// Loads the row with the given id and its users, and throws again after logging on
        /// failure. Passing _dontClose true leaves the connection open after the method returns. A
        /// caller that shares the connection can use this, but must close it itself.
        /// </summary>
        public bool select(int _id, bool _dontClose = false)
        {
            try
            {
                string storedQuery = "SELECT * FROM store WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(storedQuery, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.storeClass, 3, exc);
                throw exc;
            }
            finally
            {
                if (!_dontClose)
                    closeConnection();
            }
        }
        /// <summary>
        /// _isDelete of -1 means no filter. Any other value is appended as a literal, for example
        /// selectAll(0) adds " AND isDelete=0 ". The connection must already be open. Returns null
        /// after logging any error.
        /// </summary>
        public SqlDataReader selectAll(int _isDelete = -1)
        {
            try
            {
                string storedQuery = "SELECT * FROM store WHERE 1=1 " +
                    (_isDelete != -1 ? " AND isDelete=" + _isDelete + " " : "");
                SqlCommand cmd = GetSqlCommand(storedQuery, CommandType.Text);
                return cmd.ExecuteReader();
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.storeClass, 2, exc);
                return null;
            }
        }
        /// <summary>
        /// Opens the connection around selectAll and getList and closes it in finally. A null
        /// reader from a failed selectAll makes getList's own catch log and return an empty list.
        /// </summary>
        public List<storeClass> GetListAll(int _isDelete = -1 , bool _initDetails=true)
        {
            try
            {
                openConnection();
                return getList(selectAll(_isDelete), _initDetails);
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.storeClass, 744, exc);
                throw exc;
            }
            finally
            {
                closeConnection();
            }
        }
        public SqlDataReader search(string _search,int _isDelete=-1)
        {
            try
            {
                // Matches against name, description and address joined with " - ". ISNULL turns
                // null columns into empty strings so one null does not blank the whole text. For
                // example, a row with name "A", a null description and address "B" is compared as
                // "A -  - B".
                string storedQuery = "SELECT * FROM store WHERE " +
                    "CONCAT(ISNULL("+storeEnum.name.ToString()+",'')," +
                    "' - '," +
                    "ISNULL("+storeEnum.description.ToString()+",'')," +
                    "' - ',ISNULL("+storeEnum.address.ToString() + ",''))" +
                    " LIKE @search " +
                    (_isDelete != -1 ? " AND isDelete=" + _isDelete + " " : "");
                SqlCommand cmd = GetSqlCommand(storedQuery, CommandType.Text);
                // The search text is turned into the LIKE pattern by tools.replaceACharWithPercent
                // with '*' as its char argument. Like selectAll, this needs an already open
                // connection and returns null on error.
                cmd.Parameters.AddWithValue("@search", tools.replaceACharWithPercent(_search, true, '*'));
                return cmd.ExecuteReader();
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.storeClass, 58, exc);
                return null;
            }
        }
        public int insert(int _responsibleID, string _name, string _tel, string _address, string _description, bool _isDelete)
        {
            try
            {
                // A single batch inside one transaction. OUTPUT captures the generated id into a
                // table variable, and the final SELECT returns it, so ExecuteScalar yields the new
                // store's id.
                string storedQuery = "BEGIN TRANSACTION; " +
                    "DECLARE @output_t TABLE (id int); " +
                    "INSERT INTO store " +
                    "(" +
                    "responsibleID,name,tel,address,description,entryDate,modifyDate,userID,isDelete" +
                    ") " +
                    "OUTPUT INSERTED.id INTO @output_t VALUES (" +
                    "@responsibleID,@name,@tel,@address,@description,@entryDate,@modifyDate,@userID,@isDelete"+
                    ")" +
                    "; " +
                    "SELECT * FROM @output_t; " +
                    "COMMIT;";
                SqlCommand cmd = GetSqlCommand(storedQuery, CommandType.Text);
                cmd.Parameters.AddWithValue("@responsibleID", _responsibleID);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@tel", _tel);
                cmd.Parameters.AddWithValue("@address", _address);
                cmd.Parameters.AddWithValue("@description", _description);
                // entryDate and modifyDate each come from their own server-time call, so the two
                // stored values are not guaranteed to be identical.
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                // The creator is taken from the inherited GlobalUserID, not from a parameter.
                cmd.Parameters.AddWithValue("@userID", GlobalUserID);
                cmd.Parameters.AddWithValue("@isDelete", _isDelete);
                openConnection();
                object scalar = cmd.ExecuteScalar();
                // Returns the new id, or -1 when the batch yields DBNull or any error is logged.
                int scalarInt = scalar == DBNull.Value ? -1 : Convert.ToInt32(scalar);
                return scalarInt;
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.storeClass, 8, exc);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Rewrites the editable fields and refreshes modifyDate with server time. entryDate,
        /// userID and isDelete are left unchanged. Returns the affected row count: 0 when the id
        /// does not exist, -1 after a logged error.
        /// </summary>
        public int update(int _id, int _responsibleID, string _name, string _tel, string _address, string _description)
        {
            try
            {
                string storedQuery = "UPDATE store SET " +
                    "responsibleID=@responsibleID," +
                    "name=@name," +
                    "tel=@tel," +
                    "address=@address," +
                    "description=@description," +
                    "modifyDate=@modifyDate " +
                    "WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(storedQuery, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@responsibleID", _responsibleID);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@tel", _tel);
                cmd.Parameters.AddWithValue("@address", _address);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                int count = cmd.ExecuteNonQuery();
                return count;
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.storeClass, 4, exc);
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
                // columnName is checked case-insensitively against the storeEnum names. An unknown
                // name makes First throw, which the catch logs and turns into -1 before any UPDATE
                // runs.
                if (Enum.GetNames(typeof(storeEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                string storedQuery = "UPDATE store SET " +
                    columnName + "=@cn WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(storedQuery, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                int count = cmd.ExecuteNonQuery();
                // A soft delete (isDelete set to true) then removes the kalaLog rows tied to this
                // store through that class's own connection. A failed UPDATE throws first, so the
                // rows stay.
                if (columnName == storeEnum.isDelete.ToString())
                {
                    if (Convert.ToBoolean(value) == true)
                    {
                        kalaLogClass kalaLog = new kalaLogClass();
                        kalaLog.deleteRelToColumn(kalaLogEnum.storeID.ToString(), _id, true);
                    }
                }
                return count;
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.storeClass, 109, exc);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Physically removes the row. It returns true only when a row was deleted, and false when
        /// none matched or an error was logged.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string storedQuery = "DELETE FROM store WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(storedQuery, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.storeClass, 56, exc);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Builds a store that is never written to the table. It has AmaniStoreID as id, no
        /// responsible (-1), empty contact fields, and both dates set to the same server time. For
        /// example, GetAmaniStore(5, "X") gives ID -2 and PersonID 5. NAME still returns the fixed
        /// label, so the composed name with the person's name sits only in the private field.
        /// </summary>
        public static storeClass GetAmaniStore(int _personID, string _personName)
        {
            try
            {
                DateTime currTime = dataBaseUtils.get_server_current_dateTime("");
                storeClass _amaniStore = new storeClass(AmaniStoreID, -1, "انبار امانی (" + _personName + ")", "", "", "", currTime, currTime);
                _amaniStore._personID = _personID;
                return _amaniStore;
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.storeClass, 521, exc);
                throw exc;
            }
        }
        /// <summary>
        /// MemberwiseClone copies every field. user and responsible are then replaced with their
        /// own Clone results, so the copy does not share those objects with this instance.
        /// </summary>
        internal storeClass Clone()
        {
            storeClass _result = this.MemberwiseClone() as storeClass;
            _result.user = user.Clone();
            _result.responsible = responsible.Clone();
            return _result;
        }


        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public int RESPONSIBLE_ID
        {
            get { return responsibleID; }
            set { responsibleID = value; }
        }
        public usersClass RESPONSIBLE
        {
            get { return responsible; }
            set { responsible = value; }
        }
        /// <summary>
        /// Read through RESPONSIBLE, so it only reflects a user that was loaded or assigned. After
        /// InitializeVariables with initDetail false it comes from the empty initial object.
        /// </summary>
        public string RESPONSIBLE_NAME
        {
            get { return RESPONSIBLE.NAME; }
        }
        /// <summary>
        /// Any instance whose id equals AmaniStoreID shows the fixed label, whatever name holds.
        /// The setter still writes name.
        /// </summary>
        public string NAME
        {
            get
            {
                if (id == AmaniStoreID)
                    return "انبار امانی مشتری";
                else
                    return name;
            }
            set { name = value; }
        }
        public string TEL
        {
            get { return tel; }
            set { tel = value; }
        }
        public string ADDRESS
        {
            get { return address; }
            set { address = value; }
        }
        public string DESCRIPTION
        {
            get { return description; }
            set { description = value; }
        }
        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }
        public DateTime MODIFY_DATE
        {
            get { return modifyDate; }
            set { modifyDate = value; }
        }
        public int USER_ID
        {
            get { return userID; }
            set { userID = value; }
        }

        /// <summary>
        /// Hidden from property grids and data-binding designers, and excluded from designer code
        /// serialization.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility
        (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public usersClass USER
        {
            get { return user; }
            set { user = value; }
        }
        /// <summary>
        /// Like RESPONSIBLE_NAME, valid only when USER was loaded or assigned.
        /// </summary>
        public string USER_NAME { get { return USER.NAME; } }
        public bool IS_DELETE
        {
            get { return isDelete; }
            set { isDelete = value; }
        }

        /// <summary>
        /// Meaningful only for stores made by GetAmaniStore. Database rows leave it at -1.
        /// </summary>
        public int PersonID
        {
            get { return _personID; }
            set { _personID = value; }
        }
    }
}
