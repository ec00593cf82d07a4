/*
 * Maps rows of the service table to serviceClass objects and back, and manages the KalaServicesMap
 * links between services and kala rows. Each read runs a query on the inherited con and hands the
 * reader to InitializeVariables, which fills the fields and then loads the related raste table,
 * group and, optionally, user over that same connection. Each write builds SQL text, can wrap it
 * in statements that turn a sync trigger off and back on, and binds the values as parameters.
 * updateColumn, delete and updatePriority run inside a TransactionScope. insert calls
 * selectMaxPriority on the same object, so it overwrites whatever that object had loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using toolsSpace;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Transactions;
using System.Xml.Serialization;
using BELNOREL.ExceptionHandling;
using PriorityHandler;
using BELNOREL.ChapyarBT.Utils;

namespace BELNOREL.ChapyarBT
{
    namespace BUS
    {
        /// <summary>
        /// One service row, with its raste table, group and user loaded beside it. Property setters
        /// raise PropertyChanged so the object can be bound to controls. Clone returns a
        /// member-by-member copy.
        /// </summary>
        public class serviceClass : mainDataBase, IStoreStuff, ICloneable, IPriorityItem, INotifyPropertyChanged
        {
            private int id;
            private string name;
            private int raste;
            private int groupID;
            /// <summary>
            /// Two separate calculation types, one for priceCalcType and one for
            /// partnerPriceCalcType, each read from and written to its own column.
            /// </summary>
            private priceCalcTypeEnum priceCalcType;
            private priceCalcTypeEnum partnerPriceCalcType;
            private string vahedName;
            private string formula;
            private string description;
            private Boolean isDeleted;
            private DateTime entryDate;
            private DateTime modifyDate;
            private int userID;
            /// <summary>
            /// Ordering key across the service table. selectAll sorts by it, insert sets it to the
            /// current maximum plus one, and updatePriority shifts it.
            /// </summary>
            private int priority;
            private kalaOrServiceTypeEnum serviceType;
            private Boolean isEstelam;
            private vahedPriceCalcTypeForFormulaEnum vahedPriceClacTypeForFormula;
            private ChapyarServiceEnum enumID;
            private Boolean canDelete;
            private int vahedID;
            private Boolean isPriceShow;
            private int defaultFlow;
            /// <summary>
            /// countFrom and countTo hold the min_qty and max_qty columns; only the property names
            /// CountFrom and CountTo differ.
            /// </summary>
            private decimal countFrom;
            private decimal countTo;
            private int dimensionThresholdPercent;
            private decimal resolutionThresholdPercent;
            private ImageColorModeEnum colorMode;
            private decimal defaultQty;
            private Boolean showQtyToUser;
            private decimal defaultBaseResolution;
            private decimal dimensionThresholdValue;
            private decimal resolutionThresholdValue;
            /// <summary>
            /// The stored VAT value. VatPercent returns it only when UseVatPercentInSettings is
            /// false.
            /// </summary>
            private decimal vatPercent;

            /// <summary>
            /// These three are created up front so USER_NAME, GROUP_NAME and RASTE_STRING have an
            /// object to read from before any select. InitializeVariables reloads them in place
            /// through their own select calls.
            /// </summary>
            private usersClass user = new usersClass();
            private groupsClass group = new groupsClass();
            private rasteTableClass rasteTable = new rasteTableClass();

            /// <summary>
            /// No database method in this class reads or writes this flag. It lives only in memory
            /// and in copies made by Clone.
            /// </summary>
            public bool IsLatBased { get; set; } = false;

            #region APIs
            /// <summary>
            /// Leaves con as the base class sets it up; a caller must give it a connection string
            /// before any database method.
            /// </summary>
            public serviceClass() { }

            /// <summary>
            /// Sets the connection string on the inherited con. The connection itself is only
            /// opened later, by the data methods.
            /// </summary>
            public serviceClass(String _connectionString)
            {
                con.ConnectionString = _connectionString;
            }

            /// <summary>
            /// Sets only the id and runs no query. Call select to load the rest of the row.
            /// </summary>
            public serviceClass(int _id) { this.id = _id; }


            /// <summary>
            /// Fills this object from the reader's current row and returns true, or returns false
            /// when the reader has no rows. With isSingle true it advances to the first row itself.
            /// With false the caller must already have called Read, as getList does in its loop.
            /// Any failure is logged through ErrorHandler and thrown again.
            /// </summary>
            public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetail = true)
            {
                try
                {
                    if (sdr.HasRows)
                    {
                        // Only the first row is used in single mode. Other rows in the result are
                        // ignored.
                        if (isSingle) sdr.Read();

                        // Column names come from serviceEnum member names through ToString, so
                        // renaming an enum member changes the column this reads.
                        this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, serviceEnum.id.ToString(), -1, "", false, false, false, false, false);
                        this.name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, serviceEnum.name.ToString(), -1, "", false, false, false, false, false);
                        this.raste = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, serviceEnum.raste.ToString(), -1, "", false, false, false, false, false);
                        this.groupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, serviceEnum.groupID.ToString(), -1, "", false, false, false, false, false);
                        this.priceCalcType = (priceCalcTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, serviceEnum.priceCalcType.ToString(), -1, "", false, false, false, false, false);
                        this.partnerPriceCalcType = (priceCalcTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, serviceEnum.partnerPriceCalcType.ToString(), -1, "", false, false, false, false, false);
                        this.vahedName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, serviceEnum.vahedName.ToString(), -1, "", false, false, false, false, false);
                        this.formula = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, serviceEnum.formula.ToString(), -1, "", false, false, false, false, false);
                        this.description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, serviceEnum.description.ToString(), -1, "", false, false, false, false, false);
                        this.isDeleted = (Boolean)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, serviceEnum.isDeleted.ToString(), -1, "", false, false, false, false, false);
                        this.entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, serviceEnum.entryDate.ToString(), -1, "", false, false, false, false, false);
                        this.modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, serviceEnum.modifyDate.ToString(), -1, "", false, false, false, false, false);
                        this.userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, serviceEnum.userID.ToString(), -1, "", false, false, false, false, false);
                        this.priority = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, serviceEnum.priority.ToString(), 0, "", false, false, false, false, false);
                        this.serviceType = (kalaOrServiceTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, serviceEnum.serviceType.ToString(), 0, "", false, false, false, false, false);
                        this.isEstelam = (Boolean)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, serviceEnum.isEstelam.ToString(), -1, "", false, false, false, false, false);
                        this.vahedPriceClacTypeForFormula = (vahedPriceCalcTypeForFormulaEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, serviceEnum.vahedPriceClacTypeForFormula.ToString(), -1, "", false, false, false, false, false);
                        this.enumID = (ChapyarServiceEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, serviceEnum.enumID.ToString(), -1, "", false, false, false, false, false);
                        this.canDelete = (Boolean)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, serviceEnum.canDelete.ToString(), -1, "", false, false, false, false, false);
                        this.vahedID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, serviceEnum.vahedID.ToString(), 0, "", false, false, false, false, false);
                        // Several columns are named from kalaEnum, not serviceEnum. The service
                        // table must have a column with that kalaEnum member's exact name.
                        this.isPriceShow = (Boolean)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, kalaEnum.isPriceShow.ToString(), -1, "", false, false, false, false, false);
                        // Unlike the plain field assignments around it, setting through the
                        // property raises PropertyChanged for each row loaded.
                        SHOW_QTY_TO_USER = (Boolean)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, serviceEnum.showQtyToUser.ToString(), -1, "", false, false, false, false, false);

                        // These three are set through their properties, so each raises
                        // PropertyChanged as well.
                        this.DefaultBaseResolution = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.defaultBaseResolution.ToString(), 0, "", false, false, false, false, false);
                        this.DimensionThresholdValue = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.dimensionThresholdValue.ToString(), 0, "", false, false, false, false, false);
                        this.ResolutionThresholdValue = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.resolutionThresholdValue.ToString(), 0, "", false, false, false, false, false);

                        // The default_flow, min_qty and max_qty columns fill defaultFlow,
                        // countFrom and countTo.
                        this.defaultFlow = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, serviceEnum.default_flow.ToString(), -1, "", false, false, false, false, false);
                        this.countFrom = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, serviceEnum.min_qty.ToString(), -1, "", false, false, false, false, false);
                        this.countTo = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, serviceEnum.max_qty.ToString(), -1, "", false, false, false, false, false);
                        // The returned value goes through its string form and ToDecimal instead of
                        // a direct cast to decimal.
                        this.DefaultQty = (dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, serviceEnum.defaultQty.ToString(), 0, "", false, false, false, false, false)).ToString().ToDecimal();
                        this.resolutionThresholdPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.resolutionThresholdPercent.ToString(), 0, "", false, false, false, false, false);
                        this.dimensionThresholdPercent = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.dimensionThresholdPercent.ToString(), 0, "", false, false, false, false, false);
                        this.colorMode = (ImageColorModeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.colorMode.ToString(), -1, "", false, false, false, false, false);
                        this.LockQtyToProduct = (LockQtyToProductEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.lockQtyToProduct.ToString(), -1, "", false, false, false, false, false);
                        // These columns are named by string literals, since no enum member names
                        // them here.
                        this.OfficialStuffId = dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, "OfficialStuffId", -1, "", false, false, false, false, false).ToString();
                        this.UseVatPercentInSettings = (Boolean)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, "UseVatPercentInSettings", -1, "", false, false, false, false, false);
                        // Read with TypeCode.Int16, then widened to decimal for the field.
                        this.vatPercent = (decimal)((int)dataBaseUtils.return_Sdr_value(TypeCode.Int16, sdr, "vatPercent", 0, "", false, false, false, false, false));

                        // The related lookups reuse this object's connection and need the raste
                        // and groupID values just read, so they must come after those columns.
                        this.rasteTable.con = this.con;
                        this.rasteTable.select(this.raste, true);
                        this.group.con = this.con;
                        this.group.select(this.groupID, true, false);

                        // With initDetail false the user lookup is skipped and USER keeps whatever
                        // object it held before. This saves one query for each row in list loads.
                        if (initDetail)
                        {
                            this.user.con = this.con;
                            this.user.select(this.userID, true, false);
                        }

                        return true;
                    }
                    else
                        return false;
                }
                catch (Exception _ex)
                {
                    ErrorHandler.writeError(classEnum.serviceClass, subErrors.InitializeVariables, _ex);
                    // Thrown again after logging, so callers of select and the list loaders see
                    // the failure.
                    throw _ex;
                }
            }

            /// <summary>
            /// Builds one serviceClass per remaining row of the reader. Each object gets this
            /// object's con, so its raste, group and user lookups run on the same connection. An
            /// empty reader gives an empty list. Unlike getBindingList, a null reader is not
            /// checked here.
            /// </summary>
            public List<serviceClass> getList(SqlDataReader sdr, bool initDetail = true)
            {
                List<serviceClass> li = new List<serviceClass>();
                try
                {
                    if (sdr.HasRows)
                    {
                        while (sdr.Read())
                        {
                            serviceClass coopC = new serviceClass();
                            coopC.con = con;
                            // isSingle is false because the while loop has already moved to the
                            // row.
                            coopC.InitializeVariables(sdr, false, initDetail);
                            li.Add(coopC);
                        }
                    }
                    return li;
                }
                catch (Exception _ex)
                {
                    ErrorHandler.writeError(classEnum.serviceClass, subErrors.getList, _ex);
                    throw _ex;
                }
            }

            /// <summary>
            /// Same as getList, but it returns a BindingList for data-bound grids and gives back an
            /// empty list when the reader is null.
            /// </summary>
            public BindingList<serviceClass> getBindingList(SqlDataReader sdr, bool initDetail = true)
            {
                BindingList<serviceClass> li = new BindingList<serviceClass>();

                try
                {
                    if (sdr != null && sdr.HasRows)
                    {
                        while (sdr.Read())
                        {
                            serviceClass c = new serviceClass();
                            c.con = con;
                            c.InitializeVariables(sdr, false, initDetail);
                            li.Add(c);
                        }
                    }
                    return li;
                }
                catch (Exception _ex)
                {
                    ErrorHandler.writeError(classEnum.serviceClass, subErrors.getList, _ex);
                    throw _ex;
                }

            }

            /// <summary>
            /// Copies from another IStoreStuff. If it is not a serviceClass, the cast gives null
            /// and the copy throws on its first field access; that exception is logged and thrown
            /// again.
            /// </summary>
            public void init(IStoreStuff iss)
            {
                try { init(iss as serviceClass); }
                catch (Exception _ex)
                {
                    ErrorHandler.writeError(classEnum.serviceClass, subErrors.init, _ex);
                    throw _ex;
                }
            }

            /// <summary>
            /// Copies the listed fields from serviceC. The raste table, color mode, threshold
            /// values, VAT settings and OfficialStuffId are not listed and keep this object's own
            /// values. Only SHOW_QTY_TO_USER goes through a property, so it alone raises
            /// PropertyChanged.
            /// </summary>
            public void init(serviceClass serviceC)
            {
                this.id = serviceC.id;
                this.name = serviceC.name;
                this.raste = serviceC.raste;
                this.groupID = serviceC.groupID;
                this.priceCalcType = serviceC.priceCalcType;
                this.partnerPriceCalcType = serviceC.partnerPriceCalcType;
                this.vahedName = serviceC.vahedName;
                this.formula = serviceC.formula;
                this.description = serviceC.description;
                this.isDeleted = serviceC.isDeleted;
                this.entryDate = serviceC.entryDate;
                this.modifyDate = serviceC.modifyDate;
                this.userID = serviceC.userID;
                this.priority = serviceC.priority;
                this.group = serviceC.group;
                this.user = serviceC.user;
                this.serviceType = serviceC.serviceType;
                this.isEstelam = serviceC.isEstelam;
                this.vahedPriceClacTypeForFormula = serviceC.vahedPriceClacTypeForFormula;
                this.enumID = serviceC.enumID;
                this.canDelete = serviceC.canDelete;
                this.vahedID = serviceC.vahedID;
                this.isPriceShow = serviceC.isPriceShow;
                this.SHOW_QTY_TO_USER = serviceC.SHOW_QTY_TO_USER;
                this.defaultFlow = serviceC.defaultFlow;
                this.countTo = serviceC.countTo;
                this.countFrom = serviceC.countFrom;
                this.defaultQty = serviceC.defaultQty;
                this.LockQtyToProduct = serviceC.LockQtyToProduct;
            }

            /// <summary>
            /// Fixed; every service reports the Service type.
            /// </summary>
            public LatTypeEnum LatType { get { return LatTypeEnum.Service; } }
            #endregion

            #region Data
            /// <summary>
            /// Loads the row with the given id into this object and returns whether it was found.
            /// _dontClose leaves the connection open after the call, so a caller can run several
            /// calls on one open connection and close it itself.
            /// </summary>
            public bool select(int _id, bool initDetail = true, bool _dontClose = false)
            {
                try
                {
                    string query = "SELECT * FROM service WHERE id=@id";
                    SqlCommand cmd = GetSqlCommand(query, CommandType.Text);
                    cmd.Parameters.AddWithValue("@id", _id);

                    openConnection();
                    SqlDataReader sdr = cmd.ExecuteReader();
                    return InitializeVariables(sdr, true, initDetail);
                }
                catch (Exception _ex)
                {
                    ErrorHandler.writeError(classEnum.serviceClass, subErrors.select, _ex);
                    throw _ex;
                }
                finally
                {
                    // The connection is closed even on failure, unless the caller asked to keep it
                    // open.
                    if (!_dontClose) closeConnection();
                }
            }

            /// <summary>
            /// Finds the row by its enumID value. insert gives every new row enumID -1, so other
            /// enumID values come from rows written outside this insert method.
            /// </summary>
            public bool selectByEnumID(ChapyarServiceEnum _enumID, bool _dontClose = false)
            {
                try
                {
                    string query = "SELECT * FROM service WHERE enumID=@enumID";
                    SqlCommand cmd = GetSqlCommand(query, CommandType.Text);
                    cmd.Parameters.Add("@enumID", SqlDbType.Int).Value = (int)_enumID;

                    openConnection();
                    SqlDataReader sdr = cmd.ExecuteReader();
                    return InitializeVariables(sdr, true);
                }
                catch (Exception _ex)
                {
                    ErrorHandler.writeError(classEnum.serviceClass, subErrors.selectByEnumID, _ex);
                    throw _ex;
                }
                finally
                {
                    if (!_dontClose) closeConnection();
                }
            }

            /// <summary>
            /// Returns an open reader over all services in priority order; the caller reads it and
            /// closes it. The method never calls openConnection, so con must already be open.
            /// </summary>
            public SqlDataReader selectAll(int _isDelete = -1)
            {
                try
                {
                    // WHERE 1=1 lets the optional isDeleted condition be appended with a plain
                    // AND. An _isDelete of -1 drops the filter; 0 or 1 selects by that value.
                    string query = "SELECT * FROM service WHERE 1=1 " +
                                    (_isDelete != -1 ? " AND isDeleted=@isDeleted" : "") +
                                    " ORDER BY " + serviceEnum.priority.ToString();
                    SqlCommand cmd = GetSqlCommand(query, CommandType.Text);
                    if (_isDelete != -1) cmd.Parameters.AddWithValue("@isDeleted", _isDelete);
                    return cmd.ExecuteReader();
                }
                catch (Exception _ex)
                {
                    ErrorHandler.writeError(classEnum.serviceClass, subErrors.selectAll, _ex);
                    throw _ex;
                }
            }

            /// <summary>
            /// Runs the service_Search stored procedure and returns its rows in a DataTable. An
            /// argument left at -1 is not sent to the procedure at all. On failure it logs and
            /// returns null instead of throwing, so callers must check for null.
            /// </summary>
            public DataTable search(string _search,
                                    int _isDelete = -1,
                                    int _rasteID = -1,
                                    int _groupID = -1,
                                    int ServiceID = -1,
                                    int PropertyID = -1)
            {
                try
                {
                    string query = "service_Search";

                    SqlCommand cmd = GetSqlCommand(query, CommandType.Text);
                    // GetSqlCommand is called with Text, so the command type is switched to
                    // StoredProcedure afterwards.
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@search", tools.replaceACharWithPercent(_search, true));
                    if (_rasteID != -1) cmd.Parameters.AddWithValue("@raste", _rasteID);
                    if (_groupID != -1) cmd.Parameters.AddWithValue("@groupID", _groupID);
                    if (_isDelete != -1) cmd.Parameters.AddWithValue("@IsDelete", _isDelete);
                    if(ServiceID != -1)cmd.Parameters.AddWithValue("@ServiceID", ServiceID);
                    if(PropertyID != -1)cmd.Parameters.AddWithValue("@PropertyID", PropertyID);
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    return dt;
                }
                catch (Exception _ex)
                {
                    ErrorHandler.writeError(classEnum.serviceClass, subErrors.search, _ex);
                    return null;
                }
            }

            /// <summary>
            /// Loads the row with the highest id into this object. It returns false on an empty
            /// table and also on any error, which is logged and not thrown.
            /// </summary>
            public bool selectMaxID()
            {
                try
                {
                    string query = "SELECT Top(1) * FROM service ORDER BY id DESC";
                    SqlCommand cmd = GetSqlCommand(query, CommandType.Text);

                    openConnection();
                    SqlDataReader sdr = cmd.ExecuteReader();
                    return InitializeVariables(sdr, true);
                }
                catch (Exception _ex)
                {
                    ErrorHandler.writeError(classEnum.serviceClass, subErrors.selectMaxID, _ex);
                    return false;
                }
                finally
                {
                    closeConnection();
                }
            }

            /// <summary>
            /// Loads into this object the non-deleted service with the highest priority, optionally
            /// limited to one raste. Because it overwrites every loaded field, callers should not
            /// expect this object's previous values afterwards. Errors are logged and give false.
            /// </summary>
            public bool selectMaxPriority(int _raste)
            {
                try
                {
                    // With _raste -1 no raste condition is added. The isDeleted column name comes
                    // from kalaEnum.
                    string query = "SELECT Top(1) * FROM service WHERE 1=1 " +
                                    (_raste != -1 ? " AND " + serviceEnum.raste.ToString() + "=@raste" : "")
                                    + " AND " + kalaEnum.isDeleted.ToString() + "=0 ORDER BY priority DESC";
                    SqlCommand cmd = GetSqlCommand(query, CommandType.Text);
                    if (_raste != -1) cmd.Parameters.AddWithValue("@raste", _raste);

                    openConnection();
                    SqlDataReader sdr = cmd.ExecuteReader();
                    return InitializeVariables(sdr, true);
                }
                catch (Exception _ex)
                {
                    ErrorHandler.writeError(classEnum.serviceClass, subErrors.selectMaxPriority, _ex);
                    return false;
                }
                finally
                {
                    closeConnection();
                }
            }

            /// <summary>
            /// Reads the mapping rows of KalaServicesMap for the given kala ids. A null or empty id
            /// set returns null, not an empty list.
            /// </summary>
            public List<KalaServiceMap> SelectKalaServiceMap(IEnumerable<int> IDS)
            {
                List<KalaServiceMap> list = new List<KalaServiceMap>();
                if (IDS == null || IDS.Any() == false) return null;
                // The ids are ints, so the joined text contains only digits, minus signs and
                // commas. The reader and connection are closed before the list is returned.
                string IDSStr = string.Join(",", IDS);
                string query = "select * from KalaServicesMap where kalaId in (" + IDSStr + " )";
                SqlCommand cmd = GetSqlCommand(query, CommandType.Text);

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    KalaServiceMap kalaServiceMap = new KalaServiceMap();
                    kalaServiceMap.KalaID = (int)sdr["kalaid"];
                    kalaServiceMap.ServiceID = (int)sdr["serviceid"];
                    // A NULL priority leaves Priority at the int default 0.
                    if(DBNull.Value != sdr["priority"]) kalaServiceMap.Priority = (int)sdr["priority"];
                    list.Add(kalaServiceMap);
                }
                sdr.Close();
                closeConnection();
                return list;
            }

            /// <summary>
            /// Services linked to any of the given products. Each row's priority is the average
            /// over that service's own mappings to those products. Example: a service mapped with
            /// priorities 1, 2 and 6 gets 3. The reader is returned open.
            /// </summary>
            public SqlDataReader KalaServicesSelect(IEnumerable<int> kalaIds)
            {
                try
                {
                    // A null or empty id set returns null before any query runs, so callers get
                    // null and no reader.
                    if (kalaIds == null || kalaIds.Any() == false) return null;
                    string kalaIdsStr = string.Join(",", kalaIds);
                    string query = @"
select	
        s.id ,s.[name], s.[raste], s.[groupID], s.[priceCalcType], s.[vahedName], s.[formula], s.[description], 
		s.[isDeleted], s.[entryDate], s.[modifyDate], s.[userID], s.[serviceType], s.[isEstelam], 
		s.[vahedPriceClacTypeForFormula], s.[enumID], s.[canDelete], s.[vahedID], s.[isPriceShow], s.[min_qty], 
		s.[max_qty], s.[default_flow], s.[lockQtyToProduct], officialStuffId, useVatPercentInSettings, vatPercent,
(select avg(cast(priority as float))  from KalaServicesMap where serviceId = s.id and kalaId in ( " + kalaIdsStr + @") )  as priority

from [service]  as s
where s.id in (select serviceId from KalaServicesMap where kalaId in ( " + kalaIdsStr + @") )
and isnull(s.isDeleted ,0)= 0
 order by priority

 ";
                    SqlCommand cmd = GetSqlCommand(query, CommandType.Text);

                    openConnection();
                    // The connection stays open because the reader still needs it. The caller
                    // closes the reader and the connection.
                    return cmd.ExecuteReader();
                }
                catch (Exception _ex)
                {
                    ErrorHandler.writeError(classEnum.serviceClass, subErrors.search, _ex);
                    // Errors are logged, not thrown; null is returned in their place.
                    return null;
                }
            }

            /// <summary>
            /// Priority is the per-service average, cut to an integer by the cast. Example:
            /// priorities 2 and 3 give 2.5, and the cast makes it 2. UseInAllRecord is 1 when every
            /// given product is mapped to the service. The reader and connection are closed here.
            /// </summary>
            public BindingList<MultiSelectItem> GetSelectItems(IEnumerable<int> kalaIds)
            {
                try
                {
                    // A null or empty id set gives null, not an empty list.
                    if (kalaIds == null || kalaIds.Any() == false) return null;
                    BindingList<MultiSelectItem> list =  new BindingList<MultiSelectItem>();
                    string kalaIdsStr = string.Join(",", kalaIds);
                    // UseInAllRecord tests only ids that exist in the kala table. Example: ids 4,
                    // 5 and 9, all in kala, with the service mapped to 4 and 5: id 9 is unmapped,
                    // so the value is 0. If 9 were not in the kala table, the value would be 1.
                    string query = @"
select	
    s.id as ID,
    s.[name] as Title, 
    (select cast(avg(cast(priority as float)) as int) from KalaServicesMap where  serviceId = s.id and kalaId in ( " + kalaIdsStr + @") )  as Priority ,
	case 
		when not exists(select * from kala where id in ( " + kalaIdsStr + @")  and id not in (select kalaId from KalaServicesMap where serviceId = s.id))  then 1
		else 0 
	end as UseInAllRecord
from [service]  as s
where s.id in (select serviceId from KalaServicesMap where kalaId in ( " + kalaIdsStr + @") )
and isnull(s.isDeleted ,0)= 0
order by priority


 ";
                    SqlCommand cmd = GetSqlCommand(query, CommandType.Text);

                    openConnection();
                    SqlDataReader sdr = cmd.ExecuteReader();
                    while(sdr.Read())
                    {
                        // Each row's ID, Title, Priority and UseInAllRecord columns are turned
                        // into one item by MultiSelectItem.getObjectFromReader.
                        MultiSelectItem multiSelectItem = MultiSelectItem.getObjectFromReader(sdr);
                        list.Add(multiSelectItem);
                    }
                    sdr.Close();
                    closeConnection();
                    return list;
                }
                catch (Exception _ex)
                {
                    ErrorHandler.writeError(classEnum.serviceClass, subErrors.search, _ex);
                    return null;
                }
            }

            /// <summary>
            /// Runs the KalaServicesSelect stored procedure for one kala and returns its reader
            /// open. The caller closes the reader and the connection. On failure it logs and
            /// returns null.
            /// </summary>
            public SqlDataReader KalaServicesSelect(int kalaId)
            {
                try
                {
                    string storedProcName = @"KalaServicesSelect";
                
                    SqlCommand cmd = GetSqlCommand(storedProcName, CommandType.StoredProcedure);
                    cmd.Parameters.Add(new SqlParameter("@kalaId", kalaId));
                    openConnection();
                    return cmd.ExecuteReader();
                }
                catch (Exception _ex)
                {
                    ErrorHandler.writeError(classEnum.serviceClass, subErrors.search, _ex);
                    return null;
                }
            }

            /// <summary>
            /// Adds a service row and returns the value the batch yields. _id other than -1 writes
            /// that explicit identity value, and _disableTrigger turns off the insert sync trigger
            /// for this statement. isDeleted, enumID, canDelete, userID, priority and both dates
            /// are not taken from the arguments.
            /// </summary>
            public int insert(string _name, int _raste, int _groupID,
                                priceCalcTypeEnum _priceCalcType, priceCalcTypeEnum _partnerPriceCalcType, string _vahedName,
                                string _formula, string _description, kalaOrServiceTypeEnum _serviceType, bool _isEstelam,
                                vahedPriceCalcTypeForFormulaEnum _vahedPriceClacTypeForFormula, int _vahedID,
                                bool _isPriceShow, decimal min_qty, decimal max_qty,
                                int _dimensionThresholdPercent, decimal _resolutionThresholdPercent,
                                ImageColorModeEnum _colorMode, decimal _defaultQty, bool _showQtyToUser,
                                decimal _defaultBaseResolution, decimal _ResolutionThresholdValue,
                                decimal _DimensionThresholdValue, LockQtyToProductEnum _lockQtyToProduct,
                                string officialStuffId, bool useVatPercentInSettings, decimal vatPercent, int _id = -1, bool _disableTrigger = false)
            {
                try
                {
                    // The explicit id goes into the SQL text as a number, not as a parameter. The
                    // leading column id is added only in that case.
                    String query = @"
INSERT INTO service 
(" + (_id != -1 ? "id," : "") + @" name,raste,groupID,priceCalcType,partnerPriceCalcType,vahedName,
formula,description,isDeleted,entryDate,modifyDate,userID, priority,serviceType,isEstelam,vahedPriceClacTypeForFormula,enumID,
canDelete,vahedID,isPriceShow,min_qty,max_qty,DimensionThresholdPercent,ColorMode,ResolutionThresholdPercent,
defaultQty,showQtyToUser,defaultBaseResolution,ResolutionThresholdValue,DimensionThresholdValue,lockQtyToProduct, officialStuffId, useVatPercentInSettings, vatPercent) 
VALUES (" + (_id != -1 ? _id.ToString() + "," : "") + @"
@name,@raste,@groupID,@priceCalcType,@partnerPriceCalcType,@vahedName,@formula,
@description,@isDeleted,@entryDate,@modifyDate,@userID,@priority,@serviceType,@isEstelam,
@vahedPriceClacTypeForFormula,@enumID,@canDelete,@vahedID,@isPriceShow,@min_qty,@max_qty,
@DimensionThresholdPercent, @ColorMode,@ResolutionThresholdPercent,@defaultQty,@showQtyToUser,
@defaultBaseResolution,@ResolutionThresholdValue,@DimensionThresholdValue,@lockQtyToProduct, @officialStuffId, @useVatPercentInSettings, @vatPercent);";
                    // Explicit identity values need IDENTITY_INSERT on around the INSERT and off
                    // after it.
                    if (_id != -1)
                    {
                        query = query.Insert(0, " SET IDENTITY_INSERT service ON;");
                        query += " SET IDENTITY_INSERT service OFF;";
                    }
                    // Inserted at position 0 after the identity lines, so the trigger statements
                    // wrap everything. With both options set, the order is: disable trigger,
                    // IDENTITY_INSERT ON, INSERT, IDENTITY_INSERT OFF, enable trigger.
                    if (_disableTrigger)
                    {
                        query = query.Insert(0, " DISABLE TRIGGER service_insert_syncID ON service;");
                        query += " ENABLE TRIGGER service_insert_syncID ON service;";
                    }

                    SqlCommand cmd = GetSqlCommand(query, CommandType.Text);
                    cmd.Parameters.AddWithValue("@name", _name);
                    cmd.Parameters.AddWithValue("@DimensionThresholdPercent", _dimensionThresholdPercent);
                    cmd.Parameters.AddWithValue("@ColorMode", _colorMode);
                    cmd.Parameters.AddWithValue("@ResolutionThresholdPercent", _resolutionThresholdPercent);
                    cmd.Parameters.AddWithValue("@raste", _raste);
                    cmd.Parameters.AddWithValue("@groupID", _groupID);
                    cmd.Parameters.AddWithValue("@priceCalcType", (int)_priceCalcType);
                    cmd.Parameters.AddWithValue("@partnerPriceCalcType", (int)_partnerPriceCalcType);
                    cmd.Parameters.AddWithValue("@vahedName", _vahedName);
                    cmd.Parameters.AddWithValue("@formula", _formula);
                    cmd.Parameters.AddWithValue("@description", _description);
                    // New rows always start not deleted.
                    cmd.Parameters.AddWithValue("@isDeleted", 0);

                    // Both dates take the same server time, so a new row's entryDate equals its
                    // modifyDate.
                    DateTime dt = dataBaseUtils.get_server_current_dateTime(con.ConnectionString);
                    cmd.Parameters.AddWithValue("@entryDate", dt);
                    cmd.Parameters.AddWithValue("@modifyDate", dt);
                    cmd.Parameters.AddWithValue("@userID", GlobalUserID);

                    // Loads the top-priority non-deleted row into this object and reads its
                    // priority. Example: if the highest priority is 7, the new row gets 8. On an
                    // empty table the select finds nothing, priority keeps its earlier value, and
                    // a fresh object gives 0 + 1 = 1. This call closes the connection, which is
                    // why openConnection comes later.
                    selectMaxPriority(-1);
                    cmd.Parameters.AddWithValue("@priority", priority + 1);
                    cmd.Parameters.AddWithValue("@serviceType", _serviceType);
                    cmd.Parameters.AddWithValue("@isEstelam", _isEstelam);
                    cmd.Parameters.AddWithValue("@vahedPriceClacTypeForFormula", (int)_vahedPriceClacTypeForFormula);
                    // New rows get enumID -1 and canDelete true.
                    cmd.Parameters.Add("@enumID", SqlDbType.Int).Value = -1;
                    cmd.Parameters.Add("@canDelete", SqlDbType.Bit).Value = true;
                    cmd.Parameters.Add("@vahedID", SqlDbType.Int).Value = _vahedID;
                    cmd.Parameters.AddWithValue("@isPriceShow", _isPriceShow);
                    cmd.Parameters.Add("@min_qty", SqlDbType.Int).Value = min_qty;
                    cmd.Parameters.Add("@max_qty", SqlDbType.Int).Value = max_qty;
                    cmd.Parameters.Add("@defaultQty", SqlDbType.Real).Value = _defaultQty;
                    cmd.Parameters.AddWithValue("@defaultBaseResolution", _defaultBaseResolution);
                    cmd.Parameters.AddWithValue("@ResolutionThresholdValue", _ResolutionThresholdValue);
                    cmd.Parameters.AddWithValue("@DimensionThresholdValue", _DimensionThresholdValue);
                    cmd.Parameters.AddWithValue("@showQtyToUser", _showQtyToUser);
                    cmd.Parameters.AddWithValue("@lockQtyToProduct", (int)_lockQtyToProduct);
                    cmd.Parameters.AddWithValue("@officialStuffId", officialStuffId);
                    cmd.Parameters.AddWithValue("@useVatPercentInSettings", useVatPercentInSettings);
                    cmd.Parameters.AddWithValue("@vatPercent", vatPercent);
                    openConnection();
                    // ExecuteScalar reads the first column of the first result set. If the batch
                    // yields none, the result is null, and Convert.ToInt32 turns that into 0.
                    object newIdObj = cmd.ExecuteScalar();
                    int newId = (newIdObj == DBNull.Value) ? -1 : Convert.ToInt32(newIdObj);
                    return newId;

                }
                catch (Exception _ex)
                {
                    ErrorHandler.writeError(classEnum.serviceClass, subErrors.insert, _ex);
                    throw _ex;
                }
                finally
                {
                    // Closes the connection on success and on failure.
                    closeConnection();
                }
            }

            /// <summary>
            /// Overwrites the editable columns of the row with _id and returns the number of rows
            /// changed, which is 0 when no row has that id. isDeleted, entryDate, userID, priority,
            /// enumID and canDelete are not touched. modifyDate is reset to the server's current
            /// time.
            /// </summary>
            public int update(int _id, string _name, int _raste, int _groupID,
                            priceCalcTypeEnum _priceCalcType, priceCalcTypeEnum _partnerPriceCalcType, string _vahedName,
                            string _formula, string _description, kalaOrServiceTypeEnum _serviceType, bool _isEstelam,
                            vahedPriceCalcTypeForFormulaEnum _vahedPriceClacTypeForFormula, int _vahedID, bool _isPriceShow
                            , decimal min_qty, decimal max_qty
                            , int _dimensionThresholdPercent, decimal _resolutionThresholdPercent
                            , ImageColorModeEnum _colorMode, decimal _defaultQty, bool _showQtyToUser, decimal _defaultBaseResolution,
                            decimal _ResolutionThresholdValue, decimal _DimensionThresholdValue
                            , LockQtyToProductEnum _lockQtyToProduct
                            , string officialStuffId, bool useVatPercentInSettings, decimal vatPercent
                            , bool _disableTrigger = false)
            {
                try
                {
                    String query = @"
UPDATE service SET     
    name=@name,
    raste=@raste,
    groupID=@groupID,
    priceCalcType=@priceCalcType,
    partnerPriceCalcType = @partnerPriceCalcType ,
    vahedName=@vahedName,
    formula=@formula,
    description=@description,
    modifyDate=@modifyDate,
    serviceType=@serviceType,
    isEstelam=@isEstelam,
    vahedPriceClacTypeForFormula=@vahedPriceClacTypeForFormula,
    vahedID=@vahedID,
    isPriceShow=@isPriceShow,
    min_qty=@min_qty,
    max_qty=@max_qty,
    DimensionThresholdPercent = @DimensionThresholdPercent,
    ColorMode = @ColorMode,
    ResolutionThresholdPercent = @ResolutionThresholdPercent,
    defaultQty = @defaultQty  ,
    showQtyToUser = @showQtyToUser  ,
    defaultBaseResolution=@defaultBaseResolution ,
    ResolutionThresholdValue=@ResolutionThresholdValue,
    DimensionThresholdValue=@DimensionThresholdValue,
    lockQtyToProduct=@lockQtyToProduct,
    officialStuffId = @officialStuffId,
    useVatPercentInSettings = @useVatPercentInSettings,
    vatPercent = @vatPercent
WHERE id=@id ";
                    // Same wrapping as in insert, with the update sync trigger instead.
                    if (_disableTrigger)
                    {
                        query = query.Insert(0, " DISABLE TRIGGER service_update_syncID ON service;");
                        query += " ENABLE TRIGGER service_update_syncID ON service;";
                    }

                    SqlCommand cmd = GetSqlCommand(query, CommandType.Text);
                    cmd.Parameters.AddWithValue("@id", _id);

                    cmd.Parameters.AddWithValue("@name", _name);
                    cmd.Parameters.AddWithValue("@DimensionThresholdPercent", _dimensionThresholdPercent);
                    cmd.Parameters.AddWithValue("@ColorMode", _colorMode);
                    cmd.Parameters.AddWithValue("@ResolutionThresholdPercent", _resolutionThresholdPercent);
                    cmd.Parameters.AddWithValue("@raste", _raste);
                    cmd.Parameters.AddWithValue("@groupID", _groupID);
                    cmd.Parameters.AddWithValue("@priceCalcType", (int)_priceCalcType);
                    cmd.Parameters.AddWithValue("@partnerPriceCalcType", (int)_partnerPriceCalcType);
                    cmd.Parameters.AddWithValue("@vahedName", _vahedName);
                    cmd.Parameters.AddWithValue("@formula", _formula);
                    cmd.Parameters.AddWithValue("@description", _description);

                    // Server time, taken from a separate query, not the client clock.
                    DateTime dt = dataBaseUtils.get_server_current_dateTime(con.ConnectionString);
                    cmd.Parameters.AddWithValue("@modifyDate", dt);
                    cmd.Parameters.AddWithValue("@serviceType", _serviceType);
                    cmd.Parameters.AddWithValue("@isEstelam", _isEstelam);
                    cmd.Parameters.AddWithValue("@vahedPriceClacTypeForFormula", _vahedPriceClacTypeForFormula);
                    cmd.Parameters.Add("@vahedID", SqlDbType.Int).Value = _vahedID;
                    cmd.Parameters.AddWithValue("@isPriceShow", _isPriceShow);
                    cmd.Parameters.AddWithValue("@showQtyToUser", _showQtyToUser);

                    cmd.Parameters.AddWithValue("@defaultBaseResolution", _defaultBaseResolution);
                    cmd.Parameters.AddWithValue("@ResolutionThresholdValue", _ResolutionThresholdValue);
                    cmd.Parameters.AddWithValue("@DimensionThresholdValue", _DimensionThresholdValue);

                    cmd.Parameters.AddWithValue("@lockQtyToProduct", (int)_lockQtyToProduct);

                    cmd.Parameters.Add("@min_qty", SqlDbType.Decimal).Value = min_qty;
                    cmd.Parameters.Add("@max_qty", SqlDbType.Decimal).Value = max_qty;
                    cmd.Parameters.Add("@defaultQty", SqlDbType.Decimal).Value = _defaultQty;
                    cmd.Parameters.Add("@officialStuffId", SqlDbType.VarChar).Value = officialStuffId;
                    cmd.Parameters.Add("@useVatPercentInSettings", SqlDbType.Bit).Value = useVatPercentInSettings;
                    cmd.Parameters.Add("@vatPercent", SqlDbType.Decimal).Value = vatPercent;

                    openConnection();
                    int rowAffected = cmd.ExecuteNonQuery();
                    return rowAffected;
                }
                catch (Exception _ex)
                {
                    ErrorHandler.writeError(classEnum.serviceClass, subErrors.update, _ex);
                    throw _ex;
                }
                finally
                {
                    closeConnection();
                }
            }

            /// <summary>
            /// Sets one column of one row and returns the rows changed, or -1 when columnName is
            /// not a serviceEnum member name. The check ignores case. The SQL then uses columnName
            /// exactly as passed, so only names that pass this check reach the query text.
            /// </summary>
            public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
            {
                using (TransactionScope ts = dataBaseUtils.getTransaction())
                {
                    int resault = -1;
                    try
                    {
                        string[] enumerised = Enum.GetNames(typeof(serviceEnum));
                        string n = enumerised.FirstOrDefault(f => f.ToLower() == columnName.ToLower());
                        // Returning here leaves the scope without Complete, but nothing has run
                        // yet.
                        if (n == null)
                            return -1;
                        String query = "UPDATE service SET " + columnName + "=@cn WHERE id=@id;";
                        if (_disableTrigger)
                        {
                            query = query.Insert(0, " DISABLE TRIGGER service_update_syncID ON service;");
                            query += " ENABLE TRIGGER service_update_syncID ON service;";
                        }

                        SqlCommand cmd = GetSqlCommand(query, CommandType.Text);
                        cmd.Parameters.AddWithValue("@id", _id);
                        cmd.Parameters.AddWithValue("@cn", value);
                        // This comparison is case-sensitive, unlike the check above, so the
                        // price-group step runs only for the exact spelling isDeleted. value must
                        // then be a boxed bool for the cast.
                        if (columnName == serviceEnum.isDeleted.ToString())
                        {
                            priceGroupClass pg = new priceGroupClass();
                            pg.con = con;
                            // The matching price groups get the same deleted flag inside the same
                            // TransactionScope, so both changes commit together or not at all.
                            pg.updateISDeleteByRefIDrefType((int)priceGroupTypeEnum.Service, _id, (bool)value, false);
                        }

                        openConnection();
                        resault = cmd.ExecuteNonQuery();

                        // Without Complete, disposing the scope rolls back the price-group change
                        // and the column update together.
                        ts.Complete();
                    }
                    catch (Exception _ex)
                    {
                        ErrorHandler.writeError(classEnum.serviceClass, subErrors.updateColumn, _ex);
                        throw _ex;
                    }
                    finally
                    {
                        closeConnection();
                    }
                    return resault;
                }
            }

            /// <summary>
            /// Removes the service's price groups and then the service row in one TransactionScope.
            /// It returns true when the service row was deleted. If anything throws, the scope is
            /// left without Complete, so neither delete is kept.
            /// </summary>
            public Boolean delete(int _id, bool _disableTrigger = false)
            {
                using (TransactionScope ts = dataBaseUtils.getTransaction())
                {
                    Boolean _result = false;

                    try
                    {
                        String query = "DELETE FROM service WHERE id=@id;";
                        if (_disableTrigger)
                        {
                            query = query.Insert(0, " DISABLE TRIGGER service_delete_syncID ON service;");
                            query += " ENABLE TRIGGER service_delete_syncID ON service;";
                        }

                        SqlCommand cmd = GetSqlCommand(query, CommandType.Text);
                        cmd.Parameters.AddWithValue("@id", _id);

                        // Price groups that refer to this service are removed before the service
                        // row itself.
                        priceGroupClass pg = new priceGroupClass();
                        pg.con = con;
                        pg.deleteWithRef((int)priceGroupTypeEnum.Service, _id);

                        openConnection();
                        _result = cmd.ExecuteNonQuery() > 0;

                        ts.Complete();
                    }
                    catch (Exception _ex)
                    {
                        ErrorHandler.writeError(classEnum.serviceClass, subErrors.delete, _ex);
                        throw _ex;
                    }
                    finally
                    {
                        closeConnection();
                    }
                    return _result;
                }
            }

            /// <summary>
            /// One row of KalaServicesMap: a service linked to a kala, with an optional ordering
            /// priority.
            /// </summary>
            public class KalaServiceMap
            {
                public int ServiceID { get; set; }
                public int KalaID { get; set; }
                public int Priority { get; set; }
            }

            /// <summary>
            /// Removes one kala-service link through the KalaServicesMapDelete procedure and
            /// returns the rows affected. A failure is logged and returns 0, so 0 does not tell a
            /// failure from a missing link.
            /// </summary>
            public int KalaServicesDelete(int kalaId, int serviceId)
            {
                try
                {
                    SqlCommand cmd = new SqlCommand(@"KalaServicesMapDelete", DisposableConnection);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add(new SqlParameter("@kalaId", kalaId));
                    cmd.Parameters.Add(new SqlParameter("@serviceId", serviceId));
                    openConnection();
                    return cmd.ExecuteNonQuery();
                }
                catch (Exception _ex)
                {
                    ErrorHandler.writeError(classEnum.serviceClass, subErrors.search, _ex);
                    return 0;
                }
                finally
                {
                    closeConnection();
                }
            }

            /// <summary>
            /// Moves the service at oldPriority to newPriority and shifts the ones in between,
            /// across the whole table, in one transaction. Any row that already has priority -1
            /// would be swept into the final step, since -1 marks the row being moved.
            /// </summary>
            public void updatePriority(int oldPriority, int newPriority)
            {
                using (TransactionScope ts = dataBaseUtils.getTransaction())
                {
                    try
                    {
                        // Example with old 5 and new 2: the row at 5 goes to -1, rows at 2, 3 and
                        // 4 become 3, 4 and 5, then the -1 row becomes 2. With old 2 and new 5:
                        // rows at 3, 4 and 5 become 2, 3 and 4, and the moved row becomes 5. With
                        // equal values, no row shifts.
                        String query = @"UPDATE dbo.service SET dbo.service.priority = -1 WHERE dbo.service.priority = @oldPriority
                                IF @newPriority < @oldPriority
                                    UPDATE dbo.service SET dbo.service.priority = dbo.service.priority + 1 WHERE dbo.service.priority >= @newPriority AND dbo.service.priority < @oldPriority
                                ELSE
                                    UPDATE dbo.service SET dbo.service.priority = dbo.service.priority - 1 WHERE dbo.service.priority > @oldPriority AND dbo.service.priority <= @newPriority
                                UPDATE dbo.service SET dbo.service.priority = @newPriority WHERE dbo.service.priority = -1";
                        SqlCommand cmd = GetSqlCommand(query, CommandType.Text);
                        cmd.Parameters.Add("@oldPriority", SqlDbType.Int).Value = oldPriority;
                        cmd.Parameters.Add("@newPriority", SqlDbType.Int).Value = newPriority;
                        openConnection();
                        cmd.ExecuteNonQuery();
                        ts.Complete();
                    }
                    catch (Exception _ex)
                    {
                        ErrorHandler.writeError(classEnum.serviceClass, subErrors.updatePriority, _ex);
                        throw _ex;
                    }
                    finally
                    {
                        closeConnection();
                    }
                }
            }

            /// <summary>
            /// Returns the vahedPrice of the newest use of this service in an order of the given
            /// type, or 0 when there is none. The date and order type come from factorOrder when
            /// reftype is 0 and from orderItems when reftype is 9. Rows whose parent has no
            /// entryDate are skipped.
            /// </summary>
            public decimal GetLastPrice(int _id, orderTypeEnum _orderType)
            {
                try
                {
                    var result = base.RunScalarQuery(@"
select top 1 ois.vahedPrice
from orderItemServices as ois 
	left outer join orderItems as oi on (ois.refID = oi.id and ois.reftype = 9)
	left outer join factorOrder as o on (ois.refID = o.id and ois.reftype = 0)
where 
	(case reftype 
	when 0 then o.entryDate
	when 9 then oi.entryDate
	end is not null)
	and 
	(case reftype 
	when 0 then o.orderType
	when 9 then oi.orderType
	end = @orderType)
    and 
	ois.serviceID = @serviceID
order by 
	case reftype 
	when 0 then o.entryDate
	when 9 then oi.entryDate
	end desc
",
                        new SqlParameter("@orderType", (int)_orderType),
                        new SqlParameter("@serviceID", _id));
                    // A null result, meaning no matching row, gives 0.
                    return (result == null) ? 0 : (decimal)result;
                }
                catch (Exception _ex)
                {
                    ErrorHandler.writeError(classEnum.serviceClass, subErrors.getLastPrice, _ex);
                    throw _ex;
                }
            }

            /// <summary>
            /// Sends the services-with-priorities table and the kala ids, joined by commas, to the
            /// KalaServiceMap_Upsert procedure in one call. Errors are thrown again without being
            /// logged.
            /// </summary>
            public void KalaServiceMap_Upsert(DataTable servicesPriority, List<int> kalaIds)
            {
                try
                {
                    // The connection is opened before the parameters are built. A null kalaIds
                    // therefore throws inside the try, and the finally still closes the
                    // connection.
                    openConnection();
                    SqlParameter[] parameters = new[]{
                    new SqlParameter("@services_priority" , SqlDbType.Structured){Value = servicesPriority},
                    new SqlParameter("@kalaIds" , SqlDbType.NVarChar){Value =string.Join(",", kalaIds.ToArray()) },
                };
                    SqlCommand cmd = GetSqlCommand("KalaServiceMap_Upsert", CommandType.StoredProcedure);
                    cmd.Parameters.AddRange(parameters);
                    cmd.ExecuteNonQuery();
                }
                catch(Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }

            /// <summary>
            /// Deletes the link between one service and one kala and returns true when a row was
            /// removed.
            /// </summary>
            public bool KalaServiceMap_Delete(int _serviceId, int _kalaId)
            {
                try
                {
                    openConnection();
                    var cmd = GetSqlCommand("delete from KalaServicesMap where serviceId = @serviceId and kalaid = @kalaId", CommandType.Text);
                    cmd.Parameters.AddWithValue("@serviceId", _serviceId);
                    cmd.Parameters.AddWithValue("@kalaId", _kalaId);
                    return cmd.ExecuteNonQuery() > 0;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }

            /// <summary>
            /// Adds a kala-service link if it is missing. It returns the new row's identity, or 0
            /// when the link already exists.
            /// </summary>
            public int KalaServiceMap_Insert(int _serviceId, int _kalaId)
            {
                try
                {
                    openConnection();
                    // For a new link the batch yields two result sets, the @@identity value and
                    // then 0, and ExecuteScalar reads the first. Example: a new link with identity
                    // 57 returns 57, while an existing link runs only select 0 and returns 0.
                    // Priority is not set here, so SelectKalaServiceMap later reads such a row's
                    // NULL priority as 0.
                    var cmd = GetSqlCommand(
                        "if not exists(select * from KalaServicesMap where serviceId = @serviceId and kalaid = @kalaId) begin" +
                        " insert into KalaServicesMap(serviceId, kalaid) values(@serviceId, @kalaId) select @@identity id end " +
                        "select 0", CommandType.Text);
                    cmd.Parameters.AddWithValue("@serviceId", _serviceId);
                    cmd.Parameters.AddWithValue("@kalaId", _kalaId);
                    return Convert.ToInt32(cmd.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }

            #endregion

            /// <summary>
            /// Each property below that calls NotifyPropertyChanged passes its own name, so bound
            /// controls refresh that column when it is set.
            /// </summary>
            public int ID { get { return id; } set { id = value; NotifyPropertyChanged("ID"); } }

            public string NAME { get { return name; } set { name = value; NotifyPropertyChanged("NAME"); } }

            public int RASTE { get { return raste; } set { raste = value; NotifyPropertyChanged("RASTE"); } }

            [Browsable(false)]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            public rasteTableClass RASTE_TABLE
            {
                get { return rasteTable; }
                set { rasteTable = value; NotifyPropertyChanged("RASTE_TABLE"); }
            }


            /// <summary>
            /// Reads NAME from the loaded raste table, so it shows the raste table's name only
            /// after InitializeVariables has run its lookup.
            /// </summary>
            public string RASTE_STRING { get { return RASTE_TABLE.NAME; } }

            public int GROUP_ID { get { return groupID; } set { groupID = value; NotifyPropertyChanged("GROUP_ID"); } }

            [Browsable(false)]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            public groupsClass GROUP { get { return group; } set { group = value; NotifyPropertyChanged("GROUP"); } }


            /// <summary>
            /// Reads the name of whatever group object is loaded; changing GROUP_ID alone does not
            /// reload it.
            /// </summary>
            public string GROUP_NAME { get { return group.NAME; } }

            public priceCalcTypeEnum PRICE_CALC_TYPE { get { return priceCalcType; } set { priceCalcType = value; NotifyPropertyChanged("PRICE_CALC_TYPE"); } }

            public priceCalcTypeEnum PARTNER_PRICE_CALC_TYPE { get { return  partnerPriceCalcType; } set {  partnerPriceCalcType = value; NotifyPropertyChanged("PARTNER_PRICE_CALC_TYPE"); } }

            /// <summary>
            /// A new priceCalcTypeEnumManager is built on every read to look up the display name
            /// for PRICE_CALC_TYPE.
            /// </summary>
            public string PRICE_CALC_TYPE_STRING
            {
                get
                {
                    priceCalcTypeEnumManager pctEM = new priceCalcTypeEnumManager();
                    return pctEM.getName(PRICE_CALC_TYPE, pctEM.getFrmServiceList(true));
                }
            }

            public string PARTNER_PRICE_CALC_TYPE_STRING
            {
                get
                {
                    priceCalcTypeEnumManager pctEM = new priceCalcTypeEnumManager();
                    return pctEM.getName(PARTNER_PRICE_CALC_TYPE, pctEM.getFrmServiceList(true));

                }
            }

            public string VAHED_NAME { get { return vahedName; } set { vahedName = value; NotifyPropertyChanged("VAHED_NAME"); } }

            public string FORMULA { get { return formula; } set { formula = value; NotifyPropertyChanged("FORMULA"); } }

            public string DESCRIPTION { get { return description; } set { description = value; NotifyPropertyChanged("DESCRIPTION"); } }

            public bool IS_DELETED { get { return isDeleted; } set { isDeleted = value; NotifyPropertyChanged("IS_DELETED"); } }

            public DateTime ENTRY_DATE { get { return entryDate; } set { entryDate = value; NotifyPropertyChanged("ENTRY_DATE"); } }

            /// <summary>
            /// Computed on each read from ENTRY_DATE by tools.miladiToShamsiString; it has no
            /// setter and raises no notification.
            /// </summary>
            public string ENTRY_DATE_PERSIAN
            {
                get { return tools.miladiToShamsiString(ENTRY_DATE); }
            }

            public DateTime MODIFY_DATE { get { return modifyDate; } set { modifyDate = value; NotifyPropertyChanged("MODIFY_DATE"); } }

            public string MODIFY_DATE_PERSIAN
            {
                get { return tools.miladiToShamsiString(MODIFY_DATE); }
            }

            public int USER_ID { get { return userID; } set { userID = value; NotifyPropertyChanged("USER_ID"); } }

            [Browsable(false)]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            public usersClass USER { get { return user; } set { user = value; NotifyPropertyChanged("USER"); } }

            /// <summary>
            /// Comes from the loaded user object, which stays unchanged when rows are loaded with
            /// initDetail false.
            /// </summary>
            public string USER_NAME { get { return USER.NAME; } }

            /// <summary>
            /// Set by InitializeVariables and read by insert to compute the next priority.
            /// </summary>
            public int Priority { get { return priority; } set { priority = value; NotifyPropertyChanged("Priority"); } }

            public kalaOrServiceTypeEnum SERVICE_TYPE { get { return serviceType; } set { serviceType = value; NotifyPropertyChanged("SERVICE_TYPE"); } }

            public Boolean IS_ESTELAM { get { return isEstelam; } set { isEstelam = value; NotifyPropertyChanged("IS_ESTELAM"); } }

            public vahedPriceCalcTypeForFormulaEnum VAHED_PRICE_CALC_TYPE_FOR_FORMULA { get { return vahedPriceClacTypeForFormula; } set { vahedPriceClacTypeForFormula = value; NotifyPropertyChanged("VAHED_PRICE_CALC_TYPE_FOR_FORMULA"); } }

            public ChapyarServiceEnum ENUM_ID { get { return enumID; } set { enumID = value; NotifyPropertyChanged("ENUM_ID"); } }

            public Boolean CAN_DELETE { get { return canDelete; } set { canDelete = value; NotifyPropertyChanged("CAN_DELETE"); } }

            public int VAHED_ID { get { return vahedID; } set { vahedID = value; NotifyPropertyChanged("VAHED_ID"); } }

            public Boolean IS_PRICE_SHOW { get { return isPriceShow; } set { isPriceShow = value; NotifyPropertyChanged("IS_PRICE_SHOW"); } }
            public Boolean SHOW_QTY_TO_USER { get { return showQtyToUser; } set { showQtyToUser = value; NotifyPropertyChanged("SHOW_QTY_TO_USER"); } }
            public decimal DefaultBaseResolution { get => defaultBaseResolution; set { defaultBaseResolution = value; NotifyPropertyChanged("DefaultBaseResolution"); } }

            public decimal DimensionThresholdValue { get => dimensionThresholdValue; set { dimensionThresholdValue = value; NotifyPropertyChanged("DimensionThresholdValue"); } }

            public decimal ResolutionThresholdValue { get => resolutionThresholdValue; set { resolutionThresholdValue = value; NotifyPropertyChanged("ResolutionThresholdValue"); } }
            /// <summary>
            /// A fixed value; the empty setter discards whatever is assigned.
            /// </summary>
            public vahedTypeEnum VAHED_TYPE { get { return vahedTypeEnum.quantity_based; } set { } }

            public string DefaultVahedName { get { return VAHED_NAME; } }

            /// <summary>
            /// XmlIgnore keeps these fixed-value members out of XML serialization. Their setters
            /// discard writes, so they always return the constant shown.
            /// </summary>
            [XmlIgnore]
            public decimal AMOUNT_IN_VAHED { get { return 1; } set { } }

            public Boolean ADD_COMBINATION_AFTER_ORDER_ADDED { get { return false; } }

            public int DEFAULTFLOW { get { return defaultFlow; } set { defaultFlow = value; NotifyPropertyChanged("DEFAULTFLOW"); } }

            /// <summary>
            /// DefaultQty and DEFAULT_QTY share the defaultQty field but raise different property
            /// names. A control bound to one is not told about a change made through the other.
            /// </summary>
            public decimal DefaultQty { get { return defaultQty; } set { defaultQty = value; NotifyPropertyChanged("DefaultQty"); } }

            [XmlIgnore]
            public Boolean IS_COMBINED_OF { get => false; set { } }

            [XmlIgnore]
            public Boolean HAVE_TO_LOG_STORE { get => false; set { } }

            [XmlIgnore]
            public decimal DEFAULT_WIDTH { get => 1; set { } }

            [XmlIgnore]
            public decimal DEFAULT_HEIGHT { get => 1; set { } }

            public decimal DEFAULT_QTY { get { return defaultQty; } set { defaultQty = value; NotifyPropertyChanged("DEFAULT_QTY"); } }

            [XmlIgnore]
            public bool DefaultIsCM { get => false; set { } }

            [XmlIgnore]
            public int DEFAULT_SIZE_ID { get => -1; set { } }

            [XmlIgnore]
            public int DELIVERY_DELAY { get => 0; set { } }
            /// <summary>
            /// Fixed at -1 for services; they have no kala or paper id of their own.
            /// </summary>
            public int KalaID => -1;
            public int PaperID => -1;

            /// <summary>
            /// CountFrom and CountTo raise no PropertyChanged, so a bound control does not refresh
            /// when they change.
            /// </summary>
            public decimal CountFrom
            {
                get => countFrom;
                set => countFrom = value;
            }

            public decimal CountTo
            {
                get => countTo;
                set => countTo = value;
            }

            public int DimensionThresholdPercent
            {
                get => dimensionThresholdPercent;
                set { dimensionThresholdPercent = value; NotifyPropertyChanged("DimensionThresholdPercent"); }
            }

            public decimal ResolutionThresholdPercent
            {
                get => resolutionThresholdPercent;
                set { resolutionThresholdPercent = value; NotifyPropertyChanged("ResolutionThresholdPercent"); }
            }

            public ImageColorModeEnum ColorMode
            {
                get => colorMode;
                set { colorMode = value; NotifyPropertyChanged("ColorMode"); }
            }

            /// <summary>
            /// LockQtyToProduct, OfficialStuffId and UseVatPercentInSettings are plain
            /// auto-properties with no change notification.
            /// </summary>
            public LockQtyToProductEnum LockQtyToProduct
            {
                get; set;
            }

            public string OfficialStuffId
            {
                get; set;
            }

            public bool UseVatPercentInSettings
            {
                get; set;
            }

            /// <summary>
            /// When UseVatPercentInSettings is true, the getter ignores the stored value and
            /// returns the configured default. Example: stored 9 and a configured default of 10
            /// give 10 with the flag on and 9 with it off. The setter always writes the stored
            /// value.
            /// </summary>
            public decimal VatPercent
            {
                get => UseVatPercentInSettings ? ConfigWrapper.Instance.DefaultNewVatPercent : vatPercent;
                set => vatPercent = value;
            }
            /// <summary>
            /// Display text for the current LockQtyToProduct, worked out on each read.
            /// </summary>
            public string LockQtyToProductString => GetLockQtyToProductString(LockQtyToProduct);

            /// <summary>
            /// Maps each LockQtyToProductEnum value to its fixed display text.
            /// </summary>
            public static string GetLockQtyToProductString(LockQtyToProductEnum lockQtyToProduct)
            {
                switch (lockQtyToProduct)
                {
                    case LockQtyToProductEnum.Nolock:
                        return "تعداد خدمت با کالا ارتباطی ندارد";
                    case LockQtyToProductEnum.LockToQty:
                        return "تعداد خدمت برابر با تعداد کالا";
                    case LockQtyToProductEnum.LockToWidth:
                        return "تعداد خدمت برابر با عرض کالا";
                    case LockQtyToProductEnum.LockToHeight:
                        return "تعداد خدمت برابر با ارتفاع کالا";
                    case LockQtyToProductEnum.LockToSingleArea:
                        return "تعداد خدمت برابر با عرض*ارتفاع کالا";
                    case LockQtyToProductEnum.LockToTotalArea:
                        return "تعداد خدمت برابر با عرض*ارتفاع*تعداد کالا";
                    // Any value not listed, including a cast from an unknown number, gets the same
                    // text as Nolock.
                    default:
                        return "تعداد خدمت با کالا ارتباطی ندارد";
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// CallerMemberName fills in the calling property's name when none is passed. With no
            /// subscribers, the null-conditional call does nothing.
            /// </summary>
            private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// MemberwiseClone copies each field, so fields of reference type, such as the strings
            /// and the PropertyChanged delegate, are shared with the original. The clone therefore
            /// starts with the same event subscribers.
            /// </summary>
            public object Clone()
            {
                serviceClass clone = MemberwiseClone() as serviceClass;
                return clone;
            }
        }
    }

}
