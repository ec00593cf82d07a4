/*
 * Maps rows of the service table onto this object and writes them back, with queries to read,
 * search, insert, update, delete and reorder rows by priority. Readers returned by the select
 * queries flow into InitializeVariables, which fills the fields and then loads the related raste,
 * group and, optionally, user objects over the same inherited con. The single-row selects open con
 * themselves and close it afterwards. selectAll and search run on con as the caller left it and
 * hand back a live reader. insert first calls selectMaxPriority, which overwrites this instance's
 * fields. isDeleted changes and deletes are paired with priceGroupClass changes inside a
 * TransactionScope. The IStoreStuff members return fixed values.
 */
using System;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using mChapyar.utils_class;
using System.Transactions;
using System.Data;
using mChapyar.Properties;
using System.Windows.Forms;

namespace mChapyar.database_classes
{
    public class serviceClass : mainDataBase , IStoreStuff
    {
        int id;
        string name;

        int raste;
        /// <summary>
        /// Holds the raste row named by the raste id. InitializeVariables reloads it for every row,
        /// whether or not initDetail is set.
        /// </summary>
        rasteTableClass rasteTable = new rasteTableClass();
        int groupID;
        /// <summary>
        /// Holds the group row named by groupID. Like rasteTable, it is reloaded for every row
        /// read.
        /// </summary>
        groupsClass group = new groupsClass();
        priceCalcTypeEnum priceCalcType;
        string vahedName;
        string formula;
        string description;
        bool isDeleted;
        DateTime entryDate;
        DateTime modifyDate;

        int userID;
        /// <summary>
        /// Holds the user row named by userID. It is loaded only when InitializeVariables runs with
        /// initDetail true; otherwise it keeps whatever it held before.
        /// </summary>
        usersClass user = new usersClass();
        int priority;
        kalaOrServiceTypeEnum serviceType;

        bool isEstelam;

        vahedPriceCalcTypeForFormulaEnum vahedPriceClacTypeForFormula;
        /// <summary>
        /// Rows added through insert get -1 here. Other values come only from rows already in the
        /// table, and selectByEnumID looks them up.
        /// </summary>
        ChapyarServiceEnum enumID;
        /// <summary>
        /// insert always stores true here for new rows.
        /// </summary>
        bool canDelete;
        int vahedID;
        bool isPriceShow;

        public serviceClass() { }

        /// <summary>
        /// Only points the inherited connection at the given string. No row is loaded until a
        /// select method runs.
        /// </summary>
        public serviceClass(string _connectionString)
        {
            con.ConnectionString = _connectionString;
        }

        /// <summary>
        /// Sets only the id. The other fields stay at their defaults until a select or init call
        /// fills them.
        /// </summary>
        public serviceClass(int _id)
        {
            id = _id;
        }

        /// <summary>
        /// With isSingle true, the method advances the reader to its first row itself. getList
        /// passes false because its own while loop has already called Read. If the reader has no
        /// rows, it returns false and leaves every field unchanged.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetail = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, serviceEnum.id.ToString());

                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, serviceEnum.name.ToString());

