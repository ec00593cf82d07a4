/*
 * Maps rows of the bankAccount table onto objects and holds the SQL for reading, searching,
 * inserting, updating and deleting those rows over the connection inherited from mainDataBase.
 * Reads go through InitializeVariables. It copies each column into a private field, then loads the
 * related bank record and three sarfasl records over the same connection, so a loaded account can
 * expose bank names and ledger objects without further calls. Writes open the connection, run one
 * batch and close it in finally. They can wrap that batch so the matching sync trigger is disabled
 * while it runs. Errors are logged through ErrorHandler; the single-row and write paths rethrow,
 * while the reader and table queries return null.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data.SqlTypes;
using System.Linq;
using BELNOREL.ExceptionHandling;

#endregion

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Implements ICloneable so callers can take a copy whose related bank and sarfasl objects are
    /// cloned too, unlike init, which shares them.
    /// </summary>
    public class bankAccountClass : mainDataBase, ICloneable
    {
		#region Variables

		private int id;
		private int bankID;
        private string bankBranch;
        private string bankAccountNo;
        private string accountType;
        private string tel;
        private string fax;
        private string description;
        private int userID;
        /// <summary>
        /// The group code is loaded and copied like the other codes, but unlike the three codes
        /// below it, no related sarfasl object is loaded for it.
        /// </summary>
        private string bankGroupSarfaslCode;
        private string bankSarfaslCode;
        /// <summary>
        /// Each of the three leaf sarfasl codes below has a matching sarfaslClass field that
        /// InitializeVariables fills from it.
        /// </summary>
        private string asnadDaryaftaniGroupSarfaslCode;
        private string asnadDaryaftaniSarfaslCode;
        private string asnadPardakhtaniGroupSarfaslCode;
        private string asnadPardakhtaniSarfaslCode;
        private DateTime entryDate;
        private Boolean isDelete;
        // online
        private string onlineTerminalID;
        private string onlineUserName;
        private string onlinePassword;
        private string onlineURL;
        /// <summary>
        /// Read from the row and written by insert and update together with the other online
        /// settings.
        /// </summary>
        private Boolean isOnline;
        /// <summary>
        /// Filled from the row and copied by init, but insert always writes 0 for it and update
        /// never changes it.
        /// </summary>
        private bool IsOpening;
        // /online
        private banksClass bank = new banksClass();
        private sarfaslClass scBank = new sarfaslClass();
        private sarfaslClass scDaryaftani = new sarfaslClass();
        private sarfaslClass scPardakhtani = new sarfaslClass();

		#endregion


        public bankAccountClass()
        {
        }

        /// <summary>
        /// Points the inherited connection at the given string; the parameterless constructor
        /// leaves the connection as the base class sets it up.
        /// </summary>
        public bankAccountClass(string _connectionString)
        {
            this.con.ConnectionString = _connectionString;
        }

        /// <summary>
        /// With isSingle true the method advances the reader to its first row itself. With false it
        /// reads whatever row the caller has already moved to, as getList does inside its own Read
        /// loop. It returns false when the reader has no rows, leaving every field unchanged, and
        /// true once all columns and related objects are loaded.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // Only the first row is consumed here, so a reader with several rows still
                    // yields one object; use getList for all of them.
                    if (isSingle == true)
                        sdr.Read();
                    this.id = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, bankAccountEnum.id.ToString(), -1, "", false, false, false, false, false);
                    this.bankID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, bankAccountEnum.bankID.ToString(), -1, "", false, false, false, false, false);
                    this.bankBranch = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, bankAccountEnum.bankBranch.ToString(), -1, "", false, false, false, false, false);
                    this.bankAccountNo = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, bankAccountEnum.bankAccountNo.ToString(), -1, "", false, false, false, false, false);
                    this.accountType = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, bankAccountEnum.accountType.ToString(), -1, "", false, false, false, false, false);
                    this.tel = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, bankAccountEnum.tel.ToString(), -1, "", false, false, false, false, false);
                    this.fax = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, bankAccountEnum.fax.ToString(), -1, "", false, false, false, false, false);
                    this.description = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, bankAccountEnum.description.ToString(), -1, "", false, false, false, false, false);
                    this.userID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, bankAccountEnum.userID.ToString(), -1, "", false, false, false, false, false);
                    this.bankGroupSarfaslCode = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, bankAccountEnum.bankGroupSarfaslCode.ToString(), -1, "", false, false, false, false, false);
                    this.bankSarfaslCode = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, bankAccountEnum.bankSarfaslCode.ToString(), -1, "", false, false, false, false, false);
                    this.asnadDaryaftaniGroupSarfaslCode = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, bankAccountEnum.asnadDaryaftaniGroupSarfaslCode.ToString(), -1, "", false, false, false, false, false);
                    this.asnadDaryaftaniSarfaslCode = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, bankAccountEnum.asnadDaryaftaniSarfaslCode.ToString(), -1, "", false, false, false, false, false);
                    this.asnadPardakhtaniGroupSarfaslCode = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, bankAccountEnum.asnadPardakhtaniGroupSarfaslCode.ToString(), -1, "", false, false, false, false, false);
                    this.asnadPardakhtaniSarfaslCode = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, bankAccountEnum.asnadPardakhtaniSarfaslCode.ToString(), -1, "", false, false, false, false, false);
                    this.entryDate = (DateTime)dataBaseUtils.return_Sdr_value(System.TypeCode.DateTime, sdr, bankAccountEnum.entryDate.ToString(), -1, "", false, false, false, false, false);
                    this.isDelete = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, bankAccountEnum.isDelete.ToString(), -1, "", false, false, false, false, false);
                    this.isOnline = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, bankAccountEnum.isOnline.ToString(), -1, "", false, false, false, false, false);
                    this.onlineTerminalID = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, bankAccountEnum.onlineTerminalID.ToString(), -1, "", false, false, false, false, false);
                    this.onlineUserName = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, bankAccountEnum.onlineUserName.ToString(), -1, "", false, false, false, false, false);
                    this.onlinePassword = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, bankAccountEnum.onlinePassword.ToString(), -1, "", false, false, false, false, false);
                    this.onlineURL = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, bankAccountEnum.onlineURL.ToString(), -1, "", false, false, false, false, false);
                    this.IsOpening = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, bankAccountEnum.IsOpening.ToString(), -1, "", false, false, false, false, false);
                    // HasPos is an auto-property, yet it is read from the row here; insert and
                    // update never write it.
                    this.HasPos = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, bankAccountEnum.HasPos.ToString(), -1, "", false, false, false, false, false);

                    // Each related object is given this instance's connection before its select
                    // runs, so all four lookups share one connection and one database.
                    this.bank.con = this.con;
                    this.bank.select(this.bankID, true);
                    this.scBank.con = this.con;
                    // The related sarfasl objects are looked up by the leaf codes only, not by the
                    // group codes.
                    this.scBank.selectBySarfaslCode(this.bankSarfaslCode, true);
                    this.scDaryaftani.con = this.con;
                    this.scDaryaftani.selectBySarfaslCode(this.asnadDaryaftaniSarfaslCode, true);
                    this.scPardakhtani.con = this.con;
                    this.scPardakhtani.selectBySarfaslCode(this.asnadPardakhtaniSarfaslCode, true);

                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.bankAccountClass, subErrors.initializeVariables, ex);
                // Logs the failure and rethrows, so a caller such as getList sees the exception
                // too.
                throw ex;
            }
        }

        /// <summary>
        /// Runs the BankDailyReport stored procedure for one account id and date and buffers the
        /// whole result into a DataTable, so the reader is disposed before returning. Returns null
        /// instead of throwing on any error, so callers must check for null.
        /// </summary>
        public DataTable selectBankDilyReport(int _id, DateTime date)
        {
            try
            {
                String sqlQuery = "BankDailyReport";
                SqlCommand sqlComm = this.GetSqlCommand(sqlQuery, CommandType.Text);
                // The command is built as text and then switched to StoredProcedure, so the string
                // above is taken as a procedure name rather than as SQL.
                sqlComm.CommandType = CommandType.StoredProcedure;
                sqlComm.Parameters.Add(new SqlParameter("@id", _id));
                sqlComm.Parameters.Add(new SqlParameter("@date", date));

                using (SqlDataReader sdr = sqlComm.ExecuteReader())
                {
                    DataTable dt = new DataTable();
                    dt.Load(sdr);
                    return dt;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.banksClass, subErrors.selectBankDilyReport, ex);
                return null;
            }
        }

        /// <summary>
        /// Builds one bankAccountClass per row of an already executed reader, each sharing this
        /// instance's connection so their related lookups run on it. On an error it logs and
        /// returns the objects built so far, so a short list can mean a failure as well as few
        /// rows.
        /// </summary>
        public List<bankAccountClass> getList(SqlDataReader sdr)
        {
            List<bankAccountClass> list = new List<bankAccountClass>();
            try
            {
                if (sdr.HasRows == true)
                    while (sdr.Read())
                    {
                        bankAccountClass ba = new bankAccountClass();
                        ba.con = this.con;
                        // Passing false stops InitializeVariables from calling Read again, which
                        // would skip every other row.
                        ba.InitializeVariables(sdr, false);
                        list.Add(ba);
                    }
                return list;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.bankAccountClass, subErrors.bankAccountClassGetList, ex);
                return list;
            }
        }

        /// <summary>
        /// Copies every field from another instance, including HasPos. The bank and sarfasl objects
        /// are shared by reference rather than cloned, so later changes to them show in both
        /// instances; use Clone for independent copies. The connection is not copied.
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
            IsOpening = bankAccountC.IsOpening;
            bank = bankAccountC.bank;
            scBank = bankAccountC.scBank;
            scDaryaftani = bankAccountC.scDaryaftani;
            scPardakhtani = bankAccountC.scPardakhtani;
            HasPos = bankAccountC.HasPos;
        }

        /// <summary>
        /// Loads one row by id into this instance and returns whether a row was found. With
        /// _dontClose true the connection stays open after the read, so the caller can keep using
        /// it and must close it later.
        /// </summary>
        public Boolean select(int _id, Boolean _dontClose = false)
        {
		    try
		    {
		        String sqlQuery = "SELECT * FROM bankAccount WHERE id=@id";
                SqlCommand sqlComm = this.GetSqlCommand(sqlQuery, CommandType.Text);
                sqlComm.Parameters.AddWithValue("@id", _id);
                // The connection is opened here, before the reader runs, and closed in finally
                // unless _dontClose is set.
                this.openConnection();
			    SqlDataReader sdr = sqlComm.ExecuteReader();
			    return this.InitializeVariables(sdr, true);
		    }
		    catch (Exception ex)
		    {
                ErrorHandler.writeError(classEnum.bankAccountClass, subErrors.select, ex);
			    throw ex;
		    }
		    finally
		    {
                if (_dontClose == false)
                    this.closeConnection();
		    }
		}
        
        /// <summary>
        /// Returns an open reader over all accounts, which the caller must read and dispose, for
        /// example by passing it to getList. -1 means no filter; any other value is added as a
        /// literal, so 0 gives the query text WHERE 1=1 AND isDelete=0. Returns null on error.
        /// </summary>
        public SqlDataReader selectAll(int _isDelete = -1)
        {
		    try
		    {
		        // The 1=1 lets the optional filter always start with AND.
		        String sqlQuery = "SELECT * FROM bankAccount WHERE 1=1 " + (_isDelete != -1 ? " AND " + bankAccountEnum.isDelete.ToString() + "=" + _isDelete.ToString() : "");
                SqlCommand sqlComm = this.GetSqlCommand(sqlQuery, CommandType.Text);
                return sqlComm.ExecuteReader();
		    }
		    catch (Exception ex)
		    {
                ErrorHandler.writeError(classEnum.bankAccountClass, subErrors.selectAll, ex);
			    return null;
		    }
        }

        /// <summary>
        /// Matches the search text against one string built from account type, account number,
        /// branch, description and bank name, each joined by ' - ' with nulls turned into ''. The
        /// inner join adds the bank name column to each row but leaves out accounts whose bankID
        /// has no row in banks. The _isDelete filter works as in selectAll, and the method returns
        /// null on error.
        /// </summary>
        public SqlDataReader search(string _search, int _isDelete = -1)
        {
		    try
		    {
		        String sqlQuery = "SELECT ba.*, b." + banksEnum.name.ToString() + " FROM bankAccount AS ba INNER JOIN banks AS b ON (ba.bankID = b.id) WHERE CONCAT(ISNULL(" + bankAccountEnum.accountType.ToString() + ",''),' - ',ISNULL(" + bankAccountEnum.bankAccountNo.ToString() + ",''),' - ',ISNULL(" + bankAccountEnum.bankBranch.ToString() + ",''),' - ',ISNULL(" + bankAccountEnum.description.ToString() + ",''),' - ',ISNULL(b." + banksEnum.name.ToString() + ",'')) LIKE @search" + (_isDelete != -1 ? " AND " + bankAccountEnum.isDelete.ToString() + "=" + _isDelete.ToString() : "");
                SqlCommand sqlComm = this.GetSqlCommand(sqlQuery, CommandType.Text);
                // The search text goes through tools.replaceACharWithPercent before being bound to
                // the LIKE parameter.
                sqlComm.Parameters.AddWithValue("@search", toolsSpace.tools.replaceACharWithPercent(_search));
                return sqlComm.ExecuteReader();
		    }
		    catch (Exception ex)
		    {
                ErrorHandler.writeError(classEnum.bankAccountClass, subErrors.search, ex);
			    return null;
		    }
        }

        /// <summary>
        /// Inserts one account and returns its id from SCOPE_IDENTITY, or -1 when that comes back
        /// as DBNull. isDelete and IsOpening are always inserted as 0. userID comes from
        /// GlobalUserID and entryDate from the server clock, so the callers supply neither. HasPos
        /// is not written. Passing _id other than -1 inserts that explicit id.
        /// </summary>
        public int insert(int _bankID, string _bankBranch, string _bankAccountNo, string _accountType, string _tel, string _fax, string _description, string _bankGroupSarfaslCode, string _bankSarfaslCode, string _asnadDaryaftaniGroupSarfaslCode, string _asnadDaryaftaniSarfaslCode, string _asnadPardakhtaniGroupSarfaslCode, string _asnadPardakhtaniSarfaslCode, string _onlineTerminalID, string _onlineUserName, string _onlinePassword, string _onlineURL, bool _isOnline, int _id = -1, Boolean _disableTrigger = false)
        {
            try
            {
                // SELECT SCOPE_IDENTITY() is the first statement that returns rows, so
                // ExecuteScalar below reads its value even after the SET and trigger statements
                // are wrapped around the batch.
                String sqlQuery = "INSERT INTO bankAccount (" + (_id != -1 ? "id," : "") + "bankID,bankBranch,bankAccountNo,accountType,tel,fax,description,userID,bankGroupSarfaslCode,bankSarfaslCode,asnadDaryaftaniGroupSarfaslCode,asnadDaryaftaniSarfaslCode,asnadPardakhtaniGroupSarfaslCode,asnadPardakhtaniSarfaslCode,entryDate,isDelete,onlineTerminalID,onlineUserName,onlinePassword,onlineURL,isOnline,IsOpening) VALUES (" + (_id != -1 ? _id.ToString() + "," : "") + "@bankID,@bankBranch,@bankAccountNo,@accountType,@tel,@fax,@description,@userID,@bankGroupSarfaslCode,@bankSarfaslCode,@asnadDaryaftaniGroupSarfaslCode,@asnadDaryaftaniSarfaslCode,@asnadPardakhtaniGroupSarfaslCode,@asnadPardakhtaniSarfaslCode,@entryDate,0,@onlineTerminalID,@onlineUserName,@onlinePassword,@onlineURL,@isOnline,0); " + "SELECT SCOPE_IDENTITY();";
                if (_id != -1)
                {
                    // An explicit id needs IDENTITY_INSERT switched on around the INSERT and back
                    // off after it, or the server rejects a value for the identity column.
                    sqlQuery = sqlQuery.Insert(0, " SET IDENTITY_INSERT bankAccount ON;");
                    sqlQuery += " SET IDENTITY_INSERT bankAccount OFF;";
                }
                if (_disableTrigger == true)
                {
                    // This wrapper is inserted at position 0 after the IDENTITY_INSERT one, so it
                    // ends up outermost. The batch runs: disable trigger, identity insert on,
                    // insert, select identity, identity insert off, enable trigger.
                    sqlQuery = sqlQuery.Insert(0, " DISABLE TRIGGER bankAccount_insert_syncID ON bankAccount;");
                    sqlQuery += " ENABLE TRIGGER bankAccount_insert_syncID ON bankAccount;";
                }
                SqlCommand sqlComm = this.GetSqlCommand(sqlQuery, CommandType.Text);
                sqlComm.Parameters.AddWithValue("@bankID", _bankID);
                sqlComm.Parameters.AddWithValue("@bankBranch", _bankBranch);
                sqlComm.Parameters.AddWithValue("@bankAccountNo", _bankAccountNo);
                sqlComm.Parameters.AddWithValue("@accountType", _accountType);
                sqlComm.Parameters.AddWithValue("@tel", _tel);
                sqlComm.Parameters.AddWithValue("@fax", _fax);
                sqlComm.Parameters.AddWithValue("@description", _description);
                sqlComm.Parameters.AddWithValue("@userID", GlobalUserID);
                sqlComm.Parameters.AddWithValue("@bankGroupSarfaslCode", _bankGroupSarfaslCode);
                sqlComm.Parameters.AddWithValue("@bankSarfaslCode", _bankSarfaslCode);
                sqlComm.Parameters.AddWithValue("@asnadDaryaftaniGroupSarfaslCode", _asnadDaryaftaniGroupSarfaslCode);
                sqlComm.Parameters.AddWithValue("@asnadDaryaftaniSarfaslCode", _asnadDaryaftaniSarfaslCode);
                sqlComm.Parameters.AddWithValue("@asnadPardakhtaniGroupSarfaslCode", _asnadPardakhtaniGroupSarfaslCode);
                sqlComm.Parameters.AddWithValue("@asnadPardakhtaniSarfaslCode", _asnadPardakhtaniSarfaslCode);
                // Takes the timestamp from the database server through a separate call on the same
                // connection string, not from the local clock.
                sqlComm.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(this.con.ConnectionString));
                sqlComm.Parameters.AddWithValue("@onlineTerminalID", _onlineTerminalID);
                sqlComm.Parameters.AddWithValue("@onlineUserName", _onlineUserName);
                sqlComm.Parameters.AddWithValue("@onlinePassword", _onlinePassword);
                sqlComm.Parameters.AddWithValue("@onlineURL", _onlineURL);
                sqlComm.Parameters.AddWithValue("@isOnline", _isOnline);
                this.openConnection();
                var result = sqlComm.ExecuteScalar();
                // A non-null result, which may come back as decimal, is converted to int here.
                return result == DBNull.Value ? -1 : Convert.ToInt32(result);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.bankAccountClass, subErrors.insert, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Overwrites the descriptive and online columns of one row and returns the number of rows
        /// affected, 0 when no row has that id. The sarfasl codes, userID, entryDate, isDelete,
        /// IsOpening and HasPos are left untouched; use updateColumn for single columns such as
        /// isDelete.
        /// </summary>
        public int update(int _id, int _bankID, string _bankBranch, string _bankAccountNo, string _accountType, string _tel, string _fax, string _description, string _onlineTerminalID, string _onlineUserName, string _onlinePassword, string _onlineURL, bool _isOnline, Boolean _disableTrigger = false)
        {
            try
            {
                String sqlQuery = "UPDATE bankAccount SET bankID=@bankID,bankBranch=@bankBranch,bankAccountNo=@bankAccountNo,accountType=@accountType,tel=@tel,fax=@fax,description=@description,onlineTerminalID=@onlineTerminalID,onlineUserName=@onlineUserName,onlinePassword=@onlinePassword,onlineURL=@onlineURL,isOnline=@isOnline WHERE id=@id;";
                // When set, the update sync trigger is disabled just before the UPDATE and enabled
                // again right after it, in the same batch.
                if (_disableTrigger == true)
                {
                    sqlQuery = sqlQuery.Insert(0, " DISABLE TRIGGER bankAccount_update_syncID ON bankAccount;");
                    sqlQuery += " ENABLE TRIGGER bankAccount_update_syncID ON bankAccount;";
                }
                SqlCommand sqlComm = this.GetSqlCommand(sqlQuery, CommandType.Text);
                sqlComm.Parameters.AddWithValue("@id", _id);
                sqlComm.Parameters.AddWithValue("@bankID", _bankID);
                sqlComm.Parameters.AddWithValue("@bankBranch", _bankBranch);
                sqlComm.Parameters.AddWithValue("@bankAccountNo", _bankAccountNo);
                sqlComm.Parameters.AddWithValue("@accountType", _accountType);
                sqlComm.Parameters.AddWithValue("@tel", _tel);
                sqlComm.Parameters.AddWithValue("@fax", _fax);
                sqlComm.Parameters.AddWithValue("@description", _description);
                sqlComm.Parameters.AddWithValue("@onlineTerminalID", _onlineTerminalID);
                sqlComm.Parameters.AddWithValue("@onlineUserName", _onlineUserName);
                sqlComm.Parameters.AddWithValue("@onlinePassword", _onlinePassword);
                sqlComm.Parameters.AddWithValue("@onlineURL", _onlineURL);
                sqlComm.Parameters.AddWithValue("@isOnline", _isOnline);
                this.openConnection();
                return sqlComm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.bankAccountClass, subErrors.update, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }
        
        /// <summary>
        /// Sets one column by name, stamps modifyDate with the server time and returns the rows
        /// affected, or -1 when the name is not in bankAccountEnum. When the column is isDelete and
        /// the value is true, the sarfasl records tied to the account's three leaf codes are also
        /// removed through sarfaslClass.deleteRelToColumn.
        /// </summary>
        public int updateColumn(int _id, string columnName, Object value, Boolean _disableTrigger = false)
        {
            try
            {
                // The name is matched case-insensitively against the enum names, so "ISDELETE"
                // passes this check and is then placed into the SQL as given.
                if (Enum.GetNames(typeof(bankAccountEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                String sqlQuery = "UPDATE bankAccount SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id;";
                if (_disableTrigger == true)
                {
                    sqlQuery = sqlQuery.Insert(0, " DISABLE TRIGGER bankAccount_update_syncID ON bankAccount;");
                    sqlQuery += " ENABLE TRIGGER bankAccount_update_syncID ON bankAccount;";
                }
                SqlCommand sqlComm = this.GetSqlCommand(sqlQuery, CommandType.Text);
                sqlComm.Parameters.AddWithValue("@id", _id);
                sqlComm.Parameters.AddWithValue("@cn", value);
                sqlComm.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(this.con.ConnectionString));
                // Loads the current row into this instance before the update, so the sarfasl codes
                // used below are the values stored before the change. This also overwrites this
                // instance's fields, and select closes the connection, which is why it is opened
                // again on the next line.
                bool found = this.select(_id);
                this.openConnection();
                int ret = sqlComm.ExecuteNonQuery();
                // This comparison is case-sensitive, unlike the check above, so only the exact
                // name isDelete starts the sarfasl cleanup. The cast to Boolean is reached only in
                // that case, and it throws if value is not a bool.
                if (found && columnName == bankAccountEnum.isDelete.ToString() && (Boolean)value == true)
                {
                    sarfaslClass sc = new sarfaslClass();
                    // The cleanup object shares this instance's connection, which is still open at
                    // this point.
                    sc.con = this.con;
                    sc.deleteRelToColumn(sarfaslEnum.sarfaslCode.ToString(), this.BANK_SARFASL_CODE);
                    sc.deleteRelToColumn(sarfaslEnum.sarfaslCode.ToString(), this.ASNAD_DARYAFTANI_SARFASL_CODE);
                    sc.deleteRelToColumn(sarfaslEnum.sarfaslCode.ToString(), this.ASNAD_PARDAKHTANI_SARFASL_CODE);
                }
                return ret;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.bankAccountClass, subErrors.updateColumn, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Deletes one row by id and returns true when at least one row was removed, false when
        /// none matched. Unlike updateColumn with isDelete set to true, it does not touch the
        /// related sarfasl records.
        /// </summary>
        public bool delete(int _id, Boolean _disableTrigger = false)
	    {
		    try
		    {
		        String sqlQuery = "DELETE FROM bankAccount WHERE id=@id;";
                if (_disableTrigger == true)
                {
                    sqlQuery = sqlQuery.Insert(0, " DISABLE TRIGGER bankAccount_delete_syncID ON bankAccount;");
                    sqlQuery += " ENABLE TRIGGER bankAccount_delete_syncID ON bankAccount;";
                }
                SqlCommand sqlComm = this.GetSqlCommand(sqlQuery, CommandType.Text);
                sqlComm.Parameters.AddWithValue("@id", _id);
                this.openConnection();
			    return sqlComm.ExecuteNonQuery() > 0;
		    }
		    catch (Exception ex)
		    {
                ErrorHandler.writeError(classEnum.bankAccountClass, subErrors.deleteBankAccount, ex);
			    throw ex;
		    }
		    finally
		    {
                this.closeConnection();
		    }
		}

		
        #region Properties

		/// <summary>
		/// Plain accessors over the fields filled by InitializeVariables; setting them changes only
		/// this object in memory until insert, update or updateColumn is called.
		/// </summary>
		public int ID
		{
			get { return this.id; }
			set { this.id = value; }
		}

		public int BANK_ID
		{
			get { return this.bankID; }
			set { this.bankID = value; }
		}
        /// <summary>
        /// Reads the name from the bank object loaded in InitializeVariables; on an instance that
        /// was never loaded it comes from an unloaded banksClass.
        /// </summary>
        public string BANK_NAME
	    {
	        get {return this.bank.NAME;}
	    }
        public banksClass BANK
	    {
            get { return this.bank; }
	    }
        public string BANK_BRANCH
	    {
		    get { return this.bankBranch;}
		    set {this.bankBranch = value;}
	    }
        public string BANK_ACCOUNT_NO
	    {
		    get { return this.bankAccountNo;}
		    set {this.bankAccountNo = value;}
	    }
        public string ACCOUNT_TYPE
        {
            get { return this.accountType; }
            set { this.accountType = value; }
        }
        public string TEL
	    {
		    get { return this.tel;}
		    set {this.tel = value;}
	    }
        public string FAX
	    {
		    get { return this.fax;}
		    set {this.fax = value;}
	    }
        public string DESCRIPTION
	    {
		    get { return this.description;}
		    set {this.description = value;}
	    }
        public int USER_ID
	    {
		    get { return this.userID;}
		    set {this.userID = value;}
	    }
        /// <summary>
        /// Joins the related bank's name and the account number with " - ", so a bank named X with
        /// account 123 gives "X - 123".
        /// </summary>
        public string BANK_NAME_PLUS_ACCOUNT_NO
	    {
	        get { return this.bank.NAME + " - " + this.bankAccountNo; }
	    }

        public string BANK_GROUP_SARFASL_CODE
	    {
		    get { return this.bankGroupSarfaslCode;}
		    set { this.bankGroupSarfaslCode = value;}
	    }
        public string BANK_SARFASL_CODE
	    {
		    get { return this.bankSarfaslCode;}
		    set { this.bankSarfaslCode = value;}
	    }
        /// <summary>
        /// Replacing this object does not change BANK_SARFASL_CODE, and setting that code does not
        /// reload this object.
        /// </summary>
        public sarfaslClass SC_BANK
        {
            get { return this.scBank; }
            set { this.scBank = value; }
        }
        
        public string ASNAD_DARYAFTANI_GROUP_SARFASL_CODE
	    {
		    get { return this.asnadDaryaftaniGroupSarfaslCode;}
		    set { this.asnadDaryaftaniGroupSarfaslCode = value;}
	    }
        public string ASNAD_DARYAFTANI_SARFASL_CODE
	    {
		    get { return this.asnadDaryaftaniSarfaslCode;}
		    set { this.asnadDaryaftaniSarfaslCode = value;}
	    }
        public sarfaslClass SC_DARYAFTANI
        {
            get { return this.scDaryaftani; }
            set { this.scDaryaftani = value; }
        }

        public string ASNAD_PARDAKHTANI_GROUP_SARFASL_CODE
	    {
		    get { return this.asnadPardakhtaniGroupSarfaslCode;}
		    set { this.asnadPardakhtaniGroupSarfaslCode = value;}
	    }
        public string ASNAD_PARDAKHTANI_SARFASL_CODE
	    {
		    get { return this.asnadPardakhtaniSarfaslCode;}
		    set { this.asnadPardakhtaniSarfaslCode = value;}
	    }
        public sarfaslClass SC_PARDAKHTANI
        {
            get { return this.scPardakhtani; }
            set { this.scPardakhtani = value; }
        }

        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }
        /// <summary>
        /// Mirrors the isDelete column, which updateColumn sets; insert always starts it at 0.
        /// </summary>
        public Boolean IS_DELETE
        {
            get { return this.isDelete; }
            set { this.isDelete = value; }
        }
        public string ONLINE_TERMINAL_ID
        {
            get { return this.onlineTerminalID; }
            set { this.onlineTerminalID = value; }
        }
        public string ONLINE_USER_NAME
        {
            get { return this.onlineUserName; }
            set { this.onlineUserName = value; }
        }
        public string ONLINE_PASSWORD
        {
            get { return this.onlinePassword; }
            set { this.onlinePassword = value; }
        }
        public string ONLINE_URL
        {
            get { return this.onlineURL; }
            set { this.onlineURL = value; }
        }
        public Boolean IS_ONLINE
        {
            get { return this.isOnline; }
            set { this.isOnline = value; }
        }
        /// <summary>
        /// Exposes the IsOpening field, whose name differs from this property only in style; insert
        /// always writes 0 for it.
        /// </summary>
        public Boolean IS_OPENING
        {
            get { return this.IsOpening; }
            set { this.IsOpening = value; }
        }
        /// <summary>
        /// Filled from the HasPos column by InitializeVariables and copied by init, but written by
        /// none of the SQL in this class.
        /// </summary>
        public Boolean HasPos { get; set; }
		
		#endregion


        /// <summary>
        /// MemberwiseClone copies every field, then the bank and the three sarfasl objects are
        /// replaced with their own clones, so changes to them in the copy do not reach the
        /// original. The other fields are value types or strings, which cannot be changed in place.
        /// </summary>
        public object Clone()
        {
            var clone = MemberwiseClone() as bankAccountClass;
            clone.bank = bank.Clone() as banksClass;
            clone.scBank = scBank.Clone();
            clone.scDaryaftani = scDaryaftani.Clone();
            clone.scPardakhtani = scPardakhtani.Clone();
            return clone;
        }
    }
}
