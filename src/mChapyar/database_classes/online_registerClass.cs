/*
 * Maps rows of the online_register table to objects and back, and pairs two enums with display
 * names for lists. online_registerClass inherits its connection handling from mainDataBase: each
 * method that opens the connection builds SQL text, adds parameters and, except selectRelToColumn,
 * closes the connection in a finally block. Reads flow through InitializeVariables, which copies
 * one reader row into the fields; select and getList both use it. Column names passed as strings
 * are checked against the online_registerEnum names before being placed in SQL text. Optional
 * flags wrap inserts, updates and deletes in statements that disable and re-enable the table's
 * sync triggers.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using WelsaNex.IValueObjectNS;
using System.Collections.Generic;
using System.Data.SqlClient;
using mChapyar.utils_class;
using System.Linq;

namespace mChapyar.database_classes
{
    /// <summary>
    /// Pairs an ObjectTypeEnum value with a display name. An empty instance is enough to call
    /// getList and getName, since neither method reads the instance's own fields.
    /// </summary>
    public class ObjectTypeEnumManager
    {
        /// <summary>
        /// The defaults mark an unset instance: -1, an empty name and unKnown. The two-argument
        /// constructor keeps NUMERIC_INDEX equal to the enum's int value, but the setters can
        /// change either one on its own.
        /// </summary>
        private int numericIndex = -1;
        private string name = "";
        private ObjectTypeEnum index = ObjectTypeEnum.unKnown;
        #region constructors
        public ObjectTypeEnumManager()
        {
        }
        public ObjectTypeEnumManager(ObjectTypeEnum _index, string _name)
	    {
            this.index = _index;
            this.numericIndex = (int)_index;
            this.name = _name;
	    }
        #endregion
        #region properties
        /// <summary>
        /// Is zaribkar index of recoed
        /// </summary>
        public ObjectTypeEnum INDEX
        {
            get { return index; }
            set { index = value; }
        }
        public int NUMERIC_INDEX
        {
            get { return numericIndex; }
            set { numericIndex = value; }
        }
        public string NAME
        {
            get { return name; }
            set { name = value; }
        }
        #endregion
        #region methods

        /// <summary>
        /// Return list that initialized in this method
        /// </summary>
        /// <returns>Return list</returns>
        public List<ObjectTypeEnumManager> getList()
        {
            // A new list is built on every call, so a caller may change it without affecting later
            // calls. Entries follow the order written here, starting with unKnown.
            List<ObjectTypeEnumManager> objList = new List<ObjectTypeEnumManager> 
            {
                new ObjectTypeEnumManager(ObjectTypeEnum.unKnown,"[نامعین]"),
                new ObjectTypeEnumManager(ObjectTypeEnum.Int,"عدد صحیح"),
                new ObjectTypeEnumManager(ObjectTypeEnum.Decimal,"عدد اعشاری"),
                new ObjectTypeEnumManager(ObjectTypeEnum.String,"رشته واژگان"),
                new ObjectTypeEnumManager(ObjectTypeEnum.Set,"مجموعه"),
                new ObjectTypeEnumManager(ObjectTypeEnum.Date,"تاریخ"),
                new ObjectTypeEnumManager(ObjectTypeEnum.Image,"عکس"),
             };
            return objList;
        }

        /// <summary>
        /// Return name of ObjectTypeEnum that is selected
        /// </summary>
        /// <param name="_index"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public string getName(ObjectTypeEnum _index, List<ObjectTypeEnumManager> list)
        {
            // Linear search that returns the name of the first entry whose INDEX matches. An enum
            // value absent from the list yields an empty string; for example,
            // getName(ObjectTypeEnum.Image, new List<ObjectTypeEnumManager>()) returns "".
            foreach (ObjectTypeEnumManager item in list)
            {
                if (item.INDEX == _index)
                    return item.NAME;
            }
            return "";
        }
        #endregion
    }
    /// <summary>
    /// Holds one online_register row in fields that mirror its columns, and carries the insert,
    /// select, update and delete methods for that table. The inherited con object is the connection
    /// every database method uses.
    /// </summary>
    public class online_registerClass : mainDataBase
    {
        #region variables
        /// <summary>
        /// kelid asli
        /// </summary>
        private int id;
        private string pishvand;
        private string name;
        private string fixedTel;
        private string fax;
        private string website;
        private string postalCode;
        private string address;
        private string description;
        private string userName;
        private string password;
        private string mobileNumber;
        /// <summary>
        /// mobileCode and emailCode are cast with (int) from the reader helper's result, so that
        /// helper must hand back a boxed Int32 for these columns.
        /// </summary>
        private int mobileCode;
        private string email;
        private int emailCode;
        /// <summary>
        /// state is written to the database as its int value and cast back from an Int32 read, so
        /// the numbers behind registerStateEnum members must stay stable.
        /// </summary>
        private registerStateEnum state;
        private bool mobileVerified;
        private bool emailVerified;
        private DateTime entryDate;

        #endregion
        #region constructors
        public online_registerClass()
        {
        }
        /// <summary>
        /// Only sets the connection string on the inherited con object; no fields are loaded until
        /// select or InitializeVariables runs.
        /// </summary>
        public online_registerClass(string _connectionString)
        {
            con.ConnectionString = _connectionString;
        }
        /// <summary>
        /// Initialize variables by database
        /// </summary>
        /// <param name="sdr"></param>
        /// <returns></returns>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            // Returns true after loading the current row and false when the reader has no rows.
            // With isSingle true the method advances the reader itself, which suits the fresh
            // reader that select passes in. getList passes false because its own while loop has
            // already called Read, and a second Read here would skip a row.
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    // Each column is looked up by the enum member's name, so the
                    // online_registerEnum names must match the table's column names as the reader
                    // reports them. Each cast assumes the helper returns a boxed value of the
                    // requested TypeCode.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, online_registerEnum.id.ToString(), -1, "", false, false, false, false, false);
                    pishvand = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.pishvand.ToString(), -1, "", false, false, false, false, false);
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.name.ToString(), -1, "", false, false, false, false, false);
                    fixedTel = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.fixedTel.ToString(), -1, "", false, false, false, false, false);
                    fax = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.fax.ToString(), -1, "", false, false, false, false, false);
                    website = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.website.ToString(), -1, "", false, false, false, false, false);
                    postalCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.postalCode.ToString(), -1, "", false, false, false, false, false);
                    address = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.address.ToString(), -1, "", false, false, false, false, false);
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.description.ToString(), -1, "", false, false, false, false, false);
                    userName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.userName.ToString(), -1, "", false, false, false, false, false);
                    password = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.password.ToString(), -1, "", false, false, false, false, false);
                    mobileNumber = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.mobileNumber.ToString(), -1, "", false, false, false, false, false);
                    mobileCode = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, online_registerEnum.mobileCode.ToString(), -1, "", false, false, false, false, false);
                    email = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.email.ToString(), -1, "", false, false, false, false, false);
                    emailCode = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, online_registerEnum.emailCode.ToString(), -1, "", false, false, false, false, false);
                    // The value read as Int32 is cast directly to registerStateEnum. A number with
                    // no named member is kept as it is rather than rejected.
                    state = (registerStateEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, online_registerEnum.state.ToString(), -1, "", false, false, false, false, false);
                    mobileVerified = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, online_registerEnum.mobileVerified.ToString(), -1, "", false, false, false, false, false);
                    emailVerified = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, online_registerEnum.emailVerified.ToString(), -1, "", false, false, false, false, false);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, online_registerEnum.entryDate.ToString(), -1, "", false, false, false, false, false);
                    return true;
                }
                else
                {
                    #region
                    // With no rows, the fields set in this block are cleared and false is
                    // returned. email, emailCode and the two verified flags keep whatever they
                    // held before.
                    id = 0;
                    pishvand = null;
                    name = null;
                    fixedTel = null;
                    fax = null;
                    website = null;
                    postalCode = null;
                    address = null;
                    description = null;
                    userName = null;
                    password = null;
                    mobileNumber = null;
                    mobileCode = 0;
                    // An empty result leaves state as added rather than unKnown.
                    state = registerStateEnum.added;
                    entryDate = new DateTime();
                    #endregion
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The error is logged and the exception is thrown again, so callers such as select
                // see the failure. getList, by contrast, catches it itself.
                errorHandler.writeError(classEnum.online_registerClass, subErrors.initializeVariables, ex, false);
                throw ex;
            }
        }
        //very good for build some another object
        //without complate set variables.
        public online_registerClass(int _id, string _pishvand, string _name, string _fixedTel, string _fax, string _website, string _postalCode, string _address, string _description, string _userName, string _password, string _mobileNumber, int _mobileCode, string _email, int _emailCode, registerStateEnum _state, bool _mobileVerified, bool _emailVerified, DateTime _entryDate)
        {
            // Fills every row field from the arguments: the insert parameters plus id and
            // entryDate. con is left as the base class sets it.
            this.id = _id;
            this.pishvand = _pishvand;
            this.name = _name;
            this.fixedTel = _fixedTel;
            this.fax = _fax;
            this.website = _website;
            this.postalCode = _postalCode;
            this.address = _address;
            this.description = _description;
            this.userName = _userName;
            this.password = _password;
            this.mobileNumber = _mobileNumber;
            this.mobileCode = _mobileCode;
            this.email = _email;
            this.emailCode = _emailCode;
            this.state = _state;
            this.mobileVerified = _mobileVerified;
            this.emailVerified = _emailVerified;
            this.entryDate = _entryDate;
        }
        #endregion
        #region methods
        /// <summary>
        /// Return list of online_registerClass by sdr
        /// </summary>
        /// <param name="sdr"></param>
        /// <returns></returns>
        public List<online_registerClass> getList(SqlDataReader sdr)
        {
            // The list is created before the try block, so a failure partway through the read
            // still returns the rows already loaded.
            List<online_registerClass> list = new List<online_registerClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        // Each row gets its own object that shares this instance's connection.
                        // InitializeVariables is called with isSingle false because Read has just
                        // moved the reader onto this row.
                        online_registerClass _tmp = new online_registerClass();
                        _tmp.con = this.con;
                        _tmp.InitializeVariables(sdr, false);
                        list.Add(_tmp);
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed here, so an empty or partial list can mean
                // either no rows or a failure.
                errorHandler.writeError(classEnum.online_registerClass, subErrors.getList, ex, true);
                return list;
            }
        }
        /// <summary>
        /// Copies all row fields from another instance. con is not copied, so this object keeps its
        /// own connection.
        /// </summary>
        public void init(online_registerClass online_registerC)
        {
            this.id = online_registerC.id;
            this.pishvand = online_registerC.pishvand;
            this.name = online_registerC.name;
            this.fixedTel = online_registerC.fixedTel;
            this.fax = online_registerC.fax;
            this.website = online_registerC.website;
            this.postalCode = online_registerC.postalCode;
            this.address = online_registerC.address;
            this.description = online_registerC.description;
            this.userName = online_registerC.userName;
            this.password = online_registerC.password;
            this.mobileNumber = online_registerC.mobileNumber;
            this.mobileCode = online_registerC.mobileCode;
            this.email = online_registerC.email;
            this.emailCode = online_registerC.emailCode;
            this.state = online_registerC.state;
            this.mobileVerified = online_registerC.mobileVerified;
            this.emailVerified = online_registerC.emailVerified;
            this.entryDate = online_registerC.entryDate;
        }
        /// <summary>
        /// Select all coulomn from database with specified column name and value
        /// </summary>
        /// <param name="_id"></param>
        /// <returns>Return 1 row from database</returns>
        public bool select(int _id)
        {
            // Loads the row with the given id into this object and returns true. When no row
            // matches, it returns false and clears fields through InitializeVariables. The
            // connection is closed in finally after the reader has been consumed, and exceptions
            // are logged and thrown again.
            try
            {
                string query = @"SELECT * FROM online_register WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.online_registerClass, subErrors.selectWithUniqueColumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Case-insensitive check that a name is one of online_registerEnum's member names; for
        /// example "EMAIL" matches email and "email;x" does not. Callers run it before putting a
        /// name into SQL text, so only names that match a member reach the query. A null name
        /// throws NullReferenceException from ToLower, which the calling methods' catch blocks
        /// handle.
        /// </summary>
        private static bool isColumnName(string columnName)
        {
            return Enum.GetNames(typeof(online_registerEnum)).Any(f => f.ToLower() == columnName.ToLower());
        }
        /// <summary>
        /// Accepts a column name, optionally followed by ASC or DESC in any case, split on spaces.
        /// For example, "entryDate desc" gives the parts [entryDate, desc] and passes, and "id"
        /// passes. "id asc x" has three parts and fails, and "name up" fails on the direction.
        /// "name,id" is one part that is not a column, so comma lists are rejected.
        /// </summary>
        private static bool isOrderByExpression(string orderBy)
        {
            string[] parts = orderBy.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0 || parts.Length > 2 || !isColumnName(parts[0]))
                return false;
            return parts.Length == 1 || parts[1].ToUpper() == "ASC" || parts[1].ToUpper() == "DESC";
        }
        /// <summary>
        /// Returns an open reader over the matching rows, or null when a name argument fails
        /// validation or an error occurs. Each argument is optional: an empty columnName drops the
        /// filter, and an empty groupByColumn selects all columns. The connection is not closed in
        /// this method, so the returned reader stays readable.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // Same test as isColumnName, written inline. A name outside online_registerEnum
                // returns null before any SQL is built.
                if (columnName != "" && !Enum.GetNames(typeof(online_registerEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    return null;
                if (orderByColumn != "" && !isOrderByExpression(orderByColumn))
                    return null;
                if (groupByColumn != "" && !isColumnName(groupByColumn))
                    return null;
                // WHERE 1=1 lets the optional filter always start with AND. For example,
                // columnName "state" with orderByColumn "id DESC" gives SELECT * FROM
                // online_register WHERE 1=1  AND state=@cn  ORDER BY id DESC. groupByColumn
                // "state" alone gives SELECT state FROM online_register WHERE 1=1  GROUP BY state,
                // so the grouped column is the only one returned.
                string query = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM online_register WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand cmd = GetSqlCommand(query);
                // @cn is added only when the filter is in the text. The value is passed as given;
                // unlike in updateColumnRelateToColumn, null is not mapped to DBNull here.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                // Errors are logged and null is returned, the same result as failed validation, so
                // callers must check for null before reading.
                errorHandler.writeError(classEnum.online_registerClass, subErrors.selectRelToColumn, ex, true);
                return null;
            }
        }
        /// <summary>
        /// Insert a record to database table and serial column int when table has identity int type and
        /// return serial column int
        /// if (_id==-1) table id selected automatically
        /// </summary>
        /// <param name="_pishvand"></param>
        /// <param name="_name"></param>
        /// <param name="_fixedTel"></param>
        /// <param name="_fax"></param>
        /// <param name="_website"></param>
        /// <param name="_postalCode"></param>
        /// <param name="_address"></param>
        /// <param name="_description"></param>
        /// <param name="_userName"></param>
        /// <param name="_password"></param>
        /// <param name="_mobileNumber"></param>
        /// <param name="_mobileCode"></param>
        /// <param name="_email"></param>
        /// <param name="_emailCode"></param>
        /// <param name="_state"></param>
        /// <param name="_mobileVerified"></param>
        /// <param name="_emailVerified"></param>
        /// <param name="_id"></param>
        /// <param name="_disableTrigger"></param>
        /// <returns></returns>
        public int insert(string _pishvand, string _name, string _fixedTel, string _fax, string _website, string _postalCode, string _address, string _description, string _userName, string _password, string _mobileNumber, int _mobileCode, string _email, int _emailCode, registerStateEnum _state, bool _mobileVerified, bool _emailVerified, int _id = -1, bool _disableTrigger = false)
        {
            // Builds one batch that inserts the row and reads back the new identity. It returns
            // that id, or -1 when the identity comes back NULL, and it logs and throws again on
            // failure.
            try
            {
                // When _id is not -1, the id column and its value are added to both lists. The
                // value is an int, written into the text as a literal rather than as a parameter.
                string query = "INSERT INTO online_register (" + (_id != -1 ? "id," : "") + "pishvand,name,fixedTel,fax,website,postalCode,address,description,userName,password,mobileNumber,mobileCode,email,emailCode,state,mobileVerified,emailVerified,entryDate) VALUES (" + (_id != -1 ? _id + "," : "") + "@pishvand,@name,@fixedTel,@fax,@website,@postalCode,@address,@description,@userName,@password,@mobileNumber,@mobileCode,@email,@emailCode,@state,@mobileVerified,@emailVerified,@entryDate);";
                // The INSERT returns no rows, so ExecuteScalar's first column of the first row of
                // the first result set comes from this SELECT. SCOPE_IDENTITY gives the identity
                // produced in this batch's scope, not one created by an insert inside a trigger.
                query += " SELECT CAST(SCOPE_IDENTITY() AS int);";
                if (_id != -1)
                {
                    // SQL Server rejects explicit values for an identity column unless
                    // IDENTITY_INSERT is ON, so the insert is wrapped in ON and OFF statements.
                    // This wrapping is added before the trigger wrapping, so the final order is:
                    // disable trigger, identity on, insert, select id, identity off, enable
                    // trigger.
                    query = query.Insert(0, " SET IDENTITY_INSERT online_register ON;");
                    query += " SET IDENTITY_INSERT online_register OFF;";
                }
                if (_disableTrigger)
                {
                    // The named insert trigger is disabled at the start of the batch and enabled
                    // again at its end, so only this insert runs without it.
                    query = query.Insert(0, " DISABLE TRIGGER online_register_insert_syncID ON online_register;");
                    query += " ENABLE TRIGGER online_register_insert_syncID ON online_register;";
                }

                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@pishvand", _pishvand);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@fixedTel", _fixedTel);
                cmd.Parameters.AddWithValue("@fax", _fax);
                cmd.Parameters.AddWithValue("@website", _website);
                cmd.Parameters.AddWithValue("@postalCode", _postalCode);
                cmd.Parameters.AddWithValue("@address", _address);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@userName", _userName);
                cmd.Parameters.AddWithValue("@password", _password);
                cmd.Parameters.AddWithValue("@mobileNumber", _mobileNumber);
                cmd.Parameters.AddWithValue("@mobileCode", _mobileCode);
                cmd.Parameters.AddWithValue("@email", _email);
                cmd.Parameters.AddWithValue("@emailCode", _emailCode);
                // The enum is sent as its int value, the form that InitializeVariables reads back
                // with TypeCode.Int32.
                cmd.Parameters.AddWithValue("@state", (int)_state);
                cmd.Parameters.AddWithValue("@mobileVerified", _mobileVerified);
                cmd.Parameters.AddWithValue("@emailVerified", _emailVerified);
                // entryDate always comes from the helper's server time; the insert arguments have
                // no entryDate, so the caller cannot choose it.
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                object insertedID = cmd.ExecuteScalar();
                // An identity that comes back as DBNull maps to -1, the same value _id uses for
                // "no explicit id". A returned boxed 42 converts to 42.
                int id = (insertedID == DBNull.Value) ? -1 : Convert.ToInt32(insertedID);
                return id;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.online_registerClass, subErrors.ordinaryInsert, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Update current record and set param value and where column name to spicifyed value
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="_pishvand"></param>
        /// <param name="_name"></param>
        /// <param name="_fixedTel"></param>
        /// <param name="_fax"></param>
        /// <param name="_website"></param>
        /// <param name="_postalCode"></param>
        /// <param name="_address"></param>
        /// <param name="_description"></param>
        /// <param name="_userName"></param>
        /// <param name="_password"></param>
        /// <param name="_mobileNumber"></param>
        /// <param name="_mobileCode"></param>
        /// <param name="_email"></param>
        /// <param name="_emailCode"></param>
        /// <param name="_state"></param>
        /// <param name="_mobileVerified"></param>
        /// <param name="_emailVerified"></param>
        /// <returns></returns>
        public int update(int _id, string _pishvand, string _name, string _fixedTel, string _fax, string _website, string _postalCode, string _address, string _description, string _userName, string _password, string _mobileNumber, int _mobileCode, string _email, int _emailCode, registerStateEnum _state, bool _mobileVerified, bool _emailVerified, bool _disableTrigger = false)
        {
            // Overwrites every column except id and entryDate on rows whose id equals _id, and
            // returns the affected row count, which is 0 when no row has that id. Exceptions are
            // logged and thrown again.
            try
            {
                string query = @"UPDATE online_register SET pishvand=@pishvand,name=@name,fixedTel=@fixedTel,fax=@fax,website=@website,postalCode=@postalCode,address=@address,description=@description,userName=@userName,password=@password,mobileNumber=@mobileNumber,mobileCode=@mobileCode,email=@email,emailCode=@emailCode,state=@state,mobileVerified=@mobileVerified,emailVerified=@emailVerified WHERE id=@id;";
                if (_disableTrigger)
                {
                    // Same trigger wrapping as in insert, but using the update trigger. Inserting
                    // at position 0 places the DISABLE before the UPDATE.
                    query = query.Insert(0, " DISABLE TRIGGER online_register_update_syncID ON online_register;");
                    query += " ENABLE TRIGGER online_register_update_syncID ON online_register;";
                }

                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@pishvand", _pishvand);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@fixedTel", _fixedTel);
                cmd.Parameters.AddWithValue("@fax", _fax);
                cmd.Parameters.AddWithValue("@website", _website);
                cmd.Parameters.AddWithValue("@postalCode", _postalCode);
                cmd.Parameters.AddWithValue("@address", _address);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@userName", _userName);
                cmd.Parameters.AddWithValue("@password", _password);
                cmd.Parameters.AddWithValue("@mobileNumber", _mobileNumber);
                cmd.Parameters.AddWithValue("@mobileCode", _mobileCode);
                cmd.Parameters.AddWithValue("@email", _email);
                cmd.Parameters.AddWithValue("@emailCode", _emailCode);
                cmd.Parameters.AddWithValue("@state", (int)_state);
                cmd.Parameters.AddWithValue("@mobileVerified", _mobileVerified);
                cmd.Parameters.AddWithValue("@emailVerified", _emailVerified);
                openConnection();
                // ExecuteNonQuery counts rows changed by INSERT, UPDATE and DELETE statements, so
                // the trigger statements do not add to the result.
                int effectedRows = cmd.ExecuteNonQuery();
                return effectedRows;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.online_registerClass, subErrors.updateWithUniqueColumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Update current record and set param value when column name is existed
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            // Sets one named column on the row with _id. It returns the affected count, or -1 both
            // for a column name outside online_registerEnum and for a logged, swallowed exception;
            // -1 is therefore distinct from 0, which means no row has that id.
            try
            {
                if (!isColumnName(columnName))
                    return -1;
                // Only a name that passed isColumnName is placed in the SET clause, and the value
                // travels through @cn. Unlike in updateColumnRelateToColumn, a null value is
                // passed as is.
                string query = "UPDATE online_register SET " + columnName + "=@cn WHERE id=@id;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER online_register_update_syncID ON online_register;");
                    query += " ENABLE TRIGGER online_register_update_syncID ON online_register;";
                }

                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                int effectedRows = cmd.ExecuteNonQuery();
                return effectedRows;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.online_registerClass, subErrors.updateColumn, ex, true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (!isColumnName(setColumnName))
                    return -1;
                if (!isColumnName(whereColumnName))
                    return -1;
                string query = "UPDATE online_register SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = GetSqlCommand(query);
                // A null argument is sent as DBNull.Value, because a SqlParameter whose Value is
                // null counts as not supplied and the command would fail.
                cmd.Parameters.AddWithValue("@s", (setValue == null) ? DBNull.Value : setValue);
                cmd.Parameters.AddWithValue("@w", (whereValue == null) ? DBNull.Value : whereValue);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                int effectedRows = cmd.ExecuteNonQuery();
                return effectedRows;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.online_registerClass, subErrors.updateColumnRelateToColumn, ex, true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Delete a record from database table
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="_disableTrigger"></param>
        /// <returns></returns>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            // Deletes the row with _id and returns whether any row was removed. The optional
            // delete-trigger wrapping works as in insert and update, and errors are logged and
            // thrown again.
            try
            {
                string query = "DELETE FROM online_register WHERE id=@id;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER online_register_delete_syncID ON online_register;");
                    query += " ENABLE TRIGGER online_register_delete_syncID ON online_register;";
                }
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return (cmd.ExecuteNonQuery() > 0) ? true : false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.online_registerClass, subErrors.deleteWithUniqueCloumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// delete all rows that are relations to column name and value
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool deleteRelToColumn(string columnName, object value)
        {
            // Deletes every row where the named column equals value. false covers three cases that
            // the result cannot tell apart: an unknown column name, no matching rows, and a logged
            // exception. Unlike delete, this method has no flag to disable the delete trigger.
            try
            {
                if (!Enum.GetNames(typeof(online_registerEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    return false;
                string query = @"DELETE FROM online_register WHERE " + columnName + "=@cn";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return (cmd.ExecuteNonQuery() > 0) ? true : false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.online_registerClass, subErrors.deleteRelToColumn, ex, true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion
        #region properties
        /// <summary>
        /// kelid asli
        /// </summary>
        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public string PISHVAND
        {
            get { return pishvand; }
            set { pishvand = value; }
        }
        public string NAME
        {
            get { return name; }
            set { name = value; }
        }
        public string FIXED_TEL
        {
            get { return fixedTel; }
            set { fixedTel = value; }
        }
        public string FAX
        {
            get { return fax; }
            set { fax = value; }
        }
        public string WEB_SITE
        {
            get { return website; }
            set { website = value; }
        }
        public string POSTAL_CODE
        {
            get { return postalCode; }
            set { postalCode = value; }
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
        public string USER_NAME
        {
            get { return userName; }
            set { userName = value; }
        }
        public string PASSWORD
        {
            get { return password; }
            set { password = value; }
        }
        public string MOBILE_NUMBER
        {
            get { return mobileNumber; }
            set { mobileNumber = value; }
        }
        public int MOBILE_CODE
        {
            get { return mobileCode; }
            set { mobileCode = value; }
        }
        public string EMAIL
        {
            get { return email; }
            set { email = value; }
        }
        public int EMAIL_CODE
        {
            get { return emailCode; }
            set { emailCode = value; }
        }
        public registerStateEnum STATE
        {
            get { return state; }
            set { state = value; }
        }
        public bool MOBILE_VERIFIED
        {
            get { return mobileVerified; }
            set { mobileVerified = value; }
        }
        public bool EMAIL_VERIFIED
        {
            get { return emailVerified; }
            set { emailVerified = value; }
        }
        public DateTime ENTRY_DATE
        {
            // This property can be set, but insert takes entryDate from the server time helper and
            // update never writes it, so a value set here is not saved by those methods.
            get { return entryDate; }
            set { entryDate = value; }
        }
        #endregion
    }
    /// <summary>
    /// Pairs a registerStateEnum value with a display name, in the same shape as
    /// ObjectTypeEnumManager. getList and getName ignore the instance's own fields.
    /// </summary>
    public class registerStateManager
    {
        private int numericIndex = -1;
        private string name = "";
        /// <summary>
        /// Defaults to unKnown, which getList does not include, so a default-built instance has no
        /// matching entry in that list.
        /// </summary>
        private registerStateEnum index = registerStateEnum.unKnown;
        #region constructors
        public registerStateManager()
        {
        }
        public registerStateManager(registerStateEnum _index, string _name)
        {
            this.index = _index;
            this.numericIndex = (int)_index;
            this.name = _name;
        }
        #endregion
        #region properties
        /// <summary>
        /// Is zaribkar index of recoed
        /// </summary>
        public registerStateEnum INDEX
        {
            get { return index; }
            set { index = value; }
        }
        public int NUMERIC_INDEX
        {
            get { return numericIndex; }
            set { numericIndex = value; }
        }
        public string NAME
        {
            get { return name; }
            set { name = value; }
        }
        #endregion
        #region methods
        /// <summary>
        /// Return register states that are listed here
        /// </summary>
        /// <returns></returns>
        public List<registerStateManager> getList()
        {
            // Starts with Initiator rather than unKnown, so getName(registerStateEnum.unKnown,
            // getList()) returns "". A fresh list is built on each call.
            List<registerStateManager> objList = new List<registerStateManager>();
            objList.Add(new registerStateManager(registerStateEnum.Initiator, "[نامعین]"));
            objList.Add(new registerStateManager(registerStateEnum.added, "ثبت‌شده"));
            objList.Add(new registerStateManager(registerStateEnum.verified, "تاییدشده"));
            objList.Add(new registerStateManager(registerStateEnum.rejected, "ردشده"));
            return objList;
        }
        public string getName(registerStateEnum index, List<registerStateManager> list)
        {
            // Returns the name of the first entry whose INDEX matches, or "" when none does.
            foreach (registerStateManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }
            return "";
        }
        #endregion
    }
}
