/*
 * Reads, writes and deletes rows of the SQL Server cash table and holds one row as an object,
 * along with the two sarfasl records its codes point to. Query methods either fill this instance
 * through InitializeVariables or hand back a SqlDataReader, which getList turns into one object
 * per row that shares this instance's con. Writes stamp modifyDate, and insert also stamps
 * entryDate, with the server's current time. updateColumn first reloads the row into this instance
 * so it can compare old sarfasl codes with the new value before removing sarfasl rows. Failures
 * are logged through ErrorHandler; most writes then return -1 or false instead of throwing.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    using BELNOREL.ExceptionHandling;
    using BELNOREL.FileProcessing;
    using BELNOREL.Gmail;
    using Dapper;
    using DapperExtensions;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Net.Mail;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;
    using toolsSpace;

    public class cashClass : mainDataBase, ICloneable
    {
        private int id;
        private int cashType;
        private string cashName;
        private string sarfaslCode;
        private string sarfaslCode2;
        private string description;
        private DateTime entryDate;
        private DateTime modifyDate;
        private bool isDelete;
        private bool IsOpening;
        /// <summary>
        /// Filled only by InitializeVariables from sarfaslCode; init does not copy it, and Clone
        /// gives each copy its own instance.
        /// </summary>
        private sarfaslClass sarfasl1 = new sarfaslClass();
        private sarfaslClass sarfasl2 = new sarfaslClass();

        public cashClass()
        {
        }

        /// <summary>
        /// With isSingle true this reads the first row itself; getList passes false because it has
        /// already advanced the reader to the current row. Besides the columns, it also loads both
        /// linked sarfasl records over the same con, so the connection must still be usable while
        /// the reader is open. With no rows it sets id to -1 and returns false. Errors are logged
        /// and rethrown.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle) sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, cashEnum.id.ToString());
                    cashType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, cashEnum.cashType.ToString());
                    cashName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, cashEnum.cashName.ToString());
                    sarfaslCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, cashEnum.sarfaslCode.ToString());
                    sarfaslCode2 = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, cashEnum.sarfaslCode2.ToString());
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, cashEnum.description.ToString());
                    isDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, cashEnum.isDelete.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, cashEnum.entryDate.ToString());
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, cashEnum.modifyDate.ToString());
                    IsOpening = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, cashEnum.IsOpening.ToString());
                    sarfasl1.con = con;
                    sarfasl1.selectBySarfaslCode(sarfaslCode, true);
                    sarfasl2.con = con;
                    sarfasl2.selectBySarfaslCode(sarfaslCode2, true);
                    return true;
                }
                else
                {
                    this.id = -1;
                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.cashClass, subErrors.lattice, ex);
                throw ex;
            }
        }

        public List<cashClass> getList(SqlDataReader sdr)
        {
            // The list is created before the try so a failure partway through still returns the
            // rows read so far instead of nothing.
            var newList = new List<cashClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        var newItem = new cashClass();
                        // Each new item gets this instance's connection so its InitializeVariables
                        // can load its sarfasl records.
                        newItem.con = con;
                        newItem.InitializeVariables(sdr, false);
                        newList.Add(newItem);
                    }
                    return newList;
                }
                else
                {
                    return newList;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.cashClass, subErrors.getList, ex);
                return newList;
            }
        }

        /// <summary>
        /// Copies only the scalar column values; the sarfasl1 and sarfasl2 objects and the
        /// connection of this instance are left as they are.
        /// </summary>
        public void init(cashClass cashC)
        {
            id = cashC.id;
            cashType = cashC.cashType;
            cashName = cashC.cashName;
            sarfaslCode = cashC.sarfaslCode;
            sarfaslCode2 = cashC.sarfaslCode2;
            description = cashC.description;
            entryDate = cashC.entryDate;
            modifyDate = cashC.modifyDate;
            isDelete = cashC.isDelete;
            IsOpening = cashC.IsOpening;
        }

        /// <summary>
        /// Loads the row with id _id into this instance and returns false if none exists. Pass
        /// _dontClose true to keep the connection open for further calls on it; otherwise it is
        /// closed even when an error is rethrown.
        /// </summary>
        public bool select(int _id, bool _dontClose = false)
        {
            try
            {
                string queryString = "SELECT * FROM cash WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(queryString, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader cashDataReader = cmd.ExecuteReader();
                return InitializeVariables(cashDataReader);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.cashClass, subErrors.select, ex);
                throw;
            }
            finally
            {
                if (_dontClose == false)
                    closeConnection();
            }
        }

        /// <summary>
        /// A value of -1 skips that filter; for example _type 1 and _isDelete 0 add " AND
        /// cashType=1" and " AND isDelete=0". Unlike select, this does not open or close the
        /// connection, and the returned reader is left open for the caller to read and close. It
        /// returns null after logging an error.
        /// </summary>
        public SqlDataReader selectAll(int _type = -1, int _isDelete = -1)
        {
            try
            {
                // WHERE 1=1 lets every optional filter be appended with a leading AND.
                string queryString = "SELECT * FROM cash WHERE 1=1 " +
                    (_type != -1 ? " AND cashType=" + _type : "") + 
                    (_isDelete != -1 ? " AND isDelete=" + _isDelete : "");
                SqlCommand cmd = GetSqlCommand(queryString, CommandType.Text);
                SqlDataReader cashDataReader = cmd.ExecuteReader();
                return cashDataReader;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.cashClass, subErrors.selectAll, ex);
                return null;
            }
        }

        /// <summary>
        /// Matches _search against the text "name - description", with null columns turned into
        /// empty text, so a term can hit either part. The LIKE pattern comes from
        /// tools.replaceACharWithPercent. The type and deletion filters behave as in selectAll, and
        /// so do connection handling and null on error.
        /// </summary>
        public SqlDataReader search(string _search, int _type = -1, int _isDelete = -1)
        {
            try
            {
                string queryString = "SELECT * FROM cash WHERE CONCAT(ISNULL(" + cashEnum.cashName + ",''),' - ',ISNULL(" + cashEnum.description + ",'')) LIKE @search " +
                    (_type != -1 ? " AND cashType=" + _type : "") + 
                    (_isDelete != -1 ? " AND isDelete=" + _isDelete : "");
                SqlCommand cmd = GetSqlCommand(queryString, CommandType.Text);
                cmd.Parameters.AddWithValue("@search", tools.replaceACharWithPercent(_search));
                SqlDataReader cashDataReader = cmd.ExecuteReader();
                return cashDataReader;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.cashClass, subErrors.search, ex);
                return null;
            }
        }

        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                string queryString = "SELECT * FROM cash WHERE 1=1 " +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd = GetSqlCommand(queryString, CommandType.Text);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                SqlDataReader cashDataReader = cmd.ExecuteReader();
                return cashDataReader;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.cashClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }

        /// <summary>
        /// Runs the CashDailyReport stored procedure for one cash id and date and copies its result
        /// into a DataTable. The using block closes the reader after loading. Returns null after
        /// logging an error.
        /// </summary>
        public DataTable selectCashDilyReport(int cashId, DateTime date)
        {
            try
            {
                string storeString = "CashDailyReport";
                SqlCommand cmd = GetSqlCommand(storeString, CommandType.Text);
                // GetSqlCommand is given Text, so the command type is switched here for the
                // procedure name to be run as a stored procedure.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(new SqlParameter("@id", cashId));
                cmd.Parameters.Add(new SqlParameter("@date", date));
                using (SqlDataReader cashDataReader = cmd.ExecuteReader())
                {
                    DataTable dt = new DataTable();
                    dt.Load(cashDataReader);
                    return dt;
                }
                
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.cashClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }

        public int insert(int _cashType, string _cashName, string _sarfaslCode, string _sarfaslCode2, string _description)
        {
            try
            {
                // The inserted id is captured with OUTPUT into a table variable and then selected,
                // so ExecuteScalar gets it as the first column of the first row. New rows always
                // start with isDelete and isOpening set to 0.
                string queryString =
                "BEGIN TRANSACTION;" +
                "DECLARE @output_t TABLE (id int);" +
                "INSERT INTO cash (cashType,cashName,sarfaslCode,sarfaslCode2,description,entryDate,modifyDate,isDelete,isOpening) OUTPUT INSERTED.id INTO @output_t " +
                "VALUES (@cashType,@cashName,@sarfaslCode,@sarfaslCode2,@description,@entryDate,@modifyDate,0,0);" +
                "SELECT * FROM @output_t;" +
                "COMMIT;";
                SqlCommand cmd = GetSqlCommand(queryString, CommandType.Text);

                cmd.Parameters.AddWithValue("@cashType", _cashType);
                cmd.Parameters.AddWithValue("@cashName", _cashName);
                cmd.Parameters.AddWithValue("@sarfaslCode", _sarfaslCode);
                cmd.Parameters.AddWithValue("@sarfaslCode2", _sarfaslCode2);
                cmd.Parameters.AddWithValue("@description", _description);
                // Both dates are read from the server clock through two separate calls.
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(this.con.ConnectionString));
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(this.con.ConnectionString));
                openConnection();
                var res = cmd.ExecuteScalar();
                // A DBNull result becomes -1, the same value returned on an exception, so callers
                // treat -1 as "not inserted".
                int id_cashClass = (res == DBNull.Value) ? -1 : Convert.ToInt32(res);
                return id_cashClass;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.cashClass, subErrors.insert, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Changes only type, name and description, and refreshes modifyDate; the sarfasl codes,
        /// entryDate and the flags are left alone. Returns the affected row count, so 0 means no
        /// row has that id, and -1 on error.
        /// </summary>
        public int update(int _id, int _cashType, string _cashName, string _description)
        {
            try
            {
                string queryString = "UPDATE cash SET cashType=@cashType,cashName=@cashName,description=@description,modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(queryString, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cashType", _cashType);
                cmd.Parameters.AddWithValue("@cashName", _cashName);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(this.con.ConnectionString));
                openConnection();
                int response = cmd.ExecuteNonQuery();
                return response;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.cashClass, subErrors.update, ex);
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
                // columnName must equal, ignoring case, one of the cashEnum names; for example
                // "CashName" passes while an unknown name returns -1 before any SQL runs.
                if (Enum.GetNames(typeof(cashEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                string queryString = 
                    "UPDATE cash SET "+ columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(queryString, CommandType.Text);
                
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(this.con.ConnectionString));
                // Reloads the current row before the update runs, so SARFASL_CODE and
                // SARFASL_CODE2 still hold the old codes that the checks below compare and remove.
                // select closes the connection, which is why it is reopened on the next line.
                select(_id, false);
                openConnection();
                int response = cmd.ExecuteNonQuery();

                // Removing old sarfasl: both on marking the cash deleted, each on changing its code
                var sarfaslCl = new sarfaslClass();
                // Equals compares boxed values, so only a bool true counts as deleting; an int 1
                // passed for isDelete does not match.
                bool deleting = columnName.ToLower() == cashEnum.isDelete.ToString().ToLower() && Equals(value, true);
                // && binds tighter than ||, so the old code is removed either when the cash is
                // being deleted or when sarfaslCode is set to a different value. Setting the same
                // code keeps its sarfasl row.
                if (deleting || columnName.ToLower() == cashEnum.sarfaslCode.ToString().ToLower() && !Equals(value, this.SARFASL_CODE))
                    sarfaslCl.deleteRelToColumn(sarfaslEnum.sarfaslCode.ToString(), this.SARFASL_CODE);
                // The sarfasl table is searched by its own sarfaslCode column here too; only the
                // code being compared is the second one.
                if (deleting || columnName.ToLower() == cashEnum.sarfaslCode2.ToString().ToLower() && !Equals(value, this.SARFASL_CODE2))
                    sarfaslCl.deleteRelToColumn(sarfaslEnum.sarfaslCode.ToString(), this.SARFASL_CODE2);

                return response;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.cashClass, subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes the row outright, unlike setting isDelete through updateColumn, and returns true
        /// only if some row was removed.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string queryString = "DELETE FROM cash WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(queryString, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0 ? true : false;

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.cashClass, subErrors.delete, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose columnName column equals value, so the result is true when one
        /// or more rows went. Unlike updateColumn, the column name is not checked against cashEnum.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                string queryString = "DELETE FROM cash WHERE " + columnName + "=@cn";
                SqlCommand cmd = GetSqlCommand(queryString, CommandType.Text);
                
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.cashClass, subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        public int ID { get { return id; } set { id = value; } }
        public int CASH_TYPE { get { return cashType; } set { cashType = value; } }
        /// <summary>
        /// A cashType of 1 gives the first label and every other value gives the second.
        /// </summary>
        public string CASH_TYPE_STR { get { return cashType == 1 ? "صندوق" : "تنخواه گردان"; } }
        public string CASH_NAME { get { return cashName; } set { cashName = value; } }
        public string SARFASL_CODE { get { return sarfaslCode; } set { sarfaslCode = value; } }
        public sarfaslClass SARFASL1 { get { return sarfasl1; } set { sarfasl1 = value; } }
        public string SARFASL_CODE2 { get { return sarfaslCode2; } set { sarfaslCode2 = value; } }
        public sarfaslClass SARFASL2 { get { return sarfasl2; } set { sarfasl2 = value; } }
        /// <summary>
        /// Uses the second sarfasl record when sarfaslCode2 has text, and falls back to the first
        /// when it is null, empty or whitespace.
        /// </summary>
        public sarfaslClass CHEQUE_SARFASL { get { return string.IsNullOrWhiteSpace(sarfaslCode2) ? sarfasl1 : sarfasl2; } }
        public string DESCRIPTION { get { return description; } set { description = value; } }
        public DateTime ENTRY_DATE { get { return entryDate; } set { entryDate = value; } }
        /// <summary>
        /// Read-only text form of entryDate built by tools.miladiToShamsiString; the flags passed
        /// decide its format.
        /// </summary>
        public string p_ENTRY_DATE { get { return tools.miladiToShamsiString(entryDate, false, true); } }
        public DateTime MODIFY_DATE { get { return modifyDate; } set { modifyDate = value; } }
        public string p_MODIFY_DATE { get { return tools.miladiToShamsiString(modifyDate, false, true); } }
        public bool IS_DELETE { get { return isDelete; } set { isDelete = value; } }
        public bool IS_OPENING { get { return IsOpening; } set { IsOpening = value; } }

        /// <summary>
        /// MemberwiseClone copies the field values, then both sarfasl objects are swapped for their
        /// own clones so that editing the copy's sarfasl records leaves this instance's records
        /// unchanged.
        /// </summary>
        public Object Clone()
        {
            var cash = this.MemberwiseClone() as cashClass;
            cash.sarfasl1 = this.sarfasl1.Clone();
            cash.sarfasl2 = this.sarfasl2.Clone();
            return cash;
        }
    }
}
