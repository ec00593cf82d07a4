/*
 * Reads and writes rows of the tableRefIDProperty table, each tying a reference (refID plus
 * refType) to a property ID, a binary value, a description and a price. Query methods build
 * SqlCommands on the inherited connection and either map the reader into instances through
 * InitializeVariables and getList, or return tuples, a DataTable, a dictionary or an open reader.
 * Most methods close the connection in finally, and some skip that when _dontCloseConnection is
 * true. insertValues combines the write methods in one TransactionScope: it deletes rows whose
 * property is no longer listed, then updates or inserts each listed property. Failures are logged
 * through ErrorHandler and surface as false, -1, null, an empty list, or a rethrow, depending on
 * the method.
 */
using BELNOREL.ExceptionHandling;
using WelsaNex.IValueObjectNS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ChapyarHelper.ChapyarSystem.Enums;
using System.Transactions;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Relies on con, openConnection, closeConnection, GetSqlCommand and GetRefString from
    /// mainDataBase, so every query runs on this instance's own connection object.
    /// </summary>
    public class tableRefIDPropertyClass : mainDataBase
    {

        #region Define Variables
        private int id;
        private int refID;
        private refTypeEnum refType;
        private string refString;
        private int propertyID;
        /// <summary>
        /// Kept as raw bytes; the SQL below casts the column to nvarchar(max) to compare it with
        /// set-list ids or to show it as text.
        /// </summary>
        private byte[] propertyValue;
        private string description;
        private decimal price;
        /// <summary>
        /// The objectPropertyClass behind propertyID. It is only filled by InitializeVariables with
        /// initDetail, or by the full constructor, and init with a dataset row reads its NAME and
        /// type fields.
        /// </summary>
        private objectPropertyClass property = new objectPropertyClass();

        #endregion


        #region Constructors
        public tableRefIDPropertyClass()
        {

        }

        /// <summary>
        /// Sets the connection string on both this instance and the nested property object, so that
        /// property.select can later run without further setup.
        /// </summary>
        public tableRefIDPropertyClass(string _connectionString)
            : this()
        {
            con.ConnectionString = _connectionString;
            property.con.ConnectionString = _connectionString;
        }

        #region InitializeVariables & full Constructor
        /// <summary>
        /// isSingle true makes this method call Read itself for a one-row result; getList passes
        /// false because its while loop has already advanced the reader. It returns true when the
        /// reader has rows and false when it has none or when reading fails.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetail = false)
        {
            //return all columns
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    // Column names come from tableRefIDPropertyEnum member names, so those names
                    // must match the table's columns for each lookup to find its value.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, tableRefIDPropertyEnum.id.ToString(), -1);
                    refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, tableRefIDPropertyEnum.refID.ToString(), -1);
                    refType = (refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, tableRefIDPropertyEnum.refType.ToString(), -1);
                    refString = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, tableRefIDPropertyEnum.refString.ToString(), -1);
                    propertyID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, tableRefIDPropertyEnum.propertyID.ToString(), -1);
                    propertyValue = (byte[])dataBaseUtils.return_Sdr_value(TypeCode.SByte, sdr, tableRefIDPropertyEnum.propertyValue.ToString(), -1);
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, tableRefIDPropertyEnum.description.ToString(), -1);
                    price = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, tableRefIDPropertyEnum.price.ToString(), -1);

                    // The nested property takes this instance's connection object, not a copy of
                    // the string, so it loads its details over the same connection that is already
                    // open.
                    if (initDetail)
                    {
                        property.con = con;
                        property.select(propertyID, false);
                    }
                    return true;
                }
                else
                {
                    // With no rows, every scalar field is reset so that no values from an earlier
                    // row survive a miss. refType gets the cast value 999 rather than a named
                    // member, and the property object is left as it was.
                    id = 0;
                    refID = 0;
                    refType = (refTypeEnum)999;
                    refString = null;
                    propertyID = 0;
                    propertyValue = null;
                    description = null;
                    price = 0;
                    return false;
                }

            }
            catch (Exception ex)
            {
                // A failure partway through the reads leaves the fields already assigned in place
                // while the method reports false.
                ErrorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.Bus_InitializeVariables, ex);
                return false;
            }
        }

        /// <summary>
        /// Assigns the given objectPropertyClass reference directly, replacing the one made by the
        /// field initializer. The connection is not set here.
        /// </summary>
        public tableRefIDPropertyClass(int _id, int _refID, refTypeEnum _refType, string _refString, int _propertyID, Byte[] _propertyValue, string _description, decimal _price, objectPropertyClass _property)
        {

            id = _id;
            refID = _refID;
            refType = _refType;
            refString = _refString;
            propertyID = _propertyID;
            propertyValue = _propertyValue;
            description = _description;
            price = _price;
            property = _property;

        }

        /// <summary>
        /// Builds a new instance for each row and leaves the reader open. Callers close the
        /// connection, which also ends the reader. If an error occurs, the rows read so far are
        /// still returned.
        /// </summary>
        public List<tableRefIDPropertyClass> getList(SqlDataReader sdr)
        {
            //return all columns
            List<tableRefIDPropertyClass> list = new List<tableRefIDPropertyClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        tableRefIDPropertyClass _tableRefIDPropertyClass = new tableRefIDPropertyClass();
                        // false is passed because the loop has already called Read; passing true
                        // would skip every other row.
                        _tableRefIDPropertyClass.InitializeVariables(sdr,false);
                        list.Add(_tableRefIDPropertyClass);
                    }
                }

                return list;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.Bus_getList, ex);
                return list;
            }
        }

        /// <summary>
        /// Copies only the stored column values. The nested property object and the connection are
        /// not copied.
        /// </summary>
        public void init(tableRefIDPropertyClass tableRefIDPropertyC)
        {
            id = tableRefIDPropertyC.id;
            refID = tableRefIDPropertyC.refID;
            refType = tableRefIDPropertyC.refType;
            refString = tableRefIDPropertyC.refString;
            propertyID = tableRefIDPropertyC.propertyID;
            propertyValue = tableRefIDPropertyC.propertyValue;
            description = tableRefIDPropertyC.description;
            price = tableRefIDPropertyC.price;
        }

        /// <summary>
        /// Copies values into a typed dataset row, but not the id. It also copies the name, decimal
        /// places, object type and word list from the source's property object, so that object must
        /// already be loaded for those columns to carry real data.
        /// </summary>
        public void init(tableRefIDPropertyClass tableRefIDPropertyC, chapYarDataSet.tableRefIDPropertyRow trpr)
        {
            trpr.refID = tableRefIDPropertyC.refID;
            trpr.refType = (int)tableRefIDPropertyC.refType;
            trpr.refString = tableRefIDPropertyC.refString;
            trpr.propertyID = tableRefIDPropertyC.propertyID;
            trpr.propertyValue = tableRefIDPropertyC.propertyValue;
            trpr.description = tableRefIDPropertyC.description;
            trpr.price = tableRefIDPropertyC.price;
            trpr.propertyName = tableRefIDPropertyC.property.NAME;
            trpr.numberOfFloatingNumbers = tableRefIDPropertyC.property.NUMBER_OF_FLOATING_NUMBERS;
            trpr.objectType = (int)tableRefIDPropertyC.property.OBJECT_TYPE;
            trpr.stringOfWords = tableRefIDPropertyC.property.STRING_OF_WORDS;
        }
        #endregion


        #endregion


        #region CRUD

        #region Select

        /// <summary>
        /// Loads the row with the given id into this instance. Closing the connection in finally
        /// also ends the reader that InitializeVariables used.
        /// </summary>
        public bool select(int _id)
        {

            try
            {
                string q = "SELECT * FROM tableRefIDProperty " +
                           "WHERE id=@id";
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.Bus_Select, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true when some row of the property has a value whose text form is numeric and
        /// equal to _setlistID. For example, a stored value reading "12" matches _setlistID 12.
        /// isnumeric keeps non-numeric values out of the int cast.
        /// </summary>
        public bool PropertySetListHasData(int _propertyID, int _setlistID)
        {

            try
            {
                string q = "select top 1 * from tableRefIDProperty " +
                           "where propertyID = @propertyID and (isnumeric(cast(propertyValue as nvarchar(max)))=1 and cast( cast(propertyValue as nvarchar(max)) as int) = @setlistID)";
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@propertyID", _propertyID);
                cmd.Parameters.AddWithValue("@setlistID", _setlistID);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr.HasRows;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.Bus_Select, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Loads the first row that matches refID, refType and propertyID. insertValues uses the
        /// result to choose between update and insert. With _dontCloseConnection true, both the
        /// connection and the reader stay open, and the caller must close them.
        /// </summary>
        public bool selectByrefIDrefTypePropertyID(int _refID, refTypeEnum _refType, int _propertyID, bool _dontCloseConnection=false)
        {

            try
            {
                string q = "SELECT * FROM tableRefIDProperty " +
                           "WHERE refID=@refID AND refType=@refType AND propertyID=@propertyID";
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@refID", _refID);
                // The enum is passed through AddWithValue, so its underlying integer is compared
                // with the refType column.
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@propertyID", _propertyID);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.Bus_insertAction, ex);
                return false;
            }
            finally
            {
                if (!_dontCloseConnection)
                    closeConnection();
            }
        }


        public List<Tuple<int,int,string>> selectPropertyOfOrderItemService(int OrderID , int OrderItemID, bool _dontCloseConnection = false)
        {

            try
            {
                List<Tuple<int, int, string>> resultList = new List<Tuple<int, int, string>>();
                String query = @"
select 
	tableRefIDProperty.id as id ,
	refID , 
	objectProperty.name + ' : ' + 
		
            case 
			    when objectProperty.objectType =  2 then 
				    case when setlist.objecttype = 5 then setlist.description
                        when setlist.objectType =  4 then  dbo.TodayWithFormat(cast(cast(setlist.setValue as nvarchar(max)) as datetime))
				    else cast(setlist.setValue  as nvarchar(max))
				    end
                when objectProperty.objectType =  5 then  N'[عکس]'
                when objectProperty.objectType =  4 then dbo.TodayWithFormat(cast(cast(propertyValue as nvarchar(max)) as datetime))
			    else cast(propertyValue as nvarchar(max)) 
		    end as propValue

from tableRefIDProperty
left join ObjectProperty_SetList setlist on cast(setlist.id  as nvarchar(max)) = cast(propertyValue as nvarchar(max))
join objectProperty on objectProperty.id = tableRefIDProperty.propertyID
where refID in (
select id
from orderItemServices
where
(refID = @OrderItemID and refType = 9) OR
(refID = @OrderID and refType = 0) 
	) and refType = 1000


";

                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@OrderID", OrderID);
                cmd.Parameters.AddWithValue("@OrderItemID", OrderItemID);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    // Item2 of each tuple is this refID, the orderItemServices id.
                    int itemOrderServiceID = (int)sdr["refID"];
                    // Despite the variable name, this is the tableRefIDProperty row id, not its
                    // propertyID column, and it becomes Item1.
                    int propertyId = (int)sdr["id"];
                    // ToString turns a NULL propValue into an empty string rather than null.
                    string propValue = sdr["propValue"].ToString();
                    Tuple<int, int, string> resultTuple = new Tuple<int, int, string>(propertyId, itemOrderServiceID, propValue);
                    resultList.Add(resultTuple);
                }
                return resultList;
            }
            catch (Exception ex)
            {
                // Any failure returns an empty list instead of null, so callers can iterate over
                // the result without a check.
                ErrorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.Bus_insertAction, ex);
                return new List<Tuple<int, int, string>>();

            }
            finally
            {
                if (!_dontCloseConnection)
                    closeConnection();
            }
        }


        /// <summary>
        /// Turns the rows from SelectAllProperty_NameOnly into a name-to-value map for one
        /// reference. A null table, whether from a failed query or from no rows, yields an empty
        /// dictionary.
        /// </summary>
        public Dictionary<string, string> SelectAllProperty_NameValues(int RefID , refTypeEnum refType , bool _dontCloseConnection = false)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            DataTable dt = SelectAllProperty_NameOnly(new List<int> { RefID }, refType, _dontCloseConnection);
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string propValue = dt.Rows[i]["propValue"].ToString();
                    string propname = dt.Rows[i]["propName"].ToString();

                    // Only pairs repeating both name and value are skipped. Each key holds one
                    // value, so if a name comes back with a different value, Add throws, and this
                    // method has no catch.
                    if (!dictionary.Any(item=> item.Key == propname && item.Value == propValue))
                        dictionary.Add(propname, propValue);
                }
            }

            return dictionary;
            
        }


        /// <summary>
        /// Returns null for a null or empty id list before any connection is opened. Otherwise it
        /// returns a DataTable with the columns defined in buildPropertyNameValuesQuery.
        /// </summary>
        public DataTable SelectAllProperty_NameOnly(IEnumerable<int> RefIDs, refTypeEnum refType, bool _dontCloseConnection = false)
        {

            if (RefIDs == null || !RefIDs.Any())
                return null;

            try
            {
                // The ids are joined into the IN list as text; for example, {3, 7} becomes "3,7".
                string incondition = string.Join(",", RefIDs);

                string query = buildPropertyNameValuesQuery(incondition);

                                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@RefType", (int)refType);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                // Load reads the whole result set, so the reader is finished before the connection
                // is closed in finally.
                dt.Load(sdr);
                return dt;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.Bus_insertAction, ex);
                return null;

            }
            finally
            {
                if (!_dontCloseConnection)
                    closeConnection();
            }
        }

        /// <summary>
        /// Returns one PropertyTuple per row of the reference. Each tuple carries a freshly
        /// selected objectPropertyClass, the value bytes and the raw price object. Unlike its
        /// sibling methods, this overload rethrows after logging.
        /// </summary>
        public List<PropertyTuple> selectByrefIDrefTypePropertyID(int _refID, refTypeEnum _refType, bool _dontCloseConnection = false)
        {
            List<PropertyTuple> resultList = new List<PropertyTuple>();

            try
            {
                string q = "SELECT * FROM tableRefIDProperty " +
                           "WHERE refID=@refID AND refType=@refType";
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                openConnection();
                using (SqlDataReader sdr = cmd.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        objectPropertyClass propClsInstance = new objectPropertyClass();
                        // Each property object shares this connection and runs its own select
                        // while the outer reader is still being iterated.
                        propClsInstance.con = con;
                        propClsInstance.select((int)sdr["propertyID"], true);
                        Byte[] temp = null;
                        // Only a real byte[] is kept, so DBNull or any other stored type leaves
                        // the value null.
                        if (sdr["propertyValue"] != null && !(sdr["propertyValue"] is DBNull)
                            && sdr["propertyValue"] is byte[])
                            temp = (byte[])sdr["propertyValue"];

                        // The price is passed as the raw column object, which can be DBNull, not
                        // as a decimal.
                        PropertyTuple prop = new PropertyTuple(propClsInstance, temp , sdr["price"]);
                        resultList.Add(prop);
                    }
                }
                
                
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.Bus_insertAction, ex);
                throw ex;
            }
            finally
            {
                if (!_dontCloseConnection)
                    closeConnection();
            }
            return resultList;
        }

        /// <summary>
        /// Wraps the single id in a one-element array and uses the stored-procedure overload below.
        /// </summary>
        public List<tableRefIDPropertyClass> selectByrefIDrefType(int _refID, refTypeEnum _refType)
        {
            return selectByrefIDrefTypePropertyID(new int[1]{_refID}, _refType);
        }

        /// <summary>
        /// Sends the reference ids as the table-valued parameter dbo.Table_ID_Param with id and
        /// priority columns, and maps the procedure's rows through getList. It returns null on
        /// error and closes the connection in every case.
        /// </summary>
        public List<tableRefIDPropertyClass> selectByrefIDrefTypePropertyID(int[] _refID, refTypeEnum _refType)
        {
            try
            {
                string q = "tableRefIDProperty_SelectAllValues";
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@refType", _refType);
                using (DataTable dt = new DataTable())
                {
                    dt.Columns.Add("id", typeof(int));
                    dt.Columns.Add("priority", typeof(int));
                    foreach (int refID in _refID)
                    {
                        DataRow dr = dt.NewRow();
                        // The DataRow indexer matches column names without regard to case when
                        // that is unambiguous, so "Id" reaches the "id" column.
                        dr["Id"] = refID;
                        dt.Rows.Add(dr);
                        // priority is set after Rows.Add because IndexOf returns -1 for a row that
                        // is not yet in the table. For example, input [5, 9] gives rows (5, 0) and
                        // (9, 1), which records the input order.
                        dr["priority"] = dt.Rows.IndexOf(dr);
                    }
                    SqlParameter tvpParam = new SqlParameter("@RefIDList", SqlDbType.Structured);
                    tvpParam.TypeName = "dbo.Table_ID_Param";
                    tvpParam.Value = dt;
                    cmd.Parameters.Add(tvpParam);
                }
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return getList(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.Bus_insertAction, ex);
                return null;
            }
            finally
            {
                    closeConnection();
            }
        }

        /// <summary>
        /// Loads every row of one reference whose propertyID is in the list, which is joined as
        /// text; for example, {2, 4} gives "in (2,4)". An empty list produces "in ()", which the
        /// server rejects, and the catch returns null.
        /// </summary>
        public List<tableRefIDPropertyClass> selectForMultiProperty(int _refID, refTypeEnum _refType, IEnumerable<int> _propertyIDS)
        {
            try
            {
                string _propertyIDSString = string.Join(",", _propertyIDS);
                string q = "SELECT * FROM tableRefIDProperty " +
                           "WHERE refID=@refID AND refType=@refType AND propertyID in ("+ _propertyIDSString + ")";
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return getList(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.Bus_insertAction, ex);
                return null;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns an open reader, and this method does not close the connection, so the caller
        /// must close it after reading. An empty columnName returns every row. Otherwise, the name
        /// must match a tableRefIDPropertyEnum member without regard to case, or the result is
        /// null.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {

            try
            {
                if (columnName != "" && !Enum.GetNames(typeof(tableRefIDPropertyEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    return null;

                string q = "SELECT * FROM tableRefIDProperty " +
                           "WHERE 1=1 "
                           + (columnName != "" ? (" AND " + columnName + "=@cn ") : "") +
                           (orderByColumn != "" ? (" ORDER BY " + orderByColumn + " ") : "") +
                           (groupByColumn != "" ? (" GROUP BY " + groupByColumn + " ") : "");
                SqlCommand cmd = new SqlCommand(q, con);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.Bus_selectRelToColumn, ex);
                return null;
            }
        }


        /// <summary>
        /// Returns true when at least one row of the property has a price above zero; a NULL price
        /// counts as zero.
        /// </summary>
        public bool selectHasPrice(int PrpertyID)
        {

            try
            {
                string q = "SELECT top 1 * FROM tableRefIDProperty " +
                           "WHERE ISNULL(price,0) > 0 AND propertyID=@cn ";
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@cn", PrpertyID);
                openConnection();
                SqlDataReader res = cmd.ExecuteReader();
                return res.HasRows;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.Bus_selectRelToColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion


        #region update&Delete&Insert

        /// <summary>
        /// Inserts one row and returns its new id from SCOPE_IDENTITY, or -1 if that comes back
        /// NULL. Failures are logged and rethrown, which lets insertValues abandon its transaction.
        /// </summary>
        public int insert(int _refID, refTypeEnum _refType, string _refString, int _propertyID, byte[] _propertyValue, string _description, decimal _price)
        {
            try
            {
                string q = "INSERT INTO tableRefIDProperty (refID,refType,refString,propertyID,propertyValue,description,price) " +
                           "VALUES (@refID,@refType,@refString,@propertyID,@propertyValue,@description,@price); SELECT CAST(SCOPE_IDENTITY() AS int);";
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                mainDataBase md = new mainDataBase();
                md.con = con;
                // The stored refString comes from GetRefString(_refID, _refType), run on a helper
                // instance that shares this connection.
                cmd.Parameters.Add("@refString", SqlDbType.NVarChar, -1).Value = md.GetRefString(_refID, _refType);
                cmd.Parameters.AddWithValue("@propertyID", _propertyID);
                // A null array goes in as a typed VarBinary DBNull, because ADO.NET treats a
                // parameter whose Value is null as not supplied and the command would fail.
                if (_propertyValue != null)
                {
                    cmd.Parameters.AddWithValue("@propertyValue", _propertyValue);
                }
                else
                {
                    cmd.Parameters.Add("@propertyValue", SqlDbType.VarBinary).Value = DBNull.Value;
                }
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.Add("@price", SqlDbType.Decimal).Value = _price;
                openConnection();
                // ExecuteScalar returns the value of the trailing SELECT, which is the identity of
                // the row just inserted.
                object result = cmd.ExecuteScalar();
                int intResult = result == DBNull.Value ? -1 : Convert.ToInt32(result);
                return intResult;

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.Bus_insert, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Rewrites every column of the row with the given id and returns the number of rows
        /// affected. That is 0 when no row has the id and -1 on error, and insertValues treats any
        /// negative result as a failure.
        /// </summary>
        public int update(int _id, int _refID, refTypeEnum _refType, string _refString, int _propertyID, byte[] _propertyValue, string _description, decimal _price)
        {
            try
            {
                string q = "UPDATE tableRefIDProperty SET refID=@refID,refType=@refType,refString=@refString,propertyID=@propertyID,propertyValue=@propertyValue,description=@description,price=@price " +
                           "WHERE id=@id";
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                mainDataBase md = new mainDataBase();
                md.con = con;
                cmd.Parameters.Add("@refString", SqlDbType.NVarChar, -1).Value = md.GetRefString(_refID, _refType);
                cmd.Parameters.AddWithValue("@propertyID", _propertyID);
                if (_propertyValue != null)
                {
                    cmd.Parameters.AddWithValue("@propertyValue", _propertyValue);
                }
                else
                {
                    cmd.Parameters.Add("@propertyValue", SqlDbType.VarBinary).Value = DBNull.Value;
                }
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.Add("@price", SqlDbType.Decimal).Value = _price;
                openConnection();
                return cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.Bus_update, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one named column and modifyDate on the row with _id, returning the number of rows
        /// affected. A name that matches no tableRefIDPropertyEnum member makes First throw, which
        /// the catch turns into -1.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            string q;
            SqlCommand cmd;
            try
            {
                if (Enum.GetNames(typeof(tableRefIDPropertyEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                q = "UPDATE tableRefIDProperty SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime("", 30));
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.Bus_updateColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Sets one column and modifyDate on every row where another column equals whereValue,
        /// returning the number of rows changed. Both names go through the same enum check as
        /// updateColumn, and null values are sent as DBNull.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName,string whereColumnName, object setValue , object whereValue)
        {
            string q;
            SqlCommand cmd;
            try
            {
                if (Enum.GetNames(typeof(tableRefIDPropertyEnum)).First(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;


                if (Enum.GetNames(typeof(tableRefIDPropertyEnum)).First(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                q = "UPDATE tableRefIDProperty SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE "+ whereColumnName + "=@w";
                cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@s", setValue??DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime("", 30));
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.Bus_updateColumnRelateToCondition, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true only if a row with that id was actually removed.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string q = "DELETE FROM tableRefIDProperty WHERE id=@id";
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.Bus_delete, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose named column equals value. A name outside tableRefIDPropertyEnum
        /// returns false before any SQL runs.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!Enum.GetNames(typeof(tableRefIDPropertyEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    return false;

                string q = "DELETE FROM tableRefIDProperty WHERE " + columnName + "=@cn";
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.Bus_deleteColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes all rows of the reference except those whose propertyID is in the list. For
        /// example, refID 10 with [3, 4] removes that reference's rows for every other property. A
        /// null or empty list removes all of its rows. A false result only means nothing was
        /// deleted.
        /// </summary>
        public bool delete_removedItemInEdit(int refID, int refType, List<int> propertyID)
        {
            try
            {
                string q = "delete from tableRefIDProperty " +
                           " where refID = @refID and refType = @refType ";
                if (propertyID != null && propertyID.Any())
                {
                    string inCondition = "";
                     inCondition = string.Join(",", propertyID);

                    q += " and propertyID not in ("+ inCondition + ")";
                }
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@refID", refID);
                cmd.Parameters.AddWithValue("@refType", refType);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.Bus_delete, ex);
                // Inside an ambient transaction, the error is rethrown so that the enclosing scope
                // cannot complete; outside one, the method just returns false.
                if (System.Transactions.Transaction.Current != null)
                    throw;
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion


        /// <summary>
        /// Saves the full property set of one reference. A null list returns without touching the
        /// database, while an empty list deletes every stored property of the reference. The work
        /// runs under a ReadCommitted TransactionScope, so a failure at any step leaves the earlier
        /// deletes and writes uncommitted.
        /// </summary>
        public void insertValues(List<PropertyTuple> propertyTuples,refTypeEnum _refType, int _refID )
        {
            if(propertyTuples == null)
                return;
            try
            {
                using ( TransactionScope trans = dataBaseUtils.getTransaction(TransactionScopeOption.Required, System.Transactions.IsolationLevel.ReadCommitted))
                {
                    List<int> propertyIdInView = null;
                    if (propertyTuples != null && propertyTuples.Any())
                        propertyIdInView = propertyTuples.Select(p => p.PropertyClass.ID).ToList();
                    // Deletion runs first, so properties the caller no longer lists are removed
                    // before the remaining ones are written.
                    delete_removedItemInEdit(_refID, (int)_refType, propertyIdInView);
                    //after delete properties from db that removed by user
                    foreach (PropertyTuple pProperty in propertyTuples)
                    {
                        tableRefIDPropertyClass refPropClass = new tableRefIDPropertyClass();
                        decimal price = 0m;
                        // The price is taken from Tag only when Tag holds a decimal; otherwise it
                        // is 0.
                        if (pProperty.Tag != null && pProperty.Tag is decimal)
                            price = (decimal)pProperty.Tag;
                        if (refPropClass
                            .selectByrefIDrefTypePropertyID(_refID, _refType, pProperty.PropertyClass.ID))
                        {
                            // An existing row is updated through its own id, and its description
                            // is overwritten with an empty string. A negative result is turned
                            // into an exception so that the transaction is not completed.
                            if (refPropClass.update(refPropClass.ID, _refID, _refType, IChapyarBT.Enums.refTypeEnumManager.getName(_refType),
                                pProperty.PropertyClass.ID, pProperty.PropertyValue, "" , price) < 0)
                                throw new InvalidOperationException("Updating a property value failed.");
                        }
                        else
                        {
                            // insert rethrows its own failures, so a failed insert also skips
                            // Complete.
                            refPropClass.insert(_refID, _refType, IChapyarBT.Enums.refTypeEnumManager.getName(_refType),
                                pProperty.PropertyClass.ID, pProperty.PropertyValue, "" , price);
                        }
                    }
                    // Complete is reached only after every delete, update and insert succeeds.
                    // Leaving the using block without it rolls everything back.
                    trans.Complete();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.Bus_insertPropertyValue, ex);
                // Rethrows after logging, so callers see the failure that stopped the save.
                throw ex;
            }
        }
        #endregion

        
        #region Properties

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
        public string REF_STRING
        {
            get { return refString; }
            set { refString = value; }
        }
        public int PROPERTY_ID
        {
            get { return propertyID; }
            set { propertyID = value; }
        }
        /// <summary>
        /// Returns and stores the same array reference, so changing the returned bytes changes this
        /// instance's value.
        /// </summary>
        public Byte[] PROPERTY_VALUE
        {
            get { return propertyValue; }
            set { propertyValue = value; }
        }
        public string DESCRIPTION
        {
            get { return description; }
            set { description = value; }
        }
        public decimal PRICE
        {
            get { return price; }
            set { price = value; }
        }

        #endregion

        /// <summary>
        /// Runs OrderItemSelectProperties with the id and the refType's integer written into the
        /// command text. It returns the open reader without closing the connection, so the caller
        /// must close it, and it returns null on error.
        /// </summary>
        internal SqlDataReader selectRelToOrderItemID(int iD, refTypeEnum orderItems)
        {
            try
            {
                string q = string.Format("OrderItemSelectProperties @refID={0}, @refType={1}", iD, (int)orderItems);
                var cmd = GetSqlCommand(q, CommandType.Text);

               return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.kalaBrandClass, subErrors.Bus_selectAll, ex);
                return null;
            }
        }

        /// <summary>
        /// Builds the SELECT used by SelectAllProperty_NameOnly. incondition is placed into the IN
        /// list, and only rows with a non-null propertyValue are returned. propValue is chosen by
        /// objectType: type 2 finds the set-list row whose id equals the value's text, type 4 is
        /// formatted as a date when ISDATE accepts it, type 5 shows a fixed label, and any other
        /// type shows the raw text. The left joins on refType 9 and 1000 fill the item or service
        /// name, order, person and dates, and ISNULL takes whichever branch matched.
        /// </summary>
        internal static string buildPropertyNameValuesQuery(string incondition)
        {
            return @"
select 
	
	objectProperty.name as propName, 
		case 
			when objectProperty.objectType =  2 then 
				case when setlist.objecttype = 5 then setlist.description
                    when setlist.objectType =  4 then  --dbo.TodayWithFormat(cast(cast(setlist.setValue as nvarchar(max)) as datetime))
					case when ISDATE(cast(setlist.setValue as nvarchar(max)))=1 then  dbo.TodayWithFormat(cast(cast(setlist.setValue as nvarchar(max)) as datetime)) 				else cast(setlist.setValue as nvarchar(max)) end 
				else cast(setlist.setValue  as nvarchar(max))
				end
            when objectProperty.objectType =  5 then  N'[عکس]'
            when objectProperty.objectType =  4 then 
				case when ISDATE(cast(propertyValue as nvarchar(max)))=1 then  dbo.TodayWithFormat(cast(cast(propertyValue as nvarchar(max)) as datetime)) 				else cast(propertyValue as nvarchar(max))  end 
			else cast(propertyValue as nvarchar(max)) 
		end as propValue ,
		tableRefIDProperty.price,
		isnull(kala.name , service.name) as StuffName ,
		isnull(orderItems.entryDate  , oi2.entryDate) OrderItemEntryDate,
		isnull(personService.name , personOrderItem.name) as PersonName,
		isnull(service.id , kala.id	) as RefID ,
		case when service.id is not null then N'خدمت'
			when kala.id is not null then N'کالا'
			else ''
			end as RefTypeName ,
		isnull(orderitems.id , isnull(oi2.ID,'')) as orderItemID ,
		isnull(orderService.id , isnull(orderOrderItem.ID,0)) as orderID ,
		isnull(orderService.description , isnull(orderOrderItem.description,'')) as orderDescription ,
		isnull(orderitems.description , isnull(oi2.description,'')) as orderItemDescription ,
		isnull(orderService.factorID , isnull(orderOrderItem.factorID,0)) as factorID,
		isnull(orderService.entryDate , isnull(orderOrderItem.entryDate,0)) as OrderentryDate
from tableRefIDProperty
left join ObjectProperty_SetList setlist on cast(setlist.id  as nvarchar(max)) = cast(propertyValue as nvarchar(max))
join objectProperty on objectProperty.id = tableRefIDProperty.propertyID
left join orderItems on tableRefIDProperty.refType = 9 and orderItems.id = tableRefIDProperty.refID 
left join orderItemServices on tableRefIDProperty.refType = 1000 and orderItemServices.id = tableRefIDProperty.refID 
left join service on tableRefIDProperty.refType = 1000 and  service.id = orderItemServices.serviceID 
left join kala on tableRefIDProperty.refType = 9 and   kala.id = orderItems.kalaID 
left join orderItems oi2 on orderItemServices.refType = 9 and oi2.id = orderItemServices.refID 
left join factorOrder orderService on orderItemServices.refType = 0 and orderService.id = orderItemServices.refID 
left join factorOrder orderOrderItem on tableRefIDProperty.refType = 9 and orderOrderItem.id = orderItems.orderID
left join person personService  on personService.id = orderService.personID 
left join person personOrderItem on personOrderItem.id = orderOrderItem.personID 
where tableRefIDProperty.propertyValue is not null and  tableRefIDProperty.refID in (" + incondition + ") and tableRefIDProperty.refType = @refType\n\n";
        }
    }
}
