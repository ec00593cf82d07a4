/*
 * Maps rows of the processes table onto this object and runs that table's SQL: reads, inserts,
 * updates, deletes and priority lookups. Queries run on the inherited connection con; most methods
 * open it themselves and close it in finally, while selectRelToColumn and SelectProcessByUserID
 * hand back an open reader and leave closing to the caller. Reads go through InitializeVariables,
 * which copies one reader row into the instance fields. So the priority lookups get their answer
 * by loading a row into an object and returning its priority field. The user-scoped variants first
 * load the user's access group and then query either all processes or only those linked to that
 * group through accessGroupProcess.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using System.Transactions;
using Newtonsoft.Json;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarBT.BUS
{
    [Serializable()]
    public class processesClass : mainDataBase
    {
        /// <summary>
        /// Row key. InitializeVariables sets it to -1 when the reader has no rows, so -1 here means
        /// the last lookup matched nothing.
        /// </summary>
        private int id;
        private string name;
        private string description;
        /// <summary>
        /// Ordering key of the process. The next, previous, min and max lookups walk processes by
        /// this value, and it becomes 0 after a lookup that matched no row.
        /// </summary>
        private int priority;
        private int userID;
        /// <summary>
        /// Soft-delete flag. The user-scoped queries skip rows where it is set, insert always
        /// writes false, and delete removes the row outright instead of setting it.
        /// </summary>
        private bool isDelete;
        /// <summary>
        /// HTML-style colour text, parsed on demand by REAL_COLOR.
        /// </summary>
        private string color;
        private string sms;
        private bool questionSMS;
        private bool activeSMS;
        private bool questionEmail;
        private bool activeEmail;
        /// <summary>
        /// Written by insert but not by update, so after creation only updateColumn can change it.
        /// </summary>
        private bool defaultSendAlert;
        private int defaultDelay;

        /// <summary>
        /// Leaves con as mainDataBase sets it up; getList and the user-scoped helpers assign con
        /// afterwards when they need a shared connection.
        /// </summary>
        public processesClass() { }

        public processesClass(string _connectionString)
        {
            con.ConnectionString = _connectionString;
        }

        /// <summary>
        /// With isSingle true it advances the reader to the first row itself; getList passes false
        /// because its own while loop has already called Read. Each column is looked up by the name
        /// of the matching processesEnum member, so those enum names must match the table's column
        /// names. Returns true when a row was copied. Errors are logged and thrown again.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle) sdr.Read();

                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, processesEnum.id.ToString(), -1);
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, processesEnum.name.ToString(), -1);
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, processesEnum.description.ToString(), -1);
                    priority = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, processesEnum.priority.ToString(), -1);
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, processesEnum.userID.ToString(), -1);
                    isDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, processesEnum.isDelete.ToString(), -1);
                    color = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, processesEnum.color.ToString(), -1);
                    sms = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, processesEnum.sms.ToString(), -1);
                    questionSMS = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, processesEnum.questionSMS.ToString(), -1);
                    activeSMS = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, processesEnum.activeSMS.ToString(), -1);
                    questionEmail = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, processesEnum.questionEmail.ToString(), -1);
                    activeEmail = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, processesEnum.activeEmail.ToString(), -1);
                    defaultSendAlert = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, processesEnum.defaultSendAlert.ToString(), -1);
                    defaultDelay = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, processesEnum.defaultDelay.ToString(), -1);
                    return true;
                }
                else
                {
                    // Only id, name and priority are reset, and every other field keeps its
                    // earlier value. Callers such as getMaxPriority read priority, so an empty
                    // result gives them 0.
                    id = -1;
                    name = "[نامعین]";
                    priority = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.processes, subErrors.InitializeVariables, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Builds an instance from values already in hand without touching the database; con is
        /// left as the base class sets it.
        /// </summary>
        public processesClass(int _id, string _name, string _description, int _priority,
             int _userID, bool _isDelete, string _color, string _sms, bool _questionSMS,
             bool _activeSMS, bool _questionEmail, bool _activeEmail, bool _defaultSendAlert, int _defaultDelay)
        {

            id = _id;
            name = _name;
            description = _description;
            priority = _priority;
            userID = _userID;
            isDelete = _isDelete;
            color = _color;
            sms = _sms;
            questionSMS = _questionSMS;
            activeSMS = _activeSMS;
            questionEmail = _questionEmail;
            activeEmail = _activeEmail;
            defaultSendAlert = _defaultSendAlert;
            defaultDelay = _defaultDelay;
        }

        /// <summary>
        /// Builds one processesClass per reader row until Read returns false. An empty reader gives
        /// an empty list, not null.
        /// </summary>
        public List<processesClass> getList(SqlDataReader sdr)
        {
            List<processesClass> lstType = new List<processesClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        processesClass processesC = new processesClass();
                        // Each item shares this instance's connection so it can run further
                        // queries on the same con.
                        processesC.con = con;
                        processesC.InitializeVariables(sdr, false);

                        lstType.Add(processesC);
                    }
                }

                return lstType;
            }
            catch (Exception ex)
            {
                // Failures are logged and the rows gathered so far are returned, so the caller can
                // receive a partial list without an exception.
                ErrorHandler.writeError(classEnum.processes, subErrors.getList, ex);
                return lstType;
            }
        }

        /// <summary>
        /// Copies every data field from another instance; con is not copied, so this object keeps
        /// its own connection.
        /// </summary>
        public void init(processesClass processesC)
        {
            id = processesC.id;
            name = processesC.name;
            description = processesC.description;
            priority = processesC.priority;
            userID = processesC.userID;
            isDelete = processesC.isDelete;
            color = processesC.color;
            sms = processesC.sms;
            questionSMS = processesC.questionSMS;
            activeSMS = processesC.activeSMS;
            questionEmail = processesC.questionEmail;
            activeEmail = processesC.activeEmail;
            defaultSendAlert = processesC.defaultSendAlert;
            defaultDelay = processesC.defaultDelay;
        }

        /// <summary>
        /// Loads the row with the given id into this instance and returns true, or returns false
        /// with id -1 and priority 0 when no row has that id.
        /// </summary>
        public bool select(int _id, bool _dontClose = false)
        {
            try
            {
                String sqlCommand = "SELECT * FROM processes WHERE id=@id";
                SqlCommand dbCommand = GetSqlCommand(sqlCommand, System.Data.CommandType.Text);
                dbCommand.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = dbCommand.ExecuteReader();
                return InitializeVariables(sdr, true);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.processes, subErrors.select, ex);
                throw ex;
            }
            finally
            {
                // With _dontClose the connection stays open for a caller that goes on using the
                // same con afterwards.
                if (!_dontClose)
                    closeConnection();
            }
        }

        /// <summary>
        /// Accepts a comma-separated list in which each entry is a processesEnum name, optionally
        /// followed by ASC or DESC, compared without regard to case. Example: "priority DESC, name"
        /// splits into "priority DESC" and " name", both pass, and the result is true. "priority
        /// DROP" fails the direction check, and "name x y" has three words, so both give false. An
        /// empty or null list gives false.
        /// </summary>
        private static bool isSafeColumnList(string columns)
        {
            if (string.IsNullOrEmpty(columns))
                return false;

            string[] columnNames = Enum.GetNames(typeof(processesEnum));
            foreach (string part in columns.Split(','))
            {
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words.Length > 2)
                    return false;
                // The first word must equal one of the enum member names, ignoring case.
                if (!columnNames.Any((f) => f.ToLower() == words[0].ToLower()))
                    return false;
                if (words.Length == 2 && words[1].ToUpper() != "ASC" && words[1].ToUpper() != "DESC")
                    return false;
            }
            return true;
        }

        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if ((columnName != "" && !isSafeColumnList(columnName)) ||
                    (orderByColumn != "" && !isSafeColumnList(orderByColumn)) ||
                    (groupByColumn != "" && !isSafeColumnList(groupByColumn)))
                    return null;

                String sqlCommand = "SELECT * FROM processes WHERE 1=1 " +
                    ((columnName != "") ? " AND " + columnName + "=@cn " : "") +
                    ((orderByColumn != "") ? " ORDER BY " + orderByColumn + " " : "") +
                    ((groupByColumn != "") ? " GROUP BY " + groupByColumn + " " : "");

                SqlCommand dbCommand = GetSqlCommand(sqlCommand, System.Data.CommandType.Text);
                if (columnName != "")
                    dbCommand.Parameters.AddWithValue("@cn", value);

                return dbCommand.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.processes, subErrors.selectRelToColumn, ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the non-deleted processes that the user's access group may use, lowest priority
        /// first. The nested subqueries go from the user id to its accessGroupID and then to the
        /// processIDs in accessGroupProcess. The command is built straight on con and the
        /// connection is not opened here, so con must already be open. The reader is returned open,
        /// and errors are rethrown with their original stack trace.
        /// </summary>
        public SqlDataReader SelectProcessByUserID(int _userID)
        {
            try
            {
                String sqlCommand = "select * from processes where isDelete = 0 AND id in \n" +
                    "(select processID from accessGroupProcess where accessGroupID = \n" +
                    "(select users.accessGroupID from users where users.id = @userID)) ORDER BY priority ASC";
                SqlCommand dbCommand = new SqlCommand(sqlCommand, con);
                dbCommand.Parameters.Add("@userID", SqlDbType.Int).Value = _userID;

                return dbCommand.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.processes, subErrors.SelectProcessByUserID, ex);
                throw;
            }
        }

        /// <summary>
        /// Inserts one process and returns the new row's id, or -1 when the identity query yields
        /// NULL. Passing _id lets the caller choose the id, and _disableTrigger turns the insert
        /// sync trigger off around the statement. Errors are logged and rethrown; the connection is
        /// closed in every case.
        /// </summary>
        public int insert(string _name, string _description, int _priority, string _color, string _sms, bool _questionSMS,
                bool _activeSMS, bool _questionEmail, bool _activeEmail, bool _defaultSendAlert, int _defaultDelay, int _id = -1, bool _disableTrigger = false)
        {
            try
            {
                // An explicit _id is written into the SQL text as a number rather than as a
                // parameter. Example: with _id 7 and _disableTrigger set, the batch becomes
                // DISABLE TRIGGER; SET IDENTITY_INSERT ON; INSERT ... VALUES (7,@name,...); SET
                // IDENTITY_INSERT OFF; ENABLE TRIGGER; SELECT SCOPE_IDENTITY().
                String sqlCommand = "INSERT INTO processes (" +
                    ((_id != -1) ? "id," : "") +
                    "name,description,priority,userID,isDelete,color,sms,questionSMS,activeSMS,questionEmail,activeEmail,defaultSendAlert, defaultDelay) VALUES (" +
                        ((_id != -1) ? _id + "," : "") +
                        "@name,@description,@priority,@userID,@isDelete,@color,@sms,@questionSMS,@activeSMS,@questionEmail,@activeEmail,@defaultSendAlert, @defaultDelay);";

                if (_id != -1)
                {
                    // SQL Server refuses an explicit value for an identity column unless
                    // IDENTITY_INSERT is on for the table, so the INSERT is wrapped in ON and OFF.
                    sqlCommand = sqlCommand.Insert(0, " SET IDENTITY_INSERT processes ON;");
                    sqlCommand += " SET IDENTITY_INSERT processes OFF;";
                }

                if (_disableTrigger)
                {
                    sqlCommand = sqlCommand.Insert(0, " DISABLE TRIGGER processes_insert_syncID ON processes;");
                    sqlCommand += " ENABLE TRIGGER processes_insert_syncID ON processes;";
                }

                sqlCommand += " SELECT SCOPE_IDENTITY();";

                SqlCommand dbCommand = GetSqlCommand(sqlCommand, System.Data.CommandType.Text);
                dbCommand.Parameters.AddWithValue("@name", _name);
                dbCommand.Parameters.AddWithValue("@description", _description);
                dbCommand.Parameters.AddWithValue("@priority", _priority);
                // The owner comes from mainDataBase.GlobalUserID rather than from a parameter, and
                // a new process always starts with isDelete false.
                dbCommand.Parameters.AddWithValue("@userID", mainDataBase.GlobalUserID);
                dbCommand.Parameters.AddWithValue("@isDelete", false);
                dbCommand.Parameters.AddWithValue("@color", _color);
                dbCommand.Parameters.AddWithValue("@sms", _sms);
                dbCommand.Parameters.AddWithValue("@questionSMS", _questionSMS);
                dbCommand.Parameters.AddWithValue("@activeSMS", _activeSMS);
                dbCommand.Parameters.AddWithValue("@questionEmail", _questionEmail);
                dbCommand.Parameters.AddWithValue("@activeEmail", _activeEmail);
                dbCommand.Parameters.AddWithValue("@defaultSendAlert", _defaultSendAlert);
                dbCommand.Parameters.AddWithValue("@defaultDelay", _defaultDelay);


                openConnection();

                // ExecuteScalar returns the SCOPE_IDENTITY value from the last statement of the
                // batch; a NULL becomes -1 below.
                object result = dbCommand.ExecuteScalar();
                int id = (result == DBNull.Value ? -1 : Convert.ToInt32(result));
                return id;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.processes, subErrors.insert, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Rewrites the name, description, colour, SMS and email settings and defaultDelay of one
        /// row. Priority, userID, isDelete and defaultSendAlert are left untouched. Returns the
        /// number of rows changed, which is 0 when no row has that id. Errors are logged and
        /// rethrown.
        /// </summary>
        public int update(int _id, string _name, string _description, string _color, string _sms, bool _questionSMS,
                bool _activeSMS, bool _questionEmail, bool _activeEmail, int _defaultDelay, bool _disableTrigger = false)
        {
            try
            {
                String sqlCommand = "UPDATE processes SET name=@name," +
                                        "description=@description," +
                                        "color=@color," +
                                        "sms=@sms," +
                                        "questionSMS=@questionSMS," +
                                        "activeSMS=@activeSMS," +
                                        "questionEmail=@questionEmail," +
                                        "activeEmail=@activeEmail," +
                                        "defaultDelay=@defaultDelay WHERE id=@id;";
                // The disable and enable statements are placed in the same batch around the
                // UPDATE, so the update sync trigger is switched off only around this statement.
                if (_disableTrigger)
                {
                    sqlCommand = sqlCommand.Insert(0, " DISABLE TRIGGER processes_update_syncID ON processes;");
                    sqlCommand += " ENABLE TRIGGER processes_update_syncID ON processes;";
                }

                SqlCommand dbCommand = GetSqlCommand(sqlCommand, System.Data.CommandType.Text);
                dbCommand.Parameters.AddWithValue("@id", _id);
                dbCommand.Parameters.AddWithValue("@name", _name);
                dbCommand.Parameters.AddWithValue("@description", _description);
                dbCommand.Parameters.AddWithValue("@color", _color);
                dbCommand.Parameters.AddWithValue("@sms", _sms);
                dbCommand.Parameters.AddWithValue("@questionSMS", _questionSMS);
                dbCommand.Parameters.AddWithValue("@activeSMS", _activeSMS);
                dbCommand.Parameters.AddWithValue("@questionEmail", _questionEmail);
                dbCommand.Parameters.AddWithValue("@activeEmail", _activeEmail);
                dbCommand.Parameters.AddWithValue("@defaultDelay", _defaultDelay);

                openConnection();

                return dbCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.processes, subErrors.update, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                if (processesEnum.GetNames(typeof(processesEnum)).First<string>((f) => (f.ToLower() == columnName.ToLower())) == null)
                    return -1;

                String sqlCommand = "UPDATE processes SET " + columnName + "=@cn WHERE id=@id;";
                if (_disableTrigger)
                {
                    sqlCommand = sqlCommand.Insert(0, " DISABLE TRIGGER processes_update_syncID ON processes;");
                    sqlCommand += " ENABLE TRIGGER processes_update_syncID ON processes;";
                }

                SqlCommand dbCommand = GetSqlCommand(sqlCommand, System.Data.CommandType.Text);
                dbCommand.Parameters.AddWithValue("@id", _id);
                dbCommand.Parameters.AddWithValue("@cn", value);

                openConnection();

                return dbCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.processes, subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes the row itself rather than setting isDelete. Returns true only when a row was
        /// actually deleted, and rethrows errors after logging them.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                String sqlCommand = "DELETE FROM processes WHERE id=@id;";
                if (_disableTrigger)
                {
                    sqlCommand = sqlCommand.Insert(0, " DISABLE TRIGGER processes_delete_syncID ON processes;");
                    sqlCommand += " ENABLE TRIGGER processes_delete_syncID ON processes;";
                }

                SqlCommand dbCommand = GetSqlCommand(sqlCommand, System.Data.CommandType.Text);
                dbCommand.Parameters.AddWithValue("@id", _id);

                openConnection();
                return dbCommand.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.processes, subErrors.delete, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose given column equals the value. A column name rejected by
        /// isSafeColumnList returns false without running SQL, and errors are logged and also give
        /// false. Returns true when at least one row was removed.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!isSafeColumnList(columnName))
                    return false;

                String sqlCommand = "DELETE FROM processes WHERE " + columnName + "=@cn";

                SqlCommand dbCommand = GetSqlCommand(sqlCommand, System.Data.CommandType.Text);
                dbCommand.Parameters.AddWithValue("@cn", value);

                openConnection();
                return dbCommand.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.processes, subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Loads the highest-priority row, deleted ones included, into this instance and returns
        /// its priority; this overwrites the object's fields. An empty table gives 0.
        /// </summary>
        public int getMaxPriority()
        {
            try
            {
                String sqlCommand = "SELECT TOP (1) * FROM processes ORDER BY priority DESC";

                SqlCommand dbCommand = GetSqlCommand(sqlCommand, System.Data.CommandType.Text);

                openConnection();
                SqlDataReader sdr = dbCommand.ExecuteReader();
                InitializeVariables(sdr);

                return priority;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.processes, subErrors.getMaxPriority, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Same lookup as getMaxPriority, but limited to non-deleted processes in the user's access
        /// group. Returns 0 when the group has none.
        /// </summary>
        public int getMaxPriorityByUserID(int _userID)
        {
            try
            {
                String sqlCommand = "SELECT TOP (1) * FROM processes WHERE isDelete=0 AND id in \n" +
                    "(select processID from accessGroupProcess where accessGroupID =\n" +
                    "(select users.accessGroupID from users where users.id = @userID)) ORDER BY priority DESC";

                SqlCommand dbCommand = GetSqlCommand(sqlCommand, System.Data.CommandType.Text);
                dbCommand.Parameters.Add("@userID", SqlDbType.Int).Value = _userID;
                openConnection();
                SqlDataReader sdr = dbCommand.ExecuteReader();
                InitializeVariables(sdr);

                return priority;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.processes, subErrors.getMaxPriorityByUserID, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// isNext picks the nearest higher priority (greater than, ascending order); otherwise it
        /// picks the nearest lower one (less than, descending order). Example: with priorities 1, 3
        /// and 5 and _curPriority 3, next gives 5 and previous gives 1. From 5, next finds no row
        /// and returns 0. A _userID other than -1 adds the access-group filter; deleted rows are
        /// always skipped.
        /// </summary>
        public int getNextPrevPriority(int _curPriority, bool isNext, int _userID = -1)
        {
            try
            {
                string sqlCommand = "SELECT TOP (1) * FROM processes WHERE priority " + ((isNext) ? " > " : " < ") + " @curP AND isDelete=0 " +
                    ((_userID != -1) ? " AND id in \n" +
                    "(select processID from accessGroupProcess where accessGroupID =\n" +
                    "(select users.accessGroupID from users where users.id = @userID))" : "") +
                    " ORDER BY priority " + ((isNext) ? " ASC " : " DESC ");

                SqlCommand dbCommand = GetSqlCommand(sqlCommand, System.Data.CommandType.Text);
                if (_userID != -1)
                    dbCommand.Parameters.Add("@userID", SqlDbType.Int).Value = _userID;

                dbCommand.Parameters.Add("@curP", SqlDbType.Int).Value = _curPriority;

                openConnection();
                SqlDataReader sdr = dbCommand.ExecuteReader();
                InitializeVariables(sdr);

                return priority;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.processes, subErrors.getMaxPriorityByUserID, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Chooses the scope from the user's access group. SendToAll searches all processes,
        /// SendJustItsProcesses searches only the group's processes, and any other type returns -1.
        /// The search runs on a fresh instance, so this object's fields stay unchanged.
        /// </summary>
        public int getNextPriority(int _curPriority, int _userID)
        {
            try
            {
                accessGroupClass itsAccessGroup = new accessGroupClass();
                itsAccessGroup.con = con;
                itsAccessGroup.selectByUserID(_userID, false);
                processesClass itsProcess = new processesClass();

                if (itsAccessGroup.SEND_ORDER_PROCESS_TYPE == SendOrderProcessTypeEnum.SendToAll)
                    return itsProcess.getNextPrevPriority(_curPriority, true);
                else if (itsAccessGroup.SEND_ORDER_PROCESS_TYPE == SendOrderProcessTypeEnum.SendJustItsProcesses)
                    return itsProcess.getNextPrevPriority(_curPriority, true, _userID);
                else
                    return -1;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.processes, subErrors.getNextPriority, ex);
                throw;
            }
        }

        /// <summary>
        /// Mirror of getNextPriority that searches for the nearest lower priority instead.
        /// </summary>
        public int getPrevPriority(int _curPriority, int _userID)
        {
            try
            {
                accessGroupClass itsAccessGroup = new accessGroupClass();
                itsAccessGroup.con = con;
                itsAccessGroup.selectByUserID(_userID, false);
                processesClass itsProcess = new processesClass();

                if (itsAccessGroup.SEND_ORDER_PROCESS_TYPE == SendOrderProcessTypeEnum.SendToAll)
                    return itsProcess.getNextPrevPriority(_curPriority, false);
                else if (itsAccessGroup.SEND_ORDER_PROCESS_TYPE == SendOrderProcessTypeEnum.SendJustItsProcesses)
                    return itsProcess.getNextPrevPriority(_curPriority, false, _userID);
                else
                    return -1;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.processes, subErrors.getPrevPriority, ex);
                throw;
            }
        }

        /// <summary>
        /// Loads the user's lowest-priority non-deleted process into this instance and returns its
        /// priority, or 0 when the group has none.
        /// </summary>
        public int getMinPriorityByUserID(int _userID)
        {
            try
            {
                String sqlCommand = "SELECT TOP (1) * FROM processes WHERE isDelete=0 AND id in \n" +
                    "(select processID from accessGroupProcess where accessGroupID =\n" +
                    "(select users.accessGroupID from users where users.id = @userID)) ORDER BY priority ASC";

                SqlCommand dbCommand = GetSqlCommand(sqlCommand, System.Data.CommandType.Text);
                dbCommand.Parameters.Add("@userID", SqlDbType.Int).Value = _userID;
                openConnection();
                SqlDataReader sdr = dbCommand.ExecuteReader();
                InitializeVariables(sdr);

                return priority;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.processes, subErrors.getMinPriorityByUserID, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Picks between the unscoped maximum and the access-group maximum in the same way
        /// getNextPriority picks its scope. Any other send-order type returns -1.
        /// </summary>
        public int getMaxPriority(int _userID)
        {
            try
            {
                accessGroupClass itsAccessGroup = new accessGroupClass();
                itsAccessGroup.con = con;
                itsAccessGroup.selectByUserID(_userID, false);
                processesClass itsProcess = new processesClass();

                if (itsAccessGroup.SEND_ORDER_PROCESS_TYPE == SendOrderProcessTypeEnum.SendToAll)
                    return itsProcess.getMaxPriority();
                else if (itsAccessGroup.SEND_ORDER_PROCESS_TYPE == SendOrderProcessTypeEnum.SendJustItsProcesses)
                    return itsProcess.getMaxPriorityByUserID(_userID);
                else
                    return -1;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.processes, subErrors.getMaxPriority, ex);
                throw ex;
            }
        }

        public int getMinPriority(int _userID)
        {
            try
            {
                accessGroupClass itsAccessGroup = new accessGroupClass();
                itsAccessGroup.con = con;
                itsAccessGroup.selectByUserID(_userID, false);

                // SendToAll returns the constant 1 without querying, unlike the access-group
                // branch, which reads the actual lowest priority.
                if (itsAccessGroup.SEND_ORDER_PROCESS_TYPE == SendOrderProcessTypeEnum.SendToAll)
                    return 1;
                else if (itsAccessGroup.SEND_ORDER_PROCESS_TYPE == SendOrderProcessTypeEnum.SendJustItsProcesses)
                    return getMinPriorityByUserID(_userID);
                else
                    return -1;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.processes, subErrors.getMinPriority, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Loads the process whose priority is exactly one above (isNext) or one below the priority
        /// of process _processID. Example: if process 12 has priority 4, isNext finds the row with
        /// priority 5. A gap in the numbering, or an unknown id, gives no row and returns false
        /// with id -1. If several rows share the target priority, only the first one read is
        /// loaded. Errors are logged and give false.
        /// </summary>
        public bool getNextOrPrevPhase(int _processID, bool isNext)
        {
            try
            {
                String sqlCommand = "select * from processes where priority = (SELECT priority " + ((isNext) ? "+" : "-") + " 1 from processes where priority = (select priority from processes where id = " + _processID + "))";

                SqlCommand dbCommand = GetSqlCommand(sqlCommand, System.Data.CommandType.Text);
                openConnection();
                SqlDataReader sdr = dbCommand.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.processes, subErrors.getNextOrPrevPhase, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        public int ID { get { return this.id; } set { this.id = value; } }
        public string NAME { get { return this.name; } set { this.name = value; } }
        public string DESCRIPTION { get { return this.description; } set { this.description = value; } }
        public int PRIORITY { get { return this.priority; } set { this.priority = value; } }
        public int USER_ID { get { return this.userID; } set { this.userID = value; } }
        public bool IS_DELETE { get { return this.isDelete; } set { this.isDelete = value; } }
        public string COLOR { get { return this.color; } set { this.color = value; } }
        /// <summary>
        /// Parses the stored colour text with ColorTranslator.FromHtml each time it is read; for
        /// example "#FF0000" yields red.
        /// </summary>
        public Color REAL_COLOR { get { return ColorTranslator.FromHtml(this.COLOR); } }
        public string SMS { get { return this.sms; } set { this.sms = value; } }
        public bool QUESTION_SMS { get { return this.questionSMS; } set { this.questionSMS = value; } }
        public bool ACTIVE_SMS { get { return this.activeSMS; } set { this.activeSMS = value; } }
        public bool DefaultSendAlert { get { return this.defaultSendAlert; } set { this.defaultSendAlert = value; } }
        public bool QUESTION_EMAIL { get { return this.questionEmail; } set { this.questionEmail = value; } }
        public bool ACTIVE_EMAIL { get { return this.activeEmail; } set { this.activeEmail = value; } }
        public int DefaultDelay { get { return this.defaultDelay; } set { this.defaultDelay = value; } }
    }
}
