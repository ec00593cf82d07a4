/*
 * Reads and writes rows of the cash table through commands from the inherited GetSqlCommand, using
 * the openConnection and closeConnection helpers. InitializeVariables copies one reader row into
 * the fields and then fills two sarfaslClass objects by looking up the row's two sarfasl codes;
 * getList does the same for every row, each into a new instance. The methods that return a
 * SqlDataReader never open or close the connection, so the caller must have it open and must close
 * it after reading. The write methods open the connection and close it in finally, and select
 * closes it unless told not to. updateColumn calls select first, so the stored sarfasl codes are
 * in the fields when it decides which sarfasl rows to delete.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using mChapyar.utils_class;
using toolsSpace;

namespace mChapyar.database_classes {
     
    /// <summary>
    /// One instance holds the values of one cash row, and its methods also run queries on the
    /// inherited con.
    /// </summary>
    public class cashClass : mainDataBase {
        int id, cashType;
        string cashName = null;
        string sarfaslCode = null, sarfaslCode2 = null;
        string description = null;
        DateTime entryDate, modifyDate;
        bool isDelete;

        /// <summary>
        /// Filled only by InitializeVariables from the two codes; init does not copy these objects.
        /// </summary>
        sarfaslClass sarfasl1 = new sarfaslClass(), sarfasl2 = new sarfaslClass();

        public cashClass() { }

        /// <summary>
        /// With isSingle true the method advances the reader itself; getList passes false because
        /// its loop has already called Read. -1 is passed as the default argument for the two
        /// integer columns. When the reader has no rows it returns false and leaves every field
        /// unchanged. Errors are logged and then rethrown.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true) {
            try {
                if (sdr.HasRows) {
                    if (isSingle) sdr.Read();

                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, cashEnum.id.ToString(), -1);

                    cashType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, cashEnum.cashType.ToString(), -1);

                    cashName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, cashEnum.cashName.ToString());

                    sarfaslCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, cashEnum.sarfaslCode.ToString());

                    sarfaslCode2 = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, cashEnum.sarfaslCode2.ToString());

                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, cashEnum.description.ToString());

                    isDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, cashEnum.isDelete.ToString());

                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, cashEnum.entryDate.ToString());

                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, cashEnum.modifyDate.ToString());

                    // Both lookups run on this object's connection for every row read, so getList
                    // makes two extra sarfasl lookups for each cash row.
                    sarfasl1.con = con;
                    sarfasl1.selectBySarfaslCode(sarfaslCode, true);

                    sarfasl2.con = con;
                    sarfasl2.selectBySarfaslCode(sarfaslCode2, true);

                    return true;
                }
                return false;
            } catch (Exception e) {
                errorHandler.writeError(classEnum.cashClass, subErrors.initializeVariables, e, false);
                throw e;
            }
        }

        /// <summary>
        /// Each row goes into a new cashClass that shares this object's connection. If an error
        /// occurs it is logged and the rows read so far are returned. The reader is not closed
        /// here.
        /// </summary>
        public List<cashClass> getList(SqlDataReader sdr) {
            List<cashClass> list = new List<cashClass>();
            try {
                if (sdr.HasRows) {
                    while (sdr.Read()) {
                        cashClass cashC = new cashClass();
                        cashC.con = con;
                        cashC.InitializeVariables(sdr, false);
                        list.Add(cashC);
                    }
                }
                return list;
            } catch (Exception e) {
                errorHandler.writeError(classEnum.cashClass, subErrors.getList, e, true);
                return list;
            }
        }

        /// <summary>
        /// Copies only the scalar fields; con and the two sarfaslClass objects stay as they were on
        /// this instance.
        /// </summary>
        public void init(cashClass cashC) {
            id = cashC.id;
            cashType = cashC.cashType;
            cashName = cashC.cashName;
            sarfaslCode = cashC.sarfaslCode;
            sarfaslCode2 = cashC.sarfaslCode2;
            description = cashC.description;
            entryDate = cashC.entryDate;
            modifyDate = cashC.modifyDate;
            isDelete = cashC.isDelete;
        }

        /// <summary>
        /// If _dontClose is true the connection stays open after the read, and the caller must
        /// close it. Unlike most methods here, a failure is rethrown after logging rather than
        /// turned into a return value.
        /// </summary>
        public bool select(int _id, bool _dontClose = false) {
            try {
                string q = "SELECT * FROM cash WHERE id=@id";

                SqlCommand cmd = GetSqlCommand(q);

                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr);
            } catch (Exception e) {
                errorHandler.writeError(classEnum.cashClass, subErrors.selectWithUniqueColumn, e, false);
                throw;
            } finally {
                if (!_dontClose) closeConnection();
            }
        }

        /// <summary>
        /// -1 means no filter. For example, _type 1 and _isDelete 0 give "WHERE 1=1 AND cashType=1
        /// AND isDelete=0"; the constant 1=1 lets each optional filter begin with AND. Returns null
        /// on error.
        /// </summary>
        public SqlDataReader selectAll(int _type = -1, int _isDelete = -1) {
            try {
                string q = "SELECT * FROM cash WHERE 1=1 " +
                           (_type != -1 ? " AND cashType=" + _type : "") +
                           (_isDelete != -1 ? " AND isDelete=" + _isDelete : "");

                SqlCommand cmd = GetSqlCommand(q);

                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            } catch (Exception e) {
                errorHandler.writeError(classEnum.cashClass, subErrors.selectAll, e, true);
                return null;
            }
        }

        public SqlDataReader search(string _search, int _type = -1, int _isDelete = -1) {
            try {
                string q = "SELECT * FROM cash WHERE CONCAT(ISNULL(" + cashEnum.cashName + ",''),' - ',ISNULL(" + cashEnum.description + ",'')) LIKE @search " +
                           (_type != -1 ? " AND cashType=" + _type : "") +
                           (_isDelete != -1 ? " AND isDelete=" + _isDelete : "");

                SqlCommand cmd = GetSqlCommand(q);

                cmd.Parameters.AddWithValue("@search", tools.replaceACharWithPercent(_search, true, '*'));

                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            } catch (Exception e) {
                errorHandler.writeError(classEnum.cashClass, subErrors.search, e, true);
                return null;
            }
        }

        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "") {
            try {
                string q = "SELECT * FROM cash WHERE 1=1 " +
                           (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                           (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                           (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                SqlCommand cmd = GetSqlCommand(q);

                if (columnName != "") cmd.Parameters.AddWithValue("@cn", value);

                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            } catch (Exception e) {
                errorHandler.writeError(classEnum.cashClass, subErrors.selectRelToColumn, e, true);
                return null;
            }
        }

        /// <summary>
        /// entryDate and modifyDate are each read from the server clock, in two separate calls, and
        /// isDelete always starts at 0. OUTPUT INSERTED.id makes ExecuteScalar return the new id.
        /// Both a DBNull result and an error give -1.
        /// </summary>
        public int insert(int _cashType, string _cashName, string _sarfaslCode, string _sarfaslCode2, string _description) {
            try {
                string q = @"INSERT INTO cash (cashType,cashName,sarfaslCode,sarfaslCode2,description,entryDate,modifyDate,isDelete) 
                                       OUTPUT INSERTED.id VALUES (@cashType,@cashName,@sarfaslCode,@sarfaslCode2,@description,@entryDate,@modifyDate,0)";

                SqlCommand cmd = GetSqlCommand(q);

                cmd.Parameters.AddWithValue("@cashType", _cashType);
                cmd.Parameters.AddWithValue("@cashName", _cashName);
                cmd.Parameters.AddWithValue("@sarfaslCode", _sarfaslCode);
                cmd.Parameters.AddWithValue("@sarfaslCode2", _sarfaslCode2);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                openConnection();

                object result = cmd.ExecuteScalar();

                int val = (result == DBNull.Value) ? -1 : Convert.ToInt32(result);

                return val;
            } catch (Exception e) {
                errorHandler.writeError(classEnum.cashClass, subErrors.ordinaryInsert, e, true);
                return -1;
            } finally {
                closeConnection();
            }
        }

        /// <summary>
        /// Changes only the type, name and description and stamps modifyDate. The sarfasl codes are
        /// changed through updateColumn, which also removes the sarfasl rows that become stale.
        /// Returns the affected row count, which is 0 if no row has that id, or -1 on error.
        /// </summary>
        public int update(int _id, int _cashType, string _cashName, string _description) {
            try {
                string q = "UPDATE cash SET cashType=@cashType,cashName=@cashName,description=@description,modifyDate=@modifyDate WHERE id=@id";

                SqlCommand cmd = GetSqlCommand(q);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cashType", _cashType);
                cmd.Parameters.AddWithValue("@cashName", _cashName);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                openConnection();

                int val = cmd.ExecuteNonQuery();

                return val;
            } catch (Exception e) {
                errorHandler.writeError(classEnum.cashClass, subErrors.updateWithUniqueColumn, e, true);
                return -1;
            } finally {
                closeConnection();
            }
        }

        public int updateColumn(int _id, string columnName, object value) {
            try {
                // The column must match a cashEnum name, compared without regard to case; for
                // example "CashName" is accepted. An unknown name returns -1 before the database
                // is touched.
                if (Enum.GetNames(typeof(cashEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                string q = "UPDATE cash SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";

                SqlCommand cmd = GetSqlCommand(q);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                // Reloads this instance from the stored row, so SARFASL_CODE and SARFASL_CODE2
                // hold the old codes used below. It also overwrites any unsaved field values.
                // Because select closes the connection, it is reopened next.
                select(_id, false);

                openConnection();

                int val = cmd.ExecuteNonQuery();

                // Removes sarfasl rows matching the codes loaded by the select above, after the
                // cash row is updated: both when the cash is marked deleted, each when its code
                // changes.
                sarfaslClass srfsl = new sarfaslClass();
                // Counts as deleting only when value is the boxed bool true; passing the int 1
                // makes Equals(1, true) false, so nothing would be removed.
                bool deleting = columnName.ToLower() == cashEnum.isDelete.ToString().ToLower() && Equals(value, true);
                // && binds tighter than ||. For example, changing sarfaslCode from "A" to "B"
                // makes value differ from the old "A", so sarfasl rows coded "A" are deleted.
                // Writing the same code again deletes nothing.
                if (deleting || columnName.ToLower() == cashEnum.sarfaslCode.ToString().ToLower() && !Equals(value, SARFASL_CODE))
                    srfsl.deleteRelToColumn(sarfaslEnum.sarfaslCode.ToString(), SARFASL_CODE);
                if (deleting || columnName.ToLower() == cashEnum.sarfaslCode2.ToString().ToLower() && !Equals(value, SARFASL_CODE2))
                    srfsl.deleteRelToColumn(sarfaslEnum.sarfaslCode.ToString(), SARFASL_CODE2);

                // The result is the count from the cash update alone; the sarfasl deletes do not
                // change it.
                return val;
            } catch (Exception e) {
                errorHandler.writeError(classEnum.cashClass, subErrors.updateColumn, e, true);
                return -1;
            } finally {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes the row outright, unlike setting isDelete through updateColumn. Related sarfasl
        /// rows are left in place. Returns true only when at least one row was removed.
        /// </summary>
        public bool delete(int _id) {
            try {
                string q = "DELETE FROM cash WHERE id=@id";

                SqlCommand cmd = GetSqlCommand(q);

                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();

                return cmd.ExecuteNonQuery() > 0;
            } catch (Exception e) {
                errorHandler.writeError(classEnum.cashClass, subErrors.deleteWithUniqueCloumn, e, true);
                return false;
            } finally {
                closeConnection();
            }
        }

        public bool deleteRelToColumn(string columnName, object value) {
            try {
                string q = "DELETE FROM cash WHERE " + columnName + "=@cn";

                SqlCommand cmd = GetSqlCommand(q);

                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();

                return cmd.ExecuteNonQuery() > 0;
            } catch (Exception e) {
                errorHandler.writeError(classEnum.cashClass, subErrors.deleteRelToColumn, e, true);
                return false;
            } finally {
                closeConnection();
            }
        }

        #region properties
        public int ID { get { return id; } set { id = value; } }
        public int CASH_TYPE { get { return cashType; } set { cashType = value; } }
        /// <summary>
        /// A cashType of 1 gives the first label; every other value, including the -1 default,
        /// gives the second.
        /// </summary>
        public string CASH_TYPE_STR { get { return cashType == 1 ? "صندوق" : "تنخواه گردان"; } }
        public string CASH_NAME { get { return cashName; } set { cashName = value; } }
        public string SARFASL_CODE { get { return sarfaslCode; } set { sarfaslCode = value; } }
        public sarfaslClass SARFASL1 { get { return sarfasl1; } set { sarfasl1 = value; } }
        public string SARFASL_CODE2 { get { return sarfaslCode2; } set { sarfaslCode2 = value; } }
        public sarfaslClass SARFASL2 { get { return sarfasl2; } set { sarfasl2 = value; } }
        public string DESCRIPTION { get { return description; } set { description = value; } }
        public DateTime ENTRY_DATE { get { return entryDate; } set { entryDate = value; } }
        /// <summary>
        /// Computed on each get from entryDate through tools.miladiToShamsiString with fixed flags;
        /// p_MODIFY_DATE does the same for modifyDate.
        /// </summary>
        public string p_ENTRY_DATE { get { return tools.miladiToShamsiString(entryDate, false, true, false); } }
        public DateTime MODIFY_DATE { get { return modifyDate; } set { modifyDate = value; } }
        public string p_MODIFY_DATE { get { return tools.miladiToShamsiString(modifyDate, false, true, false); } }
        public bool IS_DELETE { get { return isDelete; } set { isDelete = value; } }
        #endregion
    }
}
