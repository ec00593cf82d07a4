/*
 * Maps rows of the IntervalPricing table to objects and runs its reads and writes through the
 * connection inherited from mainDataBase. Query results come back as SqlDataReader objects, which
 * InitializeVariables turns into this object one row at a time and getList turns into a list
 * covering every row. The single-row read, the inserts, the updates and the deletes open the
 * connection themselves and close it in finally. The methods that return a SqlDataReader leave
 * both the reader and the connection open for the caller. InsertUpdate sends a whole list in one
 * stored-procedure call as a table-valued parameter. Every catch block logs through ErrorHandler
 * with a sub-error code and rethrows.
 */
using BELNOREL.ExceptionHandling;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using ChapyarHelper.ChapyarSystem.Enums;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// One instance serves two roles. It holds one interval row (a from/to range with buy and sell
    /// price and percent values), and it also acts as the gateway object whose methods run SQL
    /// against the IntervalPricing table.
    /// </summary>
    public class IntervalPricingClass : mainDataBase, INotifyPropertyChanged, ICloneable
    {
        private int id;
        private int priceGroupID;
        private int refID;
        private int refType;
        private int groupID;
        /// <summary>
        /// fromValue and toValue are the bounds of the interval. TO_VALUE clamps the upper bound on
        /// read, but the field keeps the full value.
        /// </summary>
        private decimal fromValue;
        private decimal toValue;
        private decimal buyPrice;
        private decimal buyPercent;
        private decimal sellPrice;
        private decimal sellPercent;
        /// <summary>
        /// isDeleted is not filled by InitializeVariables, InitDefaults or either constructor. It
        /// only changes through the IsDeleted property, and InsertUpdate passes it to the stored
        /// procedure.
        /// </summary>
        private Boolean isDeleted;

        /// <summary>
        /// personPriceGroupID ties the row to a person price group rather than a price group.
        /// SelectByRefIDPersonGroupID filters on it.
        /// </summary>
        private int personPriceGroupID;


        /// <summary>
        /// IsChange is set to true by NotifyPropertyChanged. None of the property setters in this
        /// class call that method, so the flag only changes when a caller invokes it or assigns the
        /// flag directly.
        /// </summary>
        public Boolean IsChange { get; set; } = false;

        public IntervalPricingClass()
        { }

        /// <summary>
        /// Resets the numeric fields to zero. REF_NAME, isDeleted and IsChange keep their current
        /// values. InitializeVariables calls this when the reader has no rows, so a failed lookup
        /// does not leave stale values behind.
        /// </summary>
        public void InitDefaults()
        {
            id = 0;
            priceGroupID = 0;
            personPriceGroupID = 0;
            refID = 0;
            refType = 0;
            GROUP_ID = 0;
            fromValue = 0;
            toValue = 0;
            buyPrice = 0;
            buyPercent = 0;
            sellPrice = 0;
            sellPercent = 0;
        }

        /// <summary>
        /// Fills the fields from the reader's current row. With isSingle true it advances the
        /// reader once first, which suits a reader from select that has not been read yet. getList
        /// passes false because its own loop has already advanced to the row. Returns false and
        /// resets to defaults when the reader has no rows. The reader is not closed here.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, Boolean isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // HasRows was already checked, so this Read lands on the first row. The bool
                    // it returns is not checked.
                    if (isSingle) sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, IntervalPricingEnum.id.ToString(), -1);
                    priceGroupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, IntervalPricingEnum.priceGroupID.ToString(), -1);
                    personPriceGroupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, IntervalPricingEnum.personPriceGroupID.ToString(), -1);
                    refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, IntervalPricingEnum.refID.ToString(), -1);
                    refType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, IntervalPricingEnum.refType.ToString(), -1);
                    // The RefName column comes from the CASE expression in the join queries.
                    // Depending on refType, it holds the name of the linked kala or service row.
                    REF_NAME = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, IntervalPricingEnum.RefName.ToString(), -1);
                    // The value goes through the GROUP_ID property, which writes the groupID
                    // field.
                    GROUP_ID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, IntervalPricingEnum.groupID.ToString(), -1);
                    fromValue = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, IntervalPricingEnum.fromValue.ToString(), -1);
                    toValue = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, IntervalPricingEnum.toValue.ToString(), -1);
                    buyPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, IntervalPricingEnum.buyPrice.ToString(), -1);
                    buyPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, IntervalPricingEnum.buyPercent.ToString(), -1);
                    sellPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, IntervalPricingEnum.sellPrice.ToString(), -1);
                    sellPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, IntervalPricingEnum.sellPercent.ToString(), -1);
                    return true;
                }
                else
                {
                    InitDefaults();
                    return false;
                }
            }
            catch (Exception err)
            {
                // The error is logged and then rethrown unchanged with throw, so the caller still
                // sees the original exception and stack trace.
                ErrorHandler.writeError(classEnum.IntervalPricingClass, subErrors.exception001, err);
                throw;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills propertyName with the calling member's name, so a property setter
        /// can call this with no argument. IsChange becomes true even when nobody has subscribed to
        /// PropertyChanged.
        /// </summary>
        public void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            IsChange = true;
        }

        /// <summary>
        /// Sets every numeric field from the arguments in one step. REF_NAME and isDeleted are left
        /// at their defaults, null and false.
        /// </summary>
        public IntervalPricingClass(int _id, int _priceGroupID, int _refID, int _refType, int _groupID, decimal _fromValue, decimal _toValue, decimal _buyPrice, decimal _buyPercent, decimal _sellPrice, decimal _sellPercent, int _personPriceGroupID)
        {
            id = _id;
            priceGroupID = _priceGroupID;
            personPriceGroupID = _personPriceGroupID;
            refID = _refID;
            refType = _refType;
            GROUP_ID = _groupID;
            fromValue = _fromValue;
            toValue = _toValue;
            buyPrice = _buyPrice;
            buyPercent = _buyPercent;
            sellPrice = _sellPrice;
            sellPercent = _sellPercent;
        }

        /// <summary>
        /// Builds one new object per row. Each row is loaded with isSingle false, because this
        /// loop's Read already positions the reader. An empty reader gives an empty list, not null.
        /// The reader is left for the caller to close.
        /// </summary>
        public List<IntervalPricingClass> getList(SqlDataReader sdr)
        {
            List<IntervalPricingClass> lstObject = new List<IntervalPricingClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        IntervalPricingClass obj = new IntervalPricingClass();
                        obj.InitializeVariables(sdr, false);
                        lstObject.Add(obj);
                    }
                }
                return lstObject;
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.IntervalPricingClass, subErrors.exception031, err);
                throw;
            }
        }

        /// <summary>
        /// Copies the numeric fields from another instance. The raw toValue field is copied, not
        /// the clamped TO_VALUE. REF_NAME, isDeleted and IsChange are not copied.
        /// </summary>
        public void init(IntervalPricingClass IntervalPricingC)
        {
            id = IntervalPricingC.id;
            priceGroupID = IntervalPricingC.priceGroupID;
            personPriceGroupID = IntervalPricingC.personPriceGroupID;
            refID = IntervalPricingC.refID;
            refType = IntervalPricingC.refType;
            GROUP_ID = IntervalPricingC.GROUP_ID;
            fromValue = IntervalPricingC.fromValue;
            toValue = IntervalPricingC.toValue;
            buyPrice = IntervalPricingC.buyPrice;
            buyPercent = IntervalPricingC.buyPercent;
            sellPrice = IntervalPricingC.sellPrice;
            sellPercent = IntervalPricingC.sellPercent;
        }

        /// <summary>
        /// Writes the given object's values into the typed data-set row. The instance this is
        /// called on is neither read nor changed. personPriceGroupID is not copied into the row.
        /// </summary>
        public void init(IntervalPricingClass IntervalPricingC, orderDataSet.IntervalPricingRow ipr)
        {
            ipr.id = IntervalPricingC.id;
            ipr.priceGroupID = IntervalPricingC.priceGroupID;
            ipr.refID = IntervalPricingC.refID;
            ipr.refType = IntervalPricingC.refType;
            ipr.groupID = IntervalPricingC.GROUP_ID;
            // fromValue and toValue are cast to float for the row. float keeps about seven
            // significant digits, so for example 12345678.9 becomes 12345679.
            ipr.fromValue = (float)IntervalPricingC.fromValue;
            ipr.toValue = (float)IntervalPricingC.toValue;
            ipr.buyPrice = IntervalPricingC.buyPrice;
            ipr.buyPercent = IntervalPricingC.buyPercent;
            ipr.sellPrice = IntervalPricingC.sellPrice;
            ipr.sellPercent = IntervalPricingC.sellPercent;
        }

        /// <summary>
        /// Accepts a name only if it matches a member name of IntervalPricingEnum, ignoring case.
        /// So "FromValue" passes and null returns false. The methods that put a caller's column
        /// name into SQL text call this check, or an equivalent, first.
        /// </summary>
        private static bool IsColumnName(string name)
        {
            return name != null && Enum.GetNames(typeof(IntervalPricingEnum)).Any(f => string.Equals(f, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Loads this object from the row with the given id. Returns false, after resetting to
        /// defaults, when no row matches. The finally block closes the connection, and that also
        /// ends the reader's use.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string sqlText = "SELECT * FROM IntervalPricing WHERE id=@id";
                SqlCommand cmd = new SqlCommand(sqlText, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // InitializeVariables is called with isSingle true, so it performs the first Read
                // itself.
                return InitializeVariables(sdr);
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.IntervalPricingClass, subErrors.exception003, err);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        public void InsertUpdate(IEnumerable<IntervalPricingClass> lst, int priceGroupID, AdvancedPricingTypeEnum advancedPricingType)
        {
            try
            {
                // The column names and types added below define the rows that the stored procedure
                // receives through @intervalList.
                DataTable table = new DataTable();
                table.Columns.Add("row", typeof(int));
                table.Columns.Add("refID", typeof(int));
                table.Columns.Add("refType" ,typeof(int));
                table.Columns.Add("groupID", typeof(int));
                table.Columns.Add("fromValue", typeof(decimal));
                table.Columns.Add("toValue", typeof(decimal));
                // The four price and percent columns are typed decimal, so the values assigned to
                // them keep their fractional part; this table must match the columns
                // of dbo.[IntervalPricing_Param] in name and order.
                table.Columns.Add("buyPrice", typeof(decimal));
                table.Columns.Add("buyPercent", typeof(decimal));
                table.Columns.Add("sellPrice", typeof(decimal));
                table.Columns.Add("sellPercent", typeof(decimal));
                table.Columns.Add("priceGroupID", typeof(int));
                table.Columns.Add("isDeleted", typeof(bool));
                table.Columns.Add("personPriceGroupID", typeof(int));

                // i starts at 1 and is incremented before it is stored, so the first row gets 2,
                // the second 3, and so on.
                int i = 1;
                foreach (IntervalPricingClass ipc in lst)
                {
                    DataRow row = table.NewRow();
                    row["row"] = i = i + 1;//for sp optimaized join
                    row["refID"] = ipc.refID;
                    row["sellPercent"] = ipc.sellPercent;
                    row["sellPrice"] = ipc.sellPrice;
                    row["buyPrice"] = ipc.buyPrice;
                    row["buyPercent"] = ipc.buyPercent;
                    // toValue is read through TO_VALUE, so a bound above int.MaxValue is sent as
                    // 2147483647. The other values are read from the fields.
                    row["toValue"] = ipc.TO_VALUE;
                    row["fromValue"] = ipc.fromValue;
                    row["groupID"] = ipc.GROUP_ID;
                    row["refType"] = ipc.refType;
                    row["priceGroupID"] = ipc.priceGroupID;
                    row["personPriceGroupID"] = ipc.PersonPriceGroupID;
                    row["isDeleted"] = ipc.IsDeleted;

                    table.Rows.Add(row);
                }
                SqlCommand cmd = new SqlCommand("IntervalPricing_InsertUpdate", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@priceGroupID", priceGroupID);
                cmd.Parameters.AddWithValue("@advancedPricingType", advancedPricingType);

                // SqlDbType.Structured together with TypeName marks the DataTable as a
                // table-valued parameter of that server-side table type.
                SqlParameter tvpParam = new SqlParameter("@intervalList", SqlDbType.Structured);
                tvpParam.TypeName = "dbo.[IntervalPricing_Param]";
                tvpParam.Value = table;
                cmd.Parameters.Add(tvpParam);

                // The connection is opened only if it is closed, so a connection that is already
                // open is reused instead of being opened twice.
                if (cmd.Connection.State == ConnectionState.Closed) cmd.Connection.Open();
                cmd.ExecuteNonQuery();

                cmd.Connection.Close();
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.IntervalPricingClass, subErrors.exception003, err);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if ((columnName != "" && !IsColumnName(columnName))
                    || (orderByColumn != "" && !IsColumnName(orderByColumn))
                    || (groupByColumn != "" && !IsColumnName(groupByColumn)))
                    throw new ArgumentException("Unknown column name");

                // WHERE 1=1 lets the optional filter always be appended as an AND clause. The CASE
                // gives RefName a kala name for refType 8, a service name for refType 18, and an
                // empty string otherwise.
                string sqlText = "SELECT IntervalPricing.*  "
                        + ", case when refType = 8 then kala.name "
                        + " when refType = 18 then service.name else '' end as RefName "
                        + "FROM IntervalPricing left join kala on refType = 8 and refID = kala.id "
                        + "left join service on refType = 18 and refID = service.id WHERE 1=1 "
                        + (columnName != "" ? " AND IntervalPricing." + columnName + "=@cn " : "")
                        + (groupByColumn != "" ? " GROUP BY IntervalPricing." + groupByColumn + " " : "")
                        + (orderByColumn != "" ? " ORDER BY IntervalPricing." + orderByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(sqlText, con);
                // @cn is added only when a filter column was given, because the SQL text only
                // references it in that case.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                return cmd.ExecuteReader();
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.IntervalPricingClass, subErrors.exception117, err);
                throw;
            }
        }

        /// <summary>
        /// Returns the intervals for the given refType and refIDs, restricted to price groups found
        /// through the priceGroup subquery. For example, refType 8, IDList {3,5} and priceGroupID 2
        /// produce "refID in (3,5)" in both the outer query and the subquery, plus "priceGroupID =
        /// 2" inside the subquery.
        /// </summary>
        public SqlDataReader SelectByRefIDList(refTypeEnum refType, List<int> IDList, int priceGroupID)
        {
            try
            {
                // The ids are joined into a comma-separated list, e.g. {3,5} becomes "3,5", for
                // the SQL IN clause.
                string ids = String.Join(",", IDList);
                string priceCaluse = " priceGroupID in (select id from priceGroup where priceGroupID = " + priceGroupID.ToString() + " and " +
                               " refType=" + ((int)refType).ToString() + " and refID in (" + ids + "))";


                string sqlText = "select IntervalPricing.* ,"
                        + " case when refType = 8 then kala.name "
                        + " when refType = 18 then service.name else '' end as RefName "
                        + " from IntervalPricing left join kala on refType = 8 and refID = kala.id "
                        + "left join service on refType = 18 and refID = service.id "
                        + " where IntervalPricing.refType = " + ((int)refType).ToString() + " and IntervalPricing.refID in (" + ids + ") and " + priceCaluse;
                SqlCommand cmd = new SqlCommand(sqlText, con);
                if (cmd.Connection.State == ConnectionState.Closed) cmd.Connection.Open();
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.IntervalPricingClass, subErrors.exception117, err);
                throw;
            }
        }




        /// <summary>
        /// Returns true when at least one interval exists for the given refType and refID. TOP 1
        /// limits the read to a single row. Unlike the other queries, this method has no try/catch,
        /// so errors reach the caller without being logged.
        /// </summary>
        public bool CheckHasIntervalPricing(refTypeEnum refType, int refID)
        {

            string sqlText = string.Format("select top 1 id  from IntervalPricing where IntervalPricing.refType  = {0} and IntervalPricing.refID  = {1} ", (int)refType, refID);
            SqlCommand cmd = new SqlCommand(sqlText, con);
            if (cmd.Connection.State == ConnectionState.Closed) cmd.Connection.Open();
            SqlDataReader sdr = cmd.ExecuteReader();
            bool hasRow = sdr.Read();
            // The reader is closed before returning, so the connection can run another command
            // afterwards. The connection itself stays open.
            if (!sdr.IsClosed) sdr.Close();
            return hasRow;

        }

        /// <summary>
        /// Like the other join queries, but it qualifies refType with the table name. It also adds
        /// a third case: for refType 209 the RefName comes from the server function
        /// combinedProperty_ShowCombinationValues, applied to the joined combinedProperty row.
        /// </summary>
        public SqlDataReader SelectByRefIDS(refTypeEnum refType, IEnumerable<int> refIDs)
        {
            try
            {
                string ids = "";
                // A null or empty refIDs leaves ids as an empty string, which is what goes into
                // the IN clause.
                if (refIDs != null && refIDs.Any())
                    ids = String.Join(",", refIDs);

                string sqlText = $@"
select 
    IntervalPricing.* , 
    case 
        when IntervalPricing.refType = 8 then kala.name  
        when IntervalPricing.refType = 18 then service.name 
        when IntervalPricing.refType = 209 then [dbo].[combinedProperty_ShowCombinationValues](combinedProperty.ID)

        else '' 
    end as RefName  
from IntervalPricing 
left join kala on IntervalPricing.refType = 8 and IntervalPricing.refID = kala.id 
left join service on IntervalPricing.refType = 18 and IntervalPricing.refID = service.id 
left join combinedProperty on IntervalPricing.refType = 209 and IntervalPricing.refID = combinedProperty.id 
where IntervalPricing.refType = {(int)refType} and IntervalPricing.refID  in ({ids})";
                SqlCommand cmd = new SqlCommand(sqlText, con);
                if (cmd.Connection.State == ConnectionState.Closed) cmd.Connection.Open();
                return cmd.ExecuteReader();
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.IntervalPricingClass, subErrors.exception117, err);
                throw;
            }
        }



        /// <summary>
        /// Returns the intervals for one refType and refID within one priceGroupID, with the same
        /// RefName join as selectRelToColumn. The reader is returned open.
        /// </summary>
        public SqlDataReader SelectByRefID(refTypeEnum refType, int refID, int priceGroupID)
        {
            try
            {
                string sqlText = "select IntervalPricing.* ,"
                        + " case when refType = 8 then kala.name "
                        + " when refType = 18 then service.name else '' end as RefName "
                        + " from IntervalPricing left join kala on refType = 8 and refID = kala.id "
                        + "left join service on refType = 18 and refID = service.id "
                        + " where IntervalPricing.refType = " + ((int)refType).ToString() + " and IntervalPricing.refID  = " + refID.ToString() + " and priceGroupID  = " + priceGroupID.ToString();
                SqlCommand cmd = new SqlCommand(sqlText, con);
                if (cmd.Connection.State == ConnectionState.Closed) cmd.Connection.Open();
                return cmd.ExecuteReader();
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.IntervalPricingClass, subErrors.exception117, err);
                throw;
            }
        }


        /// <summary>
        /// بررسی وجود قیمت بر اساس گروه شخص 
        /// در صورت وجود قیمت بر اساس آن قیمت اعمال می گردد
        /// </summary>
        public SqlDataReader SelectByRefIDPersonGroupID(refTypeEnum refType, int refID, int PersonGroupID)
        {
            // Filters on personPriceGroupID instead of priceGroupID. The connection is not opened
            // here, so con must already be open before this is called.
            try
            {
                string sqlText = "select IntervalPricing.* ,"
                        + " case when refType = 8 then kala.name "
                        + " when refType = 18 then service.name else '' end as RefName "
                        + " from IntervalPricing left join kala on refType = 8 and refID = kala.id "
                        + "left join service on refType = 18 and refID = service.id "
                        + " where IntervalPricing.refType = " + ((int)refType).ToString() + " and IntervalPricing.refID  = " + refID.ToString() + " and personPriceGroupID  = " + PersonGroupID.ToString();
                SqlCommand cmd = new SqlCommand(sqlText, con);
                return cmd.ExecuteReader();
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.IntervalPricingClass, subErrors.exception117, err);
                throw;
            }
        }

        /// <summary>
        /// Inserts one row and returns its new id. The result is -1 when the scalar result is
        /// DBNull. With _disableTrigger true, the sync trigger IntervalPricing_insert_syncID is
        /// disabled before the INSERT and re-enabled after it, in the same batch.
        /// </summary>
        public Int32 insert(int _priceGroupID, int _refID, int _refType, int _groupID, decimal _fromValue, decimal _toValue, decimal _buyPrice, decimal _buyPercent, decimal _sellPrice, decimal _sellPercent, Boolean _disableTrigger = false)
        {
            try
            {
                // The INSERT is followed by a SELECT of SCOPE_IDENTITY, so ExecuteScalar gets the
                // new id. personPriceGroupID is not written here.
                string sqlText = "INSERT INTO IntervalPricing (priceGroupID,refID,refType,groupID,fromValue,toValue,buyPrice,buyPercent,sellPrice,sellPercent) VALUES (@priceGroupID,@refID,@refType,@groupID,@fromValue,@toValue,@buyPrice,@buyPercent,@sellPrice,@sellPercent); SELECT CAST(SCOPE_IDENTITY() AS int);";
                if (_disableTrigger)
                {
                    sqlText = sqlText.Insert(0, " DISABLE TRIGGER IntervalPricing_insert_syncID ON IntervalPricing;");
                    sqlText += " ENABLE TRIGGER IntervalPricing_insert_syncID ON IntervalPricing;";
                }
                SqlCommand cmd = new SqlCommand(sqlText, con);
                cmd.Parameters.AddWithValue("@priceGroupID", _priceGroupID);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@groupID", _groupID);
                cmd.Parameters.AddWithValue("@fromValue", _fromValue);
                cmd.Parameters.AddWithValue("@toValue", _toValue);
                cmd.Parameters.AddWithValue("@buyPrice", _buyPrice);
                cmd.Parameters.AddWithValue("@buyPercent", _buyPercent);
                cmd.Parameters.AddWithValue("@sellPrice", _sellPrice);
                cmd.Parameters.AddWithValue("@sellPercent", _sellPercent);
                openConnection();
                // ExecuteScalar returns the first column of the first result set. The DISABLE and
                // ENABLE statements return no rows, so that value is still the SCOPE_IDENTITY
                // value.
                object res = cmd.ExecuteScalar();
                return res == DBNull.Value ? -1 : Convert.ToInt32(res);
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.IntervalPricingClass, subErrors.exception008, err);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites every value column of the row with the given id and returns the affected row
        /// count: 0 when no row has that id. personPriceGroupID is not in the SET list, so it keeps
        /// its stored value.
        /// </summary>
        public Int32 update(int _id, int _priceGroupID, int _refID, int _refType, int _groupID, decimal _fromValue, decimal _toValue, decimal _buyPrice, decimal _buyPercent, decimal _sellPrice, decimal _sellPercent, Boolean _disableTrigger = false)
        {
            try
            {
                string sqlText = "UPDATE IntervalPricing SET priceGroupID=@priceGroupID,refID=@refID,refType=@refType,groupID=@groupID,fromValue=@fromValue,toValue=@toValue,buyPrice=@buyPrice,buyPercent=@buyPercent,sellPrice=@sellPrice,sellPercent=@sellPercent WHERE id=@id";
                // The same trigger wrapping as in insert, but for IntervalPricing_update_syncID.
                if (_disableTrigger)
                {
                    sqlText = sqlText.Insert(0, " DISABLE TRIGGER IntervalPricing_update_syncID ON IntervalPricing;");
                    sqlText += " ENABLE TRIGGER IntervalPricing_update_syncID ON IntervalPricing;";
                }
                SqlCommand cmd = new SqlCommand(sqlText, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@priceGroupID", _priceGroupID);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@groupID", _groupID);
                cmd.Parameters.AddWithValue("@fromValue", _fromValue);
                cmd.Parameters.AddWithValue("@toValue", _toValue);
                cmd.Parameters.AddWithValue("@buyPrice", _buyPrice);
                cmd.Parameters.AddWithValue("@buyPercent", _buyPercent);
                cmd.Parameters.AddWithValue("@sellPrice", _sellPrice);
                cmd.Parameters.AddWithValue("@sellPercent", _sellPercent);
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.IntervalPricingClass, subErrors.exception004, err);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column of one row and also stamps modifyDate with the server's current time.
        /// Returns -1 without running SQL when columnName matches no IntervalPricingEnum member.
        /// Otherwise it returns the affected row count.
        /// </summary>
        public Int32 updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // The comparison is on lower-cased names, so letter case does not matter. A null
                // columnName throws inside the try block, so it is logged and rethrown.
                if (Enum.GetNames(typeof(IntervalPricingEnum)).Where(f => f.ToLower() == columnName.ToLower()).FirstOrDefault() == null) return -1;
                string sqlText = "UPDATE IntervalPricing SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = new SqlCommand(sqlText, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.IntervalPricingClass, subErrors.exception109, err);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column on every row whose other column equals whereValue, and stamps modifyDate
        /// with the server time. Both column names must match IntervalPricingEnum members, or the
        /// method returns -1 without running SQL.
        /// </summary>
        public Int32 updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(IntervalPricingEnum)).Where(f => f.ToLower() == setColumnName.ToLower()).FirstOrDefault() == null) return -1;
                if (Enum.GetNames(typeof(IntervalPricingEnum)).Where(f => f.ToLower() == whereColumnName.ToLower()).FirstOrDefault() == null) return -1;
                string sqlText = "UPDATE IntervalPricing SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(sqlText, con);
                // A null value becomes DBNull.Value, because AddWithValue needs a non-null value
                // to produce a usable parameter.
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.IntervalPricingClass, subErrors.exception154, err);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes the row with the given id. Returns true only when at least one row was removed.
        /// The trigger wrapping matches insert, using IntervalPricing_delete_syncID.
        /// </summary>
        public Boolean delete(int _id, Boolean _disableTrigger = false)
        {
            try
            {
                string sqlText = "DELETE FROM IntervalPricing WHERE id=@id;";
                if (_disableTrigger)
                {
                    sqlText = sqlText.Insert(0, " DISABLE TRIGGER IntervalPricing_delete_syncID ON IntervalPricing;");
                    sqlText += " ENABLE TRIGGER IntervalPricing_delete_syncID ON IntervalPricing;";
                }

                SqlCommand cmd = new SqlCommand(sqlText, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.IntervalPricingClass, subErrors.exception056, err);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every interval whose RefID is in the list and whose RefType matches, in one
        /// statement. Returns true when at least one row was removed. The ids go into the SQL text
        /// as a comma-joined list, and RefType is bound as a parameter.
        /// </summary>
        public Boolean delete(List<int> RefID,int RefType)
        {
            try
            {
                string ids = String.Join(",", RefID);
                string sqlText = "DELETE FROM IntervalPricing WHERE RefID in (" + ids + ") and RefType = @RefType ";

                SqlCommand cmd = new SqlCommand(sqlText, con);
                cmd.Parameters.AddWithValue("@RefType", RefType);
                openConnection();
                return cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.IntervalPricingClass, subErrors.exception056, err);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose named column equals value. Returns false both for a column name
        /// that fails IsColumnName and for a match on no rows, so the caller cannot tell the two
        /// apart from the result.
        /// </summary>
        public Boolean deleteRelToColumn(string columnName, object value, Boolean _disableTrigger = false)
        {
            try
            {
                if (!IsColumnName(columnName)) return false;
                string sqlText = "DELETE FROM IntervalPricing WHERE " + columnName + "=@cn;";
                if (_disableTrigger)
                {
                    sqlText = sqlText.Insert(0, " DISABLE TRIGGER IntervalPricing_delete_syncID ON IntervalPricing;");
                    sqlText += " ENABLE TRIGGER IntervalPricing_delete_syncID ON IntervalPricing;";
                }

                SqlCommand cmd = new SqlCommand(sqlText, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.IntervalPricingClass, subErrors.exception116, err);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. The copy shares the PropertyChanged delegate, so
        /// existing subscribers are notified by the clone too. It also copies IsChange and
        /// REF_NAME.
        /// </summary>
        public object Clone()
        {
            IntervalPricingClass cloned = MemberwiseClone() as IntervalPricingClass;
            return cloned;
        }

        #region Properties Methods
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public int PRICE_GROUP_ID
        {
            get { return priceGroupID; }
            set { priceGroupID = value; }
        }

        public int PersonPriceGroupID
        {
            get { return personPriceGroupID; }
            set { personPriceGroupID = value; }
        }
        public int REF_ID
        {
            get { return refID; }
            set { refID = value; }
        }

        public int REFT_YPE
        {
            get { return refType; }
            set { refType = value; }
        }

        public int GROUP_ID
        {
            get { return groupID; }
            set { groupID = value; }
        }

        public decimal FROM_VALUE
        {
            get
            {
                return fromValue;
            }

            set { fromValue = value; }
        }
        /// <summary>
        /// Reads of this property clamp the stored upper bound to int.MaxValue. For example, a
        /// stored 5000000000 reads as 2147483647. Writes store the value unclamped, and the field
        /// keeps it.
        /// </summary>
        public decimal TO_VALUE
        {
            //settingをするとき数字は、int範囲超えると期待入力できないので見てやる
            get
            {
                if (toValue > int.MaxValue) return int.MaxValue;
                else return toValue;
            }
            set { toValue = value; }
        }

        public decimal BUY_PRICE
        {
            get { return buyPrice; }
            set { buyPrice = value; }
        }

        public decimal BUY_PERCENT
        {
            get { return buyPercent; }
            set { buyPercent = value; }
        }

        public decimal SELL_PRICE
        {
            get { return sellPrice; }
            set { sellPrice = value; }
        }

        public decimal SELL_PERCENT
        {
            get { return sellPercent; }
            set { sellPercent = value; }
        }

        public Boolean IsDeleted
        {
            get { return isDeleted; }
            set { isDeleted = value; }
        }

        /// <summary>
        /// REF_NAME is filled only from the RefName column that the join queries produce. Other
        /// code that builds an instance leaves it unset.
        /// </summary>
        public string REF_NAME { get; set; }

        #endregion
    }
}
