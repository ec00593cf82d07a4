/*
 * Maps rows of the defaultSMSBody table (id, title, body, entry and modification dates) to objects
 * and runs its SQL: select by id, a filtered select that returns an open reader, insert, update,
 * single-column update and deletes. InitializeVariables copies rows into the fields, called by
 * select for one row or by getList inside its own read loop. Commands come from GetSqlCommand and
 * run between openConnection and closeConnection, except selectRelToColumn, which leaves the
 * connection open for the reader it returns. The query methods log failures and return fallback
 * values (false, -1, null or the rows read so far), while InitializeVariables rethrows.
 * getAppropriateTitle shortens a body for use as a title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

namespace mChapyar.database_classes
{
    public class defaultSMSBodyClass : mainDataBase
    {
        int id;
        string title;
        string body;
        DateTime entryDate;
        DateTime modifyDate;

        public defaultSMSBodyClass() { }
        /// <summary>
        /// Copies the current reader row into the fields; with isSingle true it first calls Read
        /// itself. With no rows it returns false and leaves the existing field values as they were.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle == true)
                        sdr.Read();
                    //--------------------
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, defaultSMSBodyEnum.id.ToString(), -1, "", false, false, false, false, false);
                    title = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, defaultSMSBodyEnum.title.ToString(), -1, "", false, false, false, false, false);
                    body = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, defaultSMSBodyEnum.body.ToString(), -1, "", false, false, false, false, false);
                    // entryDate and modifyDate are unboxed directly to DateTime, so the helper
                    // must return a DateTime for these columns.
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, defaultSMSBodyEnum.entryDate.ToString(), -1, "", false, false, false, false, false);
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, defaultSMSBodyEnum.modifyDate.ToString(), -1, "", false, false, false, false, false);

                    return true;
                }
                else
                    return false;
            }
            catch (Exception e)
            {
                // Logs and rethrows to the caller; getList's catch is what turns a failure here
                // into a partial list.
                utils_class.errorHandler.writeError(utils_class.classEnum.defaultSMSBodyClass, utils_class.subErrors.initializeVariables, e, false);
                throw e;
            }
        }
        public defaultSMSBodyClass(int _id, string _title, string _body, DateTime _entryDate, DateTime _modifyDate)
        {
            id = _id;
            title = _title;
            body = _body;
            entryDate = _entryDate;
            modifyDate = _modifyDate;
        }
        public List<defaultSMSBodyClass> getList(SqlDataReader sdr)
        {
            List<defaultSMSBodyClass> l = new List<defaultSMSBodyClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        defaultSMSBodyClass defaultSMSBodyC = new defaultSMSBodyClass();
                        // Each new object gets this instance's connection so it can run its own
                        // queries later.
                        defaultSMSBodyC.con = this.con;
                        defaultSMSBodyC.InitializeVariables(sdr, false);
                        l.Add(defaultSMSBodyC);
                    }
                }
                return l;
            }
            catch (Exception e)
            {
                // On error, the rows read before the failure are already in the list and are
                // returned as they are; the last writeError argument here is true, unlike in
                // StairPricingClass.
                utils_class.errorHandler.writeError(utils_class.classEnum.defaultSMSBodyClass, utils_class.subErrors.getList, e, true);
                return l;
            }
        }
        public void init(defaultSMSBodyClass defaultSMSBodyC)
        {
            id = defaultSMSBodyC.id;
            title = defaultSMSBodyC.title;
            body = defaultSMSBodyC.body;
            entryDate = defaultSMSBodyC.entryDate;
            modifyDate = defaultSMSBodyC.modifyDate;
        }
        public bool select(int _id)
        {
            try
            {
                string query = "SELECT * FROM defaultSMSBody WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // Returns false both when no row has this id and when the query fails, so the
                // result alone doesn't tell the two apart.
                return InitializeVariables(sdr);
            }
            catch (Exception e)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.defaultSMSBodyClass, utils_class.subErrors.selectWithUniqueColumn, e, true);
                return false;
            }
            finally { closeConnection(); }
        }
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if (columnName != "" && !isTableColumn(columnName))
                    throw new ArgumentException("columnName");
                if (orderByColumn != "" && !isTableColumn(orderByColumn))
                    throw new ArgumentException("orderByColumn");
                if (groupByColumn != "" && !isTableColumn(groupByColumn))
                    throw new ArgumentException("groupByColumn");
                // When groupByColumn is set, the SELECT lists only that column, so the returned
                // rows hold one column. Example: groupByColumn "title" with no filter gives SELECT
                // title FROM defaultSMSBody WHERE 1=1  GROUP BY title.
                string query = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM defaultSMSBody WHERE 1=1 " +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                            SqlCommand cmd = GetSqlCommand(query);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                // The connection stays open for the returned reader; on failure null is returned,
                // so callers must check before reading.
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception e)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.defaultSMSBodyClass, utils_class.subErrors.selectRelToColumn, e, true);
                return null;
            }
        }
        public int insert( string _title,string _body)
        {
            try
            {
                // OUTPUT INSERTED.id returns the new id as a result row for ExecuteScalar to read;
                // entryDate and modifyDate both come from the server clock through two separate
                // calls.
                string query = "INSERT INTO defaultSMSBody (title,body,entryDate,modifyDate) OUTPUT INSERTED.id VALUES (@title,@body,@entryDate,@modifyDate)";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@title", _title);
                cmd.Parameters.AddWithValue("@body", _body);
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                openConnection();
                object insertedID = cmd.ExecuteScalar();
                int result = insertedID != DBNull.Value ? Convert.ToInt32(insertedID) : -1;
                return result;
            }
            catch (Exception e)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.defaultSMSBodyClass, utils_class.subErrors.ordinaryInsert, e, true);
                // Returns -1 on failure, the same value used when no id comes back.
                return -1;
            }
            finally { closeConnection(); }
        }
        public int update(int _id,string _title,string _body)
        {
            try
            {
                // Refreshes modifyDate along with title and body and leaves entryDate as inserted.
                // Returns the rows affected: 0 when the id is absent, -1 on failure.
                string query = "UPDATE defaultSMSBody SET title=@title,body=@body,modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@title", _title);
                cmd.Parameters.AddWithValue("@body", _body);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception e)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.defaultSMSBodyClass, utils_class.subErrors.updateWithUniqueColumn, e, true);
                return -1;
            }
            finally { closeConnection(); }
        }
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(defaultSMSBodyEnum)).First((f) => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                // The chosen column and modifyDate change together, so every single-column edit
                // also stamps the row.
                string query = "UPDATE defaultSMSBody SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception e)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.defaultSMSBodyClass, utils_class.subErrors.updateColumn, e, true);
                return -1;
            }
            finally { closeConnection(); }
        }
        public bool delete(int _id)
        {
            try
            {
                string query = "DELETE FROM defaultSMSBody WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                // True only when a row with this id was removed; failures also give false.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception e)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.defaultSMSBodyClass, utils_class.subErrors.deleteWithUniqueCloumn, e, true);
                return false;
            }
            finally { closeConnection(); }
        }
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                // The ArgumentException for an unknown name is caught below, so the caller just
                // gets false.
                if (!isTableColumn(columnName))
                    throw new ArgumentException("columnName");
                string query = "DELETE FROM defaultSMSBody WHERE " + columnName + "=@cn";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception e)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.defaultSMSBodyClass, utils_class.subErrors.deleteRelToColumn, e, true);
                return false;
            }
            finally { closeConnection(); }
        }
        /// <summary>
        /// Bodies over 40 characters become their first 30 characters plus "...". For example, a
        /// 45-character body gives a 33-character title, while a 40-character body comes back
        /// unchanged. body must not be null, because Length is read directly.
        /// </summary>
        public string getAppropriateTitle(string body)
        {
            int length = body.Length;
            if (length > 40)
                return body.Substring(0, 30) + "...";
            else
                return body;
        }
        /// <summary>
        /// Case-insensitive check against defaultSMSBodyEnum names; null returns false.
        /// </summary>
        static bool isTableColumn(string name)
        {
            return name != null && Enum.GetNames(typeof(defaultSMSBodyEnum)).Any((f) => f.ToLower() == name.ToLower());
        }

        /// <summary>
        /// Plain field access; setting these does not write to the table.
        /// </summary>
        public int ID { set { id = value; } get { return id; } }
        public string TITLE { set { title = value; } get { return title; } }
        public string BODY { set { body = value; } get { return body; } }
        public DateTime ENTRY_DATE { set { entryDate = value; } get { return entryDate; } }
        public DateTime MODIFY_DATE { set { modifyDate = value; } get { return modifyDate; } }
    }
}
