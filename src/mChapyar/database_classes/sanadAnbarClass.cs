/*
 * Maps rows of the sanadAnbar table to objects and runs the SQL that reads, inserts, updates and
 * deletes them, together with the kalaLog rows that belong to each one. Readers come from select
 * methods that either consume them through InitializeVariables or hand them back open for getList
 * to walk. Each instance carries its own connection in con, and child objects (user, account year,
 * kalaLog helpers) are given that same connection before they query. insertKalaLogs is the main
 * workflow: it creates or reuses a header row for an order, writes one kalaLog per order item on
 * the input or output side, and then either reloads the header or deletes it when no log was
 * written.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Data.SqlClient;
using System.Linq;
using BELNOREL;
using toolsSpace;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    /// <summary>
    /// One instance holds one sanadAnbar row plus, when details are loaded, its user, account year
    /// and kalaLog rows. The same type also acts as a gateway whose methods run SQL over the
    /// inherited connection.
    /// </summary>
    public class sanadAnbarClass : mainDataBase
    {
        //field

        private int id;
        /// <summary>
        /// The refID and refType pair names the source record this row belongs to; the
        /// ByRefIDRefType methods and the insert path use the pair to find it.
        /// </summary>
        private int refID;
        private refTypeEnum refType;
        private System.DateTime entryDate;
        private string description;
        private int userID;
        private int accYearID;
        /// <summary>
        /// Read from the priceGroupRefType column as an int and cast. InitializeVariables sets it
        /// to StuffTypeEnum.UnKnown when the reader has no rows.
        /// </summary>
        private StuffTypeEnum priceGroupRefType;
        /// <summary>
        /// Filled only when InitializeVariables runs with initDetail true, from kalaLog rows whose
        /// sanadAnbarID equals id. SelectByRefIDRefType_AND_HaveKalaLogs relies on it to choose a
        /// row.
        /// </summary>
        private System.Collections.Generic.List<kalaLogClass> _kalaLogList = new System.Collections.Generic.List<kalaLogClass>();

        //child fields

        private accYearClass accYear = new accYearClass();
        /// <summary>
        /// Replaced by a fresh usersClass whenever InitializeVariables finds no rows. USER_NAME
        /// reads from whichever instance is held here.
        /// </summary>
        private usersClass user = new usersClass();

        /// <summary>
        /// Leaves every scalar field at its default and the child objects as empty instances. con
        /// must be set before any query method is used.
        /// </summary>
        public sanadAnbarClass()
        {
        }
        //***************************************
        /// simple initialize
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetail = true)
        {
            // Returns true when the reader had a row and false otherwise. With isSingle true it
            // advances the reader itself. getList passes false because its own loop has already
            // called Read.
            try
            {
                if (sdr.HasRows)
                {
                    // Only one row is consumed here. Any further rows from a query that matched
                    // several records are ignored by the single-row callers.
                    if (isSingle) sdr.Read();


                    // Each column is fetched by the name of a sanadAnbarEnum member. The column
                    // names in the table must therefore match those enum names.
                    this.id = Convert.ToInt32(dataBaseUtils.return_Sdr_value(Type.GetTypeCode(typeof(System.Int32)), sdr, sanadAnbarEnum.id.ToString(), -1, "", false, false, false));
                    this.refID = Convert.ToInt32(dataBaseUtils.return_Sdr_value(Type.GetTypeCode(typeof(System.Int32)), sdr, sanadAnbarEnum.refID.ToString(), -1, "", false, false, false));
                    this.refType = (mChapyar.utils_class.refTypeEnum)(dataBaseUtils.return_Sdr_value(Type.GetTypeCode(typeof(mChapyar.utils_class.refTypeEnum)), sdr, sanadAnbarEnum.refType.ToString(), -1, "", false, false, false));
                    this.entryDate = Convert.ToDateTime(dataBaseUtils.return_Sdr_value(Type.GetTypeCode(typeof(System.DateTime)), sdr, sanadAnbarEnum.entryDate.ToString(), -1, "", false, false, false));
                    this.description = Convert.ToString(dataBaseUtils.return_Sdr_value(Type.GetTypeCode(typeof(System.String)), sdr, sanadAnbarEnum.description.ToString(), -1, "", false, false, false));
                    this.userID = Convert.ToInt32(dataBaseUtils.return_Sdr_value(Type.GetTypeCode(typeof(System.Int32)), sdr, sanadAnbarEnum.userID.ToString(), -1, "", false, false, false));
                    this.accYearID = Convert.ToInt32(dataBaseUtils.return_Sdr_value(Type.GetTypeCode(typeof(System.Int32)), sdr, sanadAnbarEnum.accYearID.ToString(), -1, "", false, false, false));
                    this.priceGroupRefType = (StuffTypeEnum)(Convert.ToInt32(dataBaseUtils.return_Sdr_value(Type.GetTypeCode(typeof(System.Int32)), sdr, sanadAnbarEnum.priceGroupRefType.ToString(), -1, "", false, false, false)));

                    // Detail loading runs three more queries on the same connection while the
                    // reader passed in is still positioned on its row.
                    if (initDetail)
                    {
                        user.con = this.con;
                        this.user.select(this.userID, true, false);

                        accYear.con = this.con;
                        this.accYear.select(this.accYearID, true);

                        var kl = new kalaLogClass();
                        kl.con = this.con;
                        kl.openConnection();
                        // Loads every kalaLog whose sanadAnbarID column equals the id just read,
                        // so that KalaLogList mirrors the stored detail rows.
                        _kalaLogList = kl.getList(kl.selectRelToColumn((kalaLogEnum.sanadAnbarID).ToString(), id), true);
                    }
                    return true;
                }
                else
                {
                    // Only the detail objects and priceGroupRefType are reset on an empty reader.
                    // id, refID, dates and the other scalars keep whatever values they held
                    // before.
                    this.priceGroupRefType = StuffTypeEnum.UnKnown;
                    this.user = new usersClass();
                    this.accYear = new accYearClass();
                    _kalaLogList = new System.Collections.Generic.List<kalaLogClass>();
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The error is logged under this class and the initialize sub-code, then rethrown
                // to the caller.
                errorHandler.writeError(classEnum.sanadAnbarClass, subErrors.initializeVariables, ex);
                throw ex;
            }
        }
        //***************************************
        public sanadAnbarClass(
             int _id, int _refID, refTypeEnum _refType, DateTime _entryDate, string _description, int _userID, int _accYearID, StuffTypeEnum _priceGroupRefType)
        {
            // Fills only the scalar fields. user, accYear and the kalaLog list stay as empty
            // instances until details are loaded.
            this.id = _id; this.refID = _refID; this.refType = _refType; this.entryDate = _entryDate; this.description = _description;
            this.userID = _userID; this.accYearID = _accYearID; this.priceGroupRefType = _priceGroupRefType;
        }

        //متد های کاربردی کلاس :
        public System.Collections.Generic.List<sanadAnbarClass> getList(SqlDataReader sdr, int loadNumber = -1, bool initDetail = true, bool _dontClose = false)
        {
            // Counts rows from 1 so that the break below stops after loadNumber rows. For example,
            // with loadNumber 3 the counter reaches 2, 3 and then 4 after the third row, and the
            // loop breaks. A loadNumber of -1 reads every row, and a loadNumber of 0 still yields
            // one row because the check runs after the first add.
            int loopCount = 1;
            System.Collections.Generic.List<sanadAnbarClass> returnList = new System.Collections.Generic.List<sanadAnbarClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        sanadAnbarClass temp = new sanadAnbarClass();
                        // Each child shares this object's connection, so closing it here also
                        // affects every object returned in the list.
                        temp.con = con;
                        temp.InitializeVariables(sdr, false, initDetail);
                        returnList.Add(temp);

                        if ((++loopCount) > loadNumber && loadNumber != -1)
                            break;
                    }
                   
                    // The connection stays open when exactly loadNumber rows were taken, so the
                    // caller can keep reading. For example, with loadNumber 3 and three rows
                    // loaded, the count is 3, which is not less than 3, so nothing is closed. With
                    // only two rows the connection is closed. If the reader had no rows at all,
                    // nothing in this block runs and the connection is left as it was.
                    if ((!sdr.HasRows || loadNumber == -1 || returnList.Count < loadNumber) && !_dontClose) closeConnection();

                    
                }

                return returnList;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sanadAnbarClass, subErrors.getList, ex);

                throw ex;
            }
        }
        /// <summary>
        /// Copies the scalar fields by value. user, accYear and KalaLogList are assigned by
        /// reference, so both objects then share the same child instances and the same list.
        /// </summary>
        public void init(sanadAnbarClass sanadAnbarC)
        {
            this.id = sanadAnbarC.id;
            this.refID = sanadAnbarC.refID; this.refType = sanadAnbarC.refType; this.entryDate = sanadAnbarC.entryDate; this.description = sanadAnbarC.description;
            this.userID = sanadAnbarC.userID; this.accYearID = sanadAnbarC.accYearID; this.priceGroupRefType = sanadAnbarC.priceGroupRefType;
            this.user = sanadAnbarC.user; this.accYear = sanadAnbarC.accYear;
            this.KalaLogList = sanadAnbarC.KalaLogList;
        }

        /// <summary>
        /// Looks up one row by primary key and fills this instance. It returns false when no row
        /// matches. _dontClose keeps the connection open for later calls that reuse it.
        /// </summary>
        public bool select(int _id, bool _dontClose = false, bool _initDetails = true)
        {
            try
            {
                string sqlQuery = "SELECT * FROM sanadAnbar WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sqlQuery);

                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr, true, _initDetails);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sanadAnbarClass, subErrors.selectWithUniqueColumn, ex);

                throw ex;
            }
            finally
            {
                // The finally block runs after InitializeVariables has finished its detail
                // queries, so those queries still have an open connection.
                if (!_dontClose) closeConnection();
            }
        }
        /// <summary>
        /// Loads details by default. When several rows share the pair, only the first row the
        /// server returns is used; SelectByRefIDRefType_AND_HaveKalaLogs handles the case with
        /// several rows.
        /// </summary>
        public bool selectByRefIDRefType(int _refID, refTypeEnum _refType, bool _dontClose = false)
        {
            try
            {
                string sqlQuery = "SELECT * FROM sanadAnbar WHERE refID=@refID AND refType=@refType";
                SqlCommand cmd = GetSqlCommand(sqlQuery);

                cmd.Parameters.AddWithValue("@refID", _refID);
                // refType is stored as its integer value, so the enum is cast before it is bound.
                cmd.Parameters.AddWithValue("@refType", (int)_refType);

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sanadAnbarClass, subErrors.selectByRefIDRefType, ex);

                throw ex;
            }
            finally
            {
                if (!_dontClose) closeConnection();
            }
        }
        /// <summary>
        /// Returns the open reader without opening or closing the connection. The caller must call
        /// openConnection first and is responsible for the reader; getList closes the connection
        /// once the reader is exhausted.
        /// </summary>
        public SqlDataReader selectByRefIDRefType_Multiple(int _refID, refTypeEnum _refType)
        {
            try
            {
                string sqlQuery = "SELECT * FROM sanadAnbar WHERE refID=@refID AND refType=@refType";
                SqlCommand cmd = GetSqlCommand(sqlQuery);

                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);

                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sanadAnbarClass, subErrors.selectByRefIDRefType_Multiple, ex);

                throw ex;
            }
        }
        /// <summary>
        /// Every filter is optional. default(DateTime) means no date bound, -1 means no account
        /// year or refID filter, an empty column name means no column filter, and
        /// refTypeEnum.Initiator means no refType filter. Like selectByRefIDRefType_Multiple, it
        /// does not open the connection itself.
        /// </summary>
        public SqlDataReader selectRelToColumn(DateTime _fromDate = default(DateTime), DateTime _toDate = default(DateTime), int _accYear = -1, string columnName = "", System.Object value = null, string orderByColumn = "", string groupByColumn = "", int _refID = -1, refTypeEnum _refType = refTypeEnum.Initiator)
        {
            try
            {
                // The column name is checked case-insensitively against the sanadAnbarEnum names
                // before it is concatenated into the SQL. An unknown name raises
                // ArgumentException.
                if (columnName != "" && !isColumnName(columnName)) throw new ArgumentException("columnName");

                // WHERE 1=1 lets every optional clause start with AND. For example, a fromDate
                // with _refID 5 gives "... WHERE 1=1  AND entryDate>=@fromDate AND refID=5". The
                // account year, refID and refType values are embedded as integers, while the dates
                // and the column value are bound as parameters.
                string sqlQuery = "SELECT * FROM sanadAnbar WHERE 1=1 "
                    + ((_fromDate != default(DateTime)) ? " AND entryDate>=@fromDate" : "")
                    + ((_toDate != default(DateTime)) ? " AND entryDate<=@toDate" : "")
                    + (_accYear != -1 ? " AND accYearID=" + _accYear.ToString() + " " : "")
                    + (columnName != "" ? " AND " + columnName + "=@cn " : "")
                    + (_refID != -1 ? " AND refID=" + _refID.ToString() : "")
                    + (_refType != refTypeEnum.Initiator ? " AND refType=" + (int)_refType : "")
                    + ((orderByColumn != "") ? " ORDER BY " + orderByColumn + " " : "")
                    + ((groupByColumn != "") ? " GROUP BY " + groupByColumn + " " : "");


                SqlCommand cmd = GetSqlCommand(sqlQuery);

                // Parameters are added only for the clauses that were appended above, so the
                // command text and its parameter list always match.
                if (columnName != "") cmd.Parameters.AddWithValue("@cn", value);
                if (_fromDate != default(DateTime)) cmd.Parameters.AddWithValue("@fromDate", _fromDate);
                if (_toDate != default(DateTime)) cmd.Parameters.AddWithValue("@toDate", _toDate);



                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sanadAnbarClass, subErrors.selectRelToColumn, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Matches case-insensitively against the names of sanadAnbarEnum. deleteRelToColumn and
        /// selectRelToColumn use it to decide whether a column name may be placed in SQL.
        /// </summary>
        private static bool isColumnName(string columnName)
        {
            return Enum.GetNames(typeof(sanadAnbarEnum)).Any(f => f.ToLower() == columnName.ToLower());
        }

        /// <summary>
        /// Uses its own sanadAnbarClass, so the state of this instance is not read or changed. It
        /// returns null when no row matches the pair. A single match is returned whether or not it
        /// has kalaLogs.
        /// </summary>
        public sanadAnbarClass SelectByRefIDRefType_AND_HaveKalaLogs(int _refID, refTypeEnum _refType)
        {
            sanadAnbarClass sac = new sanadAnbarClass();
            try
            {
                sac.openConnection();
                // The reader is opened on sac's connection and fully read by getList with details
                // loaded, so each item's KalaLogList is populated before the check below.
                var sanadAnbarList = sac.getList(sac.selectByRefIDRefType_Multiple(_refID, _refType));
                if (sanadAnbarList.Count == 0)
                    return null;
                else if (sanadAnbarList.Count > 1)
                {
                    // Walks the rows in reader order. Rows without kalaLogs are deleted until the
                    // first row that has logs is found and returned; rows after that one are left
                    // untouched. For example, with A (no logs), B (logs) and C (no logs), A is
                    // deleted, B is returned and C remains. If none has logs, all are deleted and
                    // null is returned.
                    foreach (var item in sanadAnbarList)
                    {
                        if (item.KalaLogList.Any())
                        {
                            return item;
                        }
                        else
                        {
                            item.delete(item.id);
                        }
                    }

                    return null;
                }
                else
                {
                    return sanadAnbarList[0];
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sanadAnbarClass, subErrors.SelectByRefIDRefType_AND_HaveKalaLogs, ex);

                throw ex;
            }
            finally
            {
                // Runs after the return value has been chosen, including the early null returns.
                sac.closeConnection();
            }
        }

        /// <summary>
        /// userID and accYearID come from the application settings rather than from arguments. When
        /// entryDate is left at default(DateTime), the server's current date and time is used
        /// instead.
        /// </summary>
        public int insert(int _refID, refTypeEnum _refType, string _description, StuffTypeEnum _priceGroupRefType,DateTime entryDate=default(DateTime))
        {
            try
            {
                // OUTPUT INSERTED.id makes ExecuteScalar return the new row's identity. The method
                // returns that id and does not store it in this.id.
                string sqlQuery = "INSERT INTO sanadAnbar (refID,refType,entryDate,description,userID,accYearID,priceGroupRefType) OUTPUT INSERTED.id VALUES (@refID,@refType,@entryDate,@description,@userID,@accYearID,@priceGroupRefType)";

                SqlCommand cmd = GetSqlCommand(sqlQuery);

                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@entryDate", entryDate!=default(DateTime)?entryDate: dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@priceGroupRefType", _priceGroupRefType);
                cmd.Parameters.AddWithValue("@userID", Properties.Settings.Default.userID);
                cmd.Parameters.AddWithValue("@accYearID", Properties.Settings.Default.accYearID);

                openConnection();
                object temp = cmd.ExecuteScalar();
                // A DBNull result is mapped to -1, so callers treat any id that is not positive as
                // a failed insert.
                int nResult = (temp == DBNull.Value) ? -1 : Convert.ToInt32(temp);
                return nResult;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sanadAnbarClass, subErrors.ordinaryInsert, ex);

                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Also rewrites refID and refType, unlike the four-argument overload below. It returns the
        /// number of rows changed: 0 when the id does not exist.
        /// </summary>
        [Obsolete("no need to alter refID and refType")]
        public int update(int _id, int _refID, refTypeEnum _refType, System.DateTime _entryDate, string _description, StuffTypeEnum _priceGroupRefType)
        {
            try
            {
                string sqlQuery = "UPDATE sanadAnbar SET refID=@refID,refType=@refType,description=@description,entryDate=@entryDate,priceGroupRefType=@priceGroupRefType WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sqlQuery);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                cmd.Parameters.AddWithValue("@priceGroupRefType", _priceGroupRefType);
                openConnection();
                int numAffected = cmd.ExecuteNonQuery();
                return numAffected;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sanadAnbarClass, subErrors.updateWithUniqueColumn, ex);

                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Changes only description, entryDate and priceGroupRefType. userID, accYearID and the
        /// reference pair keep their stored values.
        /// </summary>
        public int update(int _id, System.DateTime _entryDate, string _description, StuffTypeEnum _priceGroupRefType)
        {
            try
            {
                string sqlQuery = "UPDATE sanadAnbar SET description=@description,entryDate=@entryDate,priceGroupRefType=@priceGroupRefType WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sqlQuery);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                cmd.Parameters.AddWithValue("@priceGroupRefType", _priceGroupRefType);
                openConnection();
                int numAffected = cmd.ExecuteNonQuery();
                return numAffected;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sanadAnbarClass, subErrors.updateWithUniqueColumn, ex);

                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Updates every row that carries the reference pair, so the returned count can be greater
        /// than one.
        /// </summary>
        public int updateByRefIDRefType(int _refID, refTypeEnum _refType, System.DateTime _entryDate, string _description)
        {
            try
            {
                string sqlQuery = "UPDATE sanadAnbar SET description=@description,entryDate=@entryDate WHERE refID=@refID AND refType=@refType";
                SqlCommand cmd = GetSqlCommand(sqlQuery);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                openConnection();
                int numAffected = cmd.ExecuteNonQuery();
                return numAffected;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sanadAnbarClass, subErrors.updateWithUniqueColumn, ex);

                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns -1 when columnName is not a sanadAnbarEnum name, which callers can tell apart
        /// from 0, meaning no row had that id. The check must come before the name is concatenated
        /// into the SQL.
        /// </summary>
        public int updateColumn(int _id, string columnName, System.Object value)
        {
            try
            {
                if (Enum.GetNames(typeof(sanadAnbarEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null) return -1;
                string sqlQuery = "UPDATE sanadAnbar SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sqlQuery);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                int numAffected = cmd.ExecuteNonQuery();
                return numAffected;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sanadAnbarClass, subErrors.updateColumn, ex);

                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// The kalaLog rows that reference the id are removed before the header row, inside one
        /// transaction. transaction.Complete is reached only when both deletes finish without an
        /// exception. Returns true only when the header row itself was deleted.
        /// </summary>
        public bool delete(int _id)
        {
            using (var transaction = dataBaseUtils.getTransaction())
            {
                try
                {
                    string sqlQuery = "DELETE FROM sanadAnbar WHERE id=@id";
                    SqlCommand cmd = GetSqlCommand(sqlQuery);
                    cmd.Parameters.AddWithValue("@id", _id);
                    // Runs through a separate kalaLogClass that shares this connection, so it
                    // takes part in the same transaction scope.
                    deleteDependancy(_id);
                    openConnection();
                    bool retValue = cmd.ExecuteNonQuery() > 0;
                    transaction.Complete();
                    return retValue;
                }
                catch (Exception ex)
                {
                    errorHandler.writeError(classEnum.sanadAnbarClass, subErrors.deleteWithUniqueCloumn, ex);

                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }
        }
        /// <summary>
        /// Removes the kalaLog rows whose sanadAnbarID equals _id, using this object's connection.
        /// Call it inside delete's transaction when the header row is also being removed.
        /// </summary>
        public void deleteDependancy(int _id)
        {
            var kl = new kalaLogClass();
            kl.con = this.con;
            kl.deleteRelToColumn((kalaLogEnum.sanadAnbarID).ToString(), _id);
        }

        /// <summary>
        /// Deletes from the kalaLog table, not from sanadAnbar, matching on the source record's
        /// refID and refType. It returns true when at least one log row was removed.
        /// </summary>
        public bool deleteDependancyByRefIDRefType(int _refID, refTypeEnum _refType)
        {
            try
            {
                string sqlQuery = "DELETE FROM kalaLog WHERE refID=@refID AND refType=@refType";
                SqlCommand cmd = GetSqlCommand(sqlQuery);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                openConnection();
                bool retValue = cmd.ExecuteNonQuery() > 0;
                return retValue;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sanadAnbarClass, subErrors.deleteDependancyByRefIDRefType, ex);

                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Removes only sanadAnbar rows. Unlike delete, it does not call deleteDependancy and does
        /// not use a transaction. It returns false both for an unrecognized column and when no row
        /// matched.
        /// </summary>
        public bool deleteRelToColumn(string columnName, System.Object value)
        {
            try
            {
                if (!isColumnName(columnName)) return false;
                string sqlQuery = "DELETE FROM sanadAnbar WHERE " + columnName + "=@cn";
                SqlCommand cmd = GetSqlCommand(sqlQuery);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();

                return (cmd.ExecuteNonQuery() > 0);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sanadAnbarClass, subErrors.deleteRelToColumn, ex);

                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        //******************************
        //متد های کاربردی و تخصصی کلاس :

        /// <summary>
        /// متد درج محصول اصلی و محصولات شریک در جدول کالالوگ بر اساس سفارش دریافتی
        /// </summary>
        /// <param name="order">سفارش  مدنظر</param>
        /// <returns></returns>
        public sanadAnbarClass insertKalaLogs(int ID,sanadAnbarClass _orderSanadAnbar , orderClass order)
        {
            // Orders flagged IS_PISH_FACTOR produce nothing: no header is created and null is
            // returned. When _orderSanadAnbar is null, a new header is inserted with ID as refID
            // and factorOrder as refType. Otherwise the header passed in is reused through its ID.
            if (order.IS_PISH_FACTOR) return null;
            var kala = new kalaClass();
            int sanad_anbar_id = -1;
            if(_orderSanadAnbar==null)
            {
                _orderSanadAnbar = new sanadAnbarClass();
                // The description is built from the order type text and the reference number. The
                // header is inserted with StuffTypeEnum.Kala and the server's current time.
                sanad_anbar_id = _orderSanadAnbar.insert(ID, refTypeEnum.factorOrder, "سند انبار مربوط به  " + order.ORDER_TYPE_STRING + " شماره " + ID.ToString(), StuffTypeEnum.Kala);
            }
            else
                sanad_anbar_id = _orderSanadAnbar.ID;

            var kl = new kalaLogClass();
            bool atLeastOneKala = false;
            DateTime entryDate = order.ENTRY_DATE;
            foreach (var _orderItem in order.ORDER_ITEMS)
            {
                // Existing usage-material logs for this order item are cleared before the item's
                // logs are written again.
                kl.deleteRelToUsingMaterial(_orderItem.ID, (ChapyarHelper.ChapyarSystem.Enums.refTypeEnum)refTypeEnum.orderItems);
                // Loads the item's kala so that AMOUNT_IN_VAHED, VAHED_ID and PRICE_CALC_TYPE can
                // be used below.
                kala.select(_orderItem.KALA_ID, true, false);

                // Dimensions given in centimetres are divided by 100. For example, a WIDTH of 250
                // with IS_CM set becomes 2.5, and without IS_CM it stays 250.
                var width = _orderItem.IS_CM ? _orderItem.WIDTH / 100 : _orderItem.WIDTH;
                var height = _orderItem.IS_CM ? _orderItem.HEIGHT / 100 : _orderItem.HEIGHT;

                decimal factor_widthOutput = 0, factor_heightOutput = 0
                    , qtyOutput = 0, amountInVahedOutput = 0, overallAmountInVahedOutput = 0, keyOverallAmountInVahedOutput = 0, keyVahedPriceOutput = 0
                    , keyOverallPriceOutput = 0, factor_widthInput = 0, factor_heightInput = 0, qtyInput = 0
                    , amountInVahedInput = 0, overallAmountInVahedInput = 0, keyOverallAmountInVahedInput = 0, keyVahedPriceInput = 0, keyOverallPriceInput = 0;

                // The side that is not used keeps zero quantities and an operation type cast from
                // -1, so each log row fills exactly one of its input and output sides.
                BELNOREL.MathOperationTypeEnum MOTInput = (BELNOREL.MathOperationTypeEnum)(-1)
                    ,MOTOutput = (BELNOREL.MathOperationTypeEnum)(-1);

                decimal metraj_morabaInput = 0, metraj_morabaOutput = 0, kalaAmountForPartner = 0, kalaOverallAmountForPartner = 0;
                // buy orders and every type other than sell and bargashtBuy go to the input side;
                // sell and bargashtBuy go to the output side.
                if (order.ORDER_TYPE == orderTypeEnum.sell || order.ORDER_TYPE == orderTypeEnum.buy)
                {
                    if (order.ORDER_TYPE == orderTypeEnum.buy)
                    {
                        factor_widthInput = width;
                        factor_heightInput = height;
                        metraj_morabaInput = _orderItem.METRAJ_MORABA;
                        qtyInput = _orderItem.QTY;
                        amountInVahedInput = kala.AMOUNT_IN_VAHED;
                        // The overall amount is quantity times the kala's unit amount. For
                        // example, QTY 4 with AMOUNT_IN_VAHED 2.5 gives 10.
                        overallAmountInVahedInput = _orderItem.QTY * kala.AMOUNT_IN_VAHED;
                        keyVahedPriceInput = _orderItem.VAHED_PRICE;
                        keyOverallPriceInput = _orderItem.OVERALL_KALA_PRICE;

                        MOTInput = MathOperationTypeEnum.Addition;
                        keyOverallAmountInVahedInput = amountInVahedInput;
                        kalaAmountForPartner = keyOverallPriceInput;
                    }
                    else
                    {
                        factor_widthOutput = width;
                        factor_heightOutput = height;
                        metraj_morabaOutput = _orderItem.METRAJ_MORABA;
                        qtyOutput = _orderItem.QTY;
                        amountInVahedOutput = kala.AMOUNT_IN_VAHED;
                        overallAmountInVahedOutput = _orderItem.QTY * kala.AMOUNT_IN_VAHED;
                        keyVahedPriceOutput = _orderItem.VAHED_PRICE;
                        keyOverallPriceOutput = _orderItem.OVERALL_KALA_PRICE;

                        MOTOutput = MathOperationTypeEnum.Addition;
                        keyOverallAmountInVahedOutput = amountInVahedOutput;
                        kalaOverallAmountForPartner = keyOverallPriceOutput;
                    }
                }
                else
                {
                    

                    if (order.ORDER_TYPE == orderTypeEnum.bargashtBuy)
                    {
                        factor_widthOutput = width;
                        factor_heightOutput = height;
                        metraj_morabaOutput = _orderItem.METRAJ_MORABA;
                        qtyOutput = _orderItem.QTY;
                        amountInVahedOutput = kala.AMOUNT_IN_VAHED;
                        overallAmountInVahedOutput = _orderItem.QTY * kala.AMOUNT_IN_VAHED;
                        keyVahedPriceOutput = _orderItem.VAHED_PRICE;
                        keyOverallPriceOutput = _orderItem.OVERALL_KALA_PRICE;

                        MOTOutput = MathOperationTypeEnum.Addition;
                        keyOverallAmountInVahedOutput = amountInVahedOutput;
                        kalaOverallAmountForPartner = keyOverallPriceOutput;
                    }
                    else
                    {
                        factor_widthInput = width;
                        factor_heightInput = height;
                        metraj_morabaInput = _orderItem.METRAJ_MORABA;
                        qtyInput = _orderItem.QTY;
                        amountInVahedInput = kala.AMOUNT_IN_VAHED;
                        overallAmountInVahedInput = _orderItem.QTY * kala.AMOUNT_IN_VAHED;
                        keyVahedPriceInput = _orderItem.VAHED_PRICE;
                        keyOverallPriceInput = _orderItem.OVERALL_KALA_PRICE;

                        MOTInput = MathOperationTypeEnum.Addition;
                        keyOverallAmountInVahedInput = amountInVahedInput;
                        kalaAmountForPartner = keyOverallPriceInput;
                    }
                }
                // The log is written under the same header and reference pair as the header. An
                // item's ENTRY_DATE that is left at default falls back to the order's ENTRY_DATE.
                int logID1 = kl.insert(sanad_anbar_id, _orderItem.KALA_ID, _orderItem.STORE_ID, ID, (ChapyarHelper.ChapyarSystem.Enums.refTypeEnum)refTypeEnum.factorOrder, factor_widthInput, factor_heightInput, metraj_morabaInput
                   , qtyInput, amountInVahedInput, overallAmountInVahedInput, keyVahedPriceInput, keyOverallPriceInput, factor_widthOutput, factor_heightOutput, metraj_morabaOutput, qtyOutput
                   , amountInVahedOutput, overallAmountInVahedOutput, keyVahedPriceOutput, keyOverallPriceOutput, _personID: -1, _priceGroupRefType: BELNOREL.ChapyarBT.BUS.StuffTypeEnum.Kala
                   , _paperID: -1, _SelectedVahedID: kala.VAHED_ID, _stuffID: _orderItem.KALA_ID
                   , _inDefaultVahedRatio: keyOverallAmountInVahedInput, _outDefaultVahedRatio: keyOverallAmountInVahedOutput
                   , _inDefaultVahedOperationType: MOTInput, _outDefaultVahedOperationType: MOTOutput
                   , _inQtyByDefaultVahed: kalaAmountForPartner, _outQtyByDefaultVahed: kalaOverallAmountForPartner,_description: "", priceCalcMode: (BELNOREL.ChapyarBT.BUS.priceCalcTypeEnum)kala.PRICE_CALC_TYPE, _entryDate:_orderItem.ENTRY_DATE==default(DateTime)?entryDate:_orderItem.ENTRY_DATE);

               

                // Only this main log counts toward keeping the header. The partner and combination
                // logs below do not set the flag.
                if (logID1 > 0) atLeastOneKala = true;

                // For sell orders whose item has a partner, a second log is written on the input
                // side with the buy prices and all output values at zero. Its entry date is the
                // item's ENTRY_DATE, with no fallback to the order's date.
                if (_orderItem.HAVE_PARTNER && order.ORDER_TYPE == orderTypeEnum.sell)
                {
                    kl.insert(sanad_anbar_id, _orderItem.KALA_ID, _orderItem.STORE_ID,ID, (ChapyarHelper.ChapyarSystem.Enums.refTypeEnum)refTypeEnum.factorOrder, width, height, _orderItem.METRAJ_MORABA
                        , _orderItem.QTY, kala.AMOUNT_IN_VAHED, (_orderItem.QTY * kala.AMOUNT_IN_VAHED), _orderItem.BUY_PRICE, _orderItem.OVERALL_BUY_PRICE, 0, 0, 0, 0, 0, 0
                        , 0, 0, _personID: -1, _priceGroupRefType: BELNOREL.ChapyarBT.BUS.StuffTypeEnum.Kala, _paperID: -1, _SelectedVahedID: kala.VAHED_ID, _stuffID: _orderItem.KALA_ID,_inDefaultVahedRatio: kala.AMOUNT_IN_VAHED, _outDefaultVahedRatio:0
                        ,_inDefaultVahedOperationType:MathOperationTypeEnum.Addition, _outDefaultVahedOperationType:MathOperationTypeEnum.UnKnown,_inQtyByDefaultVahed:_orderItem.QTY*kala.AMOUNT_IN_VAHED,_outQtyByDefaultVahed:0,_description: "", priceCalcMode: (BELNOREL.ChapyarBT.BUS.priceCalcTypeEnum)kala.PRICE_CALC_TYPE, _entryDate:_orderItem.ENTRY_DATE);
                }
                // The flag is read from _orderItem.KALA, not from the kala loaded above. Because
                // this branch runs only for sell orders, the return flag passed on is always false
                // and the page type is always SellOrder.
                if (_orderItem.KALA.ADD_COMBINATION_AFTER_ORDER_ADDED && order.ORDER_TYPE == orderTypeEnum.sell)
                {
                    kl.insertCombinedKalas(_orderItem.ID, order.PERSON_ID, _orderItem.STORE_ID, _orderItem.KALA_ID, ID, (ChapyarHelper.ChapyarSystem.Enums.refTypeEnum)refTypeEnum.factorOrder, (order.ORDER_TYPE == orderTypeEnum.bargashtSell || order.ORDER_TYPE == orderTypeEnum.bargashtBuy), (order.ORDER_TYPE == orderTypeEnum.sell ? BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.SellOrder : BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.BuyOrder),width,height,_orderItem.METRAJ_MORABA,_orderItem.QTY,kala.AMOUNT_IN_VAHED, _orderItem.QTY*kala.AMOUNT_IN_VAHED,_orderItem.VAHED_PRICE,_orderItem.OVERALL_KALA_PRICE,entryDate:_orderItem.ENTRY_DATE==default(DateTime)?entryDate:_orderItem.ENTRY_DATE);
                }
            }
            // The header is deleted when no main log was inserted. This applies whether the header
            // was created here or passed in.
            if (!atLeastOneKala)
            {
                _orderSanadAnbar.delete(sanad_anbar_id);
                return null;
            }
            else
            {
                // Reloads the header from the database with details, so the returned object
                // includes the kalaLog rows just written.
                _orderSanadAnbar.select(sanad_anbar_id);
                return _orderSanadAnbar;
            }
        }
    
        #region refs

        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        public int REF_ID
        {
            get
            {
                return refID;
            }
            set
            {
                refID = value;
            }
        }

        public refTypeEnum REF_TYPE
        {
            get
            {
                return refType;
            }
            set
            {
                refType = value;
            }
        }

        public string REF_TYPE_STRING
        {
            get
            {
                // A new manager is created and its full list is fetched on every read, then
                // searched for the name that matches refType.
                refTypeEnumManager rtem = new refTypeEnumManager();
                return rtem.getName(refType, rtem.getList());
            }
        }

        public System.DateTime ENTRY_DATE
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

        /// <summary>
        /// The time-of-day part of ENTRY_DATE as a TimeSpan string, for example 14:05:30 for a
        /// 2:05:30 PM entry.
        /// </summary>
        public string ENTRY_TIME
        {
            get
            {
                return ENTRY_DATE.TimeOfDay.ToString();
            }
        }
        /// <summary>
        /// Converts ENTRY_DATE through tools.miladiToShamsiString for display. It is computed on
        /// every read.
        /// </summary>
        public string FA_ENTRY_DATE
        {
            get
            {
                return tools.miladiToShamsiString(ENTRY_DATE);
            }
        }
        public string DESCRIPTION
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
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
        /// Depends on USER having been loaded by InitializeVariables with initDetail true;
        /// otherwise it reads from the empty usersClass instance.
        /// </summary>
        public string USER_NAME
        {
            get
            {
                return USER.NAME;
            }
        }

        public int ACC_YEAR_ID
        {
            get
            {
                return accYearID;
            }
            set
            {
                accYearID = value;
            }
        }

        /// <summary>
        /// Like USER_NAME, it is meaningful only after the account year has been loaded with
        /// details.
        /// </summary>
        public string ACC_YEAR_NAME
        {
            get
            {
                return ACC_YEAR.NAME;
            }
        }

        public StuffTypeEnum PRICE_GROUP_REF_TYPE
        {
            get
            {
                return priceGroupRefType;
            }
            set
            {
                priceGroupRefType = value;
            }
        }

        public usersClass USER
        {
            get
            {
                return user;
            }
            set
            {
                user = value;
            }
        }

        public accYearClass ACC_YEAR
        {
            get
            {
                return accYear;
            }
            set
            {
                accYear = value;
            }
        }

        /// <summary>
        /// The setter replaces the list reference; init uses it, so two instances can end up
        /// sharing one list.
        /// </summary>
        public System.Collections.Generic.List<kalaLogClass> KalaLogList
        {
            get
            {
                return _kalaLogList;
            }
            set
            {
                _kalaLogList = value;
            }
        }
        #endregion
    }
}
