/*
 * Maps rows of the online_register table to objects and runs that table's SQL: single-row and
 * filtered selects, insert, full-row and single-column updates, and deletes. Reads end in
 * InitializeVariables, which copies one reader row into the private fields, either once after
 * select runs its query or once per row inside getList's loop. Each write builds its command
 * through the inherited GetSqlCommand with values passed as parameters, opens con, executes, and
 * closes con in a finally block. Four of the writes can wrap their statement so that a named
 * syncID trigger is disabled while it runs. registerStateManager pairs registerStateEnum values
 * with display labels for lists.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using NLog;
using System.Collections.Generic;
using System.Linq;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// One instance both carries a row's values and acts as the data-access object. The write
    /// methods take every value as an argument and never read the instance's fields, so changing
    /// properties alone changes nothing in the table.
    /// </summary>
    public class online_registerClass : mainDataBase
    {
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
        private int mobileCode;
        private string email;
        private int emailCode;
        /// <summary>
        /// Stored in the state column as an int; insert and update write (int)_state, and
        /// InitializeVariables casts the int back.
        /// </summary>
        private registerStateEnum state;

        private bool mobileVerified;
        private bool emailVerified;

        /// <summary>
        /// Filled only from the database. insert takes it from the server clock, and update leaves
        /// the column untouched.
        /// </summary>
        private DateTime entryDate;

        public online_registerClass() { }

        /// <summary>
        /// Sets the connection string on the inherited con. The parameterless constructor leaves
        /// con as the base class made it; getList's items get the parent's con assigned instead.
        /// </summary>
        public online_registerClass(string _connectionString)
        {
            con.ConnectionString = _connectionString;
        }

        /// <summary>
        /// Copies the reader's current row into the fields and returns true, or resets them and
        /// returns false when the reader has no rows. With isSingle only the first row is consumed,
        /// and any later rows stay unread.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows == true)
                {
                    // Single mode must advance onto the first row itself. getList passes false
                    // because its while loop has already called Read, and a second Read here would
                    // skip a row.
                    if (isSingle == true)
                        sdr.Read();

                    // Each call asks dataBaseUtils.return_Sdr_value for the column named by the
                    // enum member's text, with the TypeCode giving the type to cast to, so the
                    // enum names must match the table's column names.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, online_registerEnum.id.ToString());
                    pishvand = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.pishvand.ToString());
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.name.ToString());
                    fixedTel = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.fixedTel.ToString());
                    fax = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.fax.ToString());
                    website = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.website.ToString());
                    postalCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.postalCode.ToString());
                    address = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.address.ToString());
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.description.ToString());
                    userName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.userName.ToString());
                    password = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.password.ToString());
                    mobileNumber = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.mobileNumber.ToString());
                    mobileCode = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, online_registerEnum.mobileCode.ToString());
                    email = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, online_registerEnum.email.ToString());
                    emailCode = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, online_registerEnum.emailCode.ToString());
                    // Casting an int to an enum does not check membership, so a stored number with
                    // no matching registerStateEnum member is kept as that raw value.
                    state = (registerStateEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, online_registerEnum.state.ToString());
                    mobileVerified = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, online_registerEnum.mobileVerified.ToString());
                    emailVerified = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean,sdr,online_registerEnum.emailVerified.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, online_registerEnum.entryDate.ToString());
                    return true;
                }
                else
                {
                    // An empty reader resets the fields to zero, null or default values, sets
                    // state to added and entryDate to DateTime.MinValue. The false result lets
                    // select report that no row had the given id.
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
                    state = registerStateEnum.added;
                    entryDate = new DateTime();
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Assigns the fields only. It sets no connection string, so an instance built this way
        /// needs con configured before its query methods are used.
        /// </summary>
        public online_registerClass(int _id,string _pishvand, string _name, string _fixedTel,
                                    string _fax, string _website, string _postalCode, string _address,
                                    string _description, string _userName, string _password, string _mobileNumber, 
                                    int _mobileCode, string _email, int _emailCode, registerStateEnum _state,
                                    bool _mobileVerified, bool _emailVerified, DateTime _entryDate)
        {
            id = _id;
            pishvand = _pishvand;
            name = _name;
            fixedTel = _fixedTel;
            fax = _fax;
            website = _website;
            postalCode = _postalCode;
            address = _address;
            description = _description;
            userName = _userName;
            password = _password;
            mobileNumber = _mobileNumber;
            mobileCode = _mobileCode;
            email = _email;
            emailCode = _emailCode;
            state = _state;
            mobileVerified = _mobileVerified;
            emailVerified = _emailVerified;

            entryDate = _entryDate;
        }

        /// <summary>
        /// Builds one object per remaining row; an empty reader gives an empty list rather than
        /// null. The reader is left at its end and is not closed here.
        /// </summary>
        public List<online_registerClass> getList(SqlDataReader sdr)
        {
            List<online_registerClass> list = new List<online_registerClass>();

            try
            {
                if (sdr.HasRows == true)
                    while (sdr.Read())
                    {
                        online_registerClass temp = new online_registerClass();
                        // Each row object reuses this instance's connection object rather than
                        // starting without one.
                        temp.con = con;
                        temp.InitializeVariables(sdr, false);
                        list.Add(temp);
                    }
                return list;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Copies every field this class declares from another instance; con is not copied, so this
        /// object keeps its own connection.
        /// </summary>
        public void init(online_registerClass online_registerC)
        {
            id = online_registerC.id;
            pishvand = online_registerC.pishvand;
            name = online_registerC.name;
            fixedTel = online_registerC.fixedTel;
            fax = online_registerC.fax;
            website = online_registerC.website;
            postalCode = online_registerC.postalCode;
            address = online_registerC.address;
            description = online_registerC.description;
            userName = online_registerC.userName;
            password = online_registerC.password;
            mobileNumber = online_registerC.mobileNumber;
            mobileCode = online_registerC.mobileCode;
            email = online_registerC.email;
            emailCode = online_registerC.emailCode;
            state = online_registerC.state;
            mobileVerified = online_registerC.mobileVerified;
            emailVerified = online_registerC.emailVerified;
            entryDate = online_registerC.entryDate;
        }

        /// <summary>
        /// Returns true when a row with this id was found and loaded, false otherwise, in which
        /// case the fields have been reset.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string sql = "SELECT * FROM online_register WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                
                openConnection();

                // The values are copied into the fields before the finally block closes the
                // connection, so they remain usable after the reader can no longer be read.
                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns a live reader over the table, optionally filtered on one column, grouped and
        /// ordered. Unlike select it neither opens nor closes the connection, so opening, closing
        /// and disposing of the reader are left outside this method.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // Column names cannot be sent as SQL parameters, so each one is checked
                // case-insensitively against the names of online_registerEnum before being
                // concatenated. For example "State" matches state, while "stat" throws
                // ArgumentException carrying the argument's name.
                if (columnName != "" && Enum.GetNames(typeof(online_registerEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    throw new ArgumentException("columnName");
                if (orderByColumn != "" && Enum.GetNames(typeof(online_registerEnum)).FirstOrDefault(f => f.ToLower() == orderByColumn.ToLower()) == null)
                    throw new ArgumentException("orderByColumn");
                if (groupByColumn != "" && Enum.GetNames(typeof(online_registerEnum)).FirstOrDefault(f => f.ToLower() == groupByColumn.ToLower()) == null)
                    throw new ArgumentException("groupByColumn");

                // The "1=1" lets the optional AND clause be appended without special cases. With
                // columnName "state" and orderByColumn "entryDate" the text is "SELECT * FROM
                // online_register WHERE 1=1  AND state=@cn  ORDER BY entryDate ". GROUP BY is
                // placed before ORDER BY, as SQL requires.
                string sql = "SELECT * FROM online_register WHERE 1=1 "
                           + (columnName != ""     ?        " AND " + columnName + "=@cn " : "")
                           + (groupByColumn != ""  ?        " GROUP BY " + groupByColumn + " " : "")
                           + (orderByColumn != ""  ?        " ORDER BY " + orderByColumn + " " : "");

                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                
                // @cn exists only when a filter column was given; the value is passed exactly as
                // received.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the new row's identity from SCOPE_IDENTITY, or -1 when that comes back NULL. An
        /// _id other than -1 writes that explicit id.
        /// </summary>
        public int insert(string _pishvand, string _name, string _fixedTel, string _fax, string _website,
                          string _postalCode, string _address, string _description, string _userName,
                          string _password, string _mobileNumber, int _mobileCode, string _email, int _emailCode,
                          registerStateEnum _state, bool _mobileVerified, bool _emailVerified, int _id = -1, bool _disableTrigger = false)
        {
            try
            {
                // When _id is given it is written into the text, not as a parameter. For _id 42
                // the column list starts "(id,pishvand," and the values start "(42,@pishvand,".
                // With -1 both lists omit id and the table assigns it.
                string sql = "INSERT INTO online_register "
                            + "(" + (_id != -1 ? 
                            "id," : "") + "pishvand,name,fixedTel,fax,website,postalCode,address,description,userName,password,mobileNumber,mobileCode,email,emailCode,state,mobileVerified,emailVerified,entryDate) VALUES " +
						            "(" + (_id != -1 ?
						            _id + "," : "") +"@pishvand,@name,@fixedTel,@fax,@website,@postalCode,@address,@description,@userName,@password,@mobileNumber,@mobileCode,@email,@emailCode,@state,@mobileVerified,@emailVerified,@entryDate); SELECT SCOPE_IDENTITY();";

                // An explicit identity value is only accepted while IDENTITY_INSERT is ON, so the
                // batch switches it on before the insert and off after the trailing SELECT.
                if (_id != -1)
                {
                    sql = sql.Insert(0, " SET IDENTITY_INSERT online_register ON;");
                    sql += " SET IDENTITY_INSERT online_register OFF;";
                }

                // This is prepended after the identity wrapper, so the batch runs DISABLE TRIGGER,
                // IDENTITY_INSERT ON, INSERT, SELECT SCOPE_IDENTITY(), IDENTITY_INSERT OFF, ENABLE
                // TRIGGER. The trigger is therefore off for the whole insert.
                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER online_register_insert_syncID ON online_register;");
                    sql += " ENABLE TRIGGER online_register_insert_syncID ON online_register;";
                }

                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                // A parameter whose value is null is treated by SqlClient as not supplied, so
                // nulls are sent as DBNull.Value to store SQL NULL. The same pattern follows for
                // every nullable string.
                cmd.Parameters.AddWithValue("@pishvand", (object)_pishvand ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@name", (object)_name ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@fixedTel", (object)_fixedTel ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@fax", (object)_fax ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@website", (object)_website ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@postalCode", (object)_postalCode ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@address", (object)_address ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@description", (object)_description ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@userName", (object)_userName ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@password", (object)_password ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@mobileNumber", (object)_mobileNumber ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@mobileCode", _mobileCode);
				cmd.Parameters.AddWithValue("@email", (object)_email ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@emailCode", _emailCode);
				cmd.Parameters.AddWithValue("@state", (int)_state);
                cmd.Parameters.AddWithValue("@mobileVerified", _mobileVerified);
                cmd.Parameters.AddWithValue("@emailVerified", _emailVerified);
                // entryDate is never taken from the caller. It is fetched from the server's
                // current time through a separate call on the connection string, before con is
                // opened.
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                
                openConnection();
                object result = cmd.ExecuteScalar();

                // ExecuteScalar returns the first column of the first row of the first result set,
                // which is SCOPE_IDENTITY()'s value. It arrives as a decimal, so a value of 57
                // becomes int 57 through Convert.ToInt32, while NULL arrives as DBNull and maps to
                // -1.
                int insertedIdentity = (result == DBNull.Value ? -1 : Convert.ToInt32(result));
                return insertedIdentity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites every column except id and entryDate with the given values, nulls becoming
        /// SQL NULL. It returns the affected row count, which is 0 when no row has _id.
        /// </summary>
        public int update(int _id, string _pishvand, string _name, string _fixedTel, string _fax, string _website,
                          string _postalCode, string _address, string _description, string _userName,
                          string _password, string _mobileNumber, int _mobileCode, string _email, int _emailCode,
                          registerStateEnum _state, bool _mobileVerified, bool _emailVerified, bool _disableTrigger = false)
        {
            try
            {
                // The optional trigger wrapper is applied the same way as in insert, but names the
                // update trigger.
                string sql = "UPDATE online_register SET pishvand=@pishvand,name=@name,fixedTel=@fixedTel,fax=@fax,website=@website,postalCode=@postalCode,address=@address,description=@description,userName=@userName,password=@password,mobileNumber=@mobileNumber,mobileCode=@mobileCode,email=@email,emailCode=@emailCode,state=@state,mobileVerified=@mobileVerified,emailVerified=@emailVerified WHERE id=@id;";

                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER online_register_update_syncID ON online_register;");
                    sql += " ENABLE TRIGGER online_register_update_syncID ON online_register;";
                }

                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                cmd.Parameters.AddWithValue("@id",_id);
                cmd.Parameters.AddWithValue("@pishvand", (object)_pishvand ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@name", (object)_name ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@fixedTel", (object)_fixedTel ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@fax", (object)_fax ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@website", (object)_website ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@postalCode", (object)_postalCode ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@address", (object)_address ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@description", (object)_description ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@userName", (object)_userName ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@password", (object)_password ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@mobileNumber", (object)_mobileNumber ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@mobileCode", _mobileCode);
				cmd.Parameters.AddWithValue("@email", (object)_email ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@emailCode", _emailCode);
				cmd.Parameters.AddWithValue("@state", (int)_state);
                cmd.Parameters.AddWithValue("@mobileVerified", _mobileVerified);
                cmd.Parameters.AddWithValue("@emailVerified", _emailVerified);

                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns -1 for a column name not in online_registerEnum without touching the database,
        /// so callers can tell a bad name (-1) from an id that matched nothing (0).
        /// </summary>
        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                if (Enum.GetNames(typeof(online_registerEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                // Only the name is concatenated, after the check above; the new value and the id
                // travel as parameters.
                string sql = "UPDATE online_register SET " + columnName + "=@cn WHERE id=@id;";
                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER online_register_update_syncID ON online_register;");
                    sql += " ENABLE TRIGGER online_register_update_syncID ON online_register;";
                }

                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                cmd.Parameters.AddWithValue("@id",_id);
                cmd.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets setColumnName on every row whose whereColumnName equals whereValue and returns how
        /// many changed, or -1 if either name is unknown. For example, setting "state" where
        /// "mobileVerified" equals true touches all verified rows.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(online_registerEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;

                if (Enum.GetNames(typeof(online_registerEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                string sql = "UPDATE online_register SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";

                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                // A null whereValue becomes "column = NULL", which under default ANSI_NULLS
                // matches no rows, so the result is 0 rather than an update of NULL rows.
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// True when at least one row was removed, false when no row had _id. The optional wrapper
        /// disables the delete trigger around the statement.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string sql = "DELETE FROM online_register WHERE id=@id;";
                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER online_register_delete_syncID ON online_register;");
                    sql += " ENABLE TRIGGER online_register_delete_syncID ON online_register;";
                }

                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                cmd.Parameters.AddWithValue("@id",_id);

                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes every row whose column equals value. It returns false both for an unknown column
        /// name and when nothing matched, so the two cases look the same to callers.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(online_registerEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return false;

                string sql = "DELETE FROM online_register WHERE " + columnName + "=@cn";

                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                closeConnection();
            }
        }

        #region Get & Set

        /// <summary>
        /// The properties read and write the fields directly and touch no database. A new row's id
        /// comes from insert's return value, not from this setter.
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
            get { return entryDate; }
            set { entryDate = value; }
        }

        #endregion
    }

    /// <summary>
    /// Pairs a registerStateEnum value with its numeric value and a display label. It holds no
    /// connection and does not read the table.
    /// </summary>
    public class registerStateManager
    {
        /// <summary>
        /// -1, "" and unKnown mark an instance made with the parameterless constructor.
        /// </summary>
        private int numericIndex = -1;
        private string name = "";
        private registerStateEnum index = registerStateEnum.unKnown;

        public registerStateManager() { }

        /// <summary>
        /// numericIndex is computed from the enum only here. Later use of the INDEX or
        /// NUMERIC_INDEX setters changes one without the other.
        /// </summary>
        public registerStateManager(registerStateEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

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

        /// <summary>
        /// Builds a new list of four entries on each call, in the order Initiator, added, verified,
        /// rejected. unKnown has no entry.
        /// </summary>
        public List<registerStateManager> getList()
        {
            List<registerStateManager> stateManager = new List<registerStateManager>();
            stateManager.Add(new registerStateManager(registerStateEnum.Initiator, "[نامعین]"));
            stateManager.Add(new registerStateManager(registerStateEnum.added, "ثبت\u200Cشده"));
            stateManager.Add(new registerStateManager(registerStateEnum.verified, @"تاییدشده"));
            stateManager.Add(new registerStateManager(registerStateEnum.rejected, @"ردشده"));

            return stateManager;
        }

        /// <summary>
        /// Scans the list in order and returns the first matching label. With the list from
        /// getList, unKnown yields "".
        /// </summary>
        public string getName(registerStateEnum index, List<registerStateManager> list)
        {
            foreach (registerStateManager temp in list)
            {
                if (temp.INDEX == index)
                    return temp.NAME;
            }
            // An empty string, not null, signals that the state had no entry in the list.
            return "";
        }
    }
}
