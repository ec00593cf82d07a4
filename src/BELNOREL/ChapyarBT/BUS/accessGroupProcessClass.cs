/*
 * Maps rows of the accessGroupProcess table, keyed by access group, process and flow, onto
 * instances of this class, and reads, inserts, upserts and deletes those rows through the
 * connection helpers inherited from mainDataBase. The select overloads and IsAllowEditOrderItem
 * load a single row into this same instance through InitializeVariables, so the loaded fields and
 * setDefaultOption depend on a prior successful select. selectRelToColumn and SelectByGroupID
 * return an open reader and leave opening and closing the connection to the caller, as
 * GetListByGroupID does. AllowEditOrder, SENDALERT and Choosed raise PropertyChanged for data
 * binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using BELNOREL.ExceptionHandling;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarBT.BUS
{
    public class accessGroupProcessClass : mainDataBase, INotifyPropertyChanged
    {
        private Int32 accessGroupID;
        private Int32 processID;
        private Int32 flowID;
        /// <summary>
        /// Current option values behind AllowEditOrder and SENDALERT.
        /// </summary>
        private bool allow_edit_order, SendAlert;
        /// <summary>
        /// Values of the row's default columns, kept only for setDefaultOption; both stay false
        /// until a row is loaded.
        /// </summary>
        private bool defaultallow_edit_order, defaultSendAlert;
        private string processName, flowName, accessGroupName;
        private string processColor;

        /// <summary>
        /// A single name: optional brackets, a letter or underscore first, then letters, digits,
        /// underscores or dots, with outer spaces allowed. "processID" and "[dbo.flowID]" match; a
        /// name with a space, comma or semicolon inside does not.
        /// </summary>
        private static readonly Regex sqlIdentifierRegex = new Regex(@"^\s*\[?[A-Za-z_][A-Za-z0-9_.]*\]?\s*$");
        /// <summary>
        /// A comma-separated list of such names, each optionally followed by ASC or DESC in any
        /// letter case, e.g. "processID DESC, flowID".
        /// </summary>
        private static readonly Regex sqlColumnListRegex = new Regex(@"^\s*\[?[A-Za-z_][A-Za-z0-9_.]*\]?(\s+(ASC|DESC))?(\s*,\s*\[?[A-Za-z_][A-Za-z0-9_.]*\]?(\s+(ASC|DESC))?)*\s*$", RegexOptions.IgnoreCase);

        public accessGroupProcessClass() { }
        
        #region donotchange_region
        private bool choosed;
        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// With isSingle true it advances to the first row itself and ignores any further rows;
        /// getList passes false because it has already called Read. Returns false without touching
        /// fields when the reader has no rows. Errors are logged and rethrown, so callers such as
        /// getList see them.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {

                    #region initialize member variables
                    if(isSingle) sdr.Read();

                    defaultallow_edit_order = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accessGroupProcessEnum.defaultallow_edit_order.ToString());
                    defaultSendAlert = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accessGroupProcessEnum.defaultSendAlert.ToString());

                    accessGroupID =  (System.Int32)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, accessGroupProcessEnum.accessGroupID.ToString());
                    processID =  (System.Int32)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, accessGroupProcessEnum.processID.ToString());
                    flowID = (Int32)BELNOREL.ChapyarBT.dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, accessGroupProcessEnum.flowID.ToString());
                    // allow_edit_order is written directly and raises no event.
                    allow_edit_order = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accessGroupProcessEnum.allow_edit_order.ToString());
                    // Assigned through SENDALERT, so loading a row raises PropertyChanged for it.
                    SENDALERT = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accessGroupProcessEnum.SendAlert.ToString());
                    processName = (String)BELNOREL.ChapyarBT.dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, accessGroupProcessEnum.processName.ToString());
                    flowName = (String)BELNOREL.ChapyarBT.dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, accessGroupProcessEnum.flowName.ToString());
                    accessGroupName = (String)BELNOREL.ChapyarBT.dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, accessGroupProcessEnum.accessGroupName.ToString());
                    // Choosed raises PropertyChanged through its setter; ProcessColor below does
                    // not.
                    Choosed = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accessGroupProcessEnum.choosed.ToString());
                    ProcessColor = (string)BELNOREL.ChapyarBT.dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, accessGroupProcessEnum.processColor.ToString());
                    return true;
                    #endregion
                }
                return false;
            }
            catch (Exception err)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(classEnum.accessGroupProcessClass, subErrors.initializeVariables, err);
                throw err;
            }
        }
        #endregion

        /// <summary>
        /// Only sets the two keys; nothing is read from the database.
        /// </summary>
        public accessGroupProcessClass(int _accessGroupID, int _processID)
        {
            accessGroupID = _accessGroupID;
            processID = _processID;
        }
        /// <summary>
        /// Builds one new instance per remaining row, each sharing this instance's con. The reader
        /// must be positioned before the first row with its connection open. If a row fails, the
        /// error is logged and the rows read so far are returned instead of throwing.
        /// </summary>
        public List<accessGroupProcessClass> getList(SqlDataReader sdr)
        {
            var accessGroupProcessList = new List<accessGroupProcessClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        var apC = new accessGroupProcessClass();
                        apC.con = con;
                        apC.InitializeVariables(sdr, false);
                        accessGroupProcessList.Add(apC);
                    }
                }
                return accessGroupProcessList;
            }
            catch (Exception err)
            {

                BELNOREL.ExceptionHandling.ErrorHandler.writeError(classEnum.accessGroupProcessClass, subErrors.getList, err);
                return accessGroupProcessList;
            }
        }
        /// <summary>
        /// Copies only the two IDs, allow_edit_order and Choosed; flowID, SendAlert, the names and
        /// the defaults keep their current values. Only the Choosed assignment raises
        /// PropertyChanged.
        /// </summary>
        public void init(accessGroupProcessClass accessGroupProcessC)
        {
            this.accessGroupID = accessGroupProcessC.accessGroupID;
            this.processID = accessGroupProcessC.processID;
            this.allow_edit_order = accessGroupProcessC.allow_edit_order;
            this.Choosed = accessGroupProcessC.Choosed;
        }

        /// <summary>
        /// True when at least one row matches the process, the flow and the access group of the
        /// user whose id is UserID. If no such user exists the subquery yields NULL, nothing
        /// matches and the result is false; any error also gives false after logging.
        /// </summary>
        public bool CheckHasAccess(int FlowID,int ProcessID,int UserID)
        {
            try
            {
                string sQuery = "select * from accessGroupProcess where processID = @processID  and flowID = @FlowID and accessGroupID = (select accessGroupID from users where users.id = @userid) ";
                SqlCommand command = GetSqlCommand(sQuery, System.Data.CommandType.Text);
                command.Parameters.AddWithValue("@FlowID", FlowID);
                command.Parameters.AddWithValue("@processID", ProcessID);
                command.Parameters.AddWithValue("@userid", UserID);

                openConnection();
                var sdr = command.ExecuteReader();
                return sdr.Read();
            }
            catch (Exception err)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(classEnum.accessGroupProcessClass, subErrors.CHECK_HASACCESS, err);
                return false;
            }
            finally
            {
                closeConnection();
            }
            
        }
 
        /// <summary>
        /// Filters without flowID, so when several flows exist for the pair only the first returned
        /// row is loaded into this instance. False on no row or on error.
        /// </summary>
        public bool select(int _accessGroupID, int _processID)
        {
            try
            {
                string sQuery = "SELECT * FROM accessGroupProcess WHERE accessGroupID=@agid AND processID=@pid";
                SqlCommand command = GetSqlCommand(sQuery, System.Data.CommandType.Text);
                command.Parameters.AddWithValue("@agid", _accessGroupID);
                command.Parameters.AddWithValue("@pid", _processID);

                openConnection();
                SqlDataReader sdr = command.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception err)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(classEnum.accessGroupProcessClass, subErrors.CHECK_HASACCESS, err);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Same as above but restricted to one flow.
        /// </summary>
        public bool select(int _accessGroupID, int _processID,int _flowID)
        {
            try
            {
                string sQuery = "SELECT * FROM accessGroupProcess WHERE accessGroupID=@agid AND processID=@pid and flowID = @fid";
                SqlCommand command = GetSqlCommand(sQuery, System.Data.CommandType.Text);
                command.Parameters.AddWithValue("@agid", _accessGroupID);
                command.Parameters.AddWithValue("@pid", _processID);
                command.Parameters.AddWithValue("@fid", _flowID);

                openConnection();
                SqlDataReader sdr = command.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception err)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(classEnum.accessGroupProcessClass, subErrors.CHECK_HASACCESS, err);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns the text unchanged when it matches the pattern; null or any mismatch throws
        /// ArgumentException before the SQL is built.
        /// </summary>
        private static string checkSqlColumns(string columns, Regex pattern)
        {
            if (columns == null || !pattern.IsMatch(columns))
                throw new ArgumentException("Invalid column name: " + columns);
            return columns;
        }

        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                string sQuery = @" SELECT * FROM accessGroupProcess WHERE 1=1 "
                    + (columnName != "" ? " AND " + checkSqlColumns(columnName, sqlIdentifierRegex) + "=@cn " : "")
                    + (orderByColumn != "" ? " ORDER BY " + checkSqlColumns(orderByColumn, sqlColumnListRegex) + " " : "")
                    + (groupByColumn != "" ? " GROUP BY " + checkSqlColumns(groupByColumn, sqlColumnListRegex) + " " : "");

                SqlCommand command = GetSqlCommand(sQuery, System.Data.CommandType.Text);
                if (columnName != "")
                    command.Parameters.AddWithValue("@cn", value);

                return command.ExecuteReader();
            }
            catch (Exception err)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(classEnum.accessGroupProcessClass, subErrors.selectRelToCoulmn, err);
                return null;
            }
        }

        /// <summary>
        /// Runs the stored procedure named below; the CommandType given to GetSqlCommand is
        /// replaced with StoredProcedure. Like selectRelToColumn it expects an open connection and
        /// returns an open reader; errors are logged and rethrown.
        /// </summary>
        public SqlDataReader SelectByGroupID(int _groupID)
        {
            try
            {
                string sQuery = "sp_get_acessGroupProcess_by_groupID";
                SqlCommand command = GetSqlCommand(sQuery, System.Data.CommandType.Text);
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@groupID", _groupID);
                return command.ExecuteReader();
            }
            catch (Exception err)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(classEnum.accessGroupProcessClass, subErrors.SELECT_BY_GROUPID, err);
                throw err;
            }
        }

        /// <summary>
        /// Opens the connection and reads every row through getList before the finally block closes
        /// it. Errors from SelectByGroupID propagate after the connection is closed.
        /// </summary>
        public List<accessGroupProcessClass> GetListByGroupID(int _groupID)
        {
            try
            {
                openConnection();
                return getList(SelectByGroupID(_groupID));

            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// The batch inserts only the two keys inside its own transaction and returns the inserted
        /// processID, read as the first column of the first row rather than a generated key. DBNull
        /// or any error gives -1.
        /// </summary>
        public Int32 insert(int _accessGroupID, int _processID)
        {
            try
            {
                string sQuery = @"BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO accessGroupProcess (accessGroupID,processID) OUTPUT INSERTED.processID INTO @output_t VALUES (@accessGroupID,@processID); SELECT * FROM @output_t; COMMIT;";
                SqlCommand command = GetSqlCommand(sQuery, System.Data.CommandType.Text);
                command.Parameters.AddWithValue("@accessGroupID", _accessGroupID);
                command.Parameters.AddWithValue("@processID", _processID);

                openConnection();
                Object output = command.ExecuteScalar();
                Int32 _id = (output == DBNull.Value ? -1 : Convert.ToInt32(output));
                return _id;
            }
            catch (Exception err)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(classEnum.accessGroupProcessClass, subErrors.INSERT, err);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }


        public Int32 upsert(int _accessGroupID, int _processID, bool _allow_edit_order, bool _SendAlert,int _flowID)
        {
            try
            {
                string sQuery = "sp_upsert_accessGroupProcess";
                SqlCommand command = GetSqlCommand(sQuery, System.Data.CommandType.Text);
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@groupID", _accessGroupID);
                command.Parameters.AddWithValue("@processID", _processID);
                command.Parameters.AddWithValue("@allow_edit_order", _allow_edit_order);
                command.Parameters.AddWithValue("@SendAlert", _SendAlert);
                command.Parameters.AddWithValue("@flowID", _flowID);

                openConnection();
                Object output = command.ExecuteScalar();
                Int32 _id = (output == DBNull.Value ? -1 : Convert.ToInt32(output));
                return _id;
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.accessGroupProcessClass, subErrors.UPSERT, err);
                throw err;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes by the full three-part key; true when at least one row was removed, and errors
        /// are rethrown after logging.
        /// </summary>
        public bool delete(int _accessGroupID, int _processID,int _flowID)
        {
            try
            {
                string sQuery = "DELETE FROM accessGroupProcess WHERE accessGroupID=@agid AND processID=@pid and flowID = @fid";
                SqlCommand command = GetSqlCommand(sQuery, System.Data.CommandType.Text);
                command.Parameters.AddWithValue("@agid", _accessGroupID);
                command.Parameters.AddWithValue("@pid", _processID);
                command.Parameters.AddWithValue("@fid", _flowID);

                openConnection();
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.accessGroupProcessClass, subErrors.DELETE, err);
                throw err;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose checked column equals value. An invalid name throws inside the
        /// try, so it is logged and returns false like any other error.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                string sQuery = "DELETE FROM accessGroupProcess WHERE " + checkSqlColumns(columnName, sqlIdentifierRegex) + "=@cn";
                SqlCommand command = GetSqlCommand(sQuery, System.Data.CommandType.Text);
                command.Parameters.AddWithValue("@cn", value);

                openConnection();
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception err)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(classEnum.accessGroupProcessClass, subErrors.deleteRelToCoulmn, err);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }




        #region dataBinding
        /*  dataBinding   */
        private void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Raises PropertyChanged only when there is a subscriber; subclasses can override this to
        /// change how the event is raised.
        /// </summary>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, args);
            }
        }
        #endregion

        /// <summary>
        /// Loads the row into this instance, overwriting its fields and raising PropertyChanged for
        /// SENDALERT and Choosed, then returns AllowEditOrder; false when no row matches or the
        /// select fails.
        /// </summary>
        public bool IsAllowEditOrderItem(int _accessGroupID, int _processID)
        {
            if (select(_accessGroupID, _processID))
            {
                return this.AllowEditOrder;
            }
            return false;
        }

        /// <summary>
        /// Same, restricted to one flow.
        /// </summary>
        public bool IsAllowEditOrderItem(Int32 _accessGroupID, Int32 _processID,Int32  flowID)
        {
            if (select(_accessGroupID, _processID,flowID))
            {
                return this.AllowEditOrder;
            }
            return false;
        }

        /// <summary>
        /// Resets both options to the defaults last loaded by InitializeVariables; each assignment
        /// raises PropertyChanged.
        /// </summary>
        public void setDefaultOption()
        {
            AllowEditOrder = defaultallow_edit_order;
            SENDALERT = defaultSendAlert;
        }


        public Int32 ACCESS_GROUP_ID
        {
            get { return accessGroupID; }
            set { accessGroupID = value; }
        }
        public Int32 PROCESS_ID
        {
            get { return processID; }
            set { processID = value; }
        }

        public Int32 FLOW_ID { get => flowID; set => flowID = value; }

        /// <summary>
        /// Unlike the ID properties, this setter raises PropertyChanged so bound controls update.
        /// </summary>
        public bool AllowEditOrder
        {
            get { return allow_edit_order; }
            set
            {
                allow_edit_order = value;
                OnPropertyChanged("AllowEditOrder");
            }
        }
        public bool SENDALERT
        {
            get { return SendAlert; }
            set
            {
                SendAlert = value;
                OnPropertyChanged("SENDALERT");
            }
        }

        public string ProcessName { get => processName; set => processName = value; }
        public string FlowName { get => flowName; set => flowName = value; }
        public string AccessGroupName { get => accessGroupName; set => accessGroupName = value; }

        public bool Choosed
        {
            get { return choosed; }
            set
            {
                this.choosed = value;
               
                OnPropertyChanged("Choosed");
                
            }
        }
        /// <summary>
        /// Plain property; setting it raises no event.
        /// </summary>
        public string ProcessColor { get => processColor; set => processColor = value; }
    }
}
