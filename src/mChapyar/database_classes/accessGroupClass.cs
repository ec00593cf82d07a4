/*
 * Loads, lists, searches, inserts, updates and deletes rows of the accessGroup table, and one
 * instance holds the fields of one row. Commands are built through the inherited GetSqlCommand and
 * run on the shared con, opened and closed with openConnection and closeConnection. select and
 * selectByUserID fill this instance through InitializeVariables. selectAll, selectRelToColumn and
 * search return a live reader that a caller can hand to getList, which turns each row into a new
 * instance sharing con. Column names that are spliced into SQL text are first checked against the
 * names in accessGroupEnum, while values are always sent as parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    /// <summary>
    /// Fields are filled in one of three ways: from a reader by InitializeVariables, by the full
    /// constructor, or copied from another instance by init.
    /// </summary>
    public class accessGroupClass:mainDataBase
    {
        int id;
        string name;
        bool isActive;
        DateTime entryDate;
        DateTime modifyDate;
        /// <summary>
        /// Stored as an integer column and cast to the enum when read, so any stored integer is
        /// accepted even without a matching member.
        /// </summary>
        SendOrderProcessTypeEnum sendOrderProcessType;

        public accessGroupClass() 
        {
        }

        /// <summary>
        /// Copies the current reader row into the fields and returns true, or returns false and
        /// leaves every field unchanged when the reader has no rows. With isSingle true the method
        /// advances to the first row itself; with isSingle false the caller must already have
        /// called Read, as getList does.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true) 
        {
            try 
            {
                if (sdr.HasRows) 
                {
                    // The result of Read is not checked, because HasRows has already shown that a
                    // first row exists.
                    if (isSingle) sdr.Read(); 
                    id =
                        (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr,  accessGroupEnum.id.ToString(), -1);
                    name =
                        (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr,  accessGroupEnum.name.ToString(), -1);
                    isActive =
                        (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr,  accessGroupEnum.isActive.ToString(), -1);
                    entryDate =
                        (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr,  accessGroupEnum.entryDate.ToString(), -1);
                    modifyDate =
                        (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr,  accessGroupEnum.modifyDate.ToString(), -1);
                    sendOrderProcessType =
                        (SendOrderProcessTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, accessGroupEnum.sendOrderProcessType.ToString(), -1);
                    return true;
                } 
                return false;
            } 
            catch (Exception ex) 
            {
                // Unlike the list and write methods, this path logs and then rethrows, so select
                // and selectByUserID pass the exception on to their callers.
                errorHandler.writeError(classEnum.accessGroupClass,subErrors.initializeVariables, ex, false);
                throw ex; 
            }
        }
        /// <summary>
        /// Builds an instance from values already in hand; con is not set here, so an instance
        /// built this way cannot run queries until its connection is assigned.
        /// </summary>
        public accessGroupClass 
                    (
                        int _id,
                        string _name,
                        bool _isActive,
                        DateTime _entryDate,
                        DateTime _modifyDate,
                        SendOrderProcessTypeEnum _sendOrderProcessType
                    )
        {
            id = _id;
            name = _name;
            isActive = _isActive;
            entryDate = _entryDate;
            modifyDate = _modifyDate;
            sendOrderProcessType = _sendOrderProcessType;
        }

        /// <summary>
        /// Walks the reader and returns one instance per row; a reader with no rows gives an empty
        /// list. On an error the list is returned with the rows read so far, so a short list can
        /// mean a failure. The reader is neither closed nor disposed here.
        /// </summary>
        public List<accessGroupClass> getList(SqlDataReader sdr)
        {
            List<accessGroupClass> lst = new List<accessGroupClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        accessGroupClass ac= new accessGroupClass();
                        // Each new instance shares this object's connection, so it can run its own
                        // select, update or delete calls afterwards.
                        ac.con = con;
                        ac.InitializeVariables(sdr, false);
                        lst.Add(ac);
                    }
                }
                return lst;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.accessGroupClass, subErrors.getList, ex);
                 return lst;
            }
        }
        /// <summary>
        /// Copies only the six row fields; the connection and any other inherited state of this
        /// instance stay as they were.
        /// </summary>
        public void init(accessGroupClass accessGroupC)
        {
            this.id = accessGroupC.id;
            this.name = accessGroupC.name; 
            this.isActive = accessGroupC.isActive;
            this.entryDate = accessGroupC.entryDate;
            this.modifyDate = accessGroupC.modifyDate;
            this.sendOrderProcessType = accessGroupC.sendOrderProcessType;
        }

        /// <summary>
        /// Returns false when no row has this id. Pass _dontClose true to keep the connection open
        /// for a following call on the same con.
        /// </summary>
        public bool select(int _id,bool _dontClose=false)
        {
            try
            {
                string s = "SELECT * FROM accessGroup WHERE id=@id"; 
                SqlCommand cmd = GetSqlCommand(s);
                cmd.Parameters.AddWithValue("@id",_id);
                openConnection();
                using (SqlDataReader sdr = cmd.ExecuteReader())
                {
                    // The reader is closed when the using block ends, so a connection kept open by
                    // _dontClose is free for further commands.
                    return InitializeVariables(sdr, true);
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.accessGroupClass, subErrors.selectWithUniqueColumn, ex, false);
                throw;
            }
            finally 
            {
                if (!_dontClose) closeConnection();
            }
        }
        /// <summary>
        /// When the user does not exist or has no group, the subquery yields NULL, id = NULL
        /// matches nothing, and the method returns false.
        /// </summary>
        public bool selectByUserID(int _userID, bool _dontClose = false)
        {
            try
            {
                // denotes the groupID connected with given user with ID = _userID in user table
                string s = "SELECT * FROM accessGroup WHERE id= (SELECT users.accessGroupID from users where users.id = @userID)";
                SqlCommand cmd = GetSqlCommand(s);
                cmd.Parameters.AddWithValue("@userID", _userID);
                openConnection();
                using (SqlDataReader sdr = cmd.ExecuteReader())
                {
                    return InitializeVariables(sdr, true);
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.accessGroupClass, subErrors.selectByUserID, ex, false);
                throw;
            }
            finally
            {
                if (!_dontClose) closeConnection();
            }
        }
        /// <summary>
        /// _isActive equal to -1 means no filter; any other value is appended as literal text, so 1
        /// gives "WHERE 1=1  AND isActive=1". The caller owns the returned reader, which is null on
        /// error.
        /// </summary>
        public SqlDataReader selectAll(int _isActive = -1)
        {
            try
            {
                // "1=1" lets an optional AND clause be appended without checking whether a WHERE
                // condition already exists.
                string s = "SELECT * FROM accessGroup WHERE 1=1 "+
                    (_isActive != -1 ? " AND isActive=" + _isActive : "");

                SqlCommand cmd = GetSqlCommand(s);
                // No openConnection call is made before executing here, unlike in select.
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.accessGroupClass, subErrors.selectAll, ex);
                return null;
            }
        }
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null,string orderByColumn="",string groupByColumn="")
        {
            try
            {
                if ((columnName != "" && !isValidColumn(columnName)) ||
                    (orderByColumn != "" && !isValidColumn(orderByColumn)) ||
                    (groupByColumn != "" && !isValidColumn(groupByColumn)))
                    return null;
                string s = "SELECT * FROM accessGroup WHERE 1=1 " +
                           (columnName != "" ? (" AND " + columnName + "=@cn ") : "") +
                           (groupByColumn != "" ? (" GROUP BY " + groupByColumn + " ") : "") +
                           (orderByColumn != "" ? (" ORDER BY " + orderByColumn + " ") : "");
                SqlCommand cmd = GetSqlCommand(s);
                // @cn is added only when the WHERE clause that uses it was added.
                if (columnName != "") cmd.Parameters.AddWithValue("@cn", value);
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.accessGroupClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }
        /// <summary>
        /// Matches the pattern against the name column; ISNULL turns a NULL name into an empty
        /// string so that it can still match a pattern. The same _isActive rule as selectAll
        /// applies.
        /// </summary>
        public SqlDataReader search(string _search, int _isActive = -1)
        {
            try
            {
                string s = "SELECT * FROM accessGroup WHERE CONCAT(ISNULL("+ accessGroupEnum.name.ToString()+ ",'')) LIKE @search " +
                    (_isActive != -1 ? " AND isActive=" + _isActive : "");
                SqlCommand cmd = GetSqlCommand(s);
                // The search text is passed through toolsSpace.tools.replaceACharWithPercent
                // before being bound as the LIKE pattern.
                cmd.Parameters.AddWithValue("@search", toolsSpace.tools.replaceACharWithPercent(_search));
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.accessGroupClass, subErrors.search, ex);
                return null;
            }
        }

        /// <summary>
        /// New rows always start active with sendOrderProcessType 1. Returns the new id taken from
        /// OUTPUT INSERTED.id, or -1 when the insert fails or the scalar is DBNull.
        /// </summary>
        public int insert(string _name)
        {
            try
            {
                string s = "INSERT INTO accessGroup (name,isActive,entryDate,modifyDate,sendOrderProcessType) " +
                    "OUTPUT INSERTED.id VALUES (@name,@isActive,@entryDate,@modifyDate,@sendOrderProcessType)";

                SqlCommand cmd = GetSqlCommand(s);
                cmd.Parameters.AddWithValue("@name",_name);
                cmd.Parameters.AddWithValue("@isActive", 1);
                // The time comes from the server, not the local clock, and one value is used for
                // both dates so that they match on a new row.
                DateTime dt = dataBaseUtils.get_server_current_dateTime(con.ConnectionString);
                cmd.Parameters.AddWithValue("@entryDate",dt);
                cmd.Parameters.AddWithValue("@modifyDate", dt);
                cmd.Parameters.AddWithValue("@sendOrderProcessType", 1);
                openConnection();
                object retVal = cmd.ExecuteScalar();
                int retInt = retVal == DBNull.Value ? -1 : Convert.ToInt32(retVal);
                return retInt;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.accessGroupClass, subErrors.ordinaryInsert, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Returns the number of rows affected: 0 when no row has _id, and -1 on error. modifyDate
        /// is refreshed from the server time on every call.
        /// </summary>
        public int update(int _id,string _name)
        {
            try
            { 
                string s = "UPDATE accessGroup SET name=@name,modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(s);
                cmd.Parameters.AddWithValue("@id",_id);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                int retVal = cmd.ExecuteNonQuery();
                return retVal;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.accessGroupClass, subErrors.updateWithUniqueColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets one column by name and also refreshes modifyDate. Returns -1 both for a name that
        /// is not in accessGroupEnum and for a failed command, so the two cases look the same to
        /// the caller.
        /// </summary>
        public int updateColumn(int _id,string columnName,object value)
        {
            try
            {
                // The name check ignores case, but unlike isValidColumn it strips no ASC or DESC
                // suffix, so "name ASC" is rejected here.
                if (
                 Enum.GetNames(typeof(accessGroupEnum))
                 .FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1; 
                string s = "UPDATE accessGroup SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(s);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                int retVal = cmd.ExecuteNonQuery();
                return retVal;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.accessGroupClass, subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true only when at least one row was removed; a missing id and an error both give
        /// false.
        /// </summary>
        public bool delete(int _id)
        {
            try
            { 
                string s = "DELETE FROM accessGroup WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(s);
                cmd.Parameters.AddWithValue("@id",_id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.accessGroupClass, subErrors.deleteWithUniqueCloumn, ex);
                return false;
            }
            finally 
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Removes every row whose validated column equals value, not just one row; true means at
        /// least one row was deleted.
        /// </summary>
        public bool deleteRelToColumn(string columnName,object value)
        {
            try
            {
                if (!isValidColumn(columnName)) return false;
                string s = "DELETE FROM accessGroup WHERE " + columnName + "=@cn";
                SqlCommand cmd = GetSqlCommand(s);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.accessGroupClass, subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Trims the input and drops one trailing ASC or DESC so that ORDER BY text can be checked.
        /// For example, " entryDate desc " becomes "entryDate desc", ends with " DESC" when case is
        /// ignored, is cut at its last space to "entryDate", and then matches an accessGroupEnum
        /// name without regard to case.
        /// </summary>
        bool isValidColumn(string columnName)
        {
            string c = columnName.Trim();
            if (c.EndsWith(" DESC", StringComparison.OrdinalIgnoreCase) || c.EndsWith(" ASC", StringComparison.OrdinalIgnoreCase))
                c = c.Substring(0, c.LastIndexOf(' ')).Trim();
            return Enum.GetNames(typeof(accessGroupEnum)).Any(f => f.ToLower() == c.ToLower());
        }

        public accessGroupClass Clone()
        {
            // MemberwiseClone also copies inherited fields, so the clone shares the same
            // connection object as this instance. The row fields are value types or strings, so a
            // later change to one object's fields does not show in the other.
            accessGroupClass newAccGr = MemberwiseClone() as accessGroupClass;
            return newAccGr;
        }
        #region properties
        public int ID { get { return id; } set { id = value; } }
        public string NAME { get { return name; } set { name = value; } }
        public bool IS_ACTIVE { get { return isActive; } set { isActive = value; } }
        public DateTime ENTRY_DATE { get { return entryDate; } set { entryDate = value; } }
        /// <summary>
        /// Read-only string form of ENTRY_DATE, produced by toolsSpace.tools.miladiToShamsiString
        /// and recomputed on every get.
        /// </summary>
        public string FA_ENTRY_DATE { get { return toolsSpace.tools.miladiToShamsiString(ENTRY_DATE); } }
        public DateTime MODIFY_DATE { get { return modifyDate; } set { modifyDate = value; } }
        /// <summary>
        /// Same conversion as FA_ENTRY_DATE, applied to MODIFY_DATE.
        /// </summary>
        public string FA_MODIFY_DATE { get { return toolsSpace.tools.miladiToShamsiString(MODIFY_DATE); } }
        public SendOrderProcessTypeEnum SEND_ORDER_PROCESS_TYPE
        {
            get { return sendOrderProcessType; }
            set { sendOrderProcessType = value; }
        }
        #endregion
    }
} 
