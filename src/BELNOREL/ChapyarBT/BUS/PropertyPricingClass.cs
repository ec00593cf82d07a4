/*
 * Maps rows of the PropertyPricing table to objects and back, and runs the table's reads, writes
 * and deletes. Each instance holds one pricing rule's fields. InitializeVariables fills those
 * fields from a reader, and getList calls it once per row to build a list. The select methods that
 * return a SqlDataReader open the inherited connection and leave it open for the caller to read.
 * Each method that executes a write closes the connection in its finally block. Insert, update and
 * the delete methods can wrap their SQL in a transaction that switches the matching sync trigger
 * off and back on.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ChapyarHelper.ChapyarSystem.Enums;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Column names of PropertyPricing plus computed result columns. InitializeVariables reads by
    /// these names, and the update methods check column-name arguments against this list.
    /// </summary>
    public enum PropertyPricingEnum
    {
        id,
        priceGroupID,
        refID,
        refType,
        groupID,
        propertyID,
        propertyValue,
        addOrDecrease,
        buyPrice,
        buyPercent,
        sellPrice,
        sellPercent,
        isZarib,
        RefName,
        RefTypeDescription
    }
    /// <summary>
    /// One pricing rule row. The connection members con, openConnection, closeConnection,
    /// DisposableConnection and GetSqlCommand are inherited, so every instance method here works
    /// against the base class's connection.
    /// </summary>
    public class PropertyPricingClass : mainDataBase
    {
#region identifire

        /// <summary>
        /// Backing fields for the public properties. Their names match the column names so that
        /// PropertyPricingEnum.ToString() can be used as the reader key.
        /// </summary>
        int id, priceGroupID, refID, refType, groupID, propertyID, addOrDecrease;
        bool isZarib;

        /// <summary>
        /// Raw column value, copied into the table-valued parameter and the dataset row without
        /// conversion.
        /// </summary>
        byte[] propertyValue;
        decimal buyPrice, buyPercent, sellPrice, sellPercent;
        #endregion

        /// <summary>
        /// Filled only by InitializeVariables from the computed RefName column. The constructor and
        /// both init overloads leave it unchanged.
        /// </summary>
        string refName;
#region " constructors "
        public PropertyPricingClass() { }
        #endregion
#region generic functions
        /// <summary>
        /// With isSingle true, the reader is advanced once here and the first row is loaded. With
        /// false, the caller must already have called Read, as getList does. An empty reader resets
        /// every field to zero, null, false or empty and returns false, so the instance never keeps
        /// a previous row's values.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // Only one Read happens here, so any later rows in the reader are ignored when
                    // isSingle is true.
                    if (isSingle) sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PropertyPricingEnum.id.ToString());
                    priceGroupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PropertyPricingEnum.priceGroupID.ToString());
                    refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PropertyPricingEnum.refID.ToString());
                    refType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PropertyPricingEnum.refType.ToString());
                    groupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PropertyPricingEnum.groupID.ToString());
                    propertyID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PropertyPricingEnum.propertyID.ToString());
                    // propertyValue is requested with TypeCode.SByte and the result is cast
                    // straight to byte[].
                    propertyValue = (byte[])dataBaseUtils.return_Sdr_value(TypeCode.SByte, sdr, PropertyPricingEnum.propertyValue.ToString());
                    addOrDecrease = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PropertyPricingEnum.addOrDecrease.ToString());
                    buyPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, PropertyPricingEnum.buyPrice.ToString());
                    buyPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, PropertyPricingEnum.buyPercent.ToString());
                    sellPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, PropertyPricingEnum.sellPrice.ToString());
                    sellPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, PropertyPricingEnum.sellPercent.ToString());
                    isZarib = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, PropertyPricingEnum.isZarib.ToString());
                    // RefName is produced only by the selectByRefID and selectByRefIDS queries, as
                    // a CASE expression over kala and service names.
                    refName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, PropertyPricingEnum.RefName.ToString());
                    return true;
                }
                else
                {
                    id = 0;
                    priceGroupID = 0;
                    refID = 0;
                    refType = 0;
                    groupID = 0;
                    propertyID = 0;
                    propertyValue = null;
                    addOrDecrease = 0;
                    buyPrice = 0;
                    buyPercent = 0;
                    sellPrice = 0;
                    sellPercent = 0;
                    isZarib = false;
                    refName = "";
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The error is logged under this class and step, then rethrown with its original
                // stack.
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.PropertyPricingClass, ExceptionHandling.subErrors.initializeVariables, ex);
                throw;
            }
        }
        /// <summary>
        /// Sends the whole list to the PropertyPricing_InsertUpdate procedure in one call, as a
        /// table-valued parameter plus the target price group id. Each row carries its own
        /// priceGroupID, and currentPriceGroupID is passed separately. id is not sent, so the
        /// procedure must match rows by their other columns. An empty list still executes, with an
        /// empty table.
        /// </summary>
        public void InsertUpdate(List<PropertyPricingClass> currentPropertyPricing, int currentPriceGroupID)
        {
            DataTable DT = new DataTable();

            // A DataTable used as a table-valued parameter binds to the SQL table type by column
            // position. Keep the order of these Add calls the same as the columns of
            // dbo.[PropertyPricing_Param].
            DT.Columns.Add("refID", typeof(int));
            DT.Columns.Add("refType", typeof(int));
            DT.Columns.Add("groupID", typeof(int));
            DT.Columns.Add("propertyID", typeof(int));
            DT.Columns.Add("addOrDecrease", typeof(int));
            DT.Columns.Add("buyPrice", typeof(decimal));
            DT.Columns.Add("buyPercent", typeof(decimal));
            DT.Columns.Add("sellPrice", typeof(decimal));
            DT.Columns.Add("sellPercent", typeof(decimal));
            DT.Columns.Add("priceGroupID", typeof(int));
            DT.Columns.Add("isZarib", typeof(bool));
            DT.Columns.Add("propertyValue", typeof(byte[]));

            // Exactly one row per list item, with no filtering, so duplicates in the list reach
            // the procedure as duplicate rows.
            foreach (PropertyPricingClass ppc in currentPropertyPricing)
            {
                DataRow row = DT.NewRow();
                row["refID"] = ppc.refID;
                row["refType"] = ppc.refType;
                row["groupID"] = ppc.groupID;
                row["propertyID"] = ppc.propertyID;
                row["addOrDecrease"] = ppc.addOrDecrease;
                row["buyPrice"] = ppc.buyPrice;
                row["buyPercent"] = ppc.buyPercent;
                row["sellPrice"] = ppc.sellPrice;
                row["sellPercent"] = ppc.sellPercent;
                row["priceGroupID"] = ppc.priceGroupID;
                row["isZarib"] = ppc.isZarib;
                row["propertyValue"] = ppc.propertyValue;
                DT.Rows.Add(row);
            }

            // The using block disposes DisposableConnection when it ends, even if ExecuteNonQuery
            // throws. The explicit Close runs only on success.
            using (DisposableConnection)
            {

                var dbCommand = new SqlCommand("PropertyPricing_InsertUpdate", DisposableConnection);
                dbCommand.CommandType = CommandType.StoredProcedure;
                var paramList = new SqlParameter("@propertyList", SqlDbType.Structured)
                {
                    TypeName = "dbo.[PropertyPricing_Param]",
                    Value = DT
                };
                dbCommand.Parameters.Add(paramList);
                dbCommand.Parameters.AddWithValue("@priceGroupID", currentPriceGroupID);
                dbCommand.Connection.Open();
                dbCommand.ExecuteNonQuery();
                dbCommand.Connection.Close();
            }
        }
#endregion
#region initializing
        /// <summary>
        /// Builds a rule in memory without touching the database. refName is not a parameter and
        /// keeps its default.
        /// </summary>
        public PropertyPricingClass(int _id, int _priceGroupID, int _refID, int _refType, int _groupID, int _propertyID, byte[] _propertyValue, int _addOrDecrease, decimal _buyPrice, decimal _buyPercent, decimal _sellPrice, decimal _sellPercent, bool _isZarib)
        {
            id = _id;
            priceGroupID = _priceGroupID;
            refID = _refID;
            refType = _refType;
            groupID = _groupID;
            propertyID = _propertyID;
            propertyValue = _propertyValue;
            addOrDecrease = _addOrDecrease;
            buyPrice = _buyPrice;
            buyPercent = _buyPercent;
            sellPrice = _sellPrice;
            sellPercent = _sellPercent;
            isZarib = _isZarib;
        }
        /// <summary>
        /// A null reader returns null and a reader with no rows returns an empty list, so callers
        /// must handle both. The reader is not closed here.
        /// </summary>
        public List<PropertyPricingClass> getList(SqlDataReader sdr)
        {
            if (sdr == null) return null;
            List<PropertyPricingClass> returnList = new List<PropertyPricingClass>();

            try
            {
                if (sdr.HasRows)
                    while (sdr.Read())
                    {
                        PropertyPricingClass tmpPropertyPricing = new PropertyPricingClass();
                        // isSingle is false because the while loop has already advanced the
                        // reader. Passing true would skip every other row.
                        tmpPropertyPricing.InitializeVariables(sdr, false);
                        returnList.Add(tmpPropertyPricing);
                    }
                return returnList;
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.PropertyPricingClass, ExceptionHandling.subErrors.setObjFromDB, ex);
                throw;
            }
        }
        /// <summary>
        /// Copies every persisted field from another instance. refName is not copied.
        /// </summary>
        public void init(PropertyPricingClass PropertyPricingC)
        {
            id = PropertyPricingC.id;
            priceGroupID = PropertyPricingC.priceGroupID;
            refID = PropertyPricingC.refID;
            refType = PropertyPricingC.refType;
            groupID = PropertyPricingC.groupID;
            propertyID = PropertyPricingC.propertyID;
            propertyValue = PropertyPricingC.propertyValue;
            addOrDecrease = PropertyPricingC.addOrDecrease;
            buyPrice = PropertyPricingC.buyPrice;
            buyPercent = PropertyPricingC.buyPercent;
            sellPrice = PropertyPricingC.sellPrice;
            sellPercent = PropertyPricingC.sellPercent;
            isZarib = PropertyPricingC.isZarib;
        }
        /// <summary>
        /// Writes the rule into a typed dataset row. id is not copied. It then loads the property
        /// record through a new objectPropertyClass that shares this instance's connection, so the
        /// row also gets the property's name and object type.
        /// </summary>
        public void init(PropertyPricingClass PropertyPricingC, orderDataSet.PropertyPricingRow ppr)
        {

            ppr.priceGroupID = PropertyPricingC.priceGroupID;
            ppr.refID = PropertyPricingC.refID;
            ppr.refType = PropertyPricingC.refType;
            ppr.groupID = PropertyPricingC.groupID;
            ppr.propertyID = PropertyPricingC.propertyID;
            ppr.propertyValue = PropertyPricingC.propertyValue;
            ppr.addOrDecrease = PropertyPricingC.addOrDecrease;
            ppr.buyPrice = PropertyPricingC.buyPrice;
            ppr.buyPercent = PropertyPricingC.buyPercent;
            ppr.sellPrice = PropertyPricingC.sellPrice;
            ppr.sellPercent = PropertyPricingC.sellPercent;
            ppr.isZarib = PropertyPricingC.isZarib;

            objectPropertyClass opc = new objectPropertyClass();
            opc.con = this.con;
            // Looks up by the propertyID just written into the row, so the order of these steps
            // matters.
            opc.select(ppr.propertyID, false);
            ppr.propertyName = opc.NAME;
            ppr.propertyObjectType = (int)opc.OBJECT_TYPE;
        }
        #endregion
#region SELECT
        /// <summary>
        /// Loads one rule by primary key into this instance and returns false when no row matches.
        /// The finally block closes the connection after InitializeVariables has read the row.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string queryToExec = "SELECT * FROM PropertyPricing WHERE id=@id";

                SqlCommand command = new SqlCommand(queryToExec, con);
                command.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = command.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.PropertyPricingClass, ExceptionHandling.subErrors.select, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Every argument is optional. "WHERE 1=1" lets each filter start with AND whether or not
        /// it is present. columnName, orderByColumn and groupByColumn go into the SQL text as
        /// given, and only value is bound as a parameter.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                string queryToExec = "SELECT * FROM PropertyPricing WHERE 1=1 " +
                                     (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                                     (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                                     (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                SqlCommand command = new SqlCommand(queryToExec, con);

                // @cn exists only when a column filter was appended, so the parameter is added
                // only in that case.
                if (columnName != "")
                    command.Parameters.AddWithValue("@cn", value);

                // Nothing closes the connection here. The caller must close the returned reader,
                // and the connection, once it has finished reading.
                openConnection();
                return command.ExecuteReader();
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.PropertyPricingClass, ExceptionHandling.subErrors.selectRelToColumn, ex);
                throw;
            }
        }

        /// <summary>
        /// Returns rules of one ref type for several refs, keeping only rows whose property is
        /// still linked to the same ref in tableProperty. The price group is not compared directly.
        /// It must be a priceGroup row for one of the listed refs whose own priceGroupID equals the
        /// argument.
        /// </summary>
        public SqlDataReader selectByRefIDS(refTypeEnum refType, List<int> RefIDS, int priceGroupID)
        {
            try
            {
                // The ids are written into the SQL text, not bound as parameters. For example, {5,
                // 7} becomes "5,7" inside "in (...)".
                string refIDS = String.Join(",", RefIDS);
                string rfType = ((int)refType).ToString();
                // Kala maps to kindOrService 1 and every other ref type maps to 2. The same value
                // selects the matching priceGroup rows in the subquery.
                string kindOrService = refType == refTypeEnum.Kala ? "1" : "2";

                // The CASE takes the name from kala for refType 8 and from service for refType 18,
                // and gives '' otherwise. The left joins keep rules that have no matching name
                // row.
                string queryToExec = @"select PropertyPricing.* , case when PropertyPricing.reftype = 8 then kala.name when  PropertyPricing.reftype = 18 then service.name else '' end as RefName 
                                        from PropertyPricing join tableProperty
                                        on tableProperty.propertyID = PropertyPricing.propertyID and tableProperty.tableID = PropertyPricing.refID and tableProperty.refType = PropertyPricing.refType
                                        left join kala
                                        on PropertyPricing.refType = 8 and  PropertyPricing.refID = kala.id
 
                                        left join service
                                        on PropertyPricing.refType = 18 and  PropertyPricing.refID = service.id
                                       where PropertyPricing.refID in (" + refIDS + ") and PropertyPricing.refType= " + rfType +
                                       " and priceGroupID in (select  id from priceGroup pg where pg.refID in(" + refIDS + ")" +
                                       " and pg.[kindOrService] = " + kindOrService + "   and pg.priceGroupID = " + priceGroupID + ") ";
                SqlCommand command = new SqlCommand(queryToExec, con);
                openConnection();
                return command.ExecuteReader();
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.PropertyPricingClass, ExceptionHandling.subErrors.selectRelToColumn, ex);
                throw;
            }
        }

        /// <summary>
        /// Unlike selectByRefIDS, this query binds all values as parameters, compares priceGroupID
        /// directly to the argument, and does not join tableProperty. Properties that are no longer
        /// linked to the ref are therefore still returned.
        /// </summary>
        public SqlDataReader selectByRefID(refTypeEnum refType, int refID, int priceGroupID)
        {
            try
            {
                string queryToExec = @"select PropertyPricing.* , case when PropertyPricing.reftype = 8 then kala.name when  PropertyPricing.reftype = 18 then service.name else '' end as RefName 
                                        from PropertyPricing left join kala
                                        on PropertyPricing.refType = 8 and  PropertyPricing.refID = kala.id
 
                                        left join service
                                        on PropertyPricing.refType = 18 and  PropertyPricing.refID = service.id
                                       where PropertyPricing.refID =  @refID " +
                                       " and refType= @refType" +
                                       " and priceGroupID = @priceGroupID ";
                SqlCommand command = new SqlCommand(queryToExec, con);
                command.Parameters.AddWithValue("@priceGroupID", priceGroupID);
                command.Parameters.AddWithValue("@refID", refID);
                command.Parameters.AddWithValue("@refType", (int)refType);
                openConnection();
                return command.ExecuteReader();
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.PropertyPricingClass, ExceptionHandling.subErrors.selectRelToColumn, ex);
                throw;
            }
        }

        /// <summary>
        /// Returns one row per distinct property and value pair for the given refs, with the
        /// smallest rule id of each group. ref type and ids are formatted into the SQL text.
        /// </summary>
        public SqlDataReader selectByReftypRefID(refTypeEnum refType, List<int> refids)
        {
            try
            {
                // When propertyValue, converted to text, equals an ObjectProperty_SetList id
                // converted to text, that list entry's setValue replaces the raw value. Otherwise
                // the stored value is returned as it is.
                string queryToExec = @"select distinct min(pp.id) id,refType, pp.propertyID, 
                                        case when ops.propertyID is not null then ops.setValue 
                                            else propertyValue end  propertyValue
                                        from PropertyPricing pp 
                                        left join ObjectProperty_SetList ops 
                                            on CONVERT(nvarchar, pp.propertyValue) = CONVERT(nvarchar, ops.id)" + 
                                       string.Format("  where reftype = {0} and refid in ({1})", (int)refType, string.Join(",", refids.ToArray())) + 
                                       "  group by pp.propertyID, propertyValue, refType, ops.setValue, ops.propertyID";
                SqlCommand command = new SqlCommand(queryToExec, con);
                openConnection();
                return command.ExecuteReader();
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.PropertyPricingClass, ExceptionHandling.subErrors.selectRelToColumn, ex);
                throw;
            }
        }

        /// <summary>
        /// Runs the sp_ReportKalaPropertyPricing procedure through a text command and returns the
        /// whole result as a DataTable. The refs are passed as one quoted comma-separated string,
        /// for example '3,4'.
        /// </summary>
        public DataTable getBySelectedIds(List<int> refIds, refTypeEnum refType, int templateId, int priceGroupID)
        {
            try
            {
                openConnection();
                string refIDS = String.Join(",", refIds);
                string queryToExec = string.Format("exec sp_ReportKalaPropertyPricing @PriceGroupID = {0}, @refType = {1}, @refId = '{2}', @templateId = {3}", priceGroupID, (int)refType, refIDS, templateId);
                SqlCommand command = GetSqlCommand(queryToExec, CommandType.Text);
                SqlDataReader result = command.ExecuteReader();
                DataTable dt = new DataTable();
                // Load reads the reader to the end before the finally block closes the connection,
                // so the returned table stays usable with no open connection.
                dt.Load(result);
                return dt;
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.PropertyPricingClass, ExceptionHandling.subErrors.getBySelectedIds, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }

        }
        #endregion
#region INSERT
        /// <summary>
        /// Inserts one rule. With _disableTrigger set, the batch switches the insert sync trigger
        /// off before the INSERT and back on after it, in one transaction with XACT_ABORT on, so a
        /// failed INSERT rolls the DISABLE back too.
        /// </summary>
        public int insert(int _priceGroupID, int _refID, int _refType, int _groupID, int _propertyID, byte[] _propertyValue, int _addOrDecrease, decimal _buyPrice, decimal _buyPercent, decimal _sellPrice, decimal _sellPercent, bool _isZarib, bool _disableTrigger = false)
        {
            try
            {
                // id is not in the column list, so the database assigns it.
                string queryToExec = "INSERT INTO PropertyPricing (priceGroupID,refID,refType,groupID,propertyID,propertyValue,addOrDecrease,buyPrice,buyPercent,sellPrice,sellPercent,isZarib) VALUES (@priceGroupID,@refID,@refType,@groupID,@propertyID,@propertyValue,@addOrDecrease,@buyPrice,@buyPercent,@sellPrice,@sellPercent,@isZarib)";
                if (_disableTrigger)
                {
                    // Prepending at index 0 puts the trigger switch and BEGIN TRAN ahead of the
                    // INSERT. The appended tail re-enables the trigger and commits.
                    queryToExec = queryToExec.Insert(0, "SET XACT_ABORT ON; BEGIN TRAN; DISABLE TRIGGER PropertyPricing_insert_syncID ON PropertyPricing;");
                    queryToExec += " ENABLE TRIGGER PropertyPricing_insert_syncID ON PropertyPricing; COMMIT TRAN; SET XACT_ABORT OFF;";
                }
                SqlCommand command = new SqlCommand(queryToExec, con);
                command.Parameters.AddWithValue("@priceGroupID", _priceGroupID);
                command.Parameters.AddWithValue("@refID", _refID);
                command.Parameters.AddWithValue("@refType", _refType);
                command.Parameters.AddWithValue("@groupID", _groupID);
                command.Parameters.AddWithValue("@propertyID", _propertyID);
                command.Parameters.AddWithValue("@propertyValue", _propertyValue);
                command.Parameters.AddWithValue("@addOrDecrease", _addOrDecrease);
                command.Parameters.AddWithValue("@buyPrice", _buyPrice);
                command.Parameters.AddWithValue("@buyPercent", _buyPercent);
                command.Parameters.AddWithValue("@sellPrice", _sellPrice);
                command.Parameters.AddWithValue("@sellPercent", _sellPercent);
                command.Parameters.AddWithValue("@isZarib", _isZarib);
                openConnection();
                object result = command.ExecuteScalar();
                // DBNull maps to -1 and any other scalar is converted with Convert.ToInt32.
                return result == DBNull.Value ? (-1) : Convert.ToInt32(result);
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.PropertyPricingClass, ExceptionHandling.subErrors.insert, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion
#region UPDATE
        /// <summary>
        /// Overwrites every persisted column of the row with the given id and returns the affected
        /// row count, which is 0 when no row matches. _propertyValue is a string here and is bound
        /// as given.
        /// </summary>
        public int update(int _id, int _priceGroupID, int _refID, int _refType, int _groupID, int _propertyID, string _propertyValue, int _addOrDecrease, decimal _buyPrice, decimal _buyPercent, decimal _sellPrice, decimal _sellPercent, bool _isZarib, bool _disableTrigger = false)
        {
            try
            {
                string queryToExec = "UPDATE PropertyPricing SET priceGroupID=@priceGroupID,refID=@refID,refType=@refType,groupID=@groupID,propertyID=@propertyID,propertyValue=@propertyValue,addOrDecrease=@addOrDecrease,buyPrice=@buyPrice,buyPercent=@buyPercent,sellPrice=@sellPrice,sellPercent=@sellPercent,isZarib=@isZarib WHERE id=@id";
                if (_disableTrigger)
                {
                    // Same wrapping as in insert, but it switches the update sync trigger and
                    // leaves the other triggers running.
                    queryToExec = queryToExec.Insert(0, "SET XACT_ABORT ON; BEGIN TRAN; DISABLE TRIGGER PropertyPricing_update_syncID ON PropertyPricing;");
                    queryToExec += " ENABLE TRIGGER PropertyPricing_update_syncID ON PropertyPricing; COMMIT TRAN; SET XACT_ABORT OFF;";
                }
                SqlCommand command = new SqlCommand(queryToExec, con);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@priceGroupID", _priceGroupID);
                command.Parameters.AddWithValue("@refID", _refID);
                command.Parameters.AddWithValue("@refType", _refType);
                command.Parameters.AddWithValue("@groupID", _groupID);
                command.Parameters.AddWithValue("@propertyID", _propertyID);
                command.Parameters.AddWithValue("@propertyValue", _propertyValue);
                command.Parameters.AddWithValue("@addOrDecrease", _addOrDecrease);
                command.Parameters.AddWithValue("@buyPrice", _buyPrice);
                command.Parameters.AddWithValue("@buyPercent", _buyPercent);
                command.Parameters.AddWithValue("@sellPrice", _sellPrice);
                command.Parameters.AddWithValue("@sellPercent", _sellPercent);
                command.Parameters.AddWithValue("@isZarib", _isZarib);
                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.PropertyPricingClass, ExceptionHandling.subErrors.update, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets one column on one row and stamps modifyDate with the server's current time. A
        /// columnName not in PropertyPricingEnum, compared case-insensitively, returns -1 before
        /// any SQL runs. For example, "BUYPRICE" matches buyPrice and passes.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(PropertyPricingEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null) return -1;
                // Only the checked name is written into the SQL text. The new value goes in
                // through @cn.
                string queryToExec = "UPDATE PropertyPricing SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand command = new SqlCommand(queryToExec, con);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@cn", value);
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.PropertyPricingClass, ExceptionHandling.subErrors.updateColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets one column on every row whose whereColumnName equals whereValue, and returns the
        /// number of rows changed. Both names must appear in PropertyPricingEnum, or -1 is returned
        /// without querying.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(PropertyPricingEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null) return -1;
                if (Enum.GetNames(typeof(PropertyPricingEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null) return -1;
                string queryToExec = "UPDATE PropertyPricing SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand command = new SqlCommand(queryToExec, con);
                // Null arguments are turned into DBNull.Value, which AddWithValue can send as SQL
                // NULL. Because the WHERE uses "=", a NULL whereValue matches no rows.
                command.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                command.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.PropertyPricingClass, ExceptionHandling.subErrors.updateColumnRelateToColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion
#region DELETE
        /// <summary>
        /// Returns true when at least one row was deleted, so a missing id gives false and does not
        /// throw.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string queryToExec = "DELETE FROM PropertyPricing WHERE id=@id;";
                if (_disableTrigger)
                {
                    // Switches the delete sync trigger for this statement only, inside the same
                    // transaction.
                    queryToExec = queryToExec.Insert(0, "SET XACT_ABORT ON; BEGIN TRAN; DISABLE TRIGGER PropertyPricing_delete_syncID ON PropertyPricing;");
                    queryToExec += " ENABLE TRIGGER PropertyPricing_delete_syncID ON PropertyPricing; COMMIT TRAN; SET XACT_ABORT OFF;";
                }
                SqlCommand command = new SqlCommand(queryToExec, con);
                command.Parameters.AddWithValue("@id", _id);
                openConnection();
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.PropertyPricingClass, ExceptionHandling.subErrors.delete, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Deletes one property's rules for the listed refs within one price group. A null or empty
        /// list returns false before any SQL runs.
        /// </summary>
        public bool deleteRemovedItems(List<int> lst_RefIDS, refTypeEnum refType, int propertyID, int priceGroupID)
        {
            try
            {
                if (lst_RefIDS == null || !lst_RefIDS.Any())
                    return false;
                string refIDS = String.Join(",", lst_RefIDS);
                string kindOrService = "1";
                // Service maps to kindOrService 2 and every other ref type keeps 1. This value
                // picks which priceGroup row counts as the group.
                if (refType == refTypeEnum.Service) kindOrService = "2";
                // The correlated subquery finds, for each row's own refID, the priceGroup id with
                // the given kindOrService and priceGroupID. A rule is deleted only when its
                // priceGroupID equals that id.
                string queryToExec = @"delete PropertyPricing 
                                       where refType = @refType 
                                        and refID in (" + refIDS + ") " +
                                       " and propertyID = @propertyID " +
                                       " and priceGroupID = (select id from priceGroup where kindOrService = @kindOrService and priceGroupID =@priceGroupID and refID = PropertyPricing.refID) ";
                SqlCommand command = new SqlCommand(queryToExec, con);
                command.Parameters.AddWithValue("@refType", refType);
                command.Parameters.AddWithValue("@propertyID", propertyID);
                command.Parameters.AddWithValue("@priceGroupID", priceGroupID);
                command.Parameters.AddWithValue("@kindOrService", kindOrService);
               
                openConnection();
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.PropertyPricingClass, ExceptionHandling.subErrors.deleteRelToColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Deletes every row whose column equals value and returns true when any row was removed.
        /// columnName goes into the SQL text as given.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                string queryToExec = "DELETE FROM PropertyPricing WHERE " + columnName + "=@cn;";
                if (_disableTrigger)
                {
                    queryToExec = queryToExec.Insert(0, "SET XACT_ABORT ON; BEGIN TRAN; DISABLE TRIGGER PropertyPricing_delete_syncID ON PropertyPricing;");
                    queryToExec += " ENABLE TRIGGER PropertyPricing_delete_syncID ON PropertyPricing; COMMIT TRAN; SET XACT_ABORT OFF;";
                }
                SqlCommand command = new SqlCommand(queryToExec, con);
                command.Parameters.AddWithValue("@cn", value);
                openConnection();
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.PropertyPricingClass, ExceptionHandling.subErrors.deleteRelToColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
#endregion
#region "functions"


#endregion
#region "properties"
        /// <summary>
        /// Plain accessors over the backing fields. They do no validation and no database work.
        /// </summary>
        public int ID { get { return id; } set { id = value; } }
        public int PRICE_GROUP_ID { get { return priceGroupID; } set { priceGroupID = value; } }

        public int REF_ID { get { return refID; } set { refID = value; } }
        /// <summary>
        /// Empty after a reader with no rows. Set from the reader only when the query returns the
        /// RefName column.
        /// </summary>
        public string REF_NAME { get { return refName; } set { refName = value; } }

        public int REF_TYPE { get { return refType; } set { refType = value; } }

        public int GROUP_ID { get { return groupID; } set { groupID = value; } }

        public int PROPERTY_ID { get { return propertyID; } set { propertyID = value; } }

        /// <summary>
        /// Returns the stored array reference itself, so changing its contents changes this
        /// instance's value.
        /// </summary>
        public byte[] PROPERTY_VALUE { get { return propertyValue; } set { propertyValue = value; } }

        public int ADD_OR_DECREASE { get { return addOrDecrease; } set { addOrDecrease = value; } }

        public decimal BUY_PRICE { get { return buyPrice; } set { buyPrice = value; } }

        public decimal BUY_PERCENT { get { return buyPercent; } set { buyPercent = value; } }

        public decimal SELL_PRICE { get { return sellPrice; } set { sellPrice = value; } }

        public decimal SELL_PERCENT { get { return sellPercent; } set { sellPercent = value; } }

        public bool IS_ZARIB { get { return isZarib; } set { isZarib = value; } }
        #endregion
    }
}
