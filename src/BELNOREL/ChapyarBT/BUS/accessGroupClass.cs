/*
 * Maps rows of the accessGroup table to objects and runs the table's SQL reads, inserts, updates
 * and deletes. InitializeVariables copies the reader's current row into the private fields. select
 * and selectByUserID open the connection, run a parameterised query and fill this same instance.
 * selectAll, selectRelToColumn and search instead hand back an open SqlDataReader, which getList
 * turns into new instances that share this object's con. The write methods open the connection,
 * close it in finally, log failures through ErrorHandler and return -1 or false instead of
 * throwing.
 */
using BELNOREL.ExceptionHandling;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Configuration;
using System.Xml.Serialization;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// One accessGroup row; con, GetSqlCommand and the open/close helpers come from the base class.
    /// </summary>
    [Serializable]
    public class accessGroupClass : mainDataBase
    {
        #region variables
        private int id;
        private string name;
        private bool isActive;
        private DateTime entryDate;
        private DateTime modifyDate;
        private bool sendAlertWhenNewOnlineUserRegister;
        private SendOrderProcessTypeEnum sendOrderProcessType;
        #endregion
        #region ctor
        public accessGroupClass()
        {

        }
        #endregion
        /// <summary>
        /// With isSingle true the method moves the reader to its first row itself; getList passes
        /// false because its own while loop has already called Read. Columns are looked up by the
        /// accessGroupEnum names, so those names must match the table's column names. An empty
        /// reader returns false and leaves the fields as they were; errors are logged and then
        /// thrown again.
        /// </summary>
        public bool InitializeVariables(System.Data.SqlClient.SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, accessGroupEnum.id.ToString(), -1);
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, accessGroupEnum.name.ToString(), -1);
                    isActive = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accessGroupEnum.isActive.ToString(), -1);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, accessGroupEnum.entryDate.ToString(), -1);
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, accessGroupEnum.modifyDate.ToString(), -1);
                    // The stored integer is cast straight to the enum, so a number with no
                    // matching member is kept unchanged rather than rejected.
                    sendOrderProcessType = (SendOrderProcessTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, accessGroupEnum.sendOrderProcessType.ToString(), -1);
                    sendAlertWhenNewOnlineUserRegister = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accessGroupEnum.sendAlertWhenNewOnlineUserRegister.ToString(), -1);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroup, subErrors.initiaizeVariables, ex);
                throw ex;
            }
        }
        #region parametric ctor
        /// <summary>
        /// Sets all seven fields without touching the database; con is not set here.
        /// </summary>
        public accessGroupClass( int _id
                               , string _name
                               , bool _isActive
                               , DateTime _entryDate
                               , DateTime _modifyDate
                               , SendOrderProcessTypeEnum _sendOrderProcessType
                               , bool _sendAlertWhenNewOnlineUserRegister
                               )
        {
            id = _id;
            name = _name;
            isActive = _isActive;
            sendAlertWhenNewOnlineUserRegister = _sendAlertWhenNewOnlineUserRegister;
            entryDate = _entryDate;
            modifyDate = _modifyDate;
            sendOrderProcessType = _sendOrderProcessType;
        }
        #endregion
        #region read_methods
        /// <summary>
        /// Builds one new instance per remaining row and returns the list; a null or empty reader
        /// gives an empty list. On an exception the rows read so far are returned after logging,
        /// not thrown. The reader is not closed here.
        /// </summary>
        public List<accessGroupClass> getList(System.Data.SqlClient.SqlDataReader sdr)
        {
            List<accessGroupClass> lst = new List<accessGroupClass>();
            try
            {
                if (sdr!=null && sdr.HasRows)
                {
                    accessGroupClass tempAccessGroupC;

                    while (sdr.Read())
                    {
                        tempAccessGroupC = new accessGroupClass();
                        // Each row object gets this object's connection so it can run its own
                        // queries later.
                        tempAccessGroupC.con = con;
                        tempAccessGroupC.InitializeVariables(sdr, false);
                        lst.Add(tempAccessGroupC);
                    }
                }
                return lst;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroup, subErrors.getList, ex);
                return lst;
            }
        }
        /// <summary>
        /// Copies the seven row fields from another instance; con is left as it is.
        /// </summary>
        public void init(accessGroupClass accessGroupC)
        {
            id = accessGroupC.id;
            name = accessGroupC.name;
            isActive = accessGroupC.isActive;
            entryDate = accessGroupC.entryDate;
            modifyDate = accessGroupC.modifyDate;
            sendAlertWhenNewOnlineUserRegister = accessGroupC.sendAlertWhenNewOnlineUserRegister;
            sendOrderProcessType = accessGroupC.sendOrderProcessType;
        }
        /// <summary>
        /// Returns false when no row has that id. Passing _dontClose true leaves the connection
        /// open after the call so more commands can reuse it, and the caller must then close it.
        /// The using block disposes the reader before finally closes the connection.
        /// </summary>
        public bool select(int _id, bool _dontClose = false)
        {
            try
            {
                string strSql = "SELECT * FROM accessGroup WHERE id=@id";
                System.Data.SqlClient.SqlCommand cmd = GetSqlCommand(strSql, System.Data.CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                using (System.Data.SqlClient.SqlDataReader sdr = cmd.ExecuteReader())
                    return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroup, subErrors.select, ex);
                throw;
            }
            finally { if (!_dontClose) closeConnection(); }
        }
        public bool selectByUserID(int _userID, bool _dontClose = false)
        {
            try
            {
                // The subquery finds the user's accessGroupID; for an unknown user it yields NULL,
                // id=NULL matches nothing and the method returns false.
                string strSql = "SELECT * FROM accessGroup WHERE id= (SELECT users.accessGroupID from users where users.id = @userID)";
                System.Data.SqlClient.SqlCommand cmd = GetSqlCommand(strSql, System.Data.CommandType.Text);
                cmd.Parameters.AddWithValue("@userID", _userID);
                openConnection();
                using (System.Data.SqlClient.SqlDataReader sdr = cmd.ExecuteReader())
                    return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroup, subErrors.selectByUserID, ex);
                throw;
            }
            finally { if (!_dontClose) closeConnection(); }
        }
        /// <summary>
        /// _isActive -1 means no filter; any other value is appended as an integer literal, so 1
        /// gives "WHERE 1=1  AND isActive=1". WHERE 1=1 lets each optional condition start with
        /// AND. No openConnection is called here, and the returned reader stays open for the
        /// caller, or null after a logged error.
        /// </summary>
        public System.Data.SqlClient.SqlDataReader selectAll(int _isActive = -1)
        {
            try
            {
                string strSql = "SELECT * FROM accessGroup WHERE 1=1 " + (_isActive != -1 ? " AND isActive=" + _isActive : "");
                System.Data.SqlClient.SqlCommand cmd = GetSqlCommand(strSql, System.Data.CommandType.Text);

                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroup, subErrors.SelectAll, ex);
                return null;
            }
        }
        /// <summary>
        /// Only letters, digits, underscores, dots and square brackets pass; allowList also admits
        /// commas and whitespace so lists such as "name, id" work for ORDER BY and GROUP BY. Null
        /// and the empty string pass. For example "[name]" passes, while "name=1" fails on the '='.
        /// </summary>
        private static bool isSafeSqlName(string sqlName, bool allowList)
        {
            return sqlName == null || System.Text.RegularExpressions.Regex.IsMatch(sqlName, allowList ? @"^[\w\.\[\],\s]*$" : @"^[\w\.\[\]]*$");
        }
        public System.Data.SqlClient.SqlDataReader selectRelToColumn(string columnName = "", Object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if (!isSafeSqlName(columnName, false) || !isSafeSqlName(orderByColumn, true) || !isSafeSqlName(groupByColumn, true))
                    return null;

                string strSql = "SELECT * FROM accessGroup WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                System.Data.SqlClient.SqlCommand cmd = GetSqlCommand(strSql, System.Data.CommandType.Text);

                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroup, subErrors.selectRelToColumn, ex);
                return null;
            }
        }
        /// <summary>
        /// ISNULL turns a NULL name into '' so such rows can still match the LIKE pattern. The
        /// search text goes through toolsSpace.tools.replaceACharWithPercent with '*' before it is
        /// bound; _isActive works as in selectAll.
        /// </summary>
        public System.Data.SqlClient.SqlDataReader search(string _search, int _isActive = -1)
        {
            try
            {
                string strSql = "SELECT * FROM accessGroup WHERE ISNULL(" + accessGroupEnum.name + ",'') LIKE @search " + (_isActive != -1 ? " AND isActive=" + _isActive : "");
                System.Data.SqlClient.SqlCommand cmd = GetSqlCommand(strSql, System.Data.CommandType.Text);
                cmd.Parameters.AddWithValue("@search", toolsSpace.tools.replaceACharWithPercent(_search, true, '*'));
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroup, subErrors.search, ex);
                return null;
            }
        }
        #endregion
        /// <summary>
        /// One batch wraps the insert in a transaction, captures INSERTED.id in a table variable
        /// and selects it, so ExecuteScalar returns the new id. New groups always start active,
        /// with sendOrderProcessType AllDisabled and equal entry and modify dates.
        /// sendAlertWhenNewOnlineUserRegister is not in the column list, so the table supplies its
        /// value.
        /// </summary>
        public int insert( string _name )
        {
            try
            {
                string strSql = "BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO accessGroup (name,isActive,entryDate,modifyDate,sendOrderProcessType) OUTPUT INSERTED.id INTO @output_t VALUES (@name,@isActive,@entryDate,@modifyDate,@sendOrderProcessType); SELECT * FROM @output_t; COMMIT;";
                System.Data.SqlClient.SqlCommand cmd = GetSqlCommand(strSql, System.Data.CommandType.Text);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@isActive", 1);
                // The time is read from the database server through con.ConnectionString, and the
                // single value is used for both dates so they are equal.
                DateTime dt = dataBaseUtils.get_server_current_dateTime(con.ConnectionString);
                cmd.Parameters.AddWithValue("@entryDate", dt);
                cmd.Parameters.AddWithValue("@modifyDate", dt);
                cmd.Parameters.AddWithValue("@sendOrderProcessType", SendOrderProcessTypeEnum.AllDisabled);
                openConnection();
                Object recID = cmd.ExecuteScalar();
                // A DBNull first column gives -1; otherwise the scalar is converted to the new id.
                return recID != DBNull.Value ? Convert.ToInt32(recID) : -1;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroup, subErrors.insert, ex);
                return -1;
            }
            finally { closeConnection(); }
        }
        /// <summary>
        /// Returns the number of rows changed: 0 for an unknown id, -1 after a logged error.
        /// modifyDate is refreshed with the server time.
        /// </summary>
        public int update(int _id, string _name)
        {
            try
            {
                string strSql = "UPDATE accessGroup SET name=@name,modifyDate=@modifyDate WHERE id=@id";
                System.Data.SqlClient.SqlCommand cmd = GetSqlCommand(strSql, System.Data.CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroup, subErrors.update, ex);
                return -1;
            }
            finally { closeConnection(); }
        }
        /// <summary>
        /// This overload is chosen by the bool argument and changes only the alert flag and
        /// modifyDate; it returns the same values as the name update.
        /// </summary>
        public int update(int _id, bool _sendAlertWhenNewOnlineUserRegister)
        {
            try
            {
                string strSql = "UPDATE accessGroup SET sendAlertWhenNewOnlineUserRegister=@sendAlertWhenNewOnlineUserRegister,modifyDate=@modifyDate WHERE id=@id";
                System.Data.SqlClient.SqlCommand cmd = GetSqlCommand(strSql, System.Data.CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@sendAlertWhenNewOnlineUserRegister", _sendAlertWhenNewOnlineUserRegister);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroup, subErrors.update, ex);
                return -1;
            }
            finally { closeConnection(); }
        }
        public int updateColumn(int _id, string columnName, Object value)
        {
            try
            {
                if (Enum.GetNames(typeof(accessGroupEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                string strSql = "UPDATE accessGroup SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                System.Data.SqlClient.SqlCommand cmd = GetSqlCommand(strSql, System.Data.CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroup, subErrors.updateColumn, ex);
                return -1;
            }
            finally { closeConnection(); }
        }
        /// <summary>
        /// Returns true only when at least one row was removed, and false for an unknown id or a
        /// logged error.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string strSql = "DELETE FROM accessGroup WHERE id=@id";
                System.Data.SqlClient.SqlCommand cmd = GetSqlCommand(strSql, System.Data.CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroup, subErrors.delete, ex);
                return false;
            }
            finally { closeConnection(); }
        }
        /// <summary>
        /// The column name is checked with isSafeSqlName, and every row whose column equals value
        /// is removed; the result is true if any row went.
        /// </summary>
        public bool deleteRelToColumn(string columnName, Object value)
        {
            try
            {
                if (!isSafeSqlName(columnName, false))
                    return false;

                string strSql = "DELETE FROM accessGroup WHERE " + columnName + "=@cn";
                System.Data.SqlClient.SqlCommand cmd = GetSqlCommand(strSql, System.Data.CommandType.Text);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroup, subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally { closeConnection(); }
        }
        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the clone holds the same references as the
        /// source, including the inherited con.
        /// </summary>
        public accessGroupClass Clone()
        {
            accessGroupClass obj = MemberwiseClone() as accessGroupClass;
            return obj;
        }
        #region properties
        public int ID { get { return id; } set { id = value; } }
        public string NAME { get { return name; } set { name = value; } }
        public bool IS_ACTIVE { get { return isActive; } set { isActive = value; } }
        public DateTime ENTRY_DATE { get { return entryDate; } set { entryDate = value; } }
        /// <summary>
        /// Read-only text form of ENTRY_DATE from toolsSpace.tools.miladiToShamsiString; it has no
        /// setter, so it always follows the underlying date.
        /// </summary>
        public string FA_ENTRY_DATE { get { return toolsSpace.tools.miladiToShamsiString(ENTRY_DATE, false, true); } }
        public DateTime MODIFY_DATE { get { return modifyDate; } set { modifyDate = value; } }
        public string FA_MODIFY_DATE { get { return toolsSpace.tools.miladiToShamsiString(MODIFY_DATE, false, true); } }
        public bool SendAlertWhenNewOnlineUserRegister { get { return sendAlertWhenNewOnlineUserRegister; } set { sendAlertWhenNewOnlineUserRegister = value; } }
        /// <summary>
        /// XmlSerializer skips this property, so the process type is neither written nor restored
        /// in XML.
        /// </summary>
        [XmlIgnore]
        public SendOrderProcessTypeEnum SEND_ORDER_PROCESS_TYPE { get { return sendOrderProcessType; } set { sendOrderProcessType = value; } }
        #endregion
    }
}
