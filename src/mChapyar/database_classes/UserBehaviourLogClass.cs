/*
 * Stores and reads rows of the UserBehaviourLog table; each row records one behaviour entry for a
 * user together with a set of process figures such as memory sizes, processor times, handle,
 * module and thread data. Reading always goes through InitializeVariables: select fills the
 * current instance from one row, getList builds a new instance for each row of a reader, and
 * selectRelToColumn returns a still-open reader for the caller to consume. The insert, update and
 * delete methods build parameterized commands on the inherited connection con, call
 * openConnection, execute, and call closeConnection in a finally block. Column names passed in as
 * strings are compared case-insensitively with the UserBehaviourLogEnum names before being
 * concatenated into SQL. Failures are passed to errorHandler.writeError and turned into false, -1,
 * null or a partial list, except in insert, which rethrows.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using mChapyar.utils_class;
using System.Text.RegularExpressions;

namespace mChapyar.database_classes
{
    /// <summary>
    /// con, openConnection and closeConnection are used here without being declared in this class,
    /// so they come through mainDataBase; every database method shares that one connection field,
    /// so one instance runs one command at a time.
    /// </summary>
    public class UserBehaviourLogClass : mainDataBase
    {
        /// <summary>
        /// Primary key of the row; it is filled only by InitializeVariables, the constructors, init
        /// or the ID setter, and insert returns the new key without storing it here.
        /// </summary>
        int id;
        int userID;
        /// <summary>
        /// Read from the database as an Int32 and cast, and written back as (int), so the stored
        /// integers must match the enum's numeric values for the cast to give a defined member.
        /// </summary>
        behaviourTypeEnum behaviourType;
        string formName;
        string detail;
        /// <summary>
        /// Set by insert from dataBaseUtils.get_server_current_dateTime rather than from the
        /// caller, but update writes whatever value the caller passes.
        /// </summary>
        DateTime entryDate;
        string ProcessName;
        bool Responding;
        int BasePriority;
        int NumberOfEventsAttached;
        /// <summary>
        /// The handle is kept as text, not as a number, in both this field and the table's Handle
        /// column.
        /// </summary>
        string Handle;
        int HandleCount;
        int processID;
        string MachineName;
        /// <summary>
        /// All memory sizes and processor times from here to WorkingSet are decimals and are read
        /// with TypeCode.Decimal, so the table columns must convert to decimal for the casts in
        /// InitializeVariables to succeed.
        /// </summary>
        decimal MaxWorkingSet;
        decimal MinWorkingSet;
        /// <summary>
        /// NumberOfModules and NumberOfThreads are stored separately from the Modules and Threads
        /// text; nothing in this class keeps a count in step with its text.
        /// </summary>
        int NumberOfModules;
        string Modules;
        decimal NonpagedSystemMemorySize;
        decimal PagedMemorySize;
        decimal PagedSystemMemorySize;
        decimal PeakPagedMemorySize;
        decimal PeakVirtualMemorySize;
        decimal PeakWorkingSet;
        decimal PrivateMemorySize;
        decimal PrivilegedProcessorTime;
        decimal TotalProcessorTime;
        decimal UserProcessorTime;
        decimal VirtualMemorySize;
        decimal WorkingSet;
        string Threads;
        int NumberOfThreads;
        /// <summary>
        /// Leaves every field at its default; getList creates instances this way and then fills
        /// them through InitializeVariables.
        /// </summary>
        public UserBehaviourLogClass()
        {
        }
        /// <summary>
        /// Copies the reader's current row into this instance's fields, matching each column by the
        /// name of a UserBehaviourLogEnum member. With isSingle true it advances the reader to the
        /// first row itself; with false it assumes the caller has already called Read, as getList
        /// does. Returns true when a row was copied, false when the reader has no rows or an
        /// exception occurred.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                // HasRows is checked before Read so an empty result can take the reset branch
                // instead of reading a missing row.
                if (sdr.HasRows)
                {
                    // Only in single mode does this method move the reader; calling it with
                    // isSingle false on a reader that has not been read yet fails inside the try
                    // and returns false.
                    if (isSingle) sdr.Read();
                    // The column name is the enum member's ToString, so renaming an enum member
                    // changes which column is read and also which names isColumnName accepts.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, UserBehaviourLogEnum.id.ToString(), -1, "", false, false, false, false, false);
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, UserBehaviourLogEnum.userID.ToString(), -1, "", false, false, false, false, false);
                    // The value is requested as Int32 and then cast to the enum, the same numeric
                    // form insert and update write through (int).
                    behaviourType = (behaviourTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, UserBehaviourLogEnum.behaviourType.ToString(), -1, "", false, false, false, false, false);
                    formName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, UserBehaviourLogEnum.formName.ToString(), -1, "", false, false, false, false, false);
                    detail = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, UserBehaviourLogEnum.detail.ToString(), -1, "", false, false, false, false, false);
                    // entryDate is read as a DateTime; the cast needs the call to return a boxed
                    // DateTime, or it throws and the catch returns false.
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, UserBehaviourLogEnum.entryDate.ToString(), -1, "", false, false, false, false, false);
                    ProcessName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, UserBehaviourLogEnum.ProcessName.ToString(), -1, "", false, false, false, false, false);
                    // Responding is read as Boolean, matching the bool parameter that insert and
                    // update send.
                    Responding = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, UserBehaviourLogEnum.Responding.ToString(), -1, "", false, false, false, false, false);
                    BasePriority = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, UserBehaviourLogEnum.BasePriority.ToString(), -1, "", false, false, false, false, false);
                    NumberOfEventsAttached = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, UserBehaviourLogEnum.NumberOfEventsAttached.ToString(), -1, "", false, false, false, false, false);
                    Handle = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, UserBehaviourLogEnum.Handle.ToString(), -1, "", false, false, false, false, false);
                    HandleCount = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, UserBehaviourLogEnum.HandleCount.ToString(), -1, "", false, false, false, false, false);
                    processID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, UserBehaviourLogEnum.processID.ToString(), -1, "", false, false, false, false, false);
                    MachineName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, UserBehaviourLogEnum.MachineName.ToString(), -1, "", false, false, false, false, false);
                    MaxWorkingSet = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, UserBehaviourLogEnum.MaxWorkingSet.ToString(), -1, "", false, false, false, false, false);
                    MinWorkingSet = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, UserBehaviourLogEnum.MinWorkingSet.ToString(), -1, "", false, false, false, false, false);
                    NumberOfModules = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, UserBehaviourLogEnum.NumberOfModules.ToString(), -1, "", false, false, false, false, false);
                    Modules = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, UserBehaviourLogEnum.Modules.ToString(), -1, "", false, false, false, false, false);
                    NonpagedSystemMemorySize = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, UserBehaviourLogEnum.NonpagedSystemMemorySize.ToString(), -1, "", false, false, false, false, false);
                    PagedMemorySize = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, UserBehaviourLogEnum.PagedMemorySize.ToString(), -1, "", false, false, false, false, false);
                    PagedSystemMemorySize = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, UserBehaviourLogEnum.PagedSystemMemorySize.ToString(), -1, "", false, false, false, false, false);
                    PeakPagedMemorySize = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, UserBehaviourLogEnum.PeakPagedMemorySize.ToString(), -1, "", false, false, false, false, false);
                    PeakVirtualMemorySize = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, UserBehaviourLogEnum.PeakVirtualMemorySize.ToString(), -1, "", false, false, false, false, false);
                    PeakWorkingSet = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, UserBehaviourLogEnum.PeakWorkingSet.ToString(), -1, "", false, false, false, false, false);
                    PrivateMemorySize = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, UserBehaviourLogEnum.PrivateMemorySize.ToString(), -1, "", false, false, false, false, false);
                    PrivilegedProcessorTime = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, UserBehaviourLogEnum.PrivilegedProcessorTime.ToString(), -1, "", false, false, false, false, false);
                    TotalProcessorTime = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, UserBehaviourLogEnum.TotalProcessorTime.ToString(), -1, "", false, false, false, false, false);
                    UserProcessorTime = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, UserBehaviourLogEnum.UserProcessorTime.ToString(), -1, "", false, false, false, false, false);
                    VirtualMemorySize = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, UserBehaviourLogEnum.VirtualMemorySize.ToString(), -1, "", false, false, false, false, false);
                    WorkingSet = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, UserBehaviourLogEnum.WorkingSet.ToString(), -1, "", false, false, false, false, false);
                    Threads = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, UserBehaviourLogEnum.Threads.ToString(), -1, "", false, false, false, false, false);
                    // This is the last of the 31 column reads; each one must have a matching
                    // column in the result, so a GROUP BY reader from selectRelToColumn that holds
                    // only one column cannot be passed here.
                    NumberOfThreads = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, UserBehaviourLogEnum.NumberOfThreads.ToString(), -1, "", false, false, false, false, false);

                    // Reaching here means every column converted; any single failed read goes to
                    // the catch instead.
                    return true;
                }
                else
                {
                    // With no rows every field is reset, so an instance reused for a second select
                    // does not keep the values of an earlier row.
                    id = 0;
                    userID = 0;
                    // The reset value is the enum member open_form, which is the "empty" behaviour
                    // type seen after a select that found nothing.
                    behaviourType = behaviourTypeEnum.open_form;
                    formName = null;
                    detail = null;
                    entryDate=default(DateTime);
                    ProcessName = null;
                    Responding = false;
                    BasePriority = 0;
                    NumberOfEventsAttached = 0;
                    Handle = null;
                    HandleCount = 0;
                    processID = 0;
                    MachineName = null;
                    MaxWorkingSet =default(decimal);
                    MinWorkingSet = default(decimal);
                    NumberOfModules = 0;
                    Modules = null;
                    NonpagedSystemMemorySize = default(decimal);
                    PagedMemorySize = default(decimal);
                    PagedSystemMemorySize = default(decimal);
                    PeakPagedMemorySize = default(decimal);
                    PeakVirtualMemorySize = default(decimal);
                    PeakWorkingSet = default(decimal);
                    PrivateMemorySize = default(decimal);
                    PrivilegedProcessorTime = default(decimal);
                    TotalProcessorTime = default(decimal);
                    UserProcessorTime = default(decimal);
                    VirtualMemorySize = default(decimal);
                    WorkingSet = default(decimal);
                    Threads = null;
                    NumberOfThreads = 0;

                    return false;
                }
            }
            catch (Exception ex)
            {
                // Fields assigned before the failing column keep their new values, so after a
                // false return the instance can hold a mix of old and new data; false here looks
                // the same to the caller as an empty reader.
                errorHandler.writeError(classEnum.UserBehaviourLogClass, subErrors.initializeVariables, ex);
                return false;
            }
        }

        /// <summary>
        /// Fills every field from the arguments in order, without touching the database; id is
        /// taken as given and not checked against the table.
        /// </summary>
        public UserBehaviourLogClass(int _id,int _userID,behaviourTypeEnum _behaviourType,string _formName,string _detail,DateTime _entryDate,string _ProcessName,bool _Responding,int _BasePriority,int _NumberOfEventsAttached,string _Handle,int _HandleCount,int _processID,string _MachineName,decimal _MaxWorkingSet,decimal _MinWorkingSet,int _NumberOfModules,string _Modules,decimal _NonpagedSystemMemorySize,decimal _PagedMemorySize,decimal _PagedSystemMemorySize,decimal _PeakPagedMemorySize,decimal _PeakVirtualMemorySize,decimal _PeakWorkingSet,decimal _PrivateMemorySize,decimal _PrivilegedProcessorTime,decimal _TotalProcessorTime,decimal _UserProcessorTime,decimal _VirtualMemorySize,decimal _WorkingSet,string _Threads,int _NumberOfThreads)
        {
            id=_id;
            userID=_userID;
            behaviourType=_behaviourType;
            formName=_formName;
            detail=_detail;
            entryDate=_entryDate;
            ProcessName=_ProcessName;
            Responding=_Responding;
            BasePriority=_BasePriority;
            NumberOfEventsAttached=_NumberOfEventsAttached;
            Handle=_Handle;
            HandleCount=_HandleCount;
            processID=_processID;
            MachineName=_MachineName;
            MaxWorkingSet=_MaxWorkingSet;
            MinWorkingSet=_MinWorkingSet;
            NumberOfModules=_NumberOfModules;
            Modules=_Modules;
            NonpagedSystemMemorySize=_NonpagedSystemMemorySize;
            PagedMemorySize=_PagedMemorySize;
            PagedSystemMemorySize=_PagedSystemMemorySize;
            PeakPagedMemorySize=_PeakPagedMemorySize;
            PeakVirtualMemorySize=_PeakVirtualMemorySize;
            PeakWorkingSet=_PeakWorkingSet;
            PrivateMemorySize=_PrivateMemorySize;
            PrivilegedProcessorTime=_PrivilegedProcessorTime;
            TotalProcessorTime=_TotalProcessorTime;
            UserProcessorTime=_UserProcessorTime;
            VirtualMemorySize=_VirtualMemorySize;
            WorkingSet=_WorkingSet;
            Threads=_Threads;
            NumberOfThreads=_NumberOfThreads;
        }
                
        /// <summary>
        /// Reads every remaining row of sdr into a new list of separate instances; the current
        /// instance's own fields are not changed. An empty reader gives an empty list, not null.
        /// </summary>
        public List<UserBehaviourLogClass> getList(SqlDataReader sdr)
        {
            List<UserBehaviourLogClass> outputList = new List<UserBehaviourLogClass>();
            try
            {
                if (sdr.HasRows)
                { 
                    // Read both advances and ends the loop, which is why InitializeVariables is
                    // called with isSingle false below.
                    while (sdr.Read())
                    {
                        // A fresh object per row is required; reusing one instance would add the
                        // same reference many times, with all entries showing the last row.
                        UserBehaviourLogClass newObject=new UserBehaviourLogClass();                        
                        // The bool result is ignored, so a row whose columns fail to convert is
                        // still added with whatever fields were set before the failure.
                        newObject.InitializeVariables(sdr, false);
                        outputList.Add(newObject);
                    }
                }
                // The reader is not closed here; closing it and its connection stays with whoever
                // created it, such as the caller of selectRelToColumn.
                return outputList;
            }
            catch (Exception ex)
            {
                // If reading fails midway, the rows already added are returned, so a short list
                // does not prove the reader ran out of rows.
                errorHandler.writeError(classEnum.UserBehaviourLogClass, subErrors.getList, ex);
                return outputList;
            }
        }

        /// <summary>
        /// Copies all 32 fields from another instance in memory with no database call; passing null
        /// makes the first field access throw, since there is no check or catch.
        /// </summary>
        public void init(UserBehaviourLogClass UserBehaviourLogC)
        {
            id = UserBehaviourLogC.id;
            userID = UserBehaviourLogC.userID;
            behaviourType = UserBehaviourLogC.behaviourType;
            formName = UserBehaviourLogC.formName;
            detail = UserBehaviourLogC.detail;
            entryDate = UserBehaviourLogC.entryDate;
            ProcessName = UserBehaviourLogC.ProcessName;
            Responding = UserBehaviourLogC.Responding;
            BasePriority = UserBehaviourLogC.BasePriority;
            NumberOfEventsAttached = UserBehaviourLogC.NumberOfEventsAttached;
            Handle = UserBehaviourLogC.Handle;
            HandleCount = UserBehaviourLogC.HandleCount;
            processID = UserBehaviourLogC.processID;
            MachineName = UserBehaviourLogC.MachineName;
            MaxWorkingSet = UserBehaviourLogC.MaxWorkingSet;
            MinWorkingSet = UserBehaviourLogC.MinWorkingSet;
            NumberOfModules = UserBehaviourLogC.NumberOfModules;
            Modules = UserBehaviourLogC.Modules;
            NonpagedSystemMemorySize = UserBehaviourLogC.NonpagedSystemMemorySize;
            PagedMemorySize = UserBehaviourLogC.PagedMemorySize;
            PagedSystemMemorySize = UserBehaviourLogC.PagedSystemMemorySize;
            PeakPagedMemorySize = UserBehaviourLogC.PeakPagedMemorySize;
            PeakVirtualMemorySize = UserBehaviourLogC.PeakVirtualMemorySize;
            PeakWorkingSet = UserBehaviourLogC.PeakWorkingSet;
            PrivateMemorySize = UserBehaviourLogC.PrivateMemorySize;
            PrivilegedProcessorTime = UserBehaviourLogC.PrivilegedProcessorTime;
            TotalProcessorTime = UserBehaviourLogC.TotalProcessorTime;
            UserProcessorTime = UserBehaviourLogC.UserProcessorTime;
            VirtualMemorySize = UserBehaviourLogC.VirtualMemorySize;
            WorkingSet = UserBehaviourLogC.WorkingSet;
            Threads = UserBehaviourLogC.Threads;
            NumberOfThreads = UserBehaviourLogC.NumberOfThreads;

        }

        /// <summary>
        /// Loads the row whose id equals _id into this instance and returns true, or resets all
        /// fields and returns false if no row matches. An exception also returns false.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string query;
                query = "SELECT * FROM UserBehaviourLog WHERE id=@id";
                SqlCommand cmd = new SqlCommand(query, con);
                // The id goes in as a parameter, not concatenated into the query text.
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // InitializeVariables runs with isSingle true, so only the first returned row is
                // read.
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.UserBehaviourLogClass, subErrors.selectWithUniqueColumn, ex);
                return false;
            }
            finally
            {
                // The finally runs after InitializeVariables has copied the row, so the reader is
                // fully used before the connection is closed.
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true when name equals any UserBehaviourLogEnum member name ignoring case; for
        /// example "USERID" matches userID, while null or "userID desc" returns false.
        /// </summary>
        bool isColumnName(string name)
        {
            return name != null && Enum.GetNames(typeof(UserBehaviourLogEnum)).Any(f => f.ToLower() == name.ToLower());
        }

        /// <summary>
        /// Accepts a single column name optionally followed by ASC or DESC, in any case and with
        /// spaces around it.
        /// </summary>
        bool isOrderByColumn(string orderBy)
        {
            if (orderBy == null) return false;
            // For " entryDate DESC " group 1 is "entryDate" and the match succeeds; "id, userID"
            // or "id; x" fail because only one word and one optional direction are allowed between
            // ^ and $.
            Match m = Regex.Match(orderBy, @"^\s*(\w+)(\s+(ASC|DESC))?\s*$", RegexOptions.IgnoreCase);
            return m.Success && isColumnName(m.Groups[1].Value);
        }

        /// <summary>
        /// Builds and runs a SELECT with an optional equality filter, GROUP BY and ORDER BY, and
        /// returns the open SqlDataReader. An empty string for any of the three names leaves that
        /// clause out; with all three empty it selects every row and column.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName="", object value=null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // A non-empty name not found among the enum names returns null before any SQL is
                // built; null names also reach this branch, because null is not equal to "", and
                // return null.
                if (columnName != "" && !isColumnName(columnName)) return null;
                if (orderByColumn != "" && !isOrderByColumn(orderByColumn)) return null;
                // groupByColumn uses isColumnName, so unlike orderByColumn it may not carry ASC or
                // DESC.
                if (groupByColumn != "" && !isColumnName(groupByColumn)) return null;
                string query;
                // WHERE 1=1 lets the filter be added with a plain AND. For columnName "userID" and
                // orderByColumn "entryDate DESC" the text becomes SELECT * FROM UserBehaviourLog
                // WHERE 1=1  AND userID=@cn  ORDER BY entryDate DESC; with groupByColumn
                // "formName" it instead selects only formName and groups by it.
                query = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM UserBehaviourLog WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + (orderByColumn!="" ? " ORDER BY " + orderByColumn+" " : "");
                SqlCommand cmd = new SqlCommand(query, con);
                // The @cn parameter is added only when the filter clause exists, so the parameter
                // list always matches the query text.
                if (columnName != "") cmd.Parameters.AddWithValue("@cn", value);                
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // The connection is not closed here, unlike the other methods, because the
                // returned reader still reads through con; the caller ends that use when done with
                // the rows.
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.UserBehaviourLogClass, subErrors.selectRelToColumn, ex);
                // null covers both an invalid column name and a failed query, so callers check for
                // null before reading.
                return null;
            }
        }



        /// <summary>
        /// Inserts one row built from the arguments and returns its new id. entryDate is not a
        /// parameter; the value from dataBaseUtils.get_server_current_dateTime is written instead.
        /// Unlike the other methods, a failure is reported and then rethrown, so callers must
        /// handle the exception themselves.
        /// </summary>
        public int insert(int _userID, behaviourTypeEnum _behaviourType, string _formName, string _detail, string _ProcessName, bool _Responding, int _BasePriority, int _NumberOfEventsAttached, string _Handle, int _HandleCount, int _processID, string _MachineName, decimal _MaxWorkingSet, decimal _MinWorkingSet, int _NumberOfModules, string _Modules, decimal _NonpagedSystemMemorySize, decimal _PagedMemorySize, decimal _PagedSystemMemorySize, decimal _PeakPagedMemorySize, decimal _PeakVirtualMemorySize, decimal _PeakWorkingSet, decimal _PrivateMemorySize, decimal _PrivilegedProcessorTime, decimal _TotalProcessorTime, decimal _UserProcessorTime, decimal _VirtualMemorySize, decimal _WorkingSet, string _Threads, int _NumberOfThreads)
        {
            try
            {
                // OUTPUT INSERTED.id makes the INSERT return the new key as a one-row result,
                // which ExecuteScalar reads without a second query; the column list and the VALUES
                // list must stay in the same order.
                string query = "INSERT INTO UserBehaviourLog (userID,behaviourType,formName,detail,entryDate,ProcessName,Responding,BasePriority,NumberOfEventsAttached,Handle,HandleCount,processID,MachineName,MaxWorkingSet,MinWorkingSet,NumberOfModules,Modules,NonpagedSystemMemorySize,PagedMemorySize,PagedSystemMemorySize,PeakPagedMemorySize,PeakVirtualMemorySize,PeakWorkingSet,PrivateMemorySize,PrivilegedProcessorTime,TotalProcessorTime,UserProcessorTime,VirtualMemorySize,WorkingSet,Threads,NumberOfThreads) OUTPUT INSERTED.id VALUES (@userID,@behaviourType,@formName,@detail,@entryDate,@ProcessName,@Responding,@BasePriority,@NumberOfEventsAttached,@Handle,@HandleCount,@processID,@MachineName,@MaxWorkingSet,@MinWorkingSet,@NumberOfModules,@Modules,@NonpagedSystemMemorySize,@PagedMemorySize,@PagedSystemMemorySize,@PeakPagedMemorySize,@PeakVirtualMemorySize,@PeakWorkingSet,@PrivateMemorySize,@PrivilegedProcessorTime,@TotalProcessorTime,@UserProcessorTime,@VirtualMemorySize,@WorkingSet,@Threads,@NumberOfThreads)";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@userID",_userID);
                // The enum goes in as its integer value, the form InitializeVariables casts back
                // from.
                cmd.Parameters.AddWithValue("@behaviourType", (int)_behaviourType);
                // formName, detail, Handle, Modules and Threads are sent as DBNull.Value when
                // null, so those columns get SQL NULL.
                cmd.Parameters.AddWithValue("@formName",(object)_formName ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@detail",(object)_detail ?? DBNull.Value);
                // The entry time comes from dataBaseUtils.get_server_current_dateTime, not from
                // this instance's entryDate.
                cmd.Parameters.AddWithValue("@entryDate",dataBaseUtils.get_server_current_dateTime());
                cmd.Parameters.AddWithValue("@ProcessName",_ProcessName);
                cmd.Parameters.AddWithValue("@Responding",_Responding);
                cmd.Parameters.AddWithValue("@BasePriority",_BasePriority);
                cmd.Parameters.AddWithValue("@NumberOfEventsAttached",_NumberOfEventsAttached);
                cmd.Parameters.AddWithValue("@Handle",(object)_Handle ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@HandleCount",_HandleCount);
                cmd.Parameters.AddWithValue("@processID",_processID);
                cmd.Parameters.AddWithValue("@MachineName",_MachineName);
                cmd.Parameters.AddWithValue("@MaxWorkingSet",_MaxWorkingSet);
                cmd.Parameters.AddWithValue("@MinWorkingSet",_MinWorkingSet);
                cmd.Parameters.AddWithValue("@NumberOfModules",_NumberOfModules);
                cmd.Parameters.AddWithValue("@Modules",(object)_Modules ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@NonpagedSystemMemorySize",_NonpagedSystemMemorySize);
                cmd.Parameters.AddWithValue("@PagedMemorySize",_PagedMemorySize);
                cmd.Parameters.AddWithValue("@PagedSystemMemorySize",_PagedSystemMemorySize);
                cmd.Parameters.AddWithValue("@PeakPagedMemorySize",_PeakPagedMemorySize);
                cmd.Parameters.AddWithValue("@PeakVirtualMemorySize",_PeakVirtualMemorySize);
                cmd.Parameters.AddWithValue("@PeakWorkingSet",_PeakWorkingSet);
                cmd.Parameters.AddWithValue("@PrivateMemorySize",_PrivateMemorySize);
                cmd.Parameters.AddWithValue("@PrivilegedProcessorTime",_PrivilegedProcessorTime);
                cmd.Parameters.AddWithValue("@TotalProcessorTime",_TotalProcessorTime);
                cmd.Parameters.AddWithValue("@UserProcessorTime",_UserProcessorTime);
                cmd.Parameters.AddWithValue("@VirtualMemorySize",_VirtualMemorySize);
                cmd.Parameters.AddWithValue("@WorkingSet",_WorkingSet);
                cmd.Parameters.AddWithValue("@Threads",(object)_Threads ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@NumberOfThreads",_NumberOfThreads);
                openConnection();
                object result = cmd.ExecuteScalar();
                // A DBNull result becomes -1; otherwise the returned key is converted to int, e.g.
                // a new row with id 57 returns 57.
                int id = result == DBNull.Value ? -1 : Convert.ToInt32(result);
                return id;
            }
            catch (Exception ex)
            {
                // After writeError, throw rethrows the same exception, keeping its original stack
                // trace.
                errorHandler.writeError(classEnum.UserBehaviourLogClass, subErrors.ordinaryInsert, ex, false);
                throw;
            }
            finally
            {
                // closeConnection runs both after success and before the rethrown exception leaves
                // the method.
                closeConnection();
            }
        }        

        /// <summary>
        /// Overwrites every column of the row with id _id, including entryDate from the caller, and
        /// returns the number of rows changed: 1 when the id exists, 0 when it does not, and -1
        /// after an exception.
        /// </summary>
        public int update(int _id, int _userID, behaviourTypeEnum _behaviourType, string _formName, string _detail, DateTime _entryDate, string _ProcessName, bool _Responding, int _BasePriority, int _NumberOfEventsAttached, string _Handle, int _HandleCount, int _processID, string _MachineName, decimal _MaxWorkingSet, decimal _MinWorkingSet, int _NumberOfModules, string _Modules, decimal _NonpagedSystemMemorySize, decimal _PagedMemorySize, decimal _PagedSystemMemorySize, decimal _PeakPagedMemorySize, decimal _PeakVirtualMemorySize, decimal _PeakWorkingSet, decimal _PrivateMemorySize, decimal _PrivilegedProcessorTime, decimal _TotalProcessorTime, decimal _UserProcessorTime, decimal _VirtualMemorySize, decimal _WorkingSet, string _Threads, int _NumberOfThreads)
        {
            try
            {
                string query;
                // Every column is set in one statement, so a caller changing one value must still
                // pass the current values of all other columns, for instance from this instance's
                // properties, or they are overwritten.
                query = "UPDATE UserBehaviourLog SET userID=@userID,behaviourType=@behaviourType,formName=@formName,detail=@detail,entryDate=@entryDate,ProcessName=@ProcessName,Responding=@Responding,BasePriority=@BasePriority,NumberOfEventsAttached=@NumberOfEventsAttached,Handle=@Handle,HandleCount=@HandleCount,processID=@processID,MachineName=@MachineName,MaxWorkingSet=@MaxWorkingSet,MinWorkingSet=@MinWorkingSet,NumberOfModules=@NumberOfModules,Modules=@Modules,NonpagedSystemMemorySize=@NonpagedSystemMemorySize,PagedMemorySize=@PagedMemorySize,PagedSystemMemorySize=@PagedSystemMemorySize,PeakPagedMemorySize=@PeakPagedMemorySize,PeakVirtualMemorySize=@PeakVirtualMemorySize,PeakWorkingSet=@PeakWorkingSet,PrivateMemorySize=@PrivateMemorySize,PrivilegedProcessorTime=@PrivilegedProcessorTime,TotalProcessorTime=@TotalProcessorTime,UserProcessorTime=@UserProcessorTime,VirtualMemorySize=@VirtualMemorySize,WorkingSet=@WorkingSet,Threads=@Threads,NumberOfThreads=@NumberOfThreads WHERE id=@id";
                SqlCommand cmd = new SqlCommand(query, con);
                // @id is only used in the WHERE clause; the key itself is never changed by this
                // method.
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@userID",_userID);
                // Stored as the enum's integer value, as in insert.
                cmd.Parameters.AddWithValue("@behaviourType", (int)_behaviourType);
                cmd.Parameters.AddWithValue("@formName",_formName);
                cmd.Parameters.AddWithValue("@detail",_detail);
                // Unlike insert, the caller's entryDate is written as given.
                cmd.Parameters.AddWithValue("@entryDate",_entryDate);
                cmd.Parameters.AddWithValue("@ProcessName",_ProcessName);
                cmd.Parameters.AddWithValue("@Responding",_Responding);
                cmd.Parameters.AddWithValue("@BasePriority",_BasePriority);
                cmd.Parameters.AddWithValue("@NumberOfEventsAttached",_NumberOfEventsAttached);
                cmd.Parameters.AddWithValue("@Handle",_Handle);
                cmd.Parameters.AddWithValue("@HandleCount",_HandleCount);
                cmd.Parameters.AddWithValue("@processID",_processID);
                cmd.Parameters.AddWithValue("@MachineName",_MachineName);
                cmd.Parameters.AddWithValue("@MaxWorkingSet",_MaxWorkingSet);
                cmd.Parameters.AddWithValue("@MinWorkingSet",_MinWorkingSet);
                cmd.Parameters.AddWithValue("@NumberOfModules",_NumberOfModules);
                cmd.Parameters.AddWithValue("@Modules",_Modules);
                cmd.Parameters.AddWithValue("@NonpagedSystemMemorySize",_NonpagedSystemMemorySize);
                cmd.Parameters.AddWithValue("@PagedMemorySize",_PagedMemorySize);
                cmd.Parameters.AddWithValue("@PagedSystemMemorySize",_PagedSystemMemorySize);
                cmd.Parameters.AddWithValue("@PeakPagedMemorySize",_PeakPagedMemorySize);
                cmd.Parameters.AddWithValue("@PeakVirtualMemorySize",_PeakVirtualMemorySize);
                cmd.Parameters.AddWithValue("@PeakWorkingSet",_PeakWorkingSet);
                cmd.Parameters.AddWithValue("@PrivateMemorySize",_PrivateMemorySize);
                cmd.Parameters.AddWithValue("@PrivilegedProcessorTime",_PrivilegedProcessorTime);
                cmd.Parameters.AddWithValue("@TotalProcessorTime",_TotalProcessorTime);
                cmd.Parameters.AddWithValue("@UserProcessorTime",_UserProcessorTime);
                cmd.Parameters.AddWithValue("@VirtualMemorySize",_VirtualMemorySize);
                cmd.Parameters.AddWithValue("@WorkingSet",_WorkingSet);
                cmd.Parameters.AddWithValue("@Threads",_Threads);
                cmd.Parameters.AddWithValue("@NumberOfThreads",_NumberOfThreads);
                openConnection();
                // ExecuteNonQuery returns the affected row count, which is returned unchanged.
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.UserBehaviourLogClass, subErrors.updateWithUniqueColumn, ex);
                // -1 cannot come from ExecuteNonQuery for an UPDATE, so it marks a failure here.
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column of the row with id _id to value and also sets modifyDate from
        /// dataBaseUtils.get_server_current_dateTime; returns the row count, or -1 on failure.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // columnName is matched case-insensitively against the enum names before it is
                // placed in the SQL text, since a column name cannot be sent as a parameter.
                if(Enum.GetNames(typeof(UserBehaviourLogEnum)).First(f => f.ToLower() == columnName.ToLower())==null) return -1;
                string query;
                // For columnName "detail" the text is UPDATE UserBehaviourLog SET detail=@cn,
                // modifyDate=@modifyDate WHERE id=@id, so the table also needs a modifyDate column
                // for this to succeed.
                query = "UPDATE UserBehaviourLog SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id",_id);
                // value is sent as given; its .NET type decides the SQL type that AddWithValue
                // infers.
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                // The count is 1 for an existing id and 0 for a missing one.
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.UserBehaviourLogClass, subErrors.updateColumn, ex);
                // -1 is returned for both a bad column name and a database error.
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets setColumnName to setValue, and modifyDate to the current time, on every row whose
        /// whereColumnName equals whereValue; returns how many rows changed, or -1 on failure.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName,object setValue,object whereValue)
        {
            try
            {
                // Both names are checked against the enum names before being concatenated; a null
                // name fails on ToLower inside the try and ends in -1.
                if (Enum.GetNames(typeof(UserBehaviourLogEnum)).First(f => f.ToLower() == setColumnName.ToLower()) == null) return -1;
                if (Enum.GetNames(typeof(UserBehaviourLogEnum)).First(f => f.ToLower() == whereColumnName.ToLower()) == null) return -1;
                string query;
                // For setColumnName "formName" and whereColumnName "userID" the text is UPDATE
                // UserBehaviourLog SET formName=@s, modifyDate=@modifyDate WHERE userID=@w, which
                // can change many rows at once.
                query = "UPDATE UserBehaviourLog SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(query, con);
                // Null values are turned into DBNull.Value here, unlike updateColumn, which sends
                // value as given.
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                int result = cmd.ExecuteNonQuery();
                // The count can be any number from 0 up, since the filter is not limited to the
                // key.
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.UserBehaviourLogClass, subErrors.updateColumnRelateToColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes the row with id _id; returns true only if at least one row was removed, so a
        /// missing id and a failure both give false.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string query = "DELETE FROM UserBehaviourLog WHERE id=@id";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id",_id);
                openConnection();
                // ExecuteNonQuery gives the deleted row count, which is 0 when no row had that id.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.UserBehaviourLogClass, subErrors.deleteWithUniqueCloumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        
        /// <summary>
        /// Deletes every row whose columnName equals value, and returns true if any row was
        /// removed.
        /// </summary>
        public bool deleteRelToColumn(string columnName,object value)
        {
            try
            {
                // Names outside the enum, including null, return false before any SQL runs.
                if (!isColumnName(columnName)) return false;
                // For columnName "userID" the text is DELETE FROM UserBehaviourLog WHERE
                // userID=@cn, which removes every entry of that user.
                string query = "DELETE FROM UserBehaviourLog WHERE " + columnName + "=@cn";
                SqlCommand cmd = new SqlCommand(query, con);
                // value goes in unchanged; a null value is not converted to DBNull here.
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                // true means one or more rows were deleted; false also covers a failed command,
                // after writeError.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.UserBehaviourLogClass,subErrors.deleteRelToColumn,ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        


        /// <summary>
        /// The properties below read and write the fields directly, with no checks; a change
        /// through a setter stays in memory until update or updateColumn writes it.
        /// </summary>
        public int ID
        {
            get
            {
                return id;
            }

            set
            {
                // Setting ID only changes which row a later call using this value targets; the row
                // key in the table is not touched.
                id = value;
            }
        }

        public int USER_ID
        {
            get
            {
                return userID;
            }

            set
            {
                userID = value;
            }
        }

        /// <summary>
        /// Exposes the enum value; a stored integer with no matching member still comes back as
        /// that number cast to the enum.
        /// </summary>
        public behaviourTypeEnum BEHAVIOUR_TYPE
        {
            get
            {
                return behaviourType;
            }

            set
            {
                behaviourType = value;
            }
        }

        public string FORM_NAME
        {
            get
            {
                return formName;
            }

            set
            {
                formName = value;
            }
        }

        public string DETAIL
        {
            get
            {
                return detail;
            }

            set
            {
                detail = value;
            }
        }

        /// <summary>
        /// After a select that found no row this returns default(DateTime), which callers can test
        /// to spot an empty load.
        /// </summary>
        public DateTime ENTRY_DATE
        {
            get
            {
                return entryDate;
            }

            set
            {
                entryDate = value;
            }
        }

        public string PROCESS_NAME
        {
            get
            {
                return ProcessName;
            }

            set
            {
                ProcessName = value;
            }
        }

        public bool RESPONDING
        {
            get
            {
                return Responding;
            }

            set
            {
                Responding = value;
            }
        }

        /// <summary>
        /// The property name BASEP_RIORITY differs in spelling from its field BasePriority; code
        /// that sets or reads it must use this exact name.
        /// </summary>
        public int BASEP_RIORITY
        {
            get
            {
                return BasePriority;
            }

            set
            {
                BasePriority = value;
            }
        }

        public int NUMBER_OF_EVENTS_ATTACHED
        {
            get
            {
                return NumberOfEventsAttached;
            }

            set
            {
                NumberOfEventsAttached = value;
            }
        }

        /// <summary>
        /// Returns the handle text stored in the row, or null when the column held NULL or nothing
        /// was loaded.
        /// </summary>
        public string HANDLE
        {
            get
            {
                return Handle;
            }

            set
            {
                Handle = value;
            }
        }

        public int HANDLE_COUNT
        {
            get
            {
                return HandleCount;
            }

            set
            {
                HandleCount = value;
            }
        }

        public int PROCESS_ID
        {
            get
            {
                return processID;
            }

            set
            {
                processID = value;
            }
        }

        public string MACHINE_NAME
        {
            get
            {
                return MachineName;
            }

            set
            {
                MachineName = value;
            }
        }

        /// <summary>
        /// The working-set figures are exposed as decimals, the same type used in the command
        /// parameters.
        /// </summary>
        public decimal MAX_WORKING_SET
        {
            get
            {
                return MaxWorkingSet;
            }

            set
            {
                MaxWorkingSet = value;
            }
        }

        public decimal MIN_WORKING_SET
        {
            get
            {
                return MinWorkingSet;
            }

            set
            {
                MinWorkingSet = value;
            }
        }

        public int NUMBER_OF_MODULES
        {
            get
            {
                return NumberOfModules;
            }

            set
            {
                NumberOfModules = value;
            }
        }

        /// <summary>
        /// Returns the stored module text; NUMBER_OF_MODULES is a separate value and is not derived
        /// from it.
        /// </summary>
        public string MODULES
        {
            get
            {
                return Modules;
            }

            set
            {
                Modules = value;
            }
        }

        public decimal NON_PAGED_SYSTEM_MEMORY_SIZE
        {
            get
            {
                return NonpagedSystemMemorySize;
            }

            set
            {
                NonpagedSystemMemorySize = value;
            }
        }

        public decimal PAGED_MEMORY_SIZE
        {
            get
            {
                return PagedMemorySize;
            }

            set
            {
                PagedMemorySize = value;
            }
        }

        public decimal PAGED_SYSTEM_MEMORY_SIZE
        {
            get
            {
                return PagedSystemMemorySize;
            }

            set
            {
                PagedSystemMemorySize = value;
            }
        }

        public decimal PEAK_PAGED_MEMORY_SIZE
        {
            get
            {
                return PeakPagedMemorySize;
            }

            set
            {
                PeakPagedMemorySize = value;
            }
        }

        public decimal PEAK_VIRTUAL_MEMORY_SIZE
        {
            get
            {
                return PeakVirtualMemorySize;
            }

            set
            {
                PeakVirtualMemorySize = value;
            }
        }

        public decimal PEAK_WORKING_SET
        {
            get
            {
                return PeakWorkingSet;
            }

            set
            {
                PeakWorkingSet = value;
            }
        }

        public decimal PRIVATE_MEMORY_SIZE
        {
            get
            {
                return PrivateMemorySize;
            }

            set
            {
                PrivateMemorySize = value;
            }
        }

        /// <summary>
        /// The processor time values are plain decimals copied from the row, with no unit
        /// conversion in this class.
        /// </summary>
        public decimal PRIVILEGED_PROCESSOR_TIME
        {
            get
            {
                return PrivilegedProcessorTime;
            }

            set
            {
                PrivilegedProcessorTime = value;
            }
        }

        public decimal TOTAL_PROCESSOR_TIME
        {
            get
            {
                return TotalProcessorTime;
            }

            set
            {
                TotalProcessorTime = value;
            }
        }

        public decimal USER_PROCESSOR_TIME
        {
            get
            {
                return UserProcessorTime;
            }

            set
            {
                UserProcessorTime = value;
            }
        }

        public decimal VIRTUAL_MEMORY_SIZE
        {
            get
            {
                return VirtualMemorySize;
            }

            set
            {
                VirtualMemorySize = value;
            }
        }

        public decimal WORKING_SET
        {
            get
            {
                return WorkingSet;
            }

            set
            {
                WorkingSet = value;
            }
        }

        /// <summary>
        /// Returns the stored thread text; it may be null, since insert writes DBNull for a null
        /// argument.
        /// </summary>
        public string THREADS
        {
            get
            {
                return Threads;
            }

            set
            {
                Threads = value;
            }
        }

        /// <summary>
        /// Holds the stored thread count as read from the row, independent of the THREADS text.
        /// </summary>
        public int NUMBER_OF_THREADS
        {
            get
            {
                return NumberOfThreads;
            }

            set
            {
                NumberOfThreads = value;
            }
        }
    }
}
