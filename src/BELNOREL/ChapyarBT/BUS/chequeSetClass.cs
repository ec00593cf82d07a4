/*
 * Reads and writes chequeSet rows, one cheque leaf per row, with SQL run on the inherited
 * connection, and maps a row into this object's fields. InitializeVariables is the central mapper.
 * select opens the connection, runs the query, passes the reader to it and closes the connection.
 * getList advances a reader itself and gives each row to a new instance that shares this
 * connection. When details are requested, the mapper also fills the band, account and cheque
 * objects by calling their own select methods on that same connection. The reader-returning
 * methods do not open the connection, and the caller must close the reader.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using BELNOREL.ExceptionHandling;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT.Utils;
using ErrorHandler = BELNOREL.ExceptionHandling.ErrorHandler;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Maps one chequeSet row: a single cheque leaf with its serial, whether it is used, and its
    /// linked cheque. Unlike chequeBandClass, errors here are logged and then rethrown to the
    /// caller.
    /// </summary>
    public class chequeSetClass : mainDataBase
    {

        #region INTERNAL VARIABLES
        /// <summary>
        /// -1 marks an instance that has no row. InitializeVariables resets the ids to -1 when the
        /// reader is empty.
        /// </summary>
        private int id = -1;
        /// <summary>
        /// Like id, this is -1 for an instance without a row and is reset to -1 when
        /// InitializeVariables finds an empty reader.
        /// </summary>
        private int bandID = -1;
        private string serial;
        /// <summary>
        /// Stored on the leaf itself and passed separately to insert, so it is not derived from the
        /// band's own account.
        /// </summary>
        private int accountID;
        private bool isUsed;
        /// <summary>
        /// insert always writes -1 here, and only update or updateColumn set it to a real cheque
        /// id.
        /// </summary>
        private int chequeID;
        #endregion

        #region OTHER INHERIT CLASSES
        /// <summary>
        /// These objects are created once per instance and refilled in place by
        /// InitializeVariables. Replacing them through the setters does not change bandID,
        /// accountID or chequeID.
        /// </summary>
        private chequeBandClass band = new chequeBandClass();
        private bankAccountClass account = new bankAccountClass();
        private ChequeClass cheque = new ChequeClass();
        #endregion

        #region CONSTRUCTPR
        public chequeSetClass()
        { }
        #endregion

        #region FUNCTIONS

        /// <summary>
        /// Uses the same rule as chequeBandClass's version, but checks against chequeSetEnum names.
        /// For example "serial DESC, id" passes, while "serial DESC NULLS" or "price" fails.
        /// </summary>
        private static bool isSafeColumnList(string columns)
        {
            if (string.IsNullOrEmpty(columns))
                return false;
            string[] names = Enum.GetNames(typeof(chequeSetEnum));
            foreach (string part in columns.Split(','))
            {
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words.Length > 2)
                    return false;
                if (!names.Any(n => n.ToLower() == words[0].ToLower()))
                    return false;
                // ToUpper makes the direction case-insensitive, so "bandID desc" passes.
                if (words.Length == 2 && words[1].ToUpper() != "ASC" && words[1].ToUpper() != "DESC")
                    return false;
            }
            return true;
        }

        /// <summary>
        /// initDetail false skips loading the band, account and cheque. Those loads cost three
        /// extra queries per row.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetail = true)
        {
            try
            {
                // HasRows is tested before any Read. With isSingle false, the caller has already
                // moved the reader onto the row.
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    // Column names are the chequeSetEnum member names, so renaming a member
                    // changes the column that is read.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, chequeSetEnum.id.ToString());
                    bandID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, chequeSetEnum.bandID.ToString());
                    serial = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, chequeSetEnum.serial.ToString());
                    accountID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, chequeSetEnum.accountID.ToString());
                    isUsed = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, chequeSetEnum.isUsed.ToString());
                    chequeID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, chequeSetEnum.chequeID.ToString());

                    if (initDetail)
                    {
                        // The band is given this instance's connection, and its select is called
                        // with _dontClose true so it leaves that connection open afterwards.
                        band.con = con;
                        band.select(bandID, true);

                        account.con = con;
                        account.select(accountID, true);

                        cheque.con = con;
                        // chequeID is -1 for a leaf that is still unused (see insert), so this
                        // lookup finds no cheque.
                        cheque.select(chequeID, true, true);
                    }
                    return true;
                }
                else
                {
                    // Only the two ids are reset. serial, accountID, isUsed, chequeID and the
                    // detail objects keep whatever they held before.
                    id = -1;
                    bandID = -1;
                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeSetClass, subErrors.initializeVariables, ex);
                throw ex;
            }
        }

        /// <summary>
        /// The caller must open the connection and close the reader. Passing initDetail false
        /// builds plain leaves without the extra lookups per row.
        /// </summary>
        public List<chequeSetClass> getList(SqlDataReader sdr, bool initDetail = true)
        {
            List<chequeSetClass> _chequeSetClassList = new List<chequeSetClass>();
            try
            {
                if (sdr.HasRows)
                {
                    // The loop calls Read itself, which is why each item is mapped with isSingle
                    // false.
                    while (sdr.Read())
                    {
                        chequeSetClass _c = new chequeSetClass();
                        // Each item gets this instance's connection so its detail lookups run on
                        // the same connection.
                        _c.con = con;
                        _c.InitializeVariables(sdr, false, initDetail);
                        _chequeSetClassList.Add(_c);
                    }
                }
                return _chequeSetClassList;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeSetClass, subErrors.getList, ex);
                // Unlike chequeBandClass.getList, the rows built so far are discarded and the
                // exception reaches the caller.
                throw;
            }
        }


        // SELECT /////////////////////////
        public bool select(int _id)
        {
            try
            {
                string query = "SELECT * FROM chequeSet WHERE " + chequeSetEnum.id + "=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                // The connection is opened here and closed in finally, so the reader is used only
                // while this method runs.
                SqlDataReader sdr = cmd.ExecuteReader();
                // Details are always loaded here, so one select also fills the band, account and
                // cheque.
                return InitializeVariables(sdr, true, true);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeSetClass, subErrors.selectWithUniqueColumn, ex);
                throw;
            }
            finally
            {
                // This method has no parameter to keep the connection open, unlike
                // chequeBandClass.select.
                closeConnection();
            }
        }

        /// <summary>
        /// Returns every leaf of one band, with the band id sent as a parameter. The result is
        /// meant for getList.
        /// </summary>
        public SqlDataReader selectRelToBandID(int _bandID)
        {
            try
            {
                // The caller must have con open and must close the reader.
                string query = "SELECT * FROM chequeSet WHERE " + chequeSetEnum.bandID + "=@bID";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@bID", _bandID);
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeSetClass, subErrors.selectRelToBandID, ex);
                throw;
            }
        }

        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // Each of the three texts is checked only when it is non-empty. A failing one
                // throws, and the exception is logged and rethrown.
                if ((columnName != "" && !isSafeColumnList(columnName)) ||
                    (orderByColumn != "" && !isSafeColumnList(orderByColumn)) ||
                    (groupByColumn != "" && !isSafeColumnList(groupByColumn)))
                    throw new ArgumentException("columnName");

                // A group column also becomes the select list. For example groupByColumn "bandID"
                // gives "SELECT bandID FROM chequeSet WHERE 1=1 GROUP BY bandID", so the reader
                // has only that column. GROUP BY comes before ORDER BY here, unlike
                // chequeBandClass.
                string query = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM chequeSet WHERE 1=1 " +
                (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : ""
                );

                SqlCommand cmd = GetSqlCommand(query);

                // The @cn parameter exists only when the filter text was added above.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeSetClass, subErrors.selectRelToColumn, ex);
                throw;
            }
        }

        public decimal getOverallChequePrice(int _bandID)
        {
            try
            {
                // Sums the prices of used leaves only, through the cheque they link to. A band
                // with no used leaves gives NULL, which is returned as 0. The id is an int, so
                // concatenating it is harmless.
                string query = "SELECT sum(c.price) FROM chequeSet AS cs" +
                    " INNER JOIN cheque AS c ON (cs.chequeID=c.id)" +
                    " WHERE cs.isUsed=1 AND bandID=" + _bandID;
                SqlCommand cmd = GetSqlCommand(query);
                openConnection();
                object a = cmd.ExecuteScalar();
                return (a == DBNull.Value) ? 0 : Convert.ToDecimal(a);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeSetClass, subErrors.getOverallChequePrice, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// _isUsed -1 counts all leaves, while 0 or 1 filters. count(*) never returns NULL, so the
        /// -1 branch does not happen.
        /// </summary>
        public int getCount(int _bandID, int _isUsed = -1)
        {
            try
            {
                // Both values are ints, so concatenating them cannot add SQL text. For example
                // bandID 7 and _isUsed 0 give "WHERE bandID=7 AND isUsed=0".
                string query = "SELECT count(*) FROM chequeSet WHERE bandID=" + _bandID +
                    ((_isUsed != -1) ? " AND isUsed=" + _isUsed : "");
                SqlCommand cmd = GetSqlCommand(query);
                openConnection();
                object a = cmd.ExecuteScalar();
                return (a == DBNull.Value) ? -1 : Convert.ToInt32(a);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeSetClass, subErrors.getRemainingCount, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        // INSERT /////////////////////////
        public int insert(int _bandID, string _serial, int _accountID, bool _isUsed)
        {
            try
            {
                // chequeID is written as the literal -1, which marks the leaf as having no cheque
                // yet. OUTPUT INSERTED.id returns the new id to ExecuteScalar.
                string query = "INSERT INTO chequeSet" +
                    " (bandID,serial,accountID,isUsed, chequeID)" +
                    " OUTPUT INSERTED.id VALUES " +
                     "(@bandID,@serial,@accountID,@isUsed,-1)";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@bandID", _bandID);
                cmd.Parameters.AddWithValue("@serial", _serial);
                cmd.Parameters.AddWithValue("@accountID", _accountID);
                cmd.Parameters.AddWithValue("@isUsed", _isUsed);
                openConnection();
                object a = cmd.ExecuteScalar();
                return (a == DBNull.Value) ? -1 : Convert.ToInt32(a);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeSetClass, subErrors.ordinaryInsert, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }


        // UPDATE /////////////////////////
        public int update(int _id, int _bandID, string _serial, int _accountID, bool _isUsed, int _chequeID)
        {
            try
            {
                // Every column except id is overwritten, so callers must pass the current values
                // of any fields they do not mean to change.
                string query = "UPDATE chequeSet SET " +
                        chequeSetEnum.bandID + "=@bandID," +
                        chequeSetEnum.serial + "=@serial," +
                        chequeSetEnum.accountID + "=@accountID," +
                        chequeSetEnum.isUsed + "=@isUsed," +
                        chequeSetEnum.chequeID + "=@chequeID" +
                        " WHERE " + chequeSetEnum.id + "=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@bandID", _bandID);
                cmd.Parameters.AddWithValue("@serial", _serial);
                cmd.Parameters.AddWithValue("@accountID", _accountID);
                cmd.Parameters.AddWithValue("@isUsed", _isUsed);
                cmd.Parameters.AddWithValue("@chequeID", _chequeID);
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeSetClass, subErrors.updateWithUniqueColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Unlike chequeBandClass, this does not set modifyDate. An unknown column makes First
        /// throw, and the exception is rethrown rather than returned as -1.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(chequeSetEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                // The caller's own spelling of columnName goes into the SQL after the
                // case-insensitive check, not the enum's spelling.
                string _query = "UPDATE chequeSet SET " + columnName + "=@cn" +
                              " WHERE " + chequeSetEnum.id + "=@id";
                SqlCommand cmd = GetSqlCommand(_query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeSetClass, subErrors.updateColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Updates every row where filterColumnName equals filterValue, which can be many rows.
        /// Both names are checked by First, which throws when a name does not match.
        /// </summary>
        public int updateColumn(string filterColumnName, object filterValue, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(chequeSetEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                if (Enum.GetNames(typeof(chequeSetEnum)).First(f => f.ToLower() == filterColumnName.ToLower()) == null)
                    return -1;


                // Although the parameter is named @id, it holds filterValue for any column. For
                // example ("bandID", 5, "isUsed", true) marks every leaf of band 5 as used.
                string _query = "UPDATE chequeSet SET " + columnName + "=@cn" +
                              " WHERE " + filterColumnName + "=@id";
                SqlCommand cmd = GetSqlCommand(_query);
                cmd.Parameters.AddWithValue("@id", filterValue);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeSetClass, subErrors.updateColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }


        // DELETE /////////////////////////
        public bool delete(int _id)
        {
            try
            {
                string query = "DELETE FROM chequeSet WHERE " + chequeSetEnum.id + "=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                // Returns true only when at least one row was removed. An unknown id gives false.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chequeSetClass, subErrors.deleteWithUniqueCloumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }


        #endregion

        #region GET & SET
        /// <summary>
        /// The setters in this class only store the value and raise no change notification, unlike
        /// chequeBandClass.
        /// </summary>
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

        public int BAND_ID
        {
            get { return bandID; }
            set { bandID = value; }
        }

        public chequeBandClass BAND
        {
            get { return band; }
            set { band = value; }
        }

        public string BAND_NAME
        {
            // Reads the title from the loaded band, so it reflects a row only after details were
            // loaded.
            get { return BAND.TITLE; }
        }


        public string SERIAL
        {
            get
            {
                return serial;
            }

            set
            {
                serial = value;
            }
        }

        public int ACCOUNT_ID
        {
            get
            {
                return accountID;
            }

            set
            {
                accountID = value;
            }
        }

        public bankAccountClass ACCOUNT
        {
            get
            {
                return account;
            }

            set
            {
                account = value;
            }
        }

        public string ACCOUNT_NAME
        {
            // Reads from the loaded account object, so it depends on details having been loaded.
            get { return ACCOUNT.BANK_NAME_PLUS_ACCOUNT_NO; }
        }

        public bool IS_USED
        {

            get { return isUsed; }
            set { isUsed = value; }
        }


        public int CHEQUE_ID
        {
            get { return chequeID; }
            set { chequeID = value; }
        }

        public ChequeClass CHEQUE
        {
            get { return cheque; }
            set { cheque = value; }
        }

        /// <summary>
        /// Display text built from the linked cheque. It is meaningful only when details were
        /// loaded.
        /// </summary>
        public string CHEQUE_NAME
        {
            get { return CHEQUE.PERSON_NAME + " - مبلغ: " + CHEQUE.PRICE_MONEY; }
        }

        public string CHEQUE_STATE
        {
            // Taken from the loaded cheque, so it describes the cheque only when details were
            // loaded.
            get { return CHEQUE.STATUS_FA; }
        }

        #endregion;

    }
}
