/*
 * Maps rows of the bankAccount table onto objects and runs the SQL that reads and changes them.
 * The query methods hand back a SqlDataReader or fill the current instance. InitializeVariables
 * copies one reader row into the fields, then loads the linked banks row and three sarfasl rows
 * over the same connection; getList repeats this for every row of a reader. The write methods
 * build their SQL text, can wrap it in statements that turn identity insert or a sync trigger off
 * and back on, and open and close the inherited connection around the call. Setting isDelete to
 * true through updateColumn also deletes the three linked sarfasl rows, while delete runs a single
 * DELETE on bankAccount.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;

namespace mChapyar.database_classes
{
    /// <summary>
    /// con, GetSqlCommand, openConnection and closeConnection are not declared here and come from
    /// mainDataBase. Each instance holds one account row plus the bank and sarfasl objects linked
    /// to it.
    /// </summary>
    public class bankAccountClass:mainDataBase
    {
        public bankAccountClass() { }
        /// <summary>
        /// Only the connection string is set. The parameterless form leaves con as the base class
        /// made it, so getList assigns its own con to each new instance instead.
        /// </summary>
        public bankAccountClass(string _connectionString)
        {
            con.ConnectionString = _connectionString;
        }

        /// <summary>
        /// These fields mirror the bankAccount columns. InitializeVariables fills them by the
        /// column names in bankAccountEnum, and init copies them from another instance.
        /// </summary>
        int id;
        int bankID;
        string bankBranch;
        string bankAccountNo;
        string accountType;
        string tel;
        string fax;
        string description;
        int userID;
        /// <summary>
        /// Each group code is paired with an account code. Only the account codes (bankSarfaslCode
        /// and the two asnad ones) are used to load the sarfasl objects and to delete sarfasl rows
        /// in updateColumn; the group codes are only stored, copied and read back.
        /// </summary>
        string bankGroupSarfaslCode;
        string bankSarfaslCode;
        string asnadDaryaftaniGroupSarfaslCode;
        string asnadDaryaftaniSarfaslCode;
        string asnadPardakhtaniGroupSarfaslCode;
        string asnadPardakhtaniSarfaslCode;
        DateTime entryDate;
        bool isDelete;

        /// <summary>
        /// The online fields are read by InitializeVariables and written by insert and update;
        /// nothing else in this class uses them.
        /// </summary>
        string onlineTerminalID;
        string onlineUserName;
        string onlinePassword;
        string onlineURL;
        bool isOnline;

        /// <summary>
        /// These are the linked rows, loaded by InitializeVariables from bankID and the three
        /// account codes. They start as new empty objects, so BANK_NAME returns null until a row
        /// has been loaded.
        /// </summary>
        banksClass bank = new banksClass();
        sarfaslClass scBank = new sarfaslClass();
        sarfaslClass scDaryaftani = new sarfaslClass();
        sarfaslClass scPardakhtani = new sarfaslClass();


        #region Properties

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

        public int BANK_ID
        {
            get
            {
                return bankID;
            }

            set
            {
                bankID = value;
            }
        }

        /// <summary>
        /// The value comes from the loaded bank object, not from bankID. Setting BANK_ID afterwards
        /// does not reload bank, so the name keeps showing the earlier bank.
        /// </summary>
        public string BANK_NAME
        {
            get
            {
                return bank.NAME;
            }
        }

        public banksClass BANK
        {
            get
            {
                return bank;
            }
        }

        public string BANK_BRANCH
        {
            get
            {
                return bankBranch;
            }

            set
            {
                bankBranch = value;
            }
        }

        public string BANK_ACCOUNT_NO
        {
            get
            {
                return bankAccountNo;
            }

            set
            {
                bankAccountNo = value;
            }
        }

        public string ACCOUNT_TYPE
        {
            get
            {
                return accountType;
            }

            set
            {
                accountType = value;
            }
        }

        public string TEL
        {
            get
            {
                return tel;
            }

            set
            {
                tel = value;
            }
        }

        public string FAX
        {
            get
            {
                return fax;
            }

            set
            {
                fax = value;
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
        /// For a loaded bank named "X" and account "123" this returns "X - 123". Before any load,
        /// bank.NAME is null and string concatenation treats it as empty, which gives " - 123".
        /// </summary>
        public string BANK_NAME_PLUS_ACCOUNT_NO
        {
            get
            {
                return bank.NAME + " - " + bankAccountNo;
            }
        }

        public string BANK_GROUP_SARFASL_CODE
        {
            get
            {
                return bankGroupSarfaslCode;
            }

            set
            {
                bankGroupSarfaslCode = value;
            }
        }

        public string BANK_SARFASL_CODE
        {
            get
            {
                return bankSarfaslCode;
            }

            set
            {
                bankSarfaslCode = value;
            }
        }

        /// <summary>
        /// The setter replaces the linked object. A later InitializeVariables loads into the new
        /// object and gives it this instance's con.
        /// </summary>
        public sarfaslClass SC_BANK
        {
            get
            {
                return scBank;
            }

            set
            {
                scBank = value;
            }
        }

        public string ASNAD_DARYAFTANI_GROUP_SARFASL_CODE
        {
            get
            {
                return asnadDaryaftaniGroupSarfaslCode;
            }

            set
            {
                asnadDaryaftaniGroupSarfaslCode = value;
            }
        }

        public string ASNAD_DARYAFTANI_SARFASL_CODE
        {
            get
            {
                return asnadDaryaftaniSarfaslCode;
            }

            set
            {
                asnadDaryaftaniSarfaslCode = value;
            }
        }

        public sarfaslClass SC_DARYAFTANI
        {
            get
            {
                return scDaryaftani;
            }

            set
            {
                scDaryaftani = value;
            }
        }

        public string ASNAD_PARDAKHTANI_GROUP_SARFASL_CODE
        {
            get
            {
                return asnadPardakhtaniGroupSarfaslCode;
            }

            set
            {
                asnadPardakhtaniGroupSarfaslCode = value;
            }
        }

        public string ASNAD_PARDAKHTANI_SARFASL_CODE
        {
            get
            {
                return asnadPardakhtaniSarfaslCode;
            }

            set
            {
                asnadPardakhtaniSarfaslCode = value;
            }
        }

        public sarfaslClass SC_PARDAKHTANI
        {
            get
            {
                return scPardakhtani;
            }

            set
            {
                scPardakhtani = value;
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

        public bool IS_DELETE
        {
            get
            {
                return isDelete;
            }

            set
            {
                isDelete = value;
            }
        }

        public string ONLINE_TERMINAL_ID
        {
            get
            {
                return onlineTerminalID;
            }

            set
            {
                onlineTerminalID = value;
            }
        }

        public string ONLINE_USER_NAME
        {
            get
            {
                return onlineUserName;
            }

            set
            {
                onlineUserName = value;
            }
        }

        public string ONLINE_PASSWORD
        {
            get
            {
                return onlinePassword;
            }

            set
            {
                onlinePassword = value;
            }
        }

        public string ONLINE_URL
        {
            get
            {
                return onlineURL;
            }

            set
            {
                onlineURL = value;
            }
        }

        public bool IS_ONLINE
        {
            get
            {
                return isOnline;
            }

            set
            {
                isOnline = value;
            }
        }

        #endregion



        /// <summary>
        /// Returns false when the reader has no rows, and true after copying one row and loading
        /// its linked objects. With isSingle true the method calls Read itself to take the first
        /// row. With false the caller must already have moved the reader onto the row, as getList
        /// does inside its while loop.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, bankAccountEnum.id.ToString());
                    bankID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, bankAccountEnum.bankID.ToString());
                    bankBranch = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, bankAccountEnum.bankBranch.ToString());
                    bankAccountNo = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, bankAccountEnum.bankAccountNo.ToString());
                    accountType = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, bankAccountEnum.accountType.ToString());
                    tel = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, bankAccountEnum.tel.ToString());
                    fax = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, bankAccountEnum.fax.ToString());
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, bankAccountEnum.description.ToString());
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, bankAccountEnum.userID.ToString());
                    bankGroupSarfaslCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, bankAccountEnum.bankGroupSarfaslCode.ToString());
                    bankSarfaslCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, bankAccountEnum.bankSarfaslCode.ToString());
                    asnadDaryaftaniGroupSarfaslCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, bankAccountEnum.asnadDaryaftaniGroupSarfaslCode.ToString());
                    asnadDaryaftaniSarfaslCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, bankAccountEnum.asnadDaryaftaniSarfaslCode.ToString());
                    asnadPardakhtaniGroupSarfaslCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, bankAccountEnum.asnadPardakhtaniGroupSarfaslCode.ToString());
                    asnadPardakhtaniSarfaslCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, bankAccountEnum.asnadPardakhtaniSarfaslCode.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, bankAccountEnum.entryDate.ToString());
                    isDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, bankAccountEnum.isDelete.ToString());
                    isOnline = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, bankAccountEnum.isOnline.ToString());

                    onlineTerminalID = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, bankAccountEnum.onlineTerminalID.ToString());
                    onlineUserName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, bankAccountEnum.onlineUserName.ToString());
                    onlinePassword = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, bankAccountEnum.onlinePassword.ToString());
                    onlineURL = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, bankAccountEnum.onlineURL.ToString());

                    // The linked objects reuse this instance's connection. Passing true as
                    // _dontClose leaves that connection open after their queries, because the
                    // reader sdr still reads over it and getList goes on to the next row.
                    bank.con = con;
                    bank.select(bankID, true);
                    scBank.con = con;
                    scBank.selectBySarfaslCode(bankSarfaslCode, true);

                    scDaryaftani.con = con;
                    scDaryaftani.selectBySarfaslCode(asnadDaryaftaniSarfaslCode, true);

                    scPardakhtani.con = con;
                    scPardakhtani.selectBySarfaslCode(asnadPardakhtaniSarfaslCode, true);

                    return true;
                }
                else
                    return false;
            }
            catch (Exception err)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.bankAccountClass, utils_class.subErrors.initializeVariables, err);
                // The error is logged first and then thrown again, so callers such as select and
                // getList see the failure.
                throw err;
            }
        }

        /// <summary>
        /// Builds one new bankAccountClass per reader row. An empty reader gives an empty list, not
        /// null. On an exception the rows finished so far are returned, for example the first two
        /// of five if the third row fails.
        /// </summary>
        public List<bankAccountClass> getList(SqlDataReader sdr)
        {
            List<bankAccountClass> li = new List<bankAccountClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        bankAccountClass _class = new bankAccountClass();
                        _class.con = con;
                        // false stops InitializeVariables from calling Read again, which would
                        // skip every other row.
                        _class.InitializeVariables(sdr, false);
                        li.Add(_class);
                    }
                }
                return li;
            }
            catch (Exception err)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.bankAccountClass, utils_class.subErrors.getList, err, true);
                return li;
            }
        }

        /// <summary>
        /// Copies every field from another instance. The four linked objects are reference types,
        /// so both instances then share the same bank and sarfasl objects, and a change made
        /// through one shows in the other.
        /// </summary>
        public void init(bankAccountClass bankAccountC)
        {
            id = bankAccountC.id;
            bankID = bankAccountC.bankID;
            bankBranch = bankAccountC.bankBranch;
            bankAccountNo = bankAccountC.bankAccountNo;
            accountType = bankAccountC.accountType;
            tel = bankAccountC.tel;
            fax = bankAccountC.fax;
            description = bankAccountC.description;
            userID = bankAccountC.userID;
            bankGroupSarfaslCode = bankAccountC.bankGroupSarfaslCode;
            bankSarfaslCode = bankAccountC.bankSarfaslCode;
            asnadDaryaftaniGroupSarfaslCode = bankAccountC.asnadDaryaftaniGroupSarfaslCode;
            asnadDaryaftaniSarfaslCode = bankAccountC.asnadDaryaftaniSarfaslCode;
            asnadPardakhtaniGroupSarfaslCode = bankAccountC.asnadPardakhtaniGroupSarfaslCode;
            asnadPardakhtaniSarfaslCode = bankAccountC.asnadPardakhtaniSarfaslCode;
            entryDate = bankAccountC.entryDate;
            isDelete = bankAccountC.isDelete;
            onlineTerminalID = bankAccountC.onlineTerminalID;
            onlineUserName = bankAccountC.onlineUserName;
            onlinePassword = bankAccountC.onlinePassword;
            onlineURL = bankAccountC.onlineURL;
            isOnline = bankAccountC.isOnline;
            bank = bankAccountC.bank;
            scBank = bankAccountC.scBank;
            scDaryaftani = bankAccountC.scDaryaftani;
            scPardakhtani = bankAccountC.scPardakhtani;
        }

        /// <summary>
        /// Loads the row with the given id into this instance and returns false when no row has
        /// that id. With _dontClose true the connection stays open, so a caller can keep working on
        /// the same connection.
        /// </summary>
        public bool select(int _id,bool _dontClose=false)
        {
            try
            {
                string com = "SELECT * FROM bankAccount WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(com);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception err)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.bankAccountClass, utils_class.subErrors.selectWithUniqueColumn, err);
                throw err;
            }
            finally
            {
                if (!_dontClose)
                    closeConnection();
            }
        }

        /// <summary>
        /// Returns an open reader over all accounts, for example for getList. Unlike select, this
        /// method makes no openConnection call of its own. On an exception it logs and returns
        /// null, so callers must check for null.
        /// </summary>
        public SqlDataReader selectAll(int _isDelete=-1)
        {
            try
            {
                // -1 means no filter. Any other value is appended as a literal; for example 0
                // gives "SELECT * FROM bankAccount WHERE 1=1  AND isDelete=0". The "1=1" lets the
                // optional AND be appended without a special case.
                string com = "SELECT * FROM bankAccount WHERE 1=1 "+(_isDelete!=-1? " AND " + bankAccountEnum.isDelete.ToString() + "=" + _isDelete.ToString() : "");
                SqlCommand cmd = GetSqlCommand(com);
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception err)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.bankAccountClass, utils_class.subErrors.selectAll, err, true);
                return null;
            }
        }

        public SqlDataReader search(string _search, int _isDelete = -1)
        {
            try
            {
                // Each row is matched on one joined string made of account type, account number,
                // branch, description and bank name, separated by " - ". ISNULL turns a missing
                // column into ''. For example, type "current", number "123", no branch, no
                // description and bank "X" give "current - 123 -  -  - X". The result set carries
                // b.name in addition to every bankAccount column.
                string com = "SELECT ba.*, b." + banksEnum.name.ToString() + " FROM bankAccount AS ba INNER JOIN banks AS b ON (ba.bankID = b.id) WHERE CONCAT(ISNULL(" + bankAccountEnum.accountType.ToString() + ",''),' - ',ISNULL(" + bankAccountEnum.bankAccountNo.ToString() + ",''),' - ',ISNULL(" + bankAccountEnum.bankBranch.ToString() + ",''),' - ',ISNULL(" + bankAccountEnum.description.ToString() + ",''),' - ',ISNULL(b." + banksEnum.name.ToString() + ",'')) LIKE @search" + (_isDelete != -1 ? " AND " + bankAccountEnum.isDelete.ToString() + "=" + _isDelete.ToString() : "");
                SqlCommand cmd = GetSqlCommand(com);
                // The search text is passed through replaceACharWithPercent with '*' before it is
                // bound as the LIKE pattern. The isDelete filter works as in selectAll.
                cmd.Parameters.AddWithValue("@search", toolsSpace.tools.replaceACharWithPercent(_search, true, '*'));
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception err)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.bankAccountClass, utils_class.subErrors.search, err, true);
                return null;
            }
        }

        /// <summary>
        /// Adds an account and returns the new id from SELECT SCOPE_IDENTITY, or -1 when that value
        /// is DBNull. isDelete is always stored as 0, userID comes from the app settings, and
        /// entryDate comes from the server clock. Pass an _id other than -1 to store a chosen
        /// identity value.
        /// </summary>
        public int insert(
            int _bankID,
            string _bankBranch,
            string _bankAccountNo,
            string _accountType,
            string _tel,
            string _fax,
            string _description,
            string _bankGroupSarfaslCode,
            string _bankSarfaslCode,
            string _asnadDaryaftaniGroupSarfaslCode,
            string _asnadDaryaftaniSarfaslCode,
            string _asnadPardakhtaniGroupSarfaslCode,
            string _asnadPardakhtaniSarfaslCode,
            string _onlineTerminalID,
            string _onlineUserName,
            string _onlinePassword,
            string _onlineURL,
            bool _isOnline,
            int _id = -1,
            bool _disableTrigger = false
            )
        {
            try
            {
                // For _id 5 the column list starts with "id," and the values start with the
                // literal "5,". When _id is -1 the database assigns the identity, and
                // SCOPE_IDENTITY returns it.
                string com = "INSERT INTO bankAccount (" + (_id != -1 ? "id," : "") + "bankID,bankBranch,bankAccountNo,accountType,tel,fax,description,userID,bankGroupSarfaslCode,bankSarfaslCode,asnadDaryaftaniGroupSarfaslCode,asnadDaryaftaniSarfaslCode,asnadPardakhtaniGroupSarfaslCode,asnadPardakhtaniSarfaslCode,entryDate,isDelete,onlineTerminalID,onlineUserName,onlinePassword,onlineURL,isOnline) VALUES (" + (_id != -1 ? _id.ToString() + "," : "") + "@bankID,@bankBranch,@bankAccountNo,@accountType,@tel,@fax,@description,@userID,@bankGroupSarfaslCode,@bankSarfaslCode,@asnadDaryaftaniGroupSarfaslCode,@asnadDaryaftaniSarfaslCode,@asnadPardakhtaniGroupSarfaslCode,@asnadPardakhtaniSarfaslCode,@entryDate,0,@onlineTerminalID,@onlineUserName,@onlinePassword,@onlineURL,@isOnline); SELECT SCOPE_IDENTITY();";
                if (_id != -1)
                {
                    // The ON is prepended and the OFF appended, so SELECT SCOPE_IDENTITY runs
                    // while identity insert is still on. Without ON, SQL Server rejects an
                    // explicit value for the identity column.
                    com = com.Insert(0, " SET IDENTITY_INSERT bankAccount ON;");
                    com += " SET IDENTITY_INSERT bankAccount OFF;";
                }
                if (_disableTrigger)
                {
                    // The trigger statements are added after the identity statements, so they wrap
                    // the whole batch: DISABLE TRIGGER, SET IDENTITY_INSERT ON, INSERT, SELECT
                    // SCOPE_IDENTITY, SET IDENTITY_INSERT OFF, ENABLE TRIGGER.
                    com = com.Insert(0, " DISABLE TRIGGER bankAccount_insert_syncID ON bankAccount;");
                    com += " ENABLE TRIGGER bankAccount_insert_syncID ON bankAccount;";
                }
                SqlCommand cmd = GetSqlCommand(com);
                cmd.Parameters.AddWithValue("@bankID", _bankID);
                cmd.Parameters.AddWithValue("@bankBranch", _bankBranch);
                cmd.Parameters.AddWithValue("@bankAccountNo", _bankAccountNo);
                cmd.Parameters.AddWithValue("@accountType", _accountType);
                cmd.Parameters.AddWithValue("@tel", _tel);
                cmd.Parameters.AddWithValue("@fax", _fax);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@userID", Properties.Settings.Default.userID);
                cmd.Parameters.AddWithValue("@bankGroupSarfaslCode", _bankGroupSarfaslCode);
                cmd.Parameters.AddWithValue("@bankSarfaslCode", _bankSarfaslCode);
                cmd.Parameters.AddWithValue("@asnadDaryaftaniGroupSarfaslCode", _asnadDaryaftaniGroupSarfaslCode);
                cmd.Parameters.AddWithValue("@asnadDaryaftaniSarfaslCode", _asnadDaryaftaniSarfaslCode);
                cmd.Parameters.AddWithValue("@asnadPardakhtaniGroupSarfaslCode", _asnadPardakhtaniGroupSarfaslCode);
                cmd.Parameters.AddWithValue("@asnadPardakhtaniSarfaslCode", _asnadPardakhtaniSarfaslCode);
                // The server's time is fetched through a separate call that uses the connection
                // string before this command runs, so entryDate follows the database clock rather
                // than the client's.
                cmd.Parameters.AddWithValue("@entryDate",dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                cmd.Parameters.AddWithValue("@onlineTerminalID",_onlineTerminalID);
                cmd.Parameters.AddWithValue("@onlineUserName",_onlineUserName);
                cmd.Parameters.AddWithValue("@onlinePassword",_onlinePassword);
                cmd.Parameters.AddWithValue("@onlineURL",_onlineURL);
                cmd.Parameters.AddWithValue("@isOnline",_isOnline);
                openConnection();
                object res = cmd.ExecuteScalar();
                // ExecuteScalar returns the first column of the first row, which here is the
                // SCOPE_IDENTITY value. SQL Server returns that value as a decimal, so
                // Convert.ToInt32 is used instead of a direct cast.
                int result = (res == DBNull.Value) ? -1 : Convert.ToInt32(res);
                return result;
            }
            catch (Exception err)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.bankAccountClass, utils_class.subErrors.ordinaryInsert, err);
                throw err;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Rewrites the editable columns of one account and returns the number of rows changed,
        /// which is 0 when no row has _id. The sarfasl codes, userID, entryDate and isDelete are
        /// not touched; updateColumn is the way to change a single one of those.
        /// </summary>
        public int update(int _id, int _bankID, string _bankBranch, string _bankAccountNo, string _accountType, string _tel, string _fax, string _description, string _onlineTerminalID, string _onlineUserName, string _onlinePassword, string _onlineURL, bool _isOnline, bool _disableTrigger = false)
        {
            try
            {
                string com = "UPDATE bankAccount SET bankID=@bankID,bankBranch=@bankBranch,bankAccountNo=@bankAccountNo,accountType=@accountType,tel=@tel,fax=@fax,description=@description,onlineTerminalID=@onlineTerminalID,onlineUserName=@onlineUserName,onlinePassword=@onlinePassword,onlineURL=@onlineURL,isOnline=@isOnline WHERE id=@id;";
                if (_disableTrigger)
                {
                    com = com.Insert(0, " DISABLE TRIGGER bankAccount_update_syncID ON bankAccount;");
                    com += " ENABLE TRIGGER bankAccount_update_syncID ON bankAccount;";
                }
                SqlCommand cmd = GetSqlCommand(com);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@bankID", _bankID);
                cmd.Parameters.AddWithValue("@bankBranch", _bankBranch);
                cmd.Parameters.AddWithValue("@bankAccountNo", _bankAccountNo);
                cmd.Parameters.AddWithValue("@accountType", _accountType);
                cmd.Parameters.AddWithValue("@tel", _tel);
                cmd.Parameters.AddWithValue("@fax", _fax);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@onlineTerminalID", _onlineTerminalID);
                cmd.Parameters.AddWithValue("@onlineUserName",_onlineUserName);
                cmd.Parameters.AddWithValue("@onlinePassword",_onlinePassword);
                cmd.Parameters.AddWithValue("@onlineURL",_onlineURL);
                cmd.Parameters.AddWithValue("@isOnline",_isOnline);
                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception err)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.bankAccountClass, utils_class.subErrors.updateWithUniqueColumn, err);
                throw err;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column by name and also stamps modifyDate with the server time. Returns -1
        /// without touching the database when columnName is not a bankAccountEnum name; otherwise
        /// it returns the number of rows changed.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value,bool _disableTrigger=false)
        {
            try
            {
                // The name is checked against the enum without regard to case, so "BANKBRANCH"
                // passes. Only names that pass this check are pasted into the SQL text.
                if (Enum.GetNames(typeof(bankAccountEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                string com = "UPDATE bankAccount SET "+columnName+"=@cn, modifyDate=@modifyDate WHERE id=@id;";
                if(_disableTrigger)
                {
                    com = com.Insert(0, " DISABLE TRIGGER bankAccount_update_syncID ON bankAccount;");
                    com += " ENABLE TRIGGER bankAccount_update_syncID ON bankAccount;";
                }
                SqlCommand cmd = GetSqlCommand(com);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                // The row is loaded into this instance before the UPDATE runs, so the three
                // sarfasl account codes used below are the ones stored before the change. Passing
                // false closes the connection, and the next line opens it again.
                select(_id, false);
                openConnection();
                int result = cmd.ExecuteNonQuery();
                // The linked sarfasl rows are deleted only when the row was changed and columnName
                // equals "isDelete" with exactly that case; "ISDELETE" passes the check above but
                // skips this step. value must then be a boxed bool, because an int such as 1 fails
                // the cast and is logged and thrown again.
                if (result > 0 && columnName == bankAccountEnum.isDelete.ToString() && (bool)value)
                {
                    sarfaslClass sc = new sarfaslClass();
                    sc.con = con;
                    sc.deleteRelToColumn(sarfaslEnum.sarfaslCode.ToString(), BANK_SARFASL_CODE);
                    sc.deleteRelToColumn(sarfaslEnum.sarfaslCode.ToString(), ASNAD_DARYAFTANI_SARFASL_CODE);
                    sc.deleteRelToColumn(sarfaslEnum.sarfaslCode.ToString(), ASNAD_PARDAKHTANI_SARFASL_CODE);
                }
                return result;
            }
            catch (Exception err)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.bankAccountClass, utils_class.subErrors.updateColumn, err);
                throw err;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes the row outright and returns true when at least one row was deleted, or false
        /// when no row has _id. Unlike setting isDelete through updateColumn, this step does not
        /// delete any sarfasl rows.
        /// </summary>
        public bool delete(int _id,bool _disableTrigger=false)
        {
            try
            {
                string com = "DELETE FROM bankAccount WHERE id=@id;";
                if (_disableTrigger)
                {
                    com = com.Insert(0, " DISABLE TRIGGER bankAccount_delete_syncID ON bankAccount;");
                    com += " ENABLE TRIGGER bankAccount_delete_syncID ON bankAccount;";
                }
                SqlCommand cmd = GetSqlCommand(com);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return (cmd.ExecuteNonQuery() > 0);
            }
            catch (Exception err)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.bankAccountClass, utils_class.subErrors.deleteWithUniqueCloumn, err);
                throw err;
            }
            finally
            {
                closeConnection();
            }
        }

    }
}
