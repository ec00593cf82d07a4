/*
 * Reads and writes rows of the orderLog table, each recording a status for a reference identified
 * by refID and refType, together with the user joined from users. An instance holds one row's
 * fields plus the connection it inherits from mainDataBase; select and getList fill instances
 * through InitializeVariables, while selectByRef and selectRelToColumn return an open reader that
 * getList can consume. The write methods build parameterized SQL, open the connection, run the
 * statement and close the connection in finally. Failures are logged through errorHandler and then
 * either rethrown or turned into null, false or -1, depending on the method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using System.Windows.Forms;
using mChapyar.utils_class;
using mChapyar.database_classes;

namespace mChapyar.database_classes
{
    public class orderLogClass : mainDataBase
    {
        int id;
        int refID;
        refTypeEnum refType;
        orderStatusEnum orderStatus;
        int processID;
        string description;
        int userID;
        DateTime entryDate;
        /// <summary>
        /// Filled from the same reader row as the log fields, using the user-prefixed column
        /// aliases that the select queries produce.
        /// </summary>
        usersClass user = new usersClass();
        /// <summary>
        /// Used when getList creates child instances, so each item gets the same connection string
        /// as this one.
        /// </summary>
        string connectionString = dataBaseInfo.ConnectionString;

        public orderLogClass()
        {
        }

        /// <summary>
        /// Sets both the local string and the inherited connection's string, and gives the nested
        /// user object the same one.
        /// </summary>
        public orderLogClass(string _connectionString)
        {
            connectionString = con.ConnectionString = _connectionString;
            user = new usersClass(_connectionString);
        }

        /// <summary>
        /// With isSingle true the method advances the reader to its first row itself; getList
        /// passes false because its loop has already called Read. With no rows it returns false and
        /// leaves the fields unchanged, and any exception is logged and rethrown.
        /// </summary>
        public bool InitializeVariables(System.Data.SqlClient.SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderLogEnum.id.ToString(), -1);
                    refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderLogEnum.refID.ToString(), -1);
                    refType = (refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderLogEnum.refType.ToString(), -1);
                    orderStatus = (orderStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderLogEnum.orderStatus.ToString(), 999);
                    processID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderLogEnum.processID.ToString(), -1);
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderLogEnum.description.ToString(), -1);
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderLogEnum.userID.ToString(), -1);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, orderLogEnum.entryDate.ToString(), -1);
                    // The user object reads from the same reader, so it is handed this connection
                    // instead of keeping its own.
                    user.con = con;
                    user.InitializeVariables(sdr, false, true, false);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.orderLogClass, subErrors.initializeVariables, ex, false);
                throw ex;
            }
        }

        public orderLogClass(int _id, int _refID, refTypeEnum _refType, orderStatusEnum _orderStatus, int _processID, string _description, int _userID, DateTime _entryDate)
        {
            id = _id;
            refID = _refID;
            refType = _refType;
            orderStatus = _orderStatus;
            processID = _processID;
            description = _description;
            userID = _userID;
            entryDate = _entryDate;
        }

        public List<orderLogClass> getList(System.Data.SqlClient.SqlDataReader sdr)
        {
            List<orderLogClass> list = new List<orderLogClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        // Each row gets its own instance built from connectionString and sharing
                        // con, so the items do not share field values.
                        orderLogClass item = new orderLogClass(connectionString);
                        item.con = con;
                        item.InitializeVariables(sdr, false);
                        list.Add(item);
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                // Rows read before the failure stay in the returned list, so the caller can
                // receive a partial list.
                errorHandler.writeError(classEnum.orderLogClass, subErrors.getList, ex, true);
                return list;
            }
        }
        /// <summary>
        /// Copies the eight column fields only; user and the connection stay as they already are on
        /// this instance.
        /// </summary>
        public void init(orderLogClass orderLogC)
        {
            id = orderLogC.id;
            refID = orderLogC.refID;
            refType = orderLogC.refType;
            orderStatus = orderLogC.orderStatus;
            processID = orderLogC.processID;
            description = orderLogC.description;
            userID = orderLogC.userID;
            entryDate = orderLogC.entryDate;
        }

        /// <summary>
        /// Accepts only word characters, dots and square brackets, plus commas and spaces when
        /// allowList is true; null fails. Example: "o.refType" passes in either mode, "o.entryDate,
        /// o.id" passes only with allowList, and "id;--" fails.
        /// </summary>
        static bool isSafeSqlName(string name, bool allowList)
        {
            return name != null && Regex.IsMatch(name, allowList ? @"^[\w\.\[\], ]+$" : @"^[\w\.\[\]]+$");
        }

        public bool select(int _id)
        {
            try
            {
                // The user columns carry a user prefix so they do not clash with orderLog columns
                // of the same name coming from o.*.
                string query = "SELECT o.*,u.id AS userid,u.name AS username,u.userName AS useruserName,u.pass AS userpass,u.defaultSandoogh AS userdefaultSandoogh,u.changeSandoogh AS userchangeSandoogh,u.entryDate AS userentryDate,u.userType AS useruserType,u.description AS userdescription,u.isDelete AS userisDelete,u.accessGroupID AS useraccessGroupID,u.defaultAccountID AS userdefaultAccountID FROM orderLog AS o LEFT OUTER JOIN users AS u ON (o.userID=u.id) WHERE o.id=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // The reader is consumed here before finally closes the connection; an id with no
                // matching row returns false.
                return InitializeVariables(sdr, true);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.orderLogClass, subErrors.selectWithUniqueColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns the open reader without opening the connection itself, so con must already be
        /// open, since ExecuteReader needs an open connection. Errors are logged and give null.
        /// </summary>
        public SqlDataReader selectByRef(int _refID, refTypeEnum _refType)
        {
            try
            {
                string query = "SELECT o.*,u.id AS userid,u.name AS username,u.userName AS useruserName,u.pass AS userpass,u.defaultSandoogh AS userdefaultSandoogh,u.changeSandoogh AS userchangeSandoogh,u.entryDate AS userentryDate,u.userType AS useruserType,u.description AS userdescription,u.isDelete AS userisDelete,u.accessGroupID AS useraccessGroupID,u.defaultAccountID AS userdefaultAccountID FROM orderLog AS o LEFT OUTER JOIN users AS u ON (o.userID=u.id) WHERE o.refID=@rID AND o.refType=@rType";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@rID", _refID);
                cmd.Parameters.AddWithValue("@rType", (int)_refType);
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.orderLogClass, subErrors.selectByRef, ex, true);
                return null;
            }
        }

        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // Each non-empty name is checked before any SQL is built, and one rejected name
                // returns null with nothing run. The value goes in through @cn; only the names are
                // placed into the query text.
                if ((columnName != "" && !isSafeSqlName(columnName, false)) || (orderByColumn != "" && !isSafeSqlName(orderByColumn, true)) || (groupByColumn != "" && !isSafeSqlName(groupByColumn, true)))
                    return null;
                // WHERE 1=1 lets the optional condition always begin with AND. Example: columnName
                // "o.refType" and orderByColumn "o.entryDate" give "... WHERE 1=1  AND
                // o.refType=@cn  ORDER BY o.entryDate ", and all three empty returns every joined
                // row.
                string query = "" +
                    "SELECT " +
                    "o.*," +
                    "u.id AS userid,u.name AS username,u.userName AS useruserName,u.pass AS userpass,u.defaultSandoogh AS userdefaultSandoogh,u.changeSandoogh AS userchangeSandoogh,u.entryDate AS userentryDate,u.userType AS useruserType,u.description AS userdescription,u.isDelete AS userisDelete,u.accessGroupID AS useraccessGroupID,u.defaultAccountID AS userdefaultAccountID " +
                    "" +
                    "FROM orderLog AS o " +
                    "LEFT OUTER JOIN users AS u ON (o.userID=u.id) " +
                    "WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    "" + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                    "" + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd = GetSqlCommand(query);
                // value is bound only when a column is given, because only then does the text
                // contain @cn.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.orderLogClass, subErrors.selectRelToColumn, ex, true);
                return null;
            }
        }

        /// <summary>
        /// The optional trigger wrap runs the disable, the insert and the re-enable as one batch and
        /// one transaction on the same command, so the insert does not fire orderLog_insert_syncID.
        /// </summary>
        public int insert(int _refID, refTypeEnum _refType, orderStatusEnum _orderStatus, int _processID, string _description, int _userID, bool _disableTrigger = false)
        {
            try
            {
                string query = "INSERT INTO orderLog (refID,refType,orderStatus,processID,description,userID,entryDate) VALUES (@refID,@refType,@orderStatus,@processID,@description,@userID,@entryDate);";
                // The prefix begins with a space and the suffix follows the insert's own
                // semicolon, so each part stays a separate statement in the batch.
                if (_disableTrigger)
                {
                    query = query.Insert(0, " SET XACT_ABORT ON; BEGIN TRAN; DISABLE TRIGGER orderLog_insert_syncID ON orderLog;");
                    query += " ENABLE TRIGGER orderLog_insert_syncID ON orderLog; COMMIT TRAN; SET XACT_ABORT OFF;";
                }
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@orderStatus", (int)_orderStatus);
                cmd.Parameters.AddWithValue("@processID", _processID);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@userID", _userID);
                // entryDate comes from the database server's clock rather than this machine's,
                // through a separate call on the same connection string.
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                object res = cmd.ExecuteScalar();
                // A DBNull scalar becomes -1; any other result goes through Convert.ToInt32.
                int ret = (res == DBNull.Value ? -1 : Convert.ToInt32(res));
                return ret;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.orderLogClass, subErrors.ordinaryInsert, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        public int update(int _id, int _refID, refTypeEnum _refType, orderStatusEnum _orderStatus, int _processID, string _description, int _userID, bool _disableTrigger = false)
        {
            try
            {
                // Rewrites every listed column except entryDate, which keeps its insert time.
                // Returns the affected row count, so 0 means no row had that id.
                string query = "UPDATE orderLog SET refID=@refID,refType=@refType,orderStatus=@orderStatus,processID=@processID,description=@description,userID=@userID WHERE id=@id;";
                // Unlike insert, this wrap has no transaction or XACT_ABORT, so the disable,
                // update and enable run as one batch but not as one transaction.
                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER orderLog_update_syncID ON orderLog;");
                    query += " ENABLE TRIGGER orderLog_update_syncID ON orderLog;";
                }
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@orderStatus", (int)_orderStatus);
                cmd.Parameters.AddWithValue("@processID", _processID);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@userID", _userID);
                openConnection();
                int ret = cmd.ExecuteNonQuery();
                return ret;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.orderLogClass, subErrors.updateWithUniqueColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        public int updateRefs(int _refID, refTypeEnum _refType, int _newRefID, bool _disableTrigger = false)
        {
            try
            {
                // Moves every log row of one reference to a new refID and keeps refType; the
                // return value is the number of rows moved.
                string query = "UPDATE orderLog SET refID=@newRefID WHERE refID=@refID AND refType=@refType;";
                // Same untransacted wrap as update, around the update trigger.
                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER orderLog_update_syncID ON orderLog;");
                    query += " ENABLE TRIGGER orderLog_update_syncID ON orderLog;";
                }
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@newRefID", _newRefID);
                openConnection();
                int ret = cmd.ExecuteNonQuery();
                return ret;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.orderLogClass, subErrors.updateRefs, ex);
                throw ex;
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
                // Only names of orderLogEnum members, compared case-insensitively, reach the query
                // text. An unknown name makes First throw, which the catch logs and turns into -1.
                if (Enum.GetNames(typeof(orderLogEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                string query = "UPDATE orderLog SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                // modifyDate is taken from the server clock, the same way insert sets entryDate.
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                int ret = cmd.ExecuteNonQuery();
                return ret;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.orderLogClass, subErrors.updateColumn, ex, true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true when at least one row was deleted and false for an unknown id; errors are
        /// logged and rethrown.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string query = "DELETE FROM orderLog WHERE id=@id;";
                if (_disableTrigger)
                {
                    // Same untransacted wrap as update, around the delete trigger.
                    query = query.Insert(0, " DISABLE TRIGGER orderLog_delete_syncID ON orderLog;");
                    query += " ENABLE TRIGGER orderLog_delete_syncID ON orderLog;";
                }
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                int ret = cmd.ExecuteNonQuery();
                return ret > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.orderLogClass, subErrors.deleteWithUniqueCloumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                // The name check is the only guard on the WHERE text. A rejected name returns
                // false without running anything, and a SQL error is logged and also gives false,
                // whereas delete rethrows.
                if (!isSafeSqlName(columnName, false))
                    return false;
                string query = "DELETE FROM orderLog WHERE " + columnName + "=@cn";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                int ret = cmd.ExecuteNonQuery();
                return ret > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.orderLogClass, subErrors.deleteRelToColumn, ex, true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes every log row of one reference; true means at least one row was removed.
        /// </summary>
        public bool deleteByRef(int _refID, refTypeEnum _refType, bool _disableTrigger = false)
        {
            try
            {
                string query = "DELETE FROM orderLog WHERE refID=@refID AND refType=@refType;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER orderLog_delete_syncID ON orderLog;");
                    query += " ENABLE TRIGGER orderLog_delete_syncID ON orderLog;";
                }
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                openConnection();
                int ret = cmd.ExecuteNonQuery();
                return ret > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.orderLogClass, subErrors.deleteWithUniqueCloumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Builds an instance with the default constructor, so it uses the
        /// dataBaseInfo.ConnectionString field value, then inserts a Persian message naming the
        /// reference kind, the ID and the status label. processID is -1 and the user comes from
        /// application settings; factorOrder gets one wording and every other refType gets another.
        /// </summary>
        public static void insertOrderLog(int ID, refTypeEnum rte, orderStatusEnum ose)
        {
            try
            {
                orderStatusEnumManager osem = new orderStatusEnumManager();
                orderLogClass olc = new orderLogClass();
                olc.insert(ID, rte, ose, -1, (rte == refTypeEnum.factorOrder ? "سفارش" : "آیتم") + " به شماره " + ID.ToString() + " در وضعیت " + osem.getName(ose, osem.getList()) + " قرار گرفت", Properties.Settings.Default.userID);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.orderLogClass, subErrors.ordinaryInsert, ex);
                throw ex;
            }
        }

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public int REF_ID
        {
            get { return refID; }
            set { refID = value; }
        }

        public refTypeEnum REF_TYPE
        {
            get { return refType; }
            set { refType = value; }
        }
        /// <summary>
        /// Each read builds a new refTypeEnumManager list and searches it for REF_TYPE.
        /// </summary>
        public string REF_TYPE_STRING
        {
            get
            {
                refTypeEnumManager rtem = new refTypeEnumManager();
                return rtem.getName(REF_TYPE, rtem.getList());
            }
        }

        public orderStatusEnum ORDER_STATUS
        {
            get { return orderStatus; }
            set { orderStatus = value; }
        }
        /// <summary>
        /// Each read builds a new orderStatusEnumManager list and searches it for ORDER_STATUS.
        /// </summary>
        public string ORDER_STATUS_STRING
        {
            get
            {
                orderStatusEnumManager osem = new orderStatusEnumManager();
                return osem.getName(ORDER_STATUS, osem.getList());
            }
        }

        public int PROCESS_ID
        {
            get { return processID; }
            set { processID = value; }
        }

        public string DESCRIPTION
        {
            get { return description; }
            set { description = value; }
        }

        public int USER_ID
        {
            get { return userID; }
            set { userID = value; }
        }

        public usersClass USER
        {
            get { return user; }
            set { user = value; }
        }

        /// <summary>
        /// Reads through user, so it depends on USER having been filled by InitializeVariables or
        /// assigned.
        /// </summary>
        public string USER_NAME
        {
            get { return user.NAME; }
        }

        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }

        /// <summary>
        /// Computed on every read by passing ENTRY_DATE to miladiToShamsiString with its three flag
        /// arguments fixed.
        /// </summary>
        public string FA_ENTRY_DATE
        {
            get { return toolsSpace.tools.miladiToShamsiString(ENTRY_DATE, false, true, false); }
        }
    }
}
