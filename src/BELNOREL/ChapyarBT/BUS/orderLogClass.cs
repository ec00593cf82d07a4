/*
 * Reads and writes rows of the orderLog table through ADO.NET commands, one instance standing for
 * one log row. The select methods run a query and pass the reader to InitializeVariables.
 * InitializeVariables copies the current row into the fields and also fills the embedded
 * usersClass from the same row. Methods returning bool or int open the connection inherited from
 * mainDataBase and close it in finally. Methods returning a SqlDataReader leave the connection
 * open so the caller can read. Several write methods can wrap their statement in DISABLE/ENABLE
 * TRIGGER so a named trigger does not fire for that one batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using ChapyarHelper.ChapyarSystem.Enums;


using BELNOREL.ExceptionHandling;
using System.Windows.Forms;
using BELNOREL.IChapyarBT.Enums;

namespace BELNOREL.ChapyarBT.BUS
{
    public class orderLogClass : mainDataBase
    {
        public orderLogClass()
        {
        }
        /// <summary>
        /// Gives the instance and its embedded usersClass the same connection string, so both can
        /// query the same database.
        /// </summary>
        public orderLogClass(string _connectionString)
        {
            connectionString = con.ConnectionString = _connectionString;
            user = new usersClass(_connectionString);
        }
        /// <summary>
        /// Maps the reader's current row onto this object and returns false when the result has no
        /// rows. With isSingle true it advances to the first row itself. Callers already looping
        /// with sdr.Read(), such as getList, pass false so no row is skipped. Errors are logged and
        /// rethrown.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    // Each column goes through dataBaseUtils.return_Sdr_value with a type code, a
                    // column name taken from orderLogEnum, and a fallback value.
                    ID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderLogEnum.id.ToString(), -1);
                    REF_ID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderLogEnum.refID.ToString(), -1);
                    REF_TYPE = (refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderLogEnum.refType.ToString(), -1);
                    // Uses 999 as the fallback for the status column, where the other integer
                    // columns use -1.
                    ORDER_STATUS = (orderStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderLogEnum.orderStatus.ToString(),999);
                    PROCESS_ID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderLogEnum.processID.ToString(), -1);
                    ProcessName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderLogEnum.processName.ToString(), -1);
                    ProcessColor = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderLogEnum.processColor.ToString(), -1);
                    DESCRIPTION = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderLogEnum.description.ToString(), -1);
                    USER_ID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderLogEnum.userID.ToString(), -1);
                    FlowID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderLogEnum.flowID.ToString(), -1);
                    FlowName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderLogEnum.flowName.ToString(), -1);
                    
                    ENTRY_DATE = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, orderLogEnum.entryDate.ToString(), -1);
                    // Fills the same flowID field as the FlowID assignment above, from the same
                    // column.
                    FLOW_ID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderLogEnum.flowID.ToString(), -1);
                    PRIORITY = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderLogEnum.priority.ToString(), -1);

                    // The user object is given this instance's connection and reads the same
                    // current row. The SELECT statements alias the joined users columns with a
                    // user prefix (userid, username, ...) so they can sit beside the orderLog
                    // columns.
                    user.con = con;
                    user.InitializeVariables(sdr, false, true);

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.bus_orderLog, subErrors.orderLog_InitializeVariables, ex);
                throw ex;
            }
        }

        private int id;

        private int refID;

        private refTypeEnum refType;

        private orderStatusEnum orderStatus;

        private int processID;

        private string processName;

        private string processColor;

        private int flowID;

        private string flowName;

        private int priority;

        private string description;

        private int userID;

        private DateTime entryDate;

        /// <summary>
        /// Replaced by the string-taking constructor with one bound to the same connection string.
        /// The parameterless constructors keep this default instance.
        /// </summary>
        private usersClass user = new usersClass();

        /// <summary>
        /// Defaults to the global dataBaseInfo connection string. The string-taking constructor
        /// overwrites it, and getList passes it on to each row object it creates.
        /// </summary>
        private string connectionString = dataBaseInfo.ConnectionString;

        /// <summary>
        /// Only sets the row fields. The connection and the user object keep their field defaults.
        /// </summary>
        public orderLogClass(int _id, int _refID, refTypeEnum _refType, orderStatusEnum _orderStatus, int _processID, string _description, int _userID, DateTime _entryDate, int _flowId, int _priority)
        {
            id = _id;
            refID = _refID;
            refType = _refType;
            orderStatus = _orderStatus;
            processID = _processID;
            description = _description;
            userID = _userID;
            entryDate = _entryDate;
            flowID = _flowId;
            priority = _priority;
        }

        /// <summary>
        /// Creates one object per row, each sharing this instance's connection, and fills it
        /// without a second Read. If an error occurs partway, the error is logged and the rows read
        /// so far are returned instead of throwing.
        /// </summary>
        public List<orderLogClass> getList(SqlDataReader sdr)
        {
            List<orderLogClass> oList = new List<orderLogClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {

                        orderLogClass o = new orderLogClass(connectionString);
                        
                        o.con = con;
                        o.InitializeVariables(sdr, false);
                        oList.Add(o);
                    }
                }
                return oList;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.bus_orderLog, subErrors.orderLog_getList, ex);
                return oList;
            }
        }
        /// <summary>
        /// Copies the persisted row fields from another instance. processName, processColor,
        /// flowName and the user object are not copied.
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
            priority = orderLogC.priority;
            flowID = orderLogC.flowID;
        }

        public bool select(int _id)
        {
            try
            {
                // Loads one row by primary key together with its user columns through a LEFT JOIN.
                // A log row without a matching user still comes back.
                string sql = "SELECT o.*,u.id AS userid,u.name AS username,u.userName AS useruserName,u.pass AS userpass,u.defaultSandoogh AS userdefaultSandoogh,u.changeSandoogh AS userchangeSandoogh,u.entryDate AS userentryDate,u.userType AS useruserType,u.description AS userdescription,u.isDelete AS userisDelete,u.accessGroupID AS useraccessGroupID,u.defaultAccountID AS userdefaultAccountID FROM orderLog AS o LEFT OUTER JOIN users AS u ON (o.userID=u.id) WHERE o.id=@id";

                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                // InitializeVariables advances to the first row itself because isSingle defaults
                // to true. The method returns false when no row has this id.
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.bus_orderLog, subErrors.orderLog_select, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Calls the stored procedure orderLog_GetLastLog with the four filters and loads the first
        /// returned row into this object.
        /// </summary>
        public bool select(int refID, refTypeEnum refType, int processID,  int flowID)
        {
            try
            {
                string sql = "orderLog_GetLastLog";

                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
               
                // The command is created as Text and then switched to StoredProcedure, so the sql
                // string is treated as a procedure name.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@refID", refID); 
                cmd.Parameters.AddWithValue("@refType", refType);
                cmd.Parameters.AddWithValue("@processID", processID);
                cmd.Parameters.AddWithValue("@flowID", flowID);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.bus_orderLog, subErrors.orderLog_select, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Same shape as select(refID, refType, processID, flowID), but runs orderLog_GetPredLog.
        /// The row it chooses is decided inside that procedure.
        /// </summary>
        public bool selectPred(int refID, refTypeEnum refType , int processID,  int flowID)
        {
            try
            {
                string sql = "orderLog_GetPredLog";

                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@refID", refID);
                cmd.Parameters.AddWithValue("@refType", refType);
                cmd.Parameters.AddWithValue("@processID", processID);
                cmd.Parameters.AddWithValue("@flowID", flowID);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.bus_orderLog, subErrors.orderLog_select, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Runs OrderLog_GetLastnthLogStatus and loads its first row. With no catch block,
        /// exceptions reach the caller without being logged here, though the connection is still
        /// closed in finally.
        /// </summary>
        public bool SelectTheNthLastRow(int refID, refTypeEnum refType , int nthLastRow)
        {
            
            try
            {
                string sql = "OrderLog_GetLastnthLogStatus";

                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@refID", refID);
                cmd.Parameters.AddWithValue("@refType", refType);
                cmd.Parameters.AddWithValue("@nthLastRow", nthLastRow);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr);
            }
           
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Returns the highest orderLog id for a reference type. If no row matches, 0 is returned.
        /// </summary>
        public int selectMaxOrderLogID(refTypeEnum refType)
        {
            try
            {
                string sql = "select max(ID) from [dbo].[orderLog] where refType = @refType";
                
                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                cmd.Parameters.AddWithValue("@refType", (int)refType);

                openConnection();
                
                object tempResult = cmd.ExecuteScalar();
                // MAX over zero rows yields SQL NULL, which arrives as DBNull.Value. For example,
                // a refType with no log rows returns 0, while one with rows 4 and 9 returns 9.
                return (tempResult == null || tempResult == DBNull.Value) ? 0 : Convert.ToInt32(tempResult);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.bus_orderLog, subErrors.orderLog_select, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns every log row for one reference, joined with its process, flow and user. The
        /// process, flow and user columns may be NULL when the joins find nothing. On error it logs
        /// and returns null, so callers must null-check.
        /// </summary>
        public SqlDataReader selectByRef(int _refID, refTypeEnum _refType)
        {
            try 
            {
               
                // The aliases processName, processColor and flowName match the names
                // InitializeVariables reads. userprofileImageId is the one user column this query
                // adds beyond the select by id.
                string sql = "SELECT o.*, p.name processName, p.color processColor, p.color, f.name flowName,u.id AS userid,u.name AS username,u.userName AS useruserName,u.pass AS userpass,u.defaultSandoogh AS userdefaultSandoogh, u.changeSandoogh AS userchangeSandoogh,u.entryDate AS userentryDate,u.userType AS useruserType,u.description AS userdescription,u.isDelete AS userisDelete,u.accessGroupID AS useraccessGroupID,u.defaultAccountID AS userdefaultAccountID, u.profileImageId userprofileImageId FROM orderLog AS o LEFT OUTER JOIN users AS u ON(o.userID= u.id) left join processes p on o.processID = p.id left join flow f on o.flowid = f.id WHERE o.refID=@rID AND o.refType=@rType";
                
                
                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                
                cmd.Parameters.AddWithValue("@rID", _refID);
                cmd.Parameters.AddWithValue("@rType", (int)_refType);
                                
                // The connection must already be open here. The caller owns the returned reader
                // and whatever closes the connection afterwards.
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.bus_orderLog, subErrors.GeneralFunction, ex);
                return null;
            }
        }
        

        /// <summary>
        /// این متد رکوردهای بعد از یک شماره خاص برای یک نوع مشخص را باز می گرداند
        /// همچنین در صورتی که برای یک سفارش بیش از یک ردیف جزئیات وجود داشته باشد
        /// آخرین آن ردیف برگردانده می شود
        /// </summary>
        public SqlDataReader select_newRecord(int _maxID, refTypeEnum refType)
        {
            try
            {
                // The inner query keeps, per refID, the highest id above @maxID among rows of the
                // given type with a positive status; NULL status counts as 0. With @maxID 10 and
                // rows 11 and 12 for refID 5 plus 13 for refID 7, rows 12 and 13 come back.
                string sql = @"
                                    select * from orderLog
                                    where id in (
                                    select max(id) from orderLog
                                    where id > @maxID
                                    and refType = @refType
                                    and isnull(orderStatus ,0) > 0
                                    group by refID) 
                            ";



                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                 
                cmd.Parameters.AddWithValue("@maxID", _maxID);
                cmd.Parameters.AddWithValue("@refType", (int)refType);
                openConnection();
                // The connection is left open for the returned reader, and the caller must close
                // it after reading. A null return means the query failed and was logged.
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.bus_orderLog, subErrors.GeneralFunction, ex);
                return null;
            }
        }


        /// <summary>
        /// این متد تعداد رکوردهای بعد از یک شماره خاص برای یک نوع مشخص را باز می گرداند
        /// </summary>
        public int select_newLogRecordCount(int _maxID, refTypeEnum refType)
        {
            // Counts all matching rows without the per-refID grouping of select_newRecord. In the
            // example of rows 11, 12 and 13 above @maxID 10, it returns 3, not 2. Errors are
            // logged and give 0.
            try
            {
                string sql = @"
                                    
                                    select count(1) from orderLog
                                    where id > @maxID
                                    and refType = @refType
                                    and isnull(orderStatus ,0) > 0
                                    
                            ";



                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                cmd.Parameters.AddWithValue("@maxID", _maxID);
                cmd.Parameters.AddWithValue("@refType", (int)refType);
                openConnection();
            
                return (int)cmd.ExecuteScalar();
              
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.bus_orderLog, subErrors.GeneralFunction, ex);
                return 0;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Accepts only letters, digits, underscore, dot and square brackets, so names like o.refID
        /// or [refType] pass. With allowList true, commas and spaces are also allowed, so
        /// "o.entryDate, o.id" passes as an ORDER BY or GROUP BY list. Null or empty text is
        /// rejected.
        /// </summary>
        private static bool isSafeIdentifier(string text, bool allowList)
        {
            if (string.IsNullOrEmpty(text))
                return false;
            return Regex.IsMatch(text, allowList ? @"^[A-Za-z0-9_\.\[\], ]+$" : @"^[A-Za-z0-9_\.\[\]]+$");
        }

        /// <summary>
        /// Builds a query on orderLog joined with users, with an optional equality filter, ORDER BY
        /// and GROUP BY. An empty string skips a clause. If any given name fails isSafeIdentifier,
        /// it returns null without touching the database.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if ((columnName != "" && !isSafeIdentifier(columnName, false)) || (orderByColumn != "" && !isSafeIdentifier(orderByColumn, true)) || (groupByColumn != "" && !isSafeIdentifier(groupByColumn, true)))
                    return null;

                // WHERE 1=1 lets the optional filter always start with AND. For example,
                // columnName "o.refID" with orderByColumn "o.id" gives "... WHERE 1=1 AND
                // o.refID=@cn ORDER BY o.id". The value goes in as the @cn parameter, and only the
                // names are concatenated.
                string sql = "SELECT o.*,u.id AS userid,u.name AS username,u.userName AS useruserName,u.pass AS userpass,u.defaultSandoogh AS userdefaultSandoogh,u.changeSandoogh AS userchangeSandoogh,u.entryDate AS userentryDate,u.userType AS useruserType,u.description AS userdescription,u.isDelete AS userisDelete,u.accessGroupID AS useraccessGroupID,u.defaultAccountID AS userdefaultAccountID FROM orderLog AS o LEFT OUTER JOIN users AS u ON (o.userID=u.id) WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                if (columnName != "" )
                    cmd.Parameters.AddWithValue("@cn", value);

                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.bus_orderLog, subErrors.orderLog_selectRelToColumn, ex);
                return null;
            }
        }

        /// <summary>
        /// Adds a log row stamped with GlobalUserID and the server's current time. processID -1 and
        /// the default flowID -1 are stored as given. Errors are logged and rethrown, and the
        /// connection is closed in finally.
        /// </summary>
        public int insert(int _refID , refTypeEnum _refType,  orderStatusEnum _orderStatus , int _processID, string _description , bool _disableTrigger =false , int _flowID = -1)
        {
            try
            {
                string sql = "INSERT INTO orderLog (refID,refType,orderStatus,processID,description,userID,entryDate,flowID) VALUES (@refID,@refType,@orderStatus,@processID,@description,@userID,@entryDate,@flowID);";

                // Wraps the INSERT in one batch that disables orderLog_insert_syncID, inserts,
                // then re-enables it. The trigger is therefore skipped only for this statement.
                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER orderLog_insert_syncID ON orderLog;");
                    sql += " ENABLE TRIGGER orderLog_insert_syncID ON orderLog;";
                }

                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@orderStatus", (int)_orderStatus);
                cmd.Parameters.AddWithValue("@processID", _processID);
                cmd.Parameters.AddWithValue("@flowID", _flowID);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@userID", GlobalUserID);
                // The timestamp comes from a separate server round trip on the same connection
                // string rather than the client clock.
                cmd.Parameters.AddWithValue("@entryDate",dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                openConnection();

                object tempResult = cmd.ExecuteScalar();
                // A DBNull scalar yields -1; any other value is converted to int.
                return tempResult == DBNull.Value ? -1 : Convert.ToInt32(tempResult);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.bus_orderLog, subErrors.orderLog_insert_1, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites the six editable columns of one row by id and returns the affected row count:
        /// 0 when the id does not exist, 1 when it does. entryDate and flowID are not part of this
        /// statement.
        /// </summary>
        public int update(int _id,int _refID, refTypeEnum _refType, orderStatusEnum _orderStatus, int _processID  ,string _description  ,int _userID , bool _disableTrigger =false)
        {
            try
            {
                string sql = "UPDATE orderLog SET refID=@refID,refType=@refType,orderStatus=@orderStatus,processID=@processID,description=@description,userID=@userID WHERE id=@id;";

                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER orderLog_update_syncID ON orderLog;");
                    sql += " ENABLE TRIGGER orderLog_update_syncID ON orderLog;";
                }

                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@orderStatus", (int)_orderStatus);
                cmd.Parameters.AddWithValue("@processID", _processID);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@userID", _userID);

                openConnection();

                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.bus_orderLog, subErrors.orderLog_update_1, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Moves all log rows of one reference to a new refID, for example repointing every row of
        /// refID 5 and a given type to refID 8. It returns how many rows moved.
        /// </summary>
        public int updateRefs(int _refID, refTypeEnum _refType, int _newRefID, bool _disableTrigger = false)
        {
            try
            {
                string sql = "UPDATE orderLog SET refID=@newRefID WHERE refID=@refID AND refType=@refType;";

                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER orderLog_update_syncID ON orderLog;");
                    sql += " ENABLE TRIGGER orderLog_update_syncID ON orderLog;";
                }

                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@newRefID", _newRefID);

                openConnection();

                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.bus_orderLog, subErrors.orderLog_updateRefs, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Updates a single column of one row and stamps modifyDate. It returns -1 when the column
        /// is not an orderLog column or when the update fails, and otherwise returns the affected
        /// row count.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // The column name must equal, ignoring case, one of the orderLogEnum member names
                // before it is concatenated into the SQL text. A null columnName throws here and
                // is caught, giving -1.
                if (Enum.GetNames(typeof(orderLogEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                string sql = "UPDATE orderLog SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";

                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                openConnection();

                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.bus_orderLog, subErrors.orderLog_updateColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true only if a row with this id was removed. The optional trigger wrapping works
        /// as in insert but uses the delete trigger.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string sql = "DELETE FROM orderLog WHERE id=@id;";

                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER orderLog_delete_syncID ON orderLog;");
                    sql += " ENABLE TRIGGER orderLog_delete_syncID ON orderLog;";
                }

                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();

                return cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.bus_orderLog, subErrors.orderLog_delete, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose named column equals value. A name failing isSafeIdentifier, or
        /// any database error, gives false instead of throwing.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!isSafeIdentifier(columnName, false))
                    return false;

                string sql = "DELETE FROM orderLog WHERE " + columnName + "=@cn";

                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();

                return cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.bus_orderLog, subErrors.orderLog_deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes all log rows for one reference and returns false when none existed.
        /// </summary>
        public bool deleteByRef(int _refID, refTypeEnum _refType, bool _disableTrigger = false)
        {
            try
            {
                string sql = "DELETE FROM orderLog WHERE refID=@refID AND refType=@refType;";

                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER orderLog_delete_syncID ON orderLog;");
                    sql += " ENABLE TRIGGER orderLog_delete_syncID ON orderLog;";
                }

                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);

                openConnection();

                return cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.bus_orderLog, subErrors.orderLog_delete, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Records a status change for an order or item using a new instance on default settings.
        /// processID is -1, the trigger stays enabled, and flowID takes insert's default of -1.
        /// </summary>
        public static void insertOrderLog(int ID, refTypeEnum rte, orderStatusEnum ose){
            try
            {
                orderLogClass o = new orderLogClass();

                // The description is one of two Persian words, chosen by whether rte is
                // CustomerOrder. It is followed by the ID and the title from
                // orderStatusEnumManager, joined by fixed Persian phrases.
                o.insert(ID, rte, ose, -1, (rte == refTypeEnum.CustomerOrder ? "سفارش" : "آیتم") + " به شماره " + ID.ToString() + " در وضعیت " + orderStatusEnumManager.GetOrderStatusTitle(ose) + " قرار گرفت",false);

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.bus_orderLog, subErrors.orderLog_insert_1, ex);
                throw ex;
            }
            


        }


        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public int REF_ID
        {
            get { return this.refID; }
            set { this.refID = value; }
        }

        public refTypeEnum REF_TYPE
        {
            get { return this.refType; }
            set { this.refType = value; }
        }

        /// <summary>
        /// Builds a fresh refTypeEnumManager list on each read and looks up the label. It gives an
        /// empty string if the type is not in that list.
        /// </summary>
        public string REF_TYPE_STRING
        {
            get {

                refTypeEnumManager refff = new refTypeEnumManager();
                return refff.getName(REF_TYPE, refff.getList());

            }
           
        }

        public orderStatusEnum ORDER_STATUS
        {
            get { return this.orderStatus; }
            set { this.orderStatus = value; }
        }

        public string ORDER_STATUS_STRING
        {
            get { return orderStatusEnumManager.GetOrderStatusTitle(ORDER_STATUS); }
        }

        public int PROCESS_ID
        {
            get { return this.processID; }
            set { this.processID = value; }
        }

        public int FLOW_ID
        {
            get { return this.flowID; }
            set { this.flowID = value; }
        }

        public int PRIORITY
        {
            get { return this.priority; }
            set { this.priority = value; }
        }
       

        public string DESCRIPTION
        {
            get { return this.description; }
            set { this.description = value; }
        }

        public string ProcessName
        {
            get { return this.processName; }
            set { this.processName = value; }
        }

        public string FlowName
        {
            get { return flowName; }
            set { flowName = value; }
        }

        public string ProcessColor
        {
            get { return this.processColor; }
            set { this.processColor = value; }
        }
        /// <summary>
        /// Reads and writes the same flowID field as FLOW_ID.
        /// </summary>
        public int FlowID{
            get { return this.flowID; }
            set { this.flowID = value; }
        }

        public int USER_ID
        {
            get { return this.userID; }
            set { this.userID = value; }
        }

        public usersClass USER
        {
            get { return this.user; }
            set { this.user = value; }
        }

        /// <summary>
        /// Comes from the embedded user object, so it only has a value after InitializeVariables
        /// has filled that user from a joined row.
        /// </summary>
        public string USER_NAME
        {
            get { return this.user.NAME; }
        }

        public DateTime ENTRY_DATE
        {
            get { return this.entryDate; }
            set { this.entryDate = value; }
        }

        public string FA_ENTRY_DATE
        {
            // Passes ENTRY_DATE to toolsSpace.tools.miladiToShamsiString with the flags false and
            // true, and returns its string.
            get { return toolsSpace.tools.miladiToShamsiString(this.ENTRY_DATE, false, true); }
        }
    }
}
