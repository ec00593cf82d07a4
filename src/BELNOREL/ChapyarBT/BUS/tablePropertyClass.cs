/*
 * Maps rows of the tableProperty table onto tablePropertyClass objects and writes changes back.
 * Each row links a property (propertyID) to an owning record identified by refType and tableID.
 * Read methods build a SqlCommand on the inherited con, call openConnection and pass the reader to
 * InitializeVariables. That method fills the fields from named columns and, on request, also loads
 * the linked objectPropertyClass and, for paper rows, a paperClass. Write methods run
 * parameterized statements, a stored procedure with a table-valued parameter, or a generated batch
 * that syncs a whole set of rows for one owner. Most methods catch errors, log them through
 * ErrorHandler and return -1, false, null or what they had collected so far.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using BELNOREL;
using BELNOREL.ExceptionHandling;
using WelsaNex.IValueObjectNS;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT;
using Newtonsoft.Json;
using PriorityHandler;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Every column property except Title raises PropertyChanged from its setter; Property and
    /// Table do not notify.
    /// </summary>
    [Serializable]
    public class tablePropertyClass : mainDataBase, ITablePropertyVO, IPriorityItem, INotifyPropertyChanged, ICloneable
    {
        private int id;
        private string title;
        private refTypeEnum refType;
        private int tableID;
        private int propertyID;
        /// <summary>
        /// Raw bytes of the varbinary defaultValue column; null when the row has none or no row was
        /// found.
        /// </summary>
        private byte[] defaultValue;
        private string description;
        /// <summary>
        /// Set by InitializeVariables only for paper rows when details are requested, or through
        /// the Table setter; otherwise it stays null.
        /// </summary>
        private DataBaseInterface table;
        /// <summary>
        /// Used as the sort key in selectWithRefType and carried into the upsert and bulk-insert
        /// batches.
        /// </summary>
        private int priority = 0;

        private sizeTypeEnum sizeType;

        private displayTypeEnum displayType;

        private bool isRequired;
        /// <summary>
        /// Starts as an empty objectPropertyClass, so InitializeVariables can assign its con and
        /// ToString can read NAME before any details are loaded.
        /// </summary>
        private objectPropertyClass property = new objectPropertyClass();

        /// <summary>
        /// Used by getList to create one fresh object per reader row.
        /// </summary>
        public tablePropertyClass()
        {
         
        }

        //-------------------------------------------------------------------------------------------------------------------
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool _initDetails = false)
        {
            // Fills the fields from the reader's current row. With isSingle true it calls Read
            // once itself, which suits select; getList passes false because its own loop has
            // already advanced the reader. Returns true when the reader had rows. It returns false
            // on an empty reader, after resetting fields, or after logging any exception.
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    // Columns are looked up by tablePropertyEnum member names, so renaming an enum
                    // member changes which column is read.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, tablePropertyEnum.id.ToString(), -1);
                    refType = (refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, tablePropertyEnum.refType.ToString(), -1);
                    tableID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, tablePropertyEnum.tableID.ToString(), -1);
                    propertyID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, tablePropertyEnum.propertyID.ToString(), -1);
                    this.defaultValue = (byte[])dataBaseUtils.return_Sdr_value(TypeCode.SByte, sdr, tablePropertyEnum.defaultValue.ToString());
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, tablePropertyEnum.description.ToString());
                    this.priority = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, tablePropertyEnum.priority.ToString(), -1);
                    this.isRequired = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, tablePropertyEnum.isRequired.ToString());
                    this.sizeType = (sizeTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, tablePropertyEnum.sizeType.ToString());
                    this.displayType = (displayTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, tablePropertyEnum.displayType.ToString());
                    this.title = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, tablePropertyEnum.title.ToString());

                    // Property is loaded first, using this object's connection. Only refType.paper
                    // has a case, so for any other ref type Table keeps its previous value.
                    if (_initDetails) // initialize Property and related table
                    {

                        // Sharing con makes the nested select calls use the same connection object
                        // as this instance.
                        this.Property.con = this.con;
                        this.Property.select(this.propertyID, true);

                        switch (refType)
                        {
                            case refTypeEnum.paper:
                                // The paper is selected by TABLE_ID, which holds the tableID just
                                // read from this row.
                                this.Table = new paperClass();
                                ((paperClass)(this.Table)).con = this.con;
                                ((paperClass)(this.Table)).select(this.TABLE_ID, false, true);
                                break;
                        }
                    }

                    return true;
                }
                else
                {
                    // No row matched: the listed fields are reset to zero, null or false so a
                    // reused instance does not keep these values from an earlier row.
                    this.id = 0;
                    this.refType = 0;
                    this.tableID = 0;
                    this.propertyID = 0;
                    this.defaultValue = null;
                    this.description = null;
                    this.priority = 0;
                    this.displayType = 0;
                    this.sizeType = 0;
                    this.isRequired = false;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The error is logged under InitializeVariables and reported to the caller only as
                // false.
                ErrorHandler.writeError(classEnum.tablePropertyClass, subErrors.InitializeVariables, ex); return false;
            }
        }

        /// <summary>
        /// Priority, sizeType, displayType and title are not parameters and keep their defaults (0,
        /// the zero enum value and null).
        /// </summary>
        public tablePropertyClass(int _id, refTypeEnum _refType, int _tableID, int _propertyID, byte[] _defaultValue, string _description,bool _isrequired)
        {
            this.id = _id;
            this.refType = _refType;
            this.tableID = _tableID;
            this.propertyID = _propertyID;
            this.defaultValue = _defaultValue;
            this.description = _description;
            this.isRequired = _isrequired;
        }

        /// <summary>
        /// Reads every remaining row of sdr into a new object that shares this con. On an exception
        /// it logs and returns the rows collected up to that point.
        /// </summary>
        public List<tablePropertyClass> getList(SqlDataReader sdr, bool _initDetails = false)
        {
            List<tablePropertyClass> ls = new List<tablePropertyClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        tablePropertyClass dt = new tablePropertyClass();
                        dt.con = this.con;
                        // isSingle is false because the while loop has already called Read for
                        // this row.
                        dt.InitializeVariables(sdr, false, _initDetails);
                        ls.Add(dt);
                    }
                }
                return ls;
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.tablePropertyClass, subErrors.getList, ex); return ls; }
        }

        /// <summary>
        /// Copies the listed fields from another instance by assignment, so both objects share the
        /// same defaultValue array; title, isRequired, Property and Table are left as they were.
        /// </summary>
        public void init(tablePropertyClass tablePropertyC)
        {
            this.id = tablePropertyC.id;
            this.refType = tablePropertyC.refType;
            this.tableID = tablePropertyC.tableID;
            this.propertyID = tablePropertyC.propertyID;
            this.defaultValue = tablePropertyC.defaultValue;
            this.description = tablePropertyC.description;
            this.priority = tablePropertyC.priority;
            this.sizeType = tablePropertyC.sizeType;
            this.displayType = tablePropertyC.displayType;

        }

        public bool select(int _id)
        {
            // Loads the row with primary key _id into this object. It returns false when no row
            // exists or on error. closeConnection in finally runs only after InitializeVariables
            // has consumed the reader.
            try
            {
                // SELECT * must return every column that InitializeVariables looks up by name.
                const string query = "SELECT * FROM tableProperty WHERE id=@id";
                var cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                var sdr = cmd.ExecuteReader();
                return this.InitializeVariables(sdr, true, false);
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.tablePropertyClass, subErrors.select, ex); return false; }
            finally { closeConnection(); }
        }

        public bool selectByRefTypeTableIDPropertyID(refTypeEnum _refType, int _tableID, int _propertyID)
        {
            // Looks up the link of one property to one owner. If several rows match, only the
            // first is read because InitializeVariables calls Read once.
            try
            {
                const string query = "SELECT * FROM tableProperty WHERE refType=@refType AND tableID=@tableID AND propertyID=@propertyID";
                var cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@tableID", _tableID);
                cmd.Parameters.AddWithValue("@propertyID", _propertyID);
                openConnection();
                var sdr = cmd.ExecuteReader();
                return this.InitializeVariables(sdr, true, false);
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.tablePropertyClass, subErrors.selectByRefTypeTableIDPropertyID, ex); return false; }
            finally { closeConnection(); }
        }

        public SqlDataReader selectWithRefType(refTypeEnum _refType, int _tableID, bool ShowisDelete = false)
        {
            // Returns an open reader over one owner's rows, ordered by priority. Each row is
            // joined with objectProperty so it also carries the property's name as Title and its
            // id as Property_ID. The caller must read and dispose the reader; nothing here closes
            // the connection.
            try
            {
                // When ShowisDelete is false, objectProperty rows with a non-zero isDelete are
                // dropped (null counts as 0). Because the join is inner, tableProperty rows
                // pointing at such properties disappear as well.
                string deletestate = "";
                if (!ShowisDelete)
                     deletestate = " where isnull(isDelete,0)= 0 ";

                string query =
                    "SELECT tp.*, op.Title, op.id Property_ID FROM tableProperty tp   inner join(select id, name Title from objectProperty " + deletestate +
                    "  )op on op.id = tp.propertyID   WHERE refType=@refType AND tableID=@tableID order by priority";
                var cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@tableID", _tableID);
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.tablePropertyClass, subErrors.selectWithRefType, ex);
                // The exception is logged and then rethrown, so callers of this method must handle
                // failures themselves.
                throw ex;
            }
        }

        public bool SetListHasValue(int PropertyID , int SetListID)

        {
            // Reports whether PropertyPricing has any row for PropertyID whose propertyValue
            // equals SetListID stored as text. The SQL casts the integer to nvarchar and then to
            // varbinary, so 12 becomes N'12' and then its UTF-16 bytes 0x31003200. Only a
            // propertyValue holding exactly those bytes matches.
            try
            {
                string query =
                    @"select * from PropertyPricing where propertyID = @propertyID and cast(cast(@setListID as nvarchar(max) ) as varbinary(max))  = propertyValue";
                var cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@propertyID", PropertyID);
                cmd.Parameters.AddWithValue("@setListID", SetListID);
                openConnection();
                // Only HasRows is used.
                using (var read = cmd.ExecuteReader())
                    return read.HasRows;

            }
            catch (Exception ex)
            {
                // Logged under the selectWithRefType code, then rethrown.
                ErrorHandler.writeError(classEnum.tablePropertyClass, subErrors.selectWithRefType, ex);
                throw ex;
            }




            finally { closeConnection(); }
        }

        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "",
            string groupByColumn = "")
        {
            
            
            // Returns an open reader over tableProperty, optionally filtered by one column equal
            // to value, and with optional ORDER BY and GROUP BY text appended as given. The caller
            // owns the reader and the still-open connection.
            try
            {
                // A non-empty columnName must match a tablePropertyEnum member name ignoring case,
                // e.g. "TableID" matches tableID; otherwise null is returned without querying.
                if (columnName != "" && Enum.GetNames(typeof(tablePropertyEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null) { return null; }

                string query = "SELECT * FROM tableProperty WHERE 1=1 " +
                               (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                               (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                               (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                var cmd = new SqlCommand(query, con);
                // The @cn parameter is added only when a filter column was given, matching the
                // query text built above.
                if (columnName != "") { cmd.Parameters.AddWithValue("@cn", value); }
                openConnection();
                return cmd.ExecuteReader();
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.tablePropertyClass, subErrors.selectRelToColumn, ex); return null; }
        }

        public IEnumerable<Tuple<int, displayTypeEnum>> SelectDisplayType(IEnumerable<int> PropertyIDS, int RefID,
            int RefType)
        {
            var result = new List<Tuple<int, displayTypeEnum>>();
            // Returns (propertyID, displayType) pairs for the requested properties of one owner. A
            // null or empty id list returns an empty list without touching the database. Ids that
            // have no tableProperty row for this owner are simply absent from the result, and no
            // ORDER BY is applied.
            try
            {
                if (PropertyIDS == null || !PropertyIDS.Any()) return result;
                // The ids are inlined into the IN list, e.g. [3, 7] becomes "propertyID in (3,7)".
                var propertyIDs = string.Join(",", PropertyIDS);
                string query =
                    "select propertyID , displayType" +
                    " from tableProperty where tableID = @refID and refType = @refType" +
                    " and propertyID in (" + propertyIDs + ")";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@refID", RefID);
                cmd.Parameters.AddWithValue("@refType", RefType);
                openConnection();
                using (SqlDataReader sdr = cmd.ExecuteReader())
                while (sdr.Read())
                {
                    // These starting values are overwritten from the row on the next lines.
                    var PropertyId = 0;
                    var displayType = displayTypeEnum.Initiator;
                    displayType = (displayTypeEnum) dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr,
                        tablePropertyEnum.displayType.ToString());
                    PropertyId = (int) dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr,
                        tablePropertyEnum.propertyID.ToString());
                    var tuple = new Tuple<int, displayTypeEnum>(PropertyId, displayType);
                    result.Add(tuple);
                }
                return result;
            }
            catch (Exception ex)
            {
                // Any failure yields a fresh empty list, discarding pairs already read.
                ErrorHandler.writeError(classEnum.tablePropertyClass, subErrors.selectRelToColumn, ex);
                return new List<Tuple<int, displayTypeEnum>>();
            }
            finally { closeConnection(); }
        }

        public IEnumerable<TablePropertyConfig> SelectPropertyConfig(IEnumerable<int> propertyIds, int refId, int refType)
        {
            var result = new List<TablePropertyConfig>();
            // Same lookup as SelectDisplayType, but returning displayType, sizeType and isRequired
            // per property. Null or empty input returns an empty list. On an exception it logs and
            // still returns the configs read before the failure.
            try
            {
                if (propertyIds == null || !propertyIds.Any())
                    return result;

                var joinedPropertyIds = string.Join(",", propertyIds);
                var query = @"select propertyID, displayType, sizeType, isRequired from tableProperty where tableID = @refID and refType = @refType and propertyID in (" + joinedPropertyIds + ")";
                var cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@refID", refId);
                cmd.Parameters.AddWithValue("@refType", refType);
                openConnection();
                using (var sqlReader = cmd.ExecuteReader())
                while (sqlReader.Read())
                {
                    result.Add(new TablePropertyConfig
                    {
                        PropertyId = (int) dataBaseUtils.return_Sdr_value(TypeCode.Int32, sqlReader, tablePropertyEnum.propertyID.ToString()),
                        DisplayType = (displayTypeEnum) dataBaseUtils.return_Sdr_value(TypeCode.Int32, sqlReader, tablePropertyEnum.displayType.ToString()),
                        SizeType = (sizeTypeEnum) dataBaseUtils.return_Sdr_value(TypeCode.Int32, sqlReader, tablePropertyEnum.sizeType.ToString()),
                        IsRequired = (bool) dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sqlReader, tablePropertyEnum.isRequired.ToString())
                    });
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.tablePropertyClass, subErrors.selectRelToColumn, ex);    
            }
            finally { closeConnection(); }

            return result;
        }

        public void BulkUpdateInsert(refTypeEnum _refType, int _tableID, Dictionary<int, int> PropertyObjectIDs)
        {
            // Sends the dictionary to the stored procedure tableProperty_BulkInsert as a
            // table-valued parameter, together with the owner's refType and tableID. Each key goes
            // to the id column and each value to priority, so {5:1, 9:2} becomes rows (5,1) and
            // (9,2).
            try
            {
                string query = "tableProperty_BulkInsert";
                var cmd = GetSqlCommand(query, CommandType.StoredProcedure);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@tableID", _tableID);
                using (DataTable IdsTable = new DataTable())
                {
                    IdsTable.Columns.Add("id", typeof(int));
                    IdsTable.Columns.Add("priority", typeof(int));
                    foreach (var propertyObject in PropertyObjectIDs)
                    {
                        var r = IdsTable.NewRow();
                        r["id"] = propertyObject.Key;
                        r["priority"] = propertyObject.Value;
                        IdsTable.Rows.Add(r);
                    }

                    // A Structured parameter needs TypeName to name the server-side table type
                    // that the procedure expects.
                    SqlParameter sqlParam = new SqlParameter("@PropertyObjectIDs", SqlDbType.Structured);
                    sqlParam.TypeName = "dbo.Table_ID_Param";
                    sqlParam.Value = IdsTable;
                    cmd.Parameters.Add(sqlParam);
                }

                openConnection();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Logged under the tablePropertyClassUI code with the insert sub-error, then
                // rethrown.
                ErrorHandler.writeError(classEnum.tablePropertyClassUI, subErrors.insert, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        public bool TableProperty_Upsert(refTypeEnum _refType, int _tableID, List<tablePropertyClass> properties)
        {
            // Builds one SQL batch that makes the owner's rows match the given list. It fills the
            // table variable @properties from the list, updates existing rows of the owner,
            // inserts rows for new property ids, and deletes owner rows whose propertyID is not in
            // the list. Returns true when the batch affected at least one row.
            try
            {
                string query =
                    "declare @properties table(id int, description nvarchar(1000), priority int, sizeType int, displayType int, isRequired bit)";
                // The INSERT header is emitted only for a non-empty list. With an empty list,
                // @properties stays empty, so the final DELETE removes every row of this owner.
                if (properties != null && properties.Count > 0)
                {
                    query += Environment.NewLine
                             + "insert into @properties(id, description, priority, sizeType, displayType, isRequired)"
                             + Environment.NewLine;
                }

                foreach (var tablePropertyClass in properties)
                {
                    // Each item becomes one SELECT line ended by '#'. Single quotes in the
                    // description are doubled, and a null description is written as '' (an empty
                    // string).
                    query +=
                        $"select {tablePropertyClass.PROPERTY_ID}, '{tablePropertyClass.DESCRIPTION?.Replace("'", "''")}', {tablePropertyClass.Priority}, {(int) tablePropertyClass.SizeType}, {(int) tablePropertyClass.DisplayType}, {(tablePropertyClass.IsRequired ? 1 : 0)}#";
                }

                // The trailing '#' is dropped and the remaining ones become UNION ALL, e.g.
                // "select 1,...#select 2,...#" becomes "select 1,... union all select 2,...".
                if (query.EndsWith("#"))
                    query = query.Remove(query.Length - 1);

                query = query.Replace("#", Environment.NewLine + " union all " + Environment.NewLine);


                // The UPDATE matches on property id within this owner only. The INSERT uses a left
                // join with "tp.id is null" to add only missing links. The DELETE removes owner
                // rows that have no matching @properties entry.
                query +=
                    Environment.NewLine +
                    "update tp set description = p.description, tp.priority = p.priority, tp.displayType = p.displayType, tp.sizeType = p.sizeType, tp.isRequired = p.isRequired  from tableProperty tp " +
                    $"      inner join @properties p on tp.propertyID = p.id and refType = {(int) _refType} and tableID = {_tableID}"


                    + Environment.NewLine
                    + "insert into tableProperty(propertyID, refType, tableID, description, priority, sizeType, displayType, isrequired)"
                    +
                    $"  select p.id, {(int) _refType}, {_tableID}, p.description, p.priority, p.sizeType, p.displayType, p.isrequired from @properties p"
                    +
                    $"      left join tableProperty tp on p.id = tp.propertyID and tp.refType = {(int) _refType} and tableID = {_tableID}"
                    + "  where tp.id is null"

                    + Environment.NewLine
                    + "  delete tp from tableProperty tp      left join @properties p on tp.propertyID = p.id"
                    +
                    $"  where p.id is null and tp.refType = {(int) _refType} and tp.tableID = {_tableID}";

                var cmd = new SqlCommand(query, con);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                // Rethrown without logging; the finally block closes con directly.
                throw ex;
            }
            finally
            {
                con.Close();
            }
        }

        public int insert(refTypeEnum _refType, int _tableID, int _propertyID, byte[] _defaultValue, string _description,int _priority)
        {
            // Inserts one row and returns its new id, or -1 on DBNull or any error. isRequired,
            // sizeType and displayType are not part of this insert.
            try
            {
                // The OUTPUT clause captures the generated id into @output_t inside the
                // transaction, and the final SELECT returns it to the client.
                const string query =
                    "BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO tableProperty (refType,tableID,propertyID,defaultValue,description,priority) OUTPUT INSERTED.id INTO @output_t VALUES (@refType,@tableID,@propertyID,@defaultValue,@description,@priority); SELECT * FROM @output_t; COMMIT;";
                var cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@tableID", _tableID);
                cmd.Parameters.AddWithValue("@propertyID", _propertyID);
                // The type is set explicitly to VarBinary so a byte array maps to the binary
                // column. A null array is sent as DBNull.
                cmd.Parameters.Add("@defaultValue", SqlDbType.VarBinary).Value = (object)_defaultValue ?? DBNull.Value;
                cmd.Parameters.AddWithValue("@description", (object)_description ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@priority", _priority);
                openConnection();
                var o = cmd.ExecuteScalar();
                // ExecuteScalar reads the first column of the first row, which is the id selected
                // from @output_t.
                return ((o == DBNull.Value) ? -1 : Convert.ToInt32(o));
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.tablePropertyClass, subErrors.insert, ex); return -1; }
            finally { closeConnection(); }
        }

        public int update(int _id, refTypeEnum _refType, int _tableID, int _propertyID, string _defaultValue, string _description,int _priority)
        {
            // Rewrites refType, tableID, propertyID, defaultValue, description and priority of the
            // row with _id. It returns the affected row count, or -1 on error. The string default
            // value is sent as nvarchar and cast to varbinary on the server, so "ab" is stored as
            // its UTF-16 bytes 0x61006200.
            try
            {
                const string query =
                    "UPDATE tableProperty SET refType=@refType,tableID=@tableID,propertyID=@propertyID,defaultValue=CAST(@defaultValue AS varbinary(max)),description=@description,priority=@priority WHERE id=@id";
                var cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@tableID", _tableID);
                cmd.Parameters.AddWithValue("@propertyID", _propertyID);
                cmd.Parameters.AddWithValue("@defaultValue", (object)_defaultValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@description", (object)_description ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@priority", _priority);
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.tablePropertyClass, subErrors.update, ex); return -1; }
            finally { closeConnection(); }
        }

        public int updateColumn(int _id , string columnName, object value)
        {
            // Sets one named column of the row with _id and stamps modifyDate with the server time
            // from dataBaseUtils. It returns -1 when columnName is not a tablePropertyEnum member
            // name (ignoring case) or on error; otherwise it returns the affected row count.
            try
            {
                if (Enum.GetNames(typeof(tablePropertyEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null) { return -1; } 

                string query = @"UPDATE tableProperty SET " + columnName + "=@cn, modifyDate=@modifyDate " + " WHERE id=@id";
                var cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                // A null value is stored as SQL NULL.
                cmd.Parameters.AddWithValue("@cn", value == null ? DBNull.Value : value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.tablePropertyClass, subErrors.updateColumn, ex); return -1; }
            finally { closeConnection(); }
        }

        public int updateColumnRelateToColumn( string setColumnName, string whereColumnName , object setValue ,object whereValue )
        {
            // Sets setColumnName on every row whose whereColumnName equals whereValue, and stamps
            // modifyDate. Both names must match tablePropertyEnum members, or -1 is returned. A
            // null whereValue becomes NULL, and with the default ANSI_NULLS setting "=NULL"
            // matches no rows.
            try
            {
                if (Enum.GetNames(typeof(tablePropertyEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null) { return -1; }
                if (Enum.GetNames(typeof(tablePropertyEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null) { return -1; }
                string query = @"UPDATE tableProperty SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                var cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value );
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();
                return cmd.ExecuteNonQuery(); 
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.tablePropertyClass, subErrors.updateColumnRelateToColumn, ex); return -1; }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Deletes the row with _id; returns true only when a row was actually removed.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                const string query = "DELETE FROM tableProperty WHERE id=@id";
                var cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.tablePropertyClass, subErrors.delete, ex); return false; }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Deletes every property link of one owner; false when it had none or on error.
        /// </summary>
        public bool deleteWithRefType(refTypeEnum _refType, int _tableID)
        {
            try
            {
                const string query = "DELETE FROM tableProperty WHERE refType=@refType AND tableID=@tableID";
                var cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@tableID", _tableID);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.tablePropertyClass, subErrors.deleteWithRefType, ex); return false; }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Removes a single property from one owner; false when no such link existed or on error.
        /// </summary>
        public bool deleteWithRefTypePropertyID(refTypeEnum _refType, int _tableID, int _propertyID)
        {
            try
            {
                const string query = "DELETE FROM tableProperty WHERE refType=@refType AND tableID=@tableID AND propertyID=@propertyID";
                var cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@tableID", _tableID);
                cmd.Parameters.AddWithValue("@propertyID", _propertyID);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.tablePropertyClass, subErrors.deleteWithRefTypePropertyID, ex); return false; }
            finally { closeConnection(); }
        }

        public bool deleteRelToColumn(string columnName, object value)
        {
            // Deletes every row where the named column equals value. It returns false without
            // querying if columnName does not match a tablePropertyEnum member ignoring case.
            try
            {
                if (Enum.GetNames(typeof(tablePropertyEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null) { return false; }

                string query = "DELETE FROM tableProperty WHERE " + columnName + "=@cn";
                var cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.tablePropertyClass, subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        public object Clone()
        {
            // MemberwiseClone is shallow, so the clone shares defaultValue, table, con and the
            // current PropertyChanged subscribers; only property is copied separately via its own
            // Clone.
            var result = (this.MemberwiseClone() as tablePropertyClass);
            if (this.property != null)
                result.property = this.property.Clone() as objectPropertyClass;
            return result;
        }

        public override string ToString()
        {
            // Reads Property.NAME, so the text depends on whether property details were loaded.
            return $"{Property.NAME} - {ID} - {base.ToString()}";
        }

        public int ID   {get { return id; } set { id = value; NotifyPropertyChanged(); } }

        /// <summary>
        /// Filled from the title column; selectWithRefType supplies it from the objectProperty
        /// name. Unlike the other column properties, its setter raises no PropertyChanged.
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        public refTypeEnum REF_TYPE  {get { return refType; } set { refType = value; NotifyPropertyChanged(); } }
        public int TABLE_ID {get { return tableID; }set { tableID = value; NotifyPropertyChanged(); }}
        public int PROPERTY_ID  {get { return propertyID; } set { propertyID = value; NotifyPropertyChanged(); } }
        public byte[] DEFAULT_VALUE  {get { return defaultValue; }set { defaultValue = value; NotifyPropertyChanged(); }}
        public string DESCRIPTION   {get { return description; }set { description = value; NotifyPropertyChanged(); }}

        public int Priority
        {
            get { return priority; }
            set
            {
                priority = value;
                NotifyPropertyChanged();
            }
        }

        public bool IsRequired
        {
            get { return isRequired; }
            set
            {
                isRequired = value;
                NotifyPropertyChanged();

            }
        }

        

        public sizeTypeEnum SizeType
        {
            get { return sizeType; }
            set { sizeType = value; NotifyPropertyChanged(); }
        }

        /// <summary>
        /// Computed on each read from SizeType through sizeTypeEnumManager; no separate change
        /// notification is raised for it.
        /// </summary>
        public string SizeTypeString
        {
            get
            {
                return sizeTypeEnumManager.GetName(SizeType);
            }
        }

        public displayTypeEnum DisplayType
        {
            get { return displayType; }
            set
            {
                displayType = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Computed on each read from DisplayType through displayTypeEnumManager.
        /// </summary>
        public string DisplayTypeString
        {
            get
            {
                return displayTypeEnumManager.GetName(DisplayType);
            }
        }


        /// <summary>
        /// Replaced by InitializeVariables only indirectly, via select on the existing instance
        /// when details are requested; Clone gives each copy its own instance.
        /// </summary>
        public objectPropertyClass Property
        {
            get { return property; }
            set { property = value; }
        }

        /// <summary>
        /// XmlIgnore keeps XML serialization from writing the related table object.
        /// </summary>
        [XmlIgnore]
        public DataBaseInterface Table
        {
            get
            {
                return table;
            }
            set
            {
                table = value;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so the Priority setter raises
        /// PropertyChanged with "Priority".
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
