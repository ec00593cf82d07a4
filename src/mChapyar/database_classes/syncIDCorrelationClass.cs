/*
 * Maps rows of the syncIDCorrelation table to an in-memory record and back; each row is keyed by
 * the pair tableID and sourceID. A record gets its values from the constructors, from init, or
 * from an open SqlDataReader through InitializeVariables, which getList calls once per row. The
 * select methods hand back readers and leave the reading to the caller. The write methods build
 * parameterized commands, call openConnection, run the command, and call closeConnection in
 * finally. Except for selectSingle, the select methods call neither openConnection nor
 * closeConnection. Any column name passed in as a string is checked against the
 * syncIDCorrelationEnum names before it goes into SQL text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Data;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    /// <summary>
    /// One instance holds one correlation row, and it also carries the data access for the whole
    /// table through the connection it inherits.
    /// </summary>
    public class syncIDCorrelationClass : mainDataBase
    {
        /// <summary>
        /// Together with sourceID, this is the key that update, updateColumn, updateSyncDetails and
        /// delete use in their WHERE clauses.
        /// </summary>
        private int tableID;
        private int sourceID;
        private int destID;
        /// <summary>
        /// When updateSyncDetails writes this as false, it also stamps lastSyncDate; when it writes
        /// true, it leaves lastSyncDate as it was.
        /// </summary>
        private bool isDirty;
        /// <summary>
        /// Stored in the database as its int value; selectMultiWithAcceptOrder tests it against the
        /// literal 2.
        /// </summary>
        private actionNextEnum actionNext;
        /// <summary>
        /// On insert this comes from the server clock, not the caller; selectMultiWithAcceptOrder
        /// compares its age in minutes with the configured limit.
        /// </summary>
        private DateTime entryDate;
        private DateTime lastSyncDate;
        /// <summary>
        /// Set to -1 when InitializeVariables finds no row, so -1 here can mean an empty result.
        /// </summary>
        private int lastSyncLogID;

        /// <summary>
        /// getList needs this parameterless form, and so does XmlSerializer in ToXML.
        /// </summary>
        public syncIDCorrelationClass()
        {

        }

        /// <summary>
        /// Points the inherited connection at the given database, so later CRUD calls on this
        /// instance run there.
        /// </summary>
        public syncIDCorrelationClass(string connectionString)
        {
            con.ConnectionString = connectionString;
        }

        //برای پیاده سازی کلاس وراثت یافته و لیست سطر
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            // Exceptions are logged under initializeVariables and then thrown again, so callers
            // still see the failure.
            try
            {
                if (sdr.HasRows)
                {
                    // With isSingle true, the method moves the reader to its first row itself.
                    // getList passes false because its loop has already called Read; a second Read
                    // here would skip a row.
                    if (isSingle)
                        sdr.Read();
                    tableID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, syncIDCorrelationEnum.tableID.ToString(), -1);
                    sourceID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, syncIDCorrelationEnum.sourceID.ToString(), -1);
                    destID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, syncIDCorrelationEnum.destID.ToString(), -1);
                    isDirty = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, syncIDCorrelationEnum.isDirty.ToString(), -1);
                    actionNext = (actionNextEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, syncIDCorrelationEnum.actionNext.ToString(), -1);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, syncIDCorrelationEnum.entryDate.ToString(), -1);
                    lastSyncDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, syncIDCorrelationEnum.lastSyncDate.ToString(), -1);
                    lastSyncLogID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, syncIDCorrelationEnum.lastSyncLogID.ToString(), -1);
                    return true;
                }
                else
                {
                    // An empty reader resets every field to a known default: ids 0, not dirty,
                    // actionNext insert, minimum dates and lastSyncLogID -1. The false return lets
                    // selectSingle report that nothing matched.
                    tableID = 0;
                    sourceID = 0;
                    destID = 0;
                    isDirty = false;
                    actionNext = actionNextEnum.insert;
                    entryDate = new DateTime();
                    lastSyncDate = new DateTime();
                    lastSyncLogID = -1;
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncIDCorrelationClass, subErrors.initializeVariables,ex);
                throw ex;
            }
        }

        /// <summary>
        /// Builds a record purely in memory; no database access happens here and the connection is
        /// left as the base class set it.
        /// </summary>
        public syncIDCorrelationClass(int _tableID, int _sourceID, int _destID, bool _isDirty, actionNextEnum _actionNext, DateTime _entryDate, DateTime _lastSyncDate, int _lastSyncLogID)
        {
            tableID = _tableID;
            sourceID = _sourceID;
            destID = _destID;
            isDirty = _isDirty;
            actionNext = _actionNext;
            entryDate = _entryDate;
            lastSyncDate = _lastSyncDate;
            lastSyncLogID = _lastSyncLogID;
        }

        /// <summary>
        /// A reader with three rows gives three new instances; an empty reader gives an empty list,
        /// not null.
        /// </summary>
        public List<syncIDCorrelationClass> getList(SqlDataReader sdr)
        {
            List<syncIDCorrelationClass> list = new List<syncIDCorrelationClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        syncIDCorrelationClass item = new syncIDCorrelationClass();
                        // Each item shares this instance's connection object, so CRUD calls made
                        // on an item reach the same database without further setup.
                        item.con = this.con;
                        item.InitializeVariables(sdr, false);
                        list.Add(item);
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncIDCorrelationClass, subErrors.getList,ex);
                throw ex;
            }
        }

        /// <summary>
        /// Copies all eight row fields from another instance; the connection is not copied.
        /// </summary>
        public void init(syncIDCorrelationClass syncIDCorrelationC)
        {
            tableID = syncIDCorrelationC.tableID;
            sourceID = syncIDCorrelationC.sourceID;
            destID = syncIDCorrelationC.destID;
            isDirty = syncIDCorrelationC.isDirty;
            actionNext = syncIDCorrelationC.actionNext;
            entryDate = syncIDCorrelationC.entryDate;
            lastSyncDate = syncIDCorrelationC.lastSyncDate;
            lastSyncLogID = syncIDCorrelationC.lastSyncLogID;
        }

        /// <summary>
        /// The match ignores case: "TABLEID" passes because it equals "tableID" once both are
        /// lowered. This check is the only gate on names that other methods put straight into SQL
        /// text.
        /// </summary>
        private static bool isColumnName(string name)
        {
            return Enum.GetNames(typeof(syncIDCorrelationEnum)).Any(f => f.ToLower() == name.ToLower());
        }

        /// <summary>
        /// Used for ORDER BY and GROUP BY text. Each comma-separated part is trimmed, then one
        /// trailing " asc" or " desc" is removed, and what is left must be a column name. "tableID
        /// desc, sourceID" passes; "tableID desc desc" fails, because after one strip "tableID
        /// desc" is not a name.
        /// </summary>
        private static bool isSafeColumnList(string columns)
        {
            // A blank part, as in "tableID,,sourceID", trims to "" and fails the name check, so
            // the whole list is rejected.
            foreach (string part in columns.Split(','))
            {
                string column = part.Trim();
                string lower = column.ToLower();
                if (lower.EndsWith(" asc"))
                    column = column.Substring(0, column.Length - 4).Trim();
                else if (lower.EndsWith(" desc"))
                    column = column.Substring(0, column.Length - 5).Trim();
                if (!isColumnName(column))
                    return false;
            }
            return true;
        }

        #region CRUD
        //select
        public SqlDataReader selectMultiWithAcceptOrder(int _tableID = -1, int _sourceID = -1, int _isDirty = -1)
        {
            // A row comes back when three tests all hold. First, the row is old enough, or its
            // factorOrder is accepted, or actionNext is 2, or the tableID is outside the listed
            // set, or the configuration disallows deleting online orders. Second, its factorOrder
            // is not deleted. Third, its factorOrder is not temporary.
            try
            {
                // Each tableID reaches factorOrder by its own path. For 0, sourceID is the order
                // id. For 9, it goes through orderItems.orderID. For 15 and 16, it goes through
                // orderItemFiles or orderItemDesign and then orderItems. Example: a tableID 9 row
                // with sourceID 5 reads orderItems id 5, then tests that item's order. ISNULL
                // turns a broken link into 0, which counts as not accepted, not deleted and not
                // temporary.
                string query = "SELECT * FROM syncIDCorrelation WHERE 1=1 AND (" +
                    "(datediff(minute, entryDate, getdate()) >= (select timetodelete from configuration) AND tableID in (0,1,7,9,14,15,16,17,1000)) OR (" +
                    "  ((ISNULL((select isAccept from factorOrder where id = sourceID),0) = 1 OR actionNext = 2) AND tableID = 0) OR" +
                    "  ((ISNULL((select isAccept from factorOrder where id = (select refID from transactionSanad where id = sourceID AND refType = 0)),0) = 1 OR actionNext = 2) AND tableID = 1) OR" +
                    "  ((ISNULL((select isAccept from factorOrder where id = (select refID from transactionSanad_list where id = sourceID AND refType = 0)),0) = 1 OR actionNext = 2) AND tableID = 7) OR" +
                    "  ((ISNULL((select isAccept from factorOrder where id = (select orderID from orderItems where id = sourceID)), 0) = 1 OR actionNext = 2)  AND tableID = 9) OR" +
                    "  ((ISNULL((select isAccept from factorOrder where id = (select orderID from orderKeyWord where id = sourceID)) ,0)= 1 OR actionNext = 2) AND tableID = 14) OR" +
                    "   ((ISNULL((select isAccept from factorOrder where id = (select orderID from orderItems where id = (select orderItemID from orderItemFiles where id = sourceID))) ,0)= 1 OR actionNext = 2) AND tableID = 15) OR" +
                    "    ((ISNULL((select isAccept from factorOrder where id = (select orderID from orderItems where id = (select orderItemID from orderItemDesign where id = sourceID))) ,0)= 1 OR actionNext = 2) AND tableID = 16) OR" +
                    "     ((ISNULL((select isAccept from factorOrder where id = (select refID from orderLog where id = sourceID AND refType = 0)),0) = 1 OR actionNext = 2) AND tableID = 17) OR" +
                    "       ((ISNULL((select isAccept from factorOrder where id = (select orderID from orderItems where id = (select refID from orderLog where id = sourceID))),0) = 1 OR actionNext = 2) AND tableID = 17) OR" +
                    "       ((ISNULL((select isAccept from factorOrder where id = (select refID from orderItemServices where id = sourceID AND refType = 0)),0) = 1 OR actionNext = 2) AND tableID = 1000) OR" +
                    "         ((ISNULL((select isAccept from factorOrder where id = (select orderID from orderItems where id = (select refID from orderItemServices where id = sourceID AND refType=9))),0) = 1 OR actionNext = 2) AND tableID = 1000)" +
                    ") OR tableID not in (0,1,7,9,14,15,16,17,1000) OR (select canUserDeleteOnlineOrder from configuration) = 0) " +
                    "AND not (" +
                    "(" +

                    "  (ISNULL((select isDeleted from factorOrder where id = sourceID),0) = 1 AND tableID = 0) OR" +
                    "  (ISNULL((select isDeleted from factorOrder where id = (select refID from transactionSanad where id = sourceID AND refType = 0)),0) = 1 AND tableID = 1) OR" +
                    "  (ISNULL((select isDeleted from factorOrder where id = (select refID from transactionSanad_list where id = sourceID AND refType = 0)),0) = 1 AND tableID = 7) OR" +
                    "  (ISNULL((select isDeleted from factorOrder where id = (select orderID from orderItems where id = sourceID)), 0) = 1 AND tableID = 9) OR" +
                    "  (ISNULL((select isDeleted from factorOrder where id = (select orderID from orderKeyWord where id = sourceID)) ,0)= 1 AND tableID = 14) OR" +
                    "   (ISNULL((select isDeleted from factorOrder where id = (select orderID from orderItems where id = (select orderItemID from orderItemFiles where id = sourceID))) ,0)= 1 AND tableID = 15) OR" +
                    "    (ISNULL((select isDeleted from factorOrder where id = (select orderID from orderItems where id = (select orderItemID from orderItemDesign where id = sourceID))) ,0)= 1 AND tableID = 16) OR" +
                    "     (ISNULL((select isDeleted from factorOrder where id = (select refID from orderLog where id = sourceID AND refType = 0)),0) = 1 AND tableID = 17) OR" +
                    "       (ISNULL((select isDeleted from factorOrder where id = (select orderID from orderItems where id = (select refID from orderLog where id = sourceID))),0) = 1 AND tableID = 17) OR" +
                    "       (ISNULL((select isDeleted from factorOrder where id = (select refID from orderItemServices where id = sourceID AND refType = 0)),0) = 1 AND tableID = 1000) OR" +
                    "         (ISNULL((select isDeleted from factorOrder where id = (select orderID from orderItems where id = (select refID from orderItemServices where id = sourceID AND refType=9))),0) = 1 AND tableID = 1000)" +
                    ")) " +
                    "AND not (" +
                    "(" +

                    "  (ISNULL((select isTemp from factorOrder where id = sourceID),0) = 1 AND tableID = 0) OR" +
                    "  (ISNULL((select isTemp from factorOrder where id = (select refID from transactionSanad where id = sourceID AND refType = 0)),0) = 1 AND tableID = 1) OR" +
                    "  (ISNULL((select isTemp from factorOrder where id = (select refID from transactionSanad_list where id = sourceID AND refType = 0)),0) = 1 AND tableID = 7) OR" +
                    "  (ISNULL((select isTemp from factorOrder where id = (select orderID from orderItems where id = sourceID)), 0) = 1 AND tableID = 9) OR" +
                    "  (ISNULL((select isTemp from factorOrder where id = (select orderID from orderKeyWord where id = sourceID)) ,0)= 1 AND tableID = 14) OR" +
                    "   (ISNULL((select isTemp from factorOrder where id = (select orderID from orderItems where id = (select orderItemID from orderItemFiles where id = sourceID))) ,0)= 1 AND tableID = 15) OR" +
                    "    (ISNULL((select isTemp from factorOrder where id = (select orderID from orderItems where id = (select orderItemID from orderItemDesign where id = sourceID))) ,0)= 1 AND tableID = 16) OR" +
                    "     (ISNULL((select isTemp from factorOrder where id = (select refID from orderLog where id = sourceID AND refType = 0)),0) = 1 AND tableID = 17) OR" +
                    "       (ISNULL((select isTemp from factorOrder where id = (select orderID from orderItems where id = (select refID from orderLog where id = sourceID))),0) = 1 AND tableID = 17) OR" +
                    "       (ISNULL((select isTemp from factorOrder where id = (select refID from orderItemServices where id = sourceID AND refType = 0)),0) = 1 AND tableID = 1000) OR" +
                    "         (ISNULL((select isTemp from factorOrder where id = (select orderID from orderItems where id = (select refID from orderItemServices where id = sourceID AND refType=9))),0) = 1 AND tableID = 1000)" +
                    "))" +
                    (_tableID != -1 ? " AND tableID=@tableID " : "") +
                    (_sourceID != -1 ? " AND sourceID=@sourceID " : "") +
                    (_isDirty != -1 ? " AND isDirty=@isDirty " : "");
                // Parameters are added only for the filters that were appended, so the command
                // text and the parameter list always match. A value of -1 leaves that filter out.
                SqlCommand command = this.GetSqlCommand(query);
                if (_tableID != -1)
                    command.Parameters.Add("@tableID", SqlDbType.Int).Value = _tableID;
                if (_sourceID != -1)
                    command.Parameters.Add("@sourceID", SqlDbType.Int).Value = _sourceID;
                // _isDirty arrives as an int and is bound as Bit, so callers pass 0 or 1.
                if (_isDirty != -1)
                    command.Parameters.Add("@isDirty", SqlDbType.Bit).Value = _isDirty;
                SqlDataReader sdr = command.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncIDCorrelationClass, subErrors.selectWithUniqueColumn,ex);
                throw ex;
            }
        }

        /// <summary>
        /// Same optional filters as selectMultiWithAcceptOrder, without the order-state conditions.
        /// The returned reader is still open, and reading it is left to the caller.
        /// </summary>
        public SqlDataReader selectMulti(int _tableID = -1, int _sourceID = -1, int _isDirty = -1)
        {
            try
            {
                string query = "SELECT * FROM syncIDCorrelation WHERE 1=1  " +
                    (_tableID != -1 ? " AND tableID=@tableID " : "") +
                    (_sourceID != -1 ? " AND sourceID=@sourceID " : "") +
                    (_isDirty != -1 ? " AND isDirty=@isDirty " : "");
                SqlCommand command = this.GetSqlCommand(query);
                if (_tableID != -1)
                    command.Parameters.Add("@tableID", SqlDbType.Int).Value = _tableID;
                if (_sourceID != -1)
                    command.Parameters.Add("@sourceID", SqlDbType.Int).Value = _sourceID;
                if (_isDirty != -1)
                    command.Parameters.Add("@isDirty", SqlDbType.Bit).Value = _isDirty;
                SqlDataReader sdr = command.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncIDCorrelationClass, subErrors.selectWithUniqueColumn,ex);
                throw ex;
            }
        }

        /// <summary>
        /// Opens the connection before selectMulti runs and closes it only after
        /// InitializeVariables has read the first matching row. Returns false when nothing matched,
        /// and the fields are then reset to their defaults.
        /// </summary>
        public bool selectSingle(int _tableID = -1, int _sourceID = -1, int _isDirty = -1)
        {
            try
            {
                this.openConnection();
                bool result = InitializeVariables(selectMulti(_tableID, _sourceID, _isDirty), true);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Returns null when any name fails validation, and also when the query throws after
        /// logging. Callers cannot tell the two apart from the result.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if ((columnName != "" && !isColumnName(columnName)) ||
                    (orderByColumn != "" && !isSafeColumnList(orderByColumn)) ||
                    (groupByColumn != "" && !isSafeColumnList(groupByColumn)))
                    return null;
                string query = "SELECT * FROM syncIDCorrelation WHERE 1=1 " +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : ""); SqlCommand command = this.GetSqlCommand(query);
                // Only the value is bound as a parameter; the names were already checked above
                // against the enum.
                if (columnName != "") command.Parameters.AddWithValue("@cn", value);
                SqlDataReader sdr = command.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncIDCorrelationClass, subErrors.selectRelToColumn,ex,true);
                return null;
            }
        }
        //insert
        public int insert(int _tableID, int _sourceID, int _destID, bool _isDirty, actionNextEnum _actionNext, int _lastSyncLogID)
        {
            // lastSyncDate is not in the column list, so the insert does not set it.
            try
            {
                // OUTPUT INSERTED.tableID returns the tableID that was just written, not a
                // generated identity. For example, insert(9, 42, ...) returns 9.
                string query = "INSERT INTO syncIDCorrelation (tableID,sourceID,destID,isDirty,actionNext,entryDate,lastSyncLogID) OUTPUT INSERTED.tableID VALUES (@tableID,@sourceID,@destID,@isDirty,@actionNext,@entryDate,@lastSyncLogID)";
                SqlCommand command = this.GetSqlCommand(query);
                command.Parameters.AddWithValue("@tableID", _tableID);
                command.Parameters.AddWithValue("@sourceID", _sourceID);
                command.Parameters.AddWithValue("@destID", _destID);
                command.Parameters.AddWithValue("@isDirty", _isDirty);
                command.Parameters.AddWithValue("@actionNext", (int)_actionNext);
                // entryDate is read from the server clock over this instance's connection string,
                // not taken from the caller.
                command.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(this.con.ConnectionString));
                command.Parameters.AddWithValue("@lastSyncLogID", _lastSyncLogID);
                this.openConnection();
                object idOutput = command.ExecuteScalar();
                // A DBNull output maps to -1; any other value is converted to int.
                int result = idOutput == DBNull.Value ? -1 : Convert.ToInt32(idOutput);
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncIDCorrelationClass, subErrors.ordinaryInsert,ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }
        //update
        public int update(int _tableID, int _sourceID, int _destID, bool _isDirty, actionNextEnum _actionNext, DateTime _lastSyncDate, int _lastSyncLogID)
        {
            // Returns the number of rows affected, so 0 means no row had that tableID and
            // sourceID. A failure is logged and returns -1 instead of throwing.
            try
            {
                // The key columns appear only in the WHERE clause, so this method never changes a
                // row's tableID or sourceID.
                string query = "UPDATE syncIDCorrelation SET destID=@destID,isDirty=@isDirty,actionNext=@actionNext,lastSyncDate=@lastSyncDate,lastSyncLogID=@lastSyncLogID WHERE tableID=@tableID AND sourceID=@sourceID";
                SqlCommand command = this.GetSqlCommand(query);
                command.Parameters.AddWithValue("@tableID", _tableID);
                command.Parameters.AddWithValue("@sourceID", _sourceID);
                command.Parameters.AddWithValue("@destID", _destID);
                command.Parameters.AddWithValue("@isDirty", _isDirty);
                command.Parameters.AddWithValue("@actionNext", (int)_actionNext);
                command.Parameters.AddWithValue("@lastSyncDate", _lastSyncDate);
                command.Parameters.AddWithValue("@lastSyncLogID", _lastSyncLogID);
                this.openConnection();
                int result = command.ExecuteNonQuery();
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncIDCorrelationClass, subErrors.updateWithUniqueColumn,ex,true);
                
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }

        public int updateColumn(int _tableID, int _sourceID, string columnName, object value)
        {
            try
            {
                // An unknown column name returns -1 without touching the database. Otherwise the
                // result is the affected row count, and exceptions are thrown again after logging.
                if (Enum.GetNames(typeof(syncIDCorrelationEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) != null)
                {
                    string query = "UPDATE syncIDCorrelation SET "+columnName+"=@cn WHERE tableID=@tableID AND sourceID = @sourceID";
                    SqlCommand command = this.GetSqlCommand(query);
                    command.Parameters.AddWithValue("@tableID", _tableID);
                    command.Parameters.AddWithValue("@sourceID", _sourceID);
                    command.Parameters.AddWithValue("@cn", value);
                    this.openConnection();
                    int result = command.ExecuteNonQuery();
                    return result;
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncIDCorrelationClass, subErrors.updateColumn,ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }

        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                // Both the SET and the WHERE column must be enum names; either failing returns -1.
                // Database errors are logged and also return -1.
                if (Enum.GetNames(typeof(syncIDCorrelationEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) != null)
                {
                    if (Enum.GetNames(typeof(syncIDCorrelationEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) != null)
                    {
                        string query = "UPDATE syncIDCorrelation SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                        SqlCommand command = this.GetSqlCommand(query);
                        // A null value is turned into DBNull.Value, so it is bound as a database
                        // NULL instead of a missing value.
                        command.Parameters.AddWithValue("@s", setValue == null ? DBNull.Value : setValue);
                        command.Parameters.AddWithValue("@w", whereValue == null ? DBNull.Value : whereValue);
                        this.openConnection();
                        int result = command.ExecuteNonQuery();
                        return result;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncIDCorrelationClass, subErrors.updateColumnRelateToColumn,ex,true);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }

        public int updateSyncDetails(int _tableID, int _sourceID, int _destID, bool _isDirty, int _lastSyncLogID, actionNextEnum _actionNext)
        {
            try
            {
                // lastSyncDate is written only when the row is being marked clean. With _isDirty
                // true, the previous sync time is kept.
                string query = "UPDATE syncIDCorrelation SET destID=@destID,isDirty=@isDirty,lastSyncLogID=@lastSyncLogID,actionNext=@actionNext" +
                    (!_isDirty ? ",lastSyncDate=@lastSyncDate" : "") + " WHERE tableID=@tableID AND sourceID = @sourceID";
                SqlCommand command = this.GetSqlCommand(query);
                command.Parameters.AddWithValue("@tableID", _tableID);
                command.Parameters.AddWithValue("@sourceID", _sourceID);
                command.Parameters.AddWithValue("@destID", _destID);
                command.Parameters.AddWithValue("@isDirty", _isDirty);
                command.Parameters.AddWithValue("@lastSyncLogID", _lastSyncLogID);
                // The parameter is added under the same condition that adds it to the SQL text.
                // This timestamp reads the server time through dataBaseInfo.NetConnectionString,
                // not through this instance's connection.
                if(!_isDirty)
                    command.Parameters.AddWithValue("@lastSyncDate", dataBaseUtils.get_server_current_dateTime(dataBaseInfo.NetConnectionString));
                command.Parameters.AddWithValue("@actionNext", (int)_actionNext);
                this.openConnection();
                int result = command.ExecuteNonQuery();
                return result;
            }
            catch (Exception ex)
            {

                errorHandler.writeError(classEnum.syncIDCorrelationClass, subErrors.updateSyncDetails,ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }
        //delete
        public bool delete(int _tableID, int _sourceID)
        {
            try
            {
                // Removes at most the rows that match both key columns. The result is true when at
                // least one row was deleted; exceptions are thrown again after logging.
                string query = "DELETE FROM syncIDCorrelation WHERE tableID=@tableID AND sourceID=@sourceID";
                SqlCommand command = this.GetSqlCommand(query);
                command.Parameters.AddWithValue("@tableID", _tableID);
                command.Parameters.AddWithValue("@sourceID", _sourceID);
                this.openConnection();
                return command.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncIDCorrelationClass, subErrors.deleteWithUniqueCloumn,ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// Returns false in three cases: the column name is rejected, no row matched, or the
        /// command failed (the failure is logged).
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!isColumnName(columnName))
                    return false;
                string query = "DELETE FROM syncIDCorrelation WHERE " + columnName + "=@cn";
                SqlCommand command = this.GetSqlCommand(query);
                command.Parameters.AddWithValue("@cn", value);
                this.openConnection();
                return command.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncIDCorrelationClass, subErrors.deleteRelToColumn,ex,true);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

        #endregion

        #region Convert To Formats

        /// <summary>
        /// XmlSerializer builds its schema from the runtime type and writes public read/write
        /// members such as the uppercase properties below. It needs the parameterless constructor
        /// to do so.
        /// </summary>
        public string ToXML()
        {
            StringWriter textWriter = new StringWriter();
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(this.GetType());
            serializer.Serialize(textWriter, this);
            return textWriter.ToString();
        }

        public string ToJSON()
        {
            try
            {
                // The serialized text is parsed back into a token and printed again, which gives
                // indented JSON.
                string result = JValue.Parse(Newtonsoft.Json.JsonConvert.SerializeObject(this)).ToString();
                return result;
            }
            catch (Exception ex)
            {
                // A failure is returned as text beginning "Error in Json Converting:" instead of
                // being thrown, so callers must check for that prefix.
                return "Error in Json Converting: \r\n" + ex.Message;
            }
        }

        #endregion


        #region get_set

        /// <summary>
        /// These uppercase properties are the public face of the private fields. They are what the
        /// XML and JSON serializers write.
        /// </summary>
        public int TABLE_ID
        {
            get { return this.tableID; }
            set { this.tableID = value; }
        }

        public int SOURCE_ID
        {
            get { return this.sourceID; }
            set { this.sourceID = value; }
        }

        public int DEST_ID
        {
            get { return this.destID; }
            set { this.destID = value; }
        }

        /// <summary>
        /// This only sets the in-memory flag. The stored row changes only through update,
        /// updateColumn or updateSyncDetails.
        /// </summary>
        public bool IS_DIRTY
        {
            get { return this.isDirty; }
            set { this.isDirty = value; }
        }

        public actionNextEnum ACTION_NEXT
        {
            get { return this.actionNext; }
            set { this.actionNext = value; }
        }

        public DateTime ENTRY_DATE
        {
            get { return this.entryDate; }
            set { this.entryDate = value; }
        }
        /// <summary>
        /// Stays at its default after insert, because insert does not write this column.
        /// updateSyncDetails sets it once a row is marked clean.
        /// </summary>
        public DateTime LAST_SYNC_DATE
        {
            get { return this.lastSyncDate; }
            set { this.lastSyncDate = value; }
        }

        /// <summary>
        /// Holds -1 after a lookup that found no row.
        /// </summary>
        public int LAST_SYNC_LOG_ID
        {
            get { return this.lastSyncLogID; }
            set { this.lastSyncLogID = value; }
        }
        #endregion
    }
}