                    raste = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, serviceEnum.raste.ToString());
                    groupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, serviceEnum.groupID.ToString());
                    priceCalcType = (priceCalcTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, serviceEnum.priceCalcType.ToString());
                    vahedName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, serviceEnum.vahedName.ToString());
                    formula = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, serviceEnum.formula.ToString());
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, serviceEnum.description.ToString());
                    isDeleted = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, serviceEnum.isDeleted.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, serviceEnum.entryDate.ToString());
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, serviceEnum.modifyDate.ToString());
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, serviceEnum.userID.ToString());
                    priority = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, serviceEnum.priority.ToString(), 0);
                    serviceType = (kalaOrServiceTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, serviceEnum.serviceType.ToString(), 0);
                    isEstelam = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, serviceEnum.isEstelam.ToString());
                    vahedPriceClacTypeForFormula = (vahedPriceCalcTypeForFormulaEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, serviceEnum.vahedPriceClacTypeForFormula.ToString());
                    enumID = (ChapyarServiceEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, serviceEnum.enumID.ToString());
                    canDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, serviceEnum.canDelete.ToString());
                    vahedID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, serviceEnum.vahedID.ToString(), 0);                    
                    isPriceShow = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, kalaEnum.isPriceShow.ToString());

                    // The lookups below reuse this object's con, so they query the same database
                    // as the reader that was just read.
                    rasteTable.con = con;
                    rasteTable.select(raste, true);

                    group.con = con;
                    group.select(groupID, true);

                    // Only the user lookup depends on initDetail. The raste and group lookups
                    // always run.
                    if (initDetail)
                    {
                        user.con = con;
                        user.select(userID, true, false);
                    }
                    return true;
                }
                else
                    return false;
            }
            catch (Exception error)
            {
                // Failures are logged under serviceClass/initializeVariables and then passed on to
                // the caller, so a bad row stops the load.
                errorHandler.writeError(classEnum.serviceClass, subErrors.initializeVariables, error);
                throw error;
            }
        }

        /// <summary>
        /// Builds one new serviceClass per remaining row, all sharing this object's con. If there
        /// are no rows, the list is empty, not null. The reader is not closed here.
        /// </summary>
        public List<serviceClass> getList(SqlDataReader sdr, bool initDetail = true)
        {
            List<serviceClass> serviceList = new List<serviceClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        serviceClass tempService = new serviceClass();
                        tempService.con = this.con;
                        // isSingle is false because the while condition has already moved the
                        // reader onto this row. Passing true would skip every other row.
                        tempService.InitializeVariables(sdr, false, initDetail);
                        serviceList.Add(tempService);
                    }
                }
                return serviceList;
            }
            catch (Exception error)
            {
                errorHandler.writeError(classEnum.serviceClass, subErrors.getList, error);
                throw error;
            }
        }

        /// <summary>
        /// The as-cast yields null for any IStoreStuff that is not a serviceClass. The overload
        /// below then throws a NullReferenceException, which is logged and rethrown here.
        /// </summary>
        public void init(IStoreStuff iss)
        {
            try
            {
                init(iss as serviceClass);
            }
            catch (Exception error)
            {
                errorHandler.writeError(classEnum.serviceClass, subErrors.init, error);
                throw error;
            }
        }

        /// <summary>
        /// Copies the scalar fields, and copies group and user by reference, so both objects
        /// afterwards share the same group and user instances (Clone copies them instead).
        /// rasteTable and con are not among the copied fields, so this instance keeps its own.
        /// </summary>
        public void init(serviceClass serviceC)
        {
            id = serviceC.id;
            name = serviceC.name;
            raste = serviceC.raste;
            groupID = serviceC.groupID;
            priceCalcType = serviceC.priceCalcType;
            vahedName = serviceC.vahedName;
            formula = serviceC.formula;
            description = serviceC.description;
            isDeleted = serviceC.isDeleted;
            entryDate = serviceC.entryDate;
            modifyDate = serviceC.modifyDate;
            userID = serviceC.userID;
            priority = serviceC.priority;
            group = serviceC.group;
            user = serviceC.user;
            serviceType = serviceC.serviceType;
            isEstelam = serviceC.isEstelam;
            vahedPriceClacTypeForFormula = serviceC.vahedPriceClacTypeForFormula;
            enumID = serviceC.enumID;
            canDelete = serviceC.canDelete;
            vahedID = serviceC.vahedID;
            isPriceShow = serviceC.isPriceShow;
        }

        /// <summary>
        /// Loads the row with the given id into this instance and returns false when no such row
        /// exists. Pass _dontClose true to keep con open for further calls, for example inside a
        /// caller's transaction.
        /// </summary>
        public bool select(int _id, bool initDetail = true, bool _dontClose = false)
        {
            try
            {
                string selectQuery = "SELECT * FROM service WHERE id=@id";

                SqlCommand selectCommand = GetSqlCommand(selectQuery);
                selectCommand.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = selectCommand.ExecuteReader();

                // If InitializeVariables throws, the finally block still runs, so con is closed
                // unless _dontClose was set.
                return InitializeVariables(sdr, true, initDetail);
            }
            catch (Exception error)
            {
                errorHandler.writeError(classEnum.serviceClass, subErrors.selectWithUniqueColumn, error);
                throw error;
            }
            finally
            {
                if (!_dontClose) closeConnection();
            }
        }

        /// <summary>
        /// Always loads the user detail. If several rows share the enumID, only the first one the
        /// reader returns is used.
        /// </summary>
        public bool selectByEnumID(ChapyarServiceEnum _enumID, bool _dontClose = false)
        {
            try
            {
                string selectQuery = "SELECT * FROM service WHERE enumID=@enumID";

                SqlCommand selectCommand = GetSqlCommand(selectQuery);
                selectCommand.Parameters.Add("@enumID", SqlDbType.Int).Value = (int)_enumID;

                openConnection();
                SqlDataReader sdr = selectCommand.ExecuteReader();

                return InitializeVariables(sdr, true, true);
            }
            catch (Exception error)
            {
                errorHandler.writeError(classEnum.serviceClass, subErrors.selectByEnumID, error);
                throw error;
            }
            finally
            {
                if (!_dontClose) closeConnection();
            }

        }

        /// <summary>
        /// _isDelete of -1 means no filter. Any other value is written into the SQL as a literal,
        /// so 0 gives "AND isDeleted=0". The connection is not opened here, so con must already be
        /// open; the caller owns the returned reader and must close it.
        /// </summary>
        public SqlDataReader selectAll(int _isDelete = -1)
        {
            try
            {
                string selectQuery = @"SELECT * FROM service
                                      WHERE 1=1 " + (_isDelete != -1 ? " AND isDeleted=" + _isDelete.ToString() : "") + @"
                                      ORDER BY " + serviceEnum.priority;
                SqlCommand selectCommand = GetSqlCommand(selectQuery);

                SqlDataReader sdr = selectCommand.ExecuteReader();

                return sdr;
            }
            catch (Exception error)
            {
                errorHandler.writeError(classEnum.serviceClass, subErrors.selectAllWithCondition, error);
                throw error;
            }

        }

        /// <summary>
        /// Matches _search against name and description joined as "name - description". Each column
        /// is wrapped in ISNULL, so a null description still lets a name match. Each filter
        /// argument of -1 is left out; for example, _rasteID 3 adds " AND raste=3". Like selectAll,
        /// it needs con already open and leaves closing the reader to the caller.
        /// </summary>
        public SqlDataReader search(string _search, int _isDelete = -1, int _rasteID = -1, int _groupID = -1)
        {
            try
            {
                string searchQuery = @"SELECT * FROM service
                                    WHERE CONCAT(ISNULL(" + serviceEnum.name.ToString() + ",''),' - ',ISNULL(" + serviceEnum.description.ToString() + @",'')) LIKE @search " +
                                    (_isDelete != -1 ? " AND isDeleted=" + _isDelete.ToString() : "") +
                                    (_rasteID != -1 ? " AND raste=" + _rasteID.ToString() : "") +
                                    (_groupID != -1 ? " AND groupID=" + _groupID.ToString() : "") +
                                    @" ORDER BY " + serviceEnum.priority;

                SqlCommand searchCommand = GetSqlCommand(searchQuery);
                // The search text goes through replaceACharWithPercent before binding, so the LIKE
                // pattern is what that helper returns, not the raw input.
                searchCommand.Parameters.AddWithValue("@search", toolsSpace.tools.replaceACharWithPercent(_search, true));

                SqlDataReader sdr = searchCommand.ExecuteReader();

                return sdr;
            }
            catch (Exception error)
            {
                errorHandler.writeError(classEnum.serviceClass, subErrors.search, error);
                // Unlike selectAll, a failure here is logged and swallowed, so callers must check
                // for a null reader.
                return null;
            }

        }

        /// <summary>
        /// Loads the row with the highest id into this instance. It returns false when the table is
        /// empty or the query fails, and it always closes con whatever happens.
        /// </summary>
        public bool selectMaxID()
        {
            try
            {
                string selectQuery = @"SELECT Top(1) * FROM service
                                      ORDER BY id DESC";

                SqlCommand selectCommand = GetSqlCommand(selectQuery);

                openConnection();
                SqlDataReader sdr = selectCommand.ExecuteReader();

                return InitializeVariables(sdr, true);
            }
            catch (Exception error)
            {
                errorHandler.writeError(classEnum.serviceClass, subErrors.selectMaxID, error);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Loads the non-deleted row with the highest priority into this instance, overwriting all
        /// of its fields. _raste of -1 searches every raste; any other value restricts the search
        /// to that raste. When no row matches, it returns false and the old field values, including
        /// priority, stay as they were.
        /// </summary>
        public bool selectMaxPriority(int _raste)
        {
            try
            {
                // The isDeleted column name in this query comes from kalaEnum, not serviceEnum.
                string selectQuery = @"SELECT Top(1) * FROM service
                                      WHERE 1=1 " + (_raste != -1 ? " AND " + serviceEnum.raste + "=" + _raste.ToString() : "") + @"
                                      AND " + kalaEnum.isDeleted + @"=0 ORDER BY priority DESC";

                SqlCommand selectCommand = GetSqlCommand(selectQuery);

                openConnection();
                SqlDataReader sdr = selectCommand.ExecuteReader();

                return InitializeVariables(sdr, true);
            }
            catch (Exception error)
            {
                errorHandler.writeError(classEnum.serviceClass, subErrors.selectMaxPriorityBasedRaste, error);
                return false;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Inserts a new active row and returns its identity, or -1 when SCOPE_IDENTITY yields
        /// NULL. Priority is always set one past the current highest among non-deleted rows.
        /// Calling this overwrites this object's fields, because of the selectMaxPriority call
        /// inside.
        /// </summary>
        public int insert(string _name, int _raste, int _groupID, priceCalcTypeEnum _priceCalcType, string _vahedName,
            string _formula, string _description, kalaOrServiceTypeEnum _serviceType, bool _isEstelam, vahedPriceCalcTypeForFormulaEnum _vahedPriceClacTypeForFormula,
            int _vahedID, bool _isPriceShow, int _id = -1, bool _disableTrigger = false)
        {
            try
            {
                // With _id 42 this becomes "INSERT INTO service (id,name,..." with "VALUES
                // (42,@name,...". With _id -1 both the id column and its value are left out, so
                // the identity column supplies the id.
                string insertQuery = "INSERT INTO service (" + (_id != -1 ? "id," : "") + @"name,raste,
                                        groupID,priceCalcType,vahedName,formula,description,
                                        isDeleted,entryDate,modifyDate,userID, priority,serviceType,isEstelam,vahedPriceClacTypeForFormula,enumID,canDelete,vahedID,isPriceShow)
                                     VALUES (" + (_id != -1 ? _id.ToString() + "," : "") + @"@name,@raste,
                                        @groupID,@priceCalcType,@vahedName,@formula,@description,
                                        @isDeleted,@entryDate,@modifyDate,@userID,@priority,@serviceType,@isEstelam,@vahedPriceClacTypeForFormula,@enumID,@canDelete,@vahedID,@isPriceShow); SELECT SCOPE_IDENTITY();";

                if (_id != -1)
                {
                    // An explicit id can only be written into an identity column while
                    // IDENTITY_INSERT is on. The OFF statement after the insert restores normal
                    // behaviour for later statements.
                    insertQuery = insertQuery.Insert(0, " SET IDENTITY_INSERT service ON;");
                    insertQuery += " SET IDENTITY_INSERT service OFF;";
                }
                if (_disableTrigger)
                {
                    // This wrapper is added after the identity one, so the batch runs in this
                    // order: DISABLE TRIGGER, IDENTITY_INSERT ON, INSERT, SELECT SCOPE_IDENTITY,
                    // IDENTITY_INSERT OFF, ENABLE TRIGGER.
                    insertQuery = insertQuery.Insert(0, " DISABLE TRIGGER service_insert_syncID ON service;");
                    insertQuery += " ENABLE TRIGGER service_insert_syncID ON service;";
                }

                SqlCommand insertCommand = GetSqlCommand(insertQuery);
                insertCommand.Parameters.AddWithValue("@name", _name);
                insertCommand.Parameters.AddWithValue("@raste", _raste);
                insertCommand.Parameters.AddWithValue("@groupID", _groupID);
                insertCommand.Parameters.AddWithValue("@priceCalcType", (int)_priceCalcType);
                insertCommand.Parameters.AddWithValue("@vahedName", _vahedName);
                insertCommand.Parameters.AddWithValue("@formula", _formula);
                insertCommand.Parameters.AddWithValue("@description", _description);
                // New rows always start as not deleted.
                insertCommand.Parameters.AddWithValue("@isDeleted", 0);

                // Both dates come from one read of the server clock, so entryDate and modifyDate
                // are equal on a new row and do not depend on the client's clock.
                DateTime now = dataBaseUtils.get_server_current_dateTime(con.ConnectionString);
                insertCommand.Parameters.AddWithValue("@entryDate", now);
                insertCommand.Parameters.AddWithValue("@modifyDate", now);

                // The owner is taken from the application settings, not from a parameter.
                insertCommand.Parameters.AddWithValue("@userID", Settings.Default.userID);

                // This loads the highest-priority non-deleted service across all raste into this
                // instance, and the new row takes the next number. For example, a current maximum
                // of 7 gives 8. If no rows exist, priority keeps its previous value (0 on a fresh
                // object, which gives 1). selectMaxPriority also closes con in its finally block,
                // which is why con is opened again before executing.
                selectMaxPriority(-1);
                insertCommand.Parameters.AddWithValue("@priority", (priority + 1));

                insertCommand.Parameters.AddWithValue("@serviceType", _serviceType);

                insertCommand.Parameters.AddWithValue("@isEstelam", _isEstelam);
                insertCommand.Parameters.AddWithValue("@vahedPriceClacTypeForFormula", (int)_vahedPriceClacTypeForFormula);

                // User-inserted rows get enumID -1 and canDelete true.
                insertCommand.Parameters.Add("@enumID", SqlDbType.Int).Value = -1;
                insertCommand.Parameters.Add("@canDelete", SqlDbType.Bit).Value = true;
                insertCommand.Parameters.Add("@vahedID", SqlDbType.Int).Value = _vahedID;
                insertCommand.Parameters.AddWithValue("@isPriceShow", _isPriceShow);

                openConnection();
                object newID = insertCommand.ExecuteScalar();
                // SCOPE_IDENTITY returns a numeric value, so Convert.ToInt32 is used rather than a
                // direct cast. A DBNull result maps to -1.
                int nID = newID == DBNull.Value ? -1 : Convert.ToInt32(newID);

                return nID;

            }
            catch (Exception error)
            {
                errorHandler.writeError(classEnum.serviceClass, subErrors.ordinaryInsert, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Rewrites every editable column of the row with this id. entryDate, userID, priority,
        /// isDeleted, enumID and canDelete are left as stored. The return value is the number of
        /// rows affected, so 0 means no row has that id.
        /// </summary>
        public int update(int _id, string _name, int _raste, int _groupID, priceCalcTypeEnum _priceCalcType, string _vahedName,
                string _formula, string _description, kalaOrServiceTypeEnum _serviceType, bool _isEstelam,
            vahedPriceCalcTypeForFormulaEnum _vahedPriceClacTypeForFormula,int _vahedID,bool _isPriceShow, bool _disableTrigger = false)
        {
            try
            {
                string updateQuery = "UPDATE service SET name=@name,raste=@raste,groupID=@groupID," +
                                    @"priceCalcType=@priceCalcType,vahedName=@vahedName,formula=@formula,description=@description,
                                        modifyDate=@modifyDate,serviceType=@serviceType,isEstelam=@isEstelam
                                        ,vahedPriceClacTypeForFormula=@vahedPriceClacTypeForFormula,vahedID=@vahedID,isPriceShow=@isPriceShow WHERE id=@id;";

                if (_disableTrigger)
                {
                    updateQuery = updateQuery.Insert(0, " DISABLE TRIGGER service_update_syncID ON service;");
                    updateQuery += " ENABLE TRIGGER service_update_syncID ON service;";
                }
                SqlCommand updateCommand = GetSqlCommand(updateQuery);
                updateCommand.Parameters.AddWithValue("@id", _id);
                updateCommand.Parameters.AddWithValue("@name", _name);
                updateCommand.Parameters.AddWithValue("@raste", _raste);
                updateCommand.Parameters.AddWithValue("@groupID", _groupID);
                updateCommand.Parameters.AddWithValue("@priceCalcType", (int)_priceCalcType);
                updateCommand.Parameters.AddWithValue("@vahedName", _vahedName);
                updateCommand.Parameters.AddWithValue("@formula", _formula);
                updateCommand.Parameters.AddWithValue("@description", _description);
                // modifyDate is refreshed from the server clock on every update.
                DateTime now = dataBaseUtils.get_server_current_dateTime(con.ConnectionString);
                updateCommand.Parameters.AddWithValue("@modifyDate", now);

                updateCommand.Parameters.AddWithValue("@serviceType", _serviceType);

                updateCommand.Parameters.AddWithValue("@isEstelam", _isEstelam);
                updateCommand.Parameters.AddWithValue("@vahedPriceClacTypeForFormula", _vahedPriceClacTypeForFormula);
                updateCommand.Parameters.Add("@vahedID", SqlDbType.Int).Value = _vahedID;
                updateCommand.Parameters.AddWithValue("@isPriceShow", _isPriceShow);

                openConnection();

                int updateRows = updateCommand.ExecuteNonQuery();
                return updateRows;
            }
            catch (Exception error)
            {
                errorHandler.writeError(classEnum.serviceClass, subErrors.updateWithUniqueColumn, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets a single column of one row. Before any SQL is built, columnName is checked
        /// case-insensitively against the serviceEnum names. An unknown name returns -1 without
        /// touching the database, and because Complete is never called, the scope ends without
        /// committing.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            using (TransactionScope scope = dataBaseUtils.getTransaction(TransactionScopeOption.Required, System.Transactions.IsolationLevel.ReadCommitted))
            {
                try
                {
                    int updateRows = -1;
                    if (Enum.GetNames(typeof(serviceEnum)).FirstOrDefault(item => item.ToLower() == columnName.ToLower()) == null)
                    {
                        return -1;
                    }

                    // columnName is written straight into the SQL text, which is why the name
                    // check above must pass first. Only the value is bound as a parameter.
                    string updateQuery = "UPDATE service SET " + columnName + "=@cn WHERE id=@id;";

                    if (_disableTrigger)
                    {
                        updateQuery = updateQuery.Insert(0, " DISABLE TRIGGER service_update_syncID ON service;");
                        updateQuery += " ENABLE TRIGGER service_update_syncID ON service;";
                    }

                    SqlCommand updateCommand = GetSqlCommand(updateQuery);
                    updateCommand.Parameters.AddWithValue("@id", _id);
                    updateCommand.Parameters.AddWithValue("@cn", value);

                    // This comparison is case-sensitive, unlike the validation above, so only the
                    // exact name isDeleted cascades to the price groups. value must then be a
                    // bool, or the cast throws and the scope rolls back.
                    if (columnName == serviceEnum.isDeleted.ToString())
                    {
                        priceGroupClass pg = new priceGroupClass();
                        pg.con = con;
                        // The price-group rows are updated inside the same TransactionScope as the
                        // service row, so both changes commit together at Complete or neither
                        // does.
                        pg.updateISDeleteByRefIDrefType(2, _id, (bool)value);
                    }

                    openConnection();
                    updateRows = updateCommand.ExecuteNonQuery();
                    scope.Complete();

                    return updateRows;
                }
                catch (Exception error)
                {
                    errorHandler.writeError(classEnum.serviceClass, subErrors.updateColumn, error);
                    throw error;
                }
                finally
                {
                    closeConnection();
                }
            }
        }

        /// <summary>
        /// Deletes the price-group rows that refer to this service, then the service row itself.
        /// Both steps run in one TransactionScope, so a failure in either undoes the other. Returns
        /// true only when a service row was actually removed.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            using (TransactionScope scope = dataBaseUtils.getTransaction(TransactionScopeOption.Required, System.Transactions.IsolationLevel.ReadCommitted))
            {
                try
                {
                    bool change = false;
                    string deleteQuery = "DELETE FROM service WHERE id=@id;";
                    if (_disableTrigger)
                    {
                        deleteQuery = deleteQuery.Insert(0, " DISABLE TRIGGER service_delete_syncID ON service;");
                        deleteQuery += " ENABLE TRIGGER service_delete_syncID ON service;";
                    }

                    SqlCommand deleteCommand = GetSqlCommand(deleteQuery);
                    deleteCommand.Parameters.AddWithValue("@id", _id);

                    priceGroupClass pg = new priceGroupClass();
                    pg.con = con;
                    // Price-group rows are removed before the service row. Any exception here
                    // skips the service delete and rolls back the scope.
                    pg.deleteWithRef(2, _id);

                    openConnection();
                    change = deleteCommand.ExecuteNonQuery() > 0 ? true : false;
                    scope.Complete();
                    return change;
                }
                catch (Exception error)
                {
                    errorHandler.writeError(classEnum.serviceClass, subErrors.deleteWithUniqueCloumn, error);
                    throw error;
                }
                finally
                {
                    closeConnection();
                }
            }
        }

        /// <summary>
        /// Moves the row at oldPriority to newPriority and shifts the rows between them by one,
        /// across every row regardless of raste or isDeleted. -1 serves as a temporary marker, so
        /// the table must not already hold a row with priority -1, or that row would also end up at
        /// newPriority.
        /// </summary>
        public void updatePriority(int oldPriority, int newPriority)
        {
            using (TransactionScope scope = dataBaseUtils.getTransaction(TransactionScopeOption.Required, System.Transactions.IsolationLevel.ReadCommitted))
            {
                try
                {
                    // Example with old 5 and new 2: row 5 becomes -1, rows 2 to 4 become 3 to 5,
                    // then -1 becomes 2. With old 2 and new 5: row 2 becomes -1, rows 3 to 5
                    // become 2 to 4, then -1 becomes 5. When old equals new, the shifting range is
                    // empty and the row returns to its own priority.
                    string updateQuery = @"UPDATE dbo.service SET dbo.service.priority = -1 WHERE dbo.service.priority = @oldPriority
                                IF @newPriority < @oldPriority
                                    UPDATE dbo.service SET dbo.service.priority = dbo.service.priority + 1 WHERE dbo.service.priority >= @newPriority AND dbo.service.priority < @oldPriority
                                ELSE
                                    UPDATE dbo.service SET dbo.service.priority = dbo.service.priority - 1 WHERE dbo.service.priority > @oldPriority AND dbo.service.priority <= @newPriority
                                UPDATE dbo.service SET dbo.service.priority = @newPriority WHERE dbo.service.priority = -1";

                    SqlCommand updateCommand = GetSqlCommand(updateQuery);
                    updateCommand.Parameters.Add("@oldPriority", SqlDbType.Int).Value = oldPriority;
                    updateCommand.Parameters.Add("@newPriority", SqlDbType.Int).Value = newPriority;

                    openConnection();
                    updateCommand.ExecuteNonQuery();
                    scope.Complete();
                }
                catch (Exception error)
                {
                    errorHandler.writeError(classEnum.serviceClass, subErrors.updatePriority, error);
                    throw error;
                }
                finally
                {
                    closeConnection();
                }
            }
        }

        /// <summary>
        /// MemberwiseClone copies the scalar fields and shares the references. The user, group and
        /// rasteTable objects are then cloned so that the copy can change them without affecting
        /// this instance.
        /// </summary>
        internal serviceClass Clone()
        {
            serviceClass obj = MemberwiseClone() as serviceClass;
            obj.user = user.Clone();
            obj.group = group.Clone();
            obj.rasteTable = rasteTable.Clone();

            return obj;
        }

        #region Properties

        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public string NAME
        {
            get { return name; }
            set { name = value; }
        }
        public int RASTE
        {
            get { return raste; }
            set { raste = value; }
        }
        public rasteTableClass RASTE_TABLE
        {
            get { return rasteTable; }
            set { rasteTable = value; }
        }
        /// <summary>
        /// Reads the name from the loaded rasteTable, so it reflects the last InitializeVariables
        /// call or RASTE_TABLE assignment, not the raste id field.
        /// </summary>
        public string RASTE_STRING
        {
            get { return RASTE_TABLE.NAME; }
        }
        public int GROUP_ID
        {
            get { return groupID; }
            set { groupID = value; }
        }
        public groupsClass GROUP
        {
            get { return group; }
            set { group = value; }
        }
        /// <summary>
        /// Like RASTE_STRING, this depends on the loaded group object rather than on groupID.
        /// </summary>
        public string GROUP_NAME
        {
            get { return group.NAME; }
        }
        public priceCalcTypeEnum PRICE_CALC_TYPE
        {
            get { return priceCalcType; }
            set { priceCalcType = value; }
        }
        /// <summary>
        /// Builds a new enum manager on every read and looks the current calculation type up in
        /// that manager's service list.
        /// </summary>
        public string PRICE_CALC_TYPE_STRING
        {
            get
            {
                priceCalcTypeEnumManager pr = new priceCalcTypeEnumManager();
                return pr.getName(PRICE_CALC_TYPE, pr.getFrmServiceList());
            }
        }
        public string VAHED_NAME
        {
            get { return vahedName; }
            set { vahedName = value; }
        }
        public string FORMULA
        {
            get { return formula; }
            set { formula = value; }
        }
        public string DESCRIPTION
        {
            get { return description; }
            set { description = value; }
        }
        public bool IS_DELETED
        {
            get { return isDeleted; }
            set { isDeleted = value; }
        }
        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }
        /// <summary>
        /// Converted through toolsSpace.tools.miladiToShamsiString on each read. Nothing is cached.
        /// </summary>
        public string ENTRY_DATE_PERSIAN
        {
            get
            {
                return toolsSpace.tools.miladiToShamsiString(ENTRY_DATE);
            }
        }
        public DateTime MODIFY_DATE
        {
            get { return modifyDate; }
            set { modifyDate = value; }
        }
        public string MODIFY_DATE_PERSIAN
        {
            get
            {
                return toolsSpace.tools.miladiToShamsiString(MODIFY_DATE);
            }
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
        /// user is only loaded when initDetail was true, so after a load with initDetail false this
        /// returns the name of whatever user object was already held.
        /// </summary>
        public string USER_NAME
        {
            get { return USER.NAME; }
        }

        public int PRIORITY
        {
            get
            {
                return priority;
            }
            set
            {
                priority = value;
            }
        }

        public kalaOrServiceTypeEnum SERVICE_TYPE
        {
            get
            {
                return serviceType;
            }
            set
            {
                serviceType = value;
            }
        }

        public bool IS_ESTELAM
        {
            get
            {
                return isEstelam;
            }
            set
            {
                isEstelam = value;
            }
        }

        public vahedPriceCalcTypeForFormulaEnum VAHED_PRICE_CALC_TYPE_FOR_FORMULA
        {
            get
            {
                return vahedPriceClacTypeForFormula;
            }
            set
            {
                vahedPriceClacTypeForFormula = value;
            }
        }

        public ChapyarServiceEnum ENUM_ID
        {
            get
            {
                return enumID;
            }
            set
            {
                enumID = value;
            }
        }

        public bool CAN_DELETE
        {
            get
            {
                return canDelete;
            }
            set
            {
                canDelete = value;
            }
        }
        public int VAHED_ID
        {
            get { return vahedID; }
            set { vahedID = value; }
        }
        public bool IS_PRICE_SHOW
        {
            get { return isPriceShow; }
            set { isPriceShow = value; }
        }

        #region IStoreStuff

        /// <summary>
        /// A service always reports itself as quantity_based, and assigning this property does
        /// nothing.
        /// </summary>
        public vahedTypeEnum VAHED_TYPE
        {
            get
            {
                return vahedTypeEnum.quantity_based;
            }
            set
            {

            }
        }
        /// <summary>
        /// Falls back to the vahedName column of this service.
        /// </summary>
        public string DefaultVahedName
        {
            get
            { return VAHED_NAME; }
        }

        /// <summary>
        /// The IStoreStuff amount and size members below report a fixed 1 for AMOUNT_IN_VAHED,
        /// DEFAULT_WIDTH, DEFAULT_HEIGHT and DEFAULT_QTY. Their setters discard the value, so
        /// assignments through the interface have no effect on a service.
        /// </summary>
        public decimal AMOUNT_IN_VAHED
        {
            get
            {
                return 1;
            }
            set { }
        }

        public bool ADD_COMBINATION_AFTER_ORDER_ADDED
        {
            get { return false; }
        }

        public bool IS_COMBINED_OF
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        public bool HAVE_TO_LOG_STORE
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        public decimal DEFAULT_WIDTH
        {
            get
            {
                return 1;
            }
            set
            {
            }
        }

        public decimal DEFAULT_HEIGHT
        {
            get
            {
                return 1;
            }
            set
            {
            }
        }

        public decimal DEFAULT_QTY
        {
            get
            {
                return 1;
            }
            set
            {
            }
        }

        public bool DefaultIsCM
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// -1 here, as in KalaID and PaperID below, means the service refers to no size, kala or
        /// paper row.
        /// </summary>
        public int DEFAULT_SIZE_ID
        {
            get
            {
                return -1;
            }

            set
            {
            }
        }

        /// <summary>
        /// A service always reports zero delivery delay, and assignments are ignored.
        /// </summary>
        public int DELIVERY_DELAY
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public int KalaID
        {
            get
            {
                return -1;
            }
        }

        public int PaperID
        {
            get
            {
                return -1;
            }
        } 
        #endregion

        #endregion
    }
}
