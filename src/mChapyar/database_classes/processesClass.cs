/*
 * Represents one row of the processes table and wraps the SQL that reads, creates, changes and
 * removes such rows, plus queries that walk the rows in priority order. Reads funnel through
 * InitializeVariables, which fills this instance from a reader and, when nothing is found, sets id
 * to -1 and priority to 0, so the priority helpers return 0 for an empty result. Several helpers
 * first load the user's access group through accessGroupClass on the shared connection, then
 * search either all processes or only those linked to that group through accessGroupProcess and
 * users. Insert, update and delete can wrap their statement in trigger disable and enable
 * commands. Most write methods log and rethrow; selectRelToColumn, updateColumn, deleteRelToColumn
 * and getNextOrPrevPhase log and return a neutral value instead.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    [Serializable]
    public class processesClass : mainDataBase
    {
        #region MyProperties

        private int id;
        private string name;
        private string description;
        /// <summary>
        /// Position in the ordering used by the next, previous, minimum and maximum helpers; the
        /// neighbour queries compare it with &lt; and &gt;.
        /// </summary>
        private int priority;
        /// <summary>
        /// insert fills this column from the application's saved settings, not from a method
        /// argument.
        /// </summary>
        private int userID;
        /// <summary>
        /// Rows with this flag set are skipped by the per-user and neighbour queries, but not by
        /// select or getMaxPriority.
        /// </summary>
        private bool isDelete;
        /// <summary>
        /// Colour text that REAL_COLOR parses through ColorTranslator.FromHtml.
        /// </summary>
        private string color;

        //sms
        private string sms;
        /// <summary>
        /// The SMS and email values are only stored and loaded here; nothing in this class acts on
        /// them.
        /// </summary>
        private bool questionSMS;
        private bool activeSMS;

        //email
        private bool questionEmail;
        private bool activeEmail;
        #endregion

        #region Constructor
        public processesClass()
        {

        }
        /// <summary>
        /// Points the inherited connection at the given connection string before any query runs.
        /// </summary>
        public processesClass(string _connectionString)
        {
            con.ConnectionString = _connectionString;
        }

        /// <summary>
        /// Fills every field from the current reader row. With isSingle true it reads the first row
        /// itself; getList passes false because its loop has already called Read. When the reader
        /// has no rows it sets id to -1, name to a fixed placeholder and priority to 0, leaves the
        /// other fields as they were and returns false; errors are logged and rethrown.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    //----------
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, processesEnum.id.ToString());
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, processesEnum.name.ToString());
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, processesEnum.description.ToString());
                    priority = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, processesEnum.priority.ToString());
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, processesEnum.userID.ToString());
                    isDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, processesEnum.isDelete.ToString());
                    color = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, processesEnum.color.ToString());
                    sms = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, processesEnum.sms.ToString());
                    questionSMS = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, processesEnum.questionSMS.ToString());
                    activeSMS = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, processesEnum.activeSMS.ToString());
                    questionEmail = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, processesEnum.questionEmail.ToString());
                    activeEmail = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, processesEnum.activeEmail.ToString());
                    return true;
                }
                else
                {
                    // The priority helpers return these defaults on an empty result;
                    // getMaxPriority on an empty table returns 0.
                    id = -1;
                    name = "[نامعین]";
                    priority = 0;
                    return false;
                }
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.processesClass, subErrors.initializeVariables, e);
                throw e;
            }
        }

        /// <summary>
        /// Builds a process in memory only; nothing is written until insert is called.
        /// </summary>
        public processesClass(int _id, string _name, string _description, int _priority,
            int _userID, bool _isDelete, string _color, string _sms, bool _questionSMS, bool _activeSMS,
            bool _questionEmail, bool _activeEmail)
        {
            //-----------------------
            id = _id;
            name = _name;
            description = _description;
            priority = _priority;
            userID = _userID;
            isDelete = _isDelete;
            color = _color;

            //sms
            sms = _sms;
            questionSMS = _questionSMS;
            activeSMS = _activeSMS;
            //email
            questionEmail = _questionEmail;
            activeEmail = _activeEmail;
        }
        #endregion
        #region Method
        /// <summary>
        /// Turns each remaining row into its own instance sharing this connection. A read error
        /// partway through is logged and the rows collected so far are returned.
        /// </summary>
        public List<processesClass> getList(SqlDataReader sdr)
        {
            List<processesClass> lstTmp = new List<processesClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        processesClass tmp = new processesClass();
                        tmp.con = con;
                        tmp.InitializeVariables(sdr, false);
                        //-------------------------------------
                        lstTmp.Add(tmp);
                    }
                }
                return lstTmp;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.processesClass, subErrors.getList, e, true);
                return lstTmp;
            }
        }

        /// <summary>
        /// Copies all data fields from another instance; the connection is not copied.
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
        }

        /// <summary>
        /// Loads the process with the given id into this instance and returns whether it exists.
        /// When _dontClose is true the finally block skips closeConnection, so the connection stays
        /// open for the caller's next command.
        /// </summary>
        public bool select(int _id, bool _dontClose = false)
        {
            try
            {
                string cmdStr = "SELECT * FROM processes WHERE id=@id";

                var cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@id", _id);
                //--------------------------------
                openConnection();
                var reader = cmd.ExecuteReader();
                return InitializeVariables(reader);
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.processesClass, subErrors.selectWithUniqueColumn, e);
                throw e;
            }
            finally
            {
                if (!_dontClose)
                    closeConnection();
            }
        }

        /// <summary>
        /// Returns an open reader over processes, optionally filtered on one column whose name must
        /// match a processesEnum name ignoring case; otherwise null is returned. WHERE 1=1 lets the
        /// filter be appended as an AND clause, and the order and group texts are added as given.
        /// The connection is not opened or closed here, so the caller must have it open and must
        /// dispose the reader.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null,
            string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if (columnName != "" && Enum.GetNames(typeof(processesEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return null;
                }
                string cmdStr = "SELECT * FROM processes WHERE 1=1 " + (columnName != "" ? (" AND " + columnName + "=@cn ") : "")
                    + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                var cmd = GetSqlCommand(cmdStr);
                //--------------------------
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                //--------------------------
                var reader = cmd.ExecuteReader();

                return reader;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.processesClass, subErrors.selectRelToColumn, e, true);
                return null;
            }
        }

        /// <summary>
        /// Returns a reader over the non-deleted processes linked to the user's access group,
        /// lowest priority first. The chain runs from users.id to users.accessGroupID to
        /// accessGroupProcess.processID to processes.id. The command is bound directly to con and
        /// nothing opens or closes it here, so con must already be open and the caller owns the
        /// reader; errors are logged and rethrown.
        /// </summary>
        public SqlDataReader SelectProcessByUserID(int _userID)
        {
            try
            {
                string cmdStr = "select * from processes where isDelete = 0 AND id in \r\n" +
                   "(select processID from accessGroupProcess where accessGroupID = \r\n" +
                   "(select users.accessGroupID from users where users.id = @userID)) ORDER BY priority ASC";

                var cmd = new SqlCommand(cmdStr, con);
                cmd.Parameters.Add("@userID", System.Data.SqlDbType.Int).Value = _userID;
                var reader = cmd.ExecuteReader();
                return reader;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.processesClass, subErrors.SelectProcessByUserID, e);
                throw;
            }
        }


        /// <summary>
        /// Writes a new process and returns its identity value. The owner comes from the saved
        /// settings userID, and isDelete is always written as false. Passing an _id other than -1
        /// writes that exact id by wrapping the insert in IDENTITY_INSERT ON and OFF;
        /// _disableTrigger wraps the whole batch in disabling and re-enabling
        /// processes_insert_syncID.
        /// </summary>
        public int insert(string _name, string _description,
            int _priority, string _color, string _sms, bool _questionSMS, bool _activeSMS,
            bool _questionEmail, bool _activeEmail, int _id = -1, bool _disableTrigger = false)
        {
            try
            {
                string cmdStr = "INSERT INTO processes (" + (_id != -1? "id," :"") + "name,description,priority,userID,isDelete,color,sms,questionSMS,activeSMS,questionEmail,activeEmail) VALUES ("
                    +(_id != -1 ? "@id," : "" ) + "@name,@description,@priority,@userID,@isDelete,@color,@sms,@questionSMS,@activeSMS,@questionEmail,@activeEmail);";

                // Each wrapper is prefixed at position 0, so the trigger wrapper, added second,
                // ends up outermost. With _id 5 and _disableTrigger true the batch runs DISABLE
                // TRIGGER, IDENTITY_INSERT ON, INSERT, IDENTITY_INSERT OFF, ENABLE TRIGGER, then
                // SELECT SCOPE_IDENTITY().
                if (_id != -1)
                {
                    cmdStr = cmdStr.Insert(0, " SET IDENTITY_INSERT processes ON;");
                    cmdStr = cmdStr + " SET IDENTITY_INSERT processes OFF;";
                }
                if (_disableTrigger) {
                    cmdStr = cmdStr.Insert(0, " DISABLE TRIGGER processes_insert_syncID ON processes;");
                    cmdStr = cmdStr + " ENABLE TRIGGER processes_insert_syncID ON processes;";
                }

                // The identity is selected as the batch's only result set, so ExecuteScalar
                // returns it; a DBNull result becomes -1.
                cmdStr += " SELECT SCOPE_IDENTITY();";

                SqlCommand cmd = GetSqlCommand(cmdStr);

                if (_id != -1)
                    cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@priority", _priority);
                cmd.Parameters.AddWithValue("@userID", Properties.Settings.Default.userID);
                cmd.Parameters.AddWithValue("@isDelete", false);
                cmd.Parameters.AddWithValue("@color", _color);
                //
                cmd.Parameters.AddWithValue("@sms", _sms);
                cmd.Parameters.AddWithValue("@questionSMS", _questionSMS);
                cmd.Parameters.AddWithValue("@activeSMS", _activeSMS);
                //
                cmd.Parameters.AddWithValue("@questionEmail", _questionEmail);
                cmd.Parameters.AddWithValue("@activeEmail", _activeEmail);
                //----------------------
                openConnection();
                object o = cmd.ExecuteScalar();
                int result = (o == System.DBNull.Value) ? -1 : Convert.ToInt32(o);
                return result;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.processesClass, subErrors.ordinaryInsert, e);
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Rewrites the editable columns of one process and returns the affected row count, which
        /// is 0 when the id is missing. priority, userID and isDelete are not changed here;
        /// updateColumn can change them. _disableTrigger suspends processes_update_syncID around
        /// this statement only.
        /// </summary>
        public int update(int _id, string _name, string _description, 
            string _color, string _sms, bool _questionSMS, bool _activeSMS,
            bool _questionEmail, bool _activeEmail, bool _disableTrigger = false)
        {
            try
            {
                string cmdStr = "UPDATE processes SET name=@name,description=@description,color=@color,sms=@sms,questionSMS=@questionSMS,activeSMS=@activeSMS,questionEmail=@questionEmail,activeEmail=@activeEmail WHERE id=@id;";

                if (_disableTrigger)
                {
                    cmdStr = cmdStr.Insert(0, " DISABLE TRIGGER processes_update_syncID ON processes;");
                    cmdStr = cmdStr + " ENABLE TRIGGER processes_update_syncID ON processes;";
                }
                SqlCommand cmd = GetSqlCommand(cmdStr);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@color", _color);

                cmd.Parameters.AddWithValue("@sms", _sms);
                cmd.Parameters.AddWithValue("@questionSMS", _questionSMS);
                cmd.Parameters.AddWithValue("@activeSMS", _activeSMS);

                cmd.Parameters.AddWithValue("@questionEmail", _questionEmail);
                cmd.Parameters.AddWithValue("@activeEmail", _activeEmail);
                //----------------------
                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.processesClass, subErrors.updateWithUniqueColumn, e);
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column, named by a processesEnum entry ignoring case, for one id. Returns the
        /// affected row count, or -1 for an unknown column or any error; updateColumn(4,
        /// "isDelete", true) returns 1 when row 4 exists.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                //--------------------------------
                if (Enum.GetNames(typeof(processesEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return -1;
                }
                //--------------------------------
                string cmdStr = "UPDATE processes SET " + columnName + "=@cn WHERE id=@id;";

                if (_disableTrigger)
                {
                    cmdStr = cmdStr.Insert(0, " DISABLE TRIGGER processes_update_syncID ON processes;");
                    cmdStr = cmdStr + " ENABLE TRIGGER processes_update_syncID ON processes;";
                }
                var cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                //-------------------------
                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.processesClass, subErrors.updateColumn, e, true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes the row with this id, optionally with processes_delete_syncID disabled around
        /// the statement. Returns true when a row was removed; errors are logged and rethrown.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string cmdStr = "DELETE FROM processes WHERE id=@id;";
                if (_disableTrigger)
                {
                    cmdStr = cmdStr.Insert(0, " DISABLE TRIGGER processes_delete_syncID ON processes;");
                    cmdStr = cmdStr + " ENABLE TRIGGER processes_delete_syncID ON processes;";
                }
                var cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@id", _id);
                //------------------------
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.processesClass, subErrors.deleteWithUniqueCloumn, e);
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row where the named column equals value. An unknown column gives false
        /// without running SQL, and errors are logged and also give false.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(processesEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return false;
                }
                string cmdStr = "DELETE FROM processes WHERE " + columnName + "=@cn";
                var cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@cn", value);
                //------------------------
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.processesClass, subErrors.deleteRelToColumn, e, true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Loads the row with the highest priority in the whole table, deleted rows included, into
        /// this instance and returns its priority, or 0 when the table is empty.
        /// </summary>
        public int getMaxPriority()
        {
            try
            {
                string cmdStr = "SELECT TOP (1) * FROM processes ORDER BY priority DESC";
                var cmd = GetSqlCommand(cmdStr);
                openConnection();
                var reader = cmd.ExecuteReader();
                InitializeVariables(reader);
                return priority;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.processesClass, subErrors.getMaxPriority, e);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Like getMaxPriority, but limited to non-deleted processes in the user's access group;
        /// returns 0 when the group has none.
        /// </summary>
        public int getMaxPriorityByUserID(int _userID)
        {
            try
            {
                string cmdStr = "SELECT TOP (1) * FROM processes WHERE isDelete=0 AND id in \r\n" +
                   "(select processID from accessGroupProcess where accessGroupID =\r\n" +
                   "(select users.accessGroupID from users where users.id = @userID)) ORDER BY priority DESC";
                var cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.Add("@userID", System.Data.SqlDbType.Int).Value = _userID;
                openConnection();
                var reader = cmd.ExecuteReader();
                InitializeVariables(reader);
                return priority;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.processesClass, subErrors.getMaxPriorityByUserID, e);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Finds the nearest priority above (isNext) or below the current one among non-deleted
        /// processes, limited to the user's access group unless _userID is -1. The comparison and
        /// the sort direction flip together so TOP (1) picks the closest neighbour: with priorities
        /// 1, 3 and 6 and _curPriority 3, next gives 6 and previous gives 1. Returns 0 when there
        /// is no neighbour, and the row found is loaded into this instance.
        /// </summary>
        public int getNextPrevPriority(int _curPriority, bool isNext, int _userID = -1)
        {
            try
            {
                string cmdStr = "SELECT TOP (1) * FROM processes WHERE priority " + (isNext ? " > " : " < ") + " @curP AND isDelete=0 " +
                    (_userID != -1 ? " AND id in \r\n" +
                   "(select processID from accessGroupProcess where accessGroupID =\r\n" +
                   "(select users.accessGroupID from users where users.id = @userID))" : "") + " ORDER BY priority " + (isNext ? " ASC " : " DESC ");

                var cmd = GetSqlCommand(cmdStr);
                // The @userID parameter is added only when the subquery that uses it is part of
                // the text.
                if (_userID != -1)
                    cmd.Parameters.Add("@userID", System.Data.SqlDbType.Int).Value = _userID;

                cmd.Parameters.Add("@curP", System.Data.SqlDbType.Int).Value = _curPriority;

                openConnection();
                var reader = cmd.ExecuteReader();
                InitializeVariables(reader);
                return priority;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.processesClass, subErrors.getMaxPriorityByUserID, e);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Chooses the search scope from the user's access group: SendToAll searches every process,
        /// SendJustItsProcesses searches only the group's processes, and any other setting returns
        /// -1. The group is read on this instance's connection, and the search runs on a fresh
        /// processesClass, so this instance's fields are left unchanged.
        /// </summary>
        public int getNextPriority(int _curPriority, int _userID)
        {
            try
            {
                accessGroupClass _accessGroupC = new accessGroupClass();
                _accessGroupC.con = con;
                _accessGroupC.selectByUserID(_userID, false);

                processesClass _processesClass = new processesClass();

                if (_accessGroupC.SEND_ORDER_PROCESS_TYPE == SendOrderProcessTypeEnum.SendToAll)
                    return _processesClass.getNextPrevPriority(_curPriority, true);
                else if (_accessGroupC.SEND_ORDER_PROCESS_TYPE == SendOrderProcessTypeEnum.SendJustItsProcesses)
                    return _processesClass.getNextPrevPriority(_curPriority, true, _userID);
                else
                    return -1;

            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.processesClass, subErrors.getNextPriority, e);
                throw;
            }
        }

        /// <summary>
        /// Mirror of getNextPriority that steps downward, with the same choice of scope and -1 for
        /// other send types.
        /// </summary>
        public int getPrevPriority(int _curPriority, int _userID)
        {
            try
            {
                accessGroupClass _accessGroupC = new accessGroupClass();
                _accessGroupC.con = con;
                _accessGroupC.selectByUserID(_userID, false);

                processesClass _processesClass = new processesClass();

                if (_accessGroupC.SEND_ORDER_PROCESS_TYPE == SendOrderProcessTypeEnum.SendToAll)
                    return _processesClass.getNextPrevPriority(_curPriority, false);
                else if (_accessGroupC.SEND_ORDER_PROCESS_TYPE == SendOrderProcessTypeEnum.SendJustItsProcesses)
                    return _processesClass.getNextPrevPriority(_curPriority, false, _userID);
                else
                    return -1;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.processesClass, subErrors.getPrevPriority, e);
                throw;
            }
        }

        /// <summary>
        /// Loads the lowest-priority non-deleted process in the user's access group into this
        /// instance and returns its priority, or 0 when the group has none.
        /// </summary>
        public int getMinPriorityByUserID(int _userID)
        {
            try
            {
                string cmdStr = "SELECT TOP (1) * FROM processes WHERE isDelete=0 AND id in \r\n" +
                    "(select processID from accessGroupProcess where accessGroupID =\r\n" +
                    "(select users.accessGroupID from users where users.id = @userID)) ORDER BY priority ASC";
                var cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.Add("@userID", System.Data.SqlDbType.Int).Value = _userID;
                openConnection();
                var reader = cmd.ExecuteReader();
                InitializeVariables(reader);
                return priority;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.processesClass, subErrors.getMinPriorityByUserID, e);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns the highest priority the user can reach: the whole table's maximum for
        /// SendToAll, the group's maximum for SendJustItsProcesses, otherwise -1. The lookups run
        /// on a fresh instance, so this one is not overwritten.
        /// </summary>
        public int getMaxPriority(int _userID)
        {
            try
            {
                accessGroupClass _accessGroupC = new accessGroupClass();
                _accessGroupC.con = con;
                _accessGroupC.selectByUserID(_userID, false);

                processesClass tmp = new processesClass();

                if (_accessGroupC.SEND_ORDER_PROCESS_TYPE == SendOrderProcessTypeEnum.SendToAll)
                    //بازه بی نهایت
                    return tmp.getMaxPriority();
                else if (_accessGroupC.SEND_ORDER_PROCESS_TYPE == SendOrderProcessTypeEnum.SendJustItsProcesses)
                    return tmp.getMaxPriorityByUserID(_userID);
                else
                    return -1;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.processesClass, subErrors.getMaxPriority, e);
                throw e;
            }
        }

        /// <summary>
        /// SendToAll returns 1 without querying. SendJustItsProcesses queries the group's lowest
        /// priority on this instance itself, so its fields are overwritten. Other send types give
        /// -1.
        /// </summary>
        public int getMinPriority(int _userID)
        {
            try
            {
                accessGroupClass _accessGroupC = new accessGroupClass();
                _accessGroupC.con = con;
                _accessGroupC.selectByUserID(_userID, false);

                if (_accessGroupC.SEND_ORDER_PROCESS_TYPE == SendOrderProcessTypeEnum.SendToAll)
                    return 1;
                else if (_accessGroupC.SEND_ORDER_PROCESS_TYPE == SendOrderProcessTypeEnum.SendJustItsProcesses)
                    return getMinPriorityByUserID(_userID);
                else
                    return -1;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.processesClass, subErrors.getMinPriority, e);
                throw e;
            }
        }

        /// <summary>
        /// Loads the process whose priority is exactly one above or below that of process
        /// _processID. It relies on consecutive priorities: for a process at 4, isNext looks for 5,
        /// and if the next value is 6 nothing matches, id becomes -1 and false is returned. Errors
        /// are logged and also give false.
        /// </summary>
        public bool getNextOrPrevPhase(int _processID, bool isNext)
        {
            try
            {
                string query = "select * from processes where priority = (SELECT priority " + (isNext ? "+" : "-")
                    + " 1 from processes where priority = (select priority from processes where id = @pid))";

                var cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@pid", _processID);
                openConnection();
                var sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr);
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.processesClass, subErrors.getNextOrPrevPhase, e, true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion
        #region SetGeters
        public int ID
        {
            set { id = value; }
            get { return id; }
        }
        public string NAME
        {
            set { name = value; }
            get { return name; }
        }
        public string DESCRIPTION
        {
            set { description = value; }
            get { return description; }
        }
        public int PRIORITY
        {
            set { priority = value; }
            get { return priority; }
        }
        public int USER_ID
        {
            set { userID = value; }
            get { return userID; }
        }
        public bool IS_DELETE
        {
            set { isDelete = value; }
            get { return isDelete; }
        }
        public string COLOR
        {
            set { color = value; }
            get { return color; }
        }
        /// <summary>
        /// Parses COLOR again on every read with ColorTranslator.FromHtml, so "#FF0000" gives red;
        /// nothing is cached between reads.
        /// </summary>
        public Color REAL_COLOR
        {
            get { return System.Drawing.ColorTranslator.FromHtml(COLOR); }
        }
        //---------------------------
        //Sms
        public string SMS
        {
            set { sms = value; }
            get { return sms; }
        }
        public bool QUESTION_SMS
        {
            set { questionSMS = value; }
            get { return questionSMS; }
        }
        public bool ACTIVE_SMS
        {
            set { activeSMS = value; }
            get { return activeSMS; }
        }
        // Email
        public bool QUESTION_EMAIL
        {
            set { questionEmail = value; }
            get { return questionEmail; }
        }
        public bool ACTIVE_EMAIL
        {
            set { activeEmail = value; }
            get { return activeEmail; }
        }
        #endregion
    }
}
