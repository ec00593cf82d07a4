/*
 * Maps one row of the orderItemServices table to an object and runs its SQL through the connection
 * inherited from mainDataBase. Each row is a service charged against either an order item or a
 * factor order. Rows come in through select, or through a reader from selectRelToOrderItemID that
 * getList unpacks row by row with InitializeVariables. InitializeVariables then loads the linked
 * service and, on request, the group, partner and parent order or order item, all on the same
 * connection. insert, update and delete write rows and can suspend the sync triggers around the
 * statement, and getOrderItemServicesBalance sums prices over a date range. Many read-only
 * properties reach through the loaded sub-objects, so they give meaningful values only after the
 * matching load has run.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using BELNOREL.TypeExtension;
using BELNOREL;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    [Serializable()]
    public class orderItemServicesClass : mainDataBase
    {
        //********vars******\\
        private int id;
        private int refID; // == factorItem.id
        /// <summary>
        /// Chooses which table refID points into, orderItems or factorOrder. The constructors,
        /// InitializeVariables and most derived properties branch on it to decide whether orderItem
        /// or order is the parent.
        /// </summary>
        private refTypeEnum refType;
        private int raste;
        private int groupID;
        private int serviceID;
        private decimal qty;
        private string description;
        private decimal vahedPrice;
        private decimal vahedPercent;
        /// <summary>
        /// Total sale amount. insert stores it floored to a whole number, while update stores it as
        /// given.
        /// </summary>
        private decimal overallPrice;
        /// <summary>
        /// The field-list constructor treats -1 as no partner and then skips loading
        /// relatedPartner.
        /// </summary>
        private int relatedPartnerID;
        /// <summary>
        /// When true, getOrderItemServicesBalance can count this row in its buy-price sum.
        /// </summary>
        private bool havePartner = false;
        private decimal buyPrice = 0;
        /// <summary>
        /// Total purchase amount, floored on insert like overallPrice.
        /// </summary>
        private decimal overallBuyPrice = 0;
        private bool isOnline = false;
        /// <summary>
        /// Filled only from the database or copied by init. insert always writes false and update
        /// leaves the column untouched.
        /// </summary>
        private bool haveUsingMaterials = false;

        //********Other Classes*******\\
        private personClass relatedPartner = new personClass();
        /// <summary>
        /// The related objects are created up front so properties such as SERVICE_NAME or
        /// GROUP_NAME have an object to read. Their values stay empty until a select on each has
        /// run.
        /// </summary>
        private serviceClass service = new serviceClass();
        private groupsClass group = new groupsClass();
        private orderClass order = new orderClass();
        private orderItemsClass orderItem = new orderItemsClass();

        /// <summary>
        /// Default connection string. The string constructor replaces it, and getList hands it to
        /// every object it builds.
        /// </summary>
        private string connectionString = dataBaseInfo.ConnectionString;

        //********Methods******\\
        public orderItemServicesClass()
            : base()
        {
        }
        public orderItemServicesClass(string _connectionString)
            : base(_connectionString)
        {
            // Also sets the string on the inherited connection con, so commands built on con use
            // the same database.
            connectionString = this.con.ConnectionString = _connectionString;

            // Each related object gets the same connection string, so later selects on them hit
            // the same database as this object.
            this.group = new groupsClass(_connectionString);
            this.service = new serviceClass(_connectionString);
            this.relatedPartner = new personClass(_connectionString);
            this.order = new orderClass(_connectionString);
            this.orderItem = new orderItemsClass(_connectionString);
        }
        /// <summary>
        /// Builds an object from field values and immediately loads its parent row, service,
        /// partner and group from the database. haveUsingMaterials is not a parameter and keeps its
        /// default of false.
        /// </summary>
        public orderItemServicesClass(int _refID, refTypeEnum _refType, int _raste, int _groupID
            , int _serviceID, decimal _qty, string _description, decimal _vahedPrice, decimal _vahedPercent, decimal _overallPrice
            , int _relatedPartnerID, bool _havePartner, decimal _buyPrice, decimal _overallBuyPrice, bool _isOnline)
            : base()
        {
            this.refID = _refID;
            this.refType = _refType;
            // Loads only the parent named by the reference type. Any other refType leaves both
            // orderItem and order empty, so MUTUAL_ORDER returns null and ORDER_ID falls back to
            // the empty order.
            switch (this.refType)
            {
                case refTypeEnum.orderItems:
                    orderItem.select(refID, true, false);
                    break;
                case refTypeEnum.factorOrder:
                    this.order.select(this.refID, true, false);
                    break;
                default:
                    break;
            }
            this.raste = _raste;
            this.groupID = _groupID;
            this.serviceID = _serviceID;
            // The service is given this object's connection before its select, unlike order and
            // orderItem above, which select with their own.
            this.service.con = this.con;
            this.service.select(serviceID, true, false);
            this.qty = _qty;
            this.description = _description;
            this.vahedPrice = _vahedPrice;
            this.vahedPercent = _vahedPercent;
            this.overallPrice = _overallPrice;
            this.relatedPartnerID = _relatedPartnerID;
            // -1 marks no partner, so no select is attempted and RELATED_PARTNER stays an empty
            // personClass.
            if (_relatedPartnerID != -1)
                this.relatedPartner.select(relatedPartnerID, true, false);
            this.havePartner = _havePartner;
            this.buyPrice = _buyPrice;
            this.overallBuyPrice = _overallBuyPrice;
            this.isOnline = _isOnline;

            // The group likewise shares this object's connection before it is loaded, as the last
            // step of construction.
            this.group.con = this.con;
            group.select(groupID, true);
        }
        /// <summary>
        /// Same as the field-list constructor, with the row id set after all related loads are
        /// done.
        /// </summary>
        public orderItemServicesClass(int _id, int _refID, refTypeEnum _refType, int _raste, int _groupID
            , int _serviceID, decimal _qty, string _description, decimal _vahedPrice, decimal _vahedPercent, decimal _overallPrice, int _relatedPartnerID
            , bool _havePartner, decimal _buyPrice, decimal _overallBuyPrice, bool _isOnline)
            : this(_refID, _refType, _raste, _groupID, _serviceID, _qty, _description, _vahedPrice, _vahedPercent, _overallPrice,
            _relatedPartnerID, _havePartner, _buyPrice, _overallBuyPrice, _isOnline)
        {
            id = _id;
        }

        /// <summary>
        /// Copies the reader's current row into the fields and loads related objects. It returns
        /// true when the reader had rows and false otherwise. Any exception is logged and rethrown
        /// to the caller.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetail = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // With isSingle, the reader is advanced here to its first row. getList passes
                    // false because its own loop has already called Read, and a second Read would
                    // skip a row.
                    if (isSingle)
                        sdr.Read();
                    // Each value is fetched by the name of an orderItemServicesEnum member and
                    // cast directly to the field's type, so those member names must match the
                    // table's column names.
                    this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemServicesEnum.id.ToString());
                    this.refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemServicesEnum.refID.ToString());
                    // refType is stored as an int and cast to the enum. A number with no matching
                    // member is kept as is and falls into the default branches below.
                    this.refType = (refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemServicesEnum.refType.ToString());
                    this.raste = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemServicesEnum.raste.ToString());
                    this.groupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemServicesEnum.groupID.ToString());
                    this.serviceID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemServicesEnum.serviceID.ToString());
                    this.qty = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemServicesEnum.qty.ToString());
                    this.description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemServicesEnum.description.ToString());
                    this.vahedPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemServicesEnum.vahedPrice.ToString());
                    this.vahedPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemServicesEnum.vahedPercent.ToString());
                    this.overallPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemServicesEnum.overallPrice.ToString());
                    this.relatedPartnerID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemServicesEnum.relatedPartnerID.ToString());
                    this.havePartner = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemServicesEnum.havePartner.ToString());
                    this.buyPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemServicesEnum.buyPrice.ToString());
                    this.overallBuyPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemServicesEnum.overallBuyPrice.ToString());
                    this.isOnline = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemServicesEnum.isOnline.ToString());
                    this.haveUsingMaterials = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemServicesEnum.haveUsingMaterials.ToString());

                    // The service is always loaded with full detail, even when initDetail is
                    // false, because RASTE, GROUP_ID, SERVICE_NAME and the unit-name strings all
                    // read from it.
                    this.service.con = this.con;
                    service.select(this.serviceID, true, true);
                    // When initDetail is false, the group, partner and parent loads are skipped,
                    // which saves several queries per row in lists. GROUP_NAME,
                    // RELATED_PARTNER_NAME, CAPTION and the percent properties then read empty
                    // objects.
                    if (initDetail)
                    {
                        this.group.con = this.con;
                        this.group.select(this.groupID, true);
                        this.relatedPartner.con = this.con;
                        relatedPartner.select(this.relatedPartnerID, true, true);
                        // Only the parent named by refType is loaded here, and the other stays an
                        // empty object.
                        switch (this.refType)
                        {
                            case refTypeEnum.orderItems:
                                orderItem.con = this.con;
                                orderItem.select(refID, false, true);
                                break;
                            case refTypeEnum.factorOrder:
                                this.order.con = this.con;
                                this.order.select(this.refID, false, true);
                                break;
                            default:
                                break;
                        }
                    }
                    return true;
                }
                else
                {
                    // An empty reader resets only the two buy prices, and every other field keeps
                    // whatever it held before.
                    this.buyPrice = this.overallBuyPrice = 0;
                    return false;
                }
            }
            catch (Exception err)
            {
                errorHandler.writeError(classEnum.orderItemServicesClass
                    , subErrors.initializeVariables, err);
                throw err;
            }
        }
        /// <summary>
        /// Turns every remaining row of the reader into a new object sharing this object's
        /// connection. Any error is logged and the items built so far are returned instead of being
        /// thrown. For example, a reader of three rows whose second row fails gives back a list of
        /// one item.
        /// </summary>
        public List<orderItemServicesClass> getList(SqlDataReader sdr, bool initDetail = true)
        {
            List<orderItemServicesClass> list = new List<orderItemServicesClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        // Each item is a separate instance built from the connection string, so
                        // its related objects are not shared with other items.
                        orderItemServicesClass i = new orderItemServicesClass(connectionString);
                        i.con = this.con;
                        i.InitializeVariables(sdr, false, initDetail);
                        list.Add(i);
                    }
                }
                return list;
            }
            catch (Exception err)
            {
                errorHandler.writeError(classEnum.orderItemServicesClass
                    , subErrors.getList, err, true);
                return list;
            }
        }
        /// <summary>
        /// Copies every stored field from the source and rebuilds the service through
        /// serviceClass.init, so this object does not hold the source's service instance. The
        /// group, partner, order and order item are left as they were.
        /// </summary>
        public void init(orderItemServicesClass orderItemServicesC)
        {
            this.id = orderItemServicesC.id;
            this.refID = orderItemServicesC.refID;
            this.refType = orderItemServicesC.refType;
            this.raste = orderItemServicesC.raste;
            this.groupID = orderItemServicesC.groupID;
            this.serviceID = orderItemServicesC.serviceID;
            this.qty = orderItemServicesC.qty;
            this.description = orderItemServicesC.description;
            this.vahedPrice = orderItemServicesC.vahedPrice;
            this.vahedPercent = orderItemServicesC.vahedPercent;
            this.overallPrice = orderItemServicesC.overallPrice;
            this.relatedPartnerID = orderItemServicesC.relatedPartnerID;
            this.buyPrice = orderItemServicesC.buyPrice;
            this.overallBuyPrice = orderItemServicesC.overallBuyPrice;
            this.havePartner = orderItemServicesC.havePartner;
            this.isOnline = orderItemServicesC.isOnline;
            this.haveUsingMaterials = orderItemServicesC.haveUsingMaterials;

            this.service = new serviceClass();
            this.service.init(orderItemServicesC.SERVICE);
        }
        /// <summary>
        /// Fills an orderDataSet row from the source object, including display names taken from its
        /// loaded service, partner and group. qty and vahedPercent are cast to float for the row.
        /// The id is not copied.
        /// </summary>
        public void init(orderDataSet.orderItemServicesRow oisr, orderItemServicesClass orderItemServicesC)
        {
            oisr.refID = orderItemServicesC.refID;
            oisr.refType = (int)orderItemServicesC.refType;
            oisr.raste = orderItemServicesC.raste;
            oisr.groupID = orderItemServicesC.groupID;
            oisr.serviceID = orderItemServicesC.serviceID;
            oisr.qty = (float)orderItemServicesC.qty;
            oisr.description = orderItemServicesC.description;
            oisr.vahedPrice = orderItemServicesC.vahedPrice;
            oisr.vahedPercent = (float)orderItemServicesC.vahedPercent;
            oisr.overallPrice = orderItemServicesC.overallPrice;
            oisr.relatedPartnerID = orderItemServicesC.relatedPartnerID;
            oisr.buyPrice = orderItemServicesC.buyPrice;
            oisr.overallBuyPrice = orderItemServicesC.overallBuyPrice;
            oisr.havePartner = orderItemServicesC.havePartner;
            oisr.haveUsingMaterials = orderItemServicesC.haveUsingMaterials;
            oisr.serviceName = orderItemServicesC.SERVICE_NAME;
            oisr.personName = orderItemServicesC.RELATED_PARTNER_NAME;
            oisr.groupName = orderItemServicesC.GROUP_NAME;
            // GROUP.DESCRIPTION comes from the source's group, which is loaded only by the
            // field-list constructors or by InitializeVariables with initDetail.
            oisr.groupDescription = orderItemServicesC.GROUP.DESCRIPTION;

        }
        /// <summary>
        /// Merges the source into an existing row. The other columns are overwritten, qty is
        /// adjusted, and description is edited as a comma-separated set. For example, a row with
        /// qty 2 merged with _addQty from a source with qty 3 ends at qty 5, with the source
        /// description passed to AddToSet. Merging the same source again with _subtractQty brings
        /// qty back to 2 and passes the description to RemoveFromSet.
        /// </summary>
        public void init(orderDataSet.orderItemServicesRow oisr, orderItemServicesClass orderItemServicesC, bool _addQty, bool _subtractQty)
        {
            oisr.refID = orderItemServicesC.refID;
            oisr.refType = (int)orderItemServicesC.refType;
            oisr.raste = orderItemServicesC.raste;
            oisr.groupID = orderItemServicesC.groupID;
            oisr.serviceID = orderItemServicesC.serviceID;
            oisr.vahedPrice = orderItemServicesC.vahedPrice;
            oisr.vahedPercent = (float)orderItemServicesC.vahedPercent;
            oisr.overallPrice = orderItemServicesC.overallPrice;
            oisr.relatedPartnerID = orderItemServicesC.relatedPartnerID;
            oisr.buyPrice = orderItemServicesC.buyPrice;
            oisr.overallBuyPrice = orderItemServicesC.overallBuyPrice;
            oisr.havePartner = orderItemServicesC.havePartner;
            oisr.haveUsingMaterials = orderItemServicesC.haveUsingMaterials;
            oisr.serviceName = orderItemServicesC.SERVICE_NAME;
            oisr.personName = orderItemServicesC.RELATED_PARTNER_NAME;
            oisr.groupName = orderItemServicesC.GROUP_NAME;
            oisr.groupDescription = orderItemServicesC.GROUP.DESCRIPTION;

            // If both flags are set, the same amount is added and then subtracted.
            if (_addQty)
            {
                oisr.qty += (float)orderItemServicesC.QTY;
            }
            if (_subtractQty)
            {
                oisr.qty -= (float)orderItemServicesC.QTY;
            }
            if (_addQty)
            {
                // Contains checks for the source text as a substring anywhere in the row's
                // description, and the append runs only when it is absent.
                if (!oisr.description.Contains(orderItemServicesC.DESCRIPTION))//agar hanuz dar matn tekrari ezafe nashode bashad ezafe kon
                {
                    oisr.description = oisr.description.AddToSet(orderItemServicesC.DESCRIPTION, ",");
                }
            }
            if (_subtractQty)
            {
                // An empty source description is excluded here because string.Contains with an
                // empty string always returns true.
                if ((orderItemServicesC.DESCRIPTION != "") && oisr.description.Contains(orderItemServicesC.DESCRIPTION))//agar dar matn hast kam kon
                {
                    oisr.description = oisr.description.RemoveFromSet(orderItemServicesC.DESCRIPTION, ",");
                }
            }
        }

        /// <summary>
        /// Loads the row with the given id into this object with full detail. It returns false,
        /// leaving most fields unchanged, when no row matches.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string cmdText = "SELECT * FROM orderItemServices WHERE id=@id";

                SqlCommand cmd = GetSqlCommand(cmdText);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // The reader is consumed completely inside InitializeVariables before the finally
                // block closes the connection.
                return InitializeVariables(sdr);
            }
            catch (Exception err)
            {
                errorHandler.writeError(classEnum.orderItemServicesClass
                     , subErrors.selectWithUniqueColumn, err);
                throw err;
            }
            finally
            {
                closeConnection();
            }

        }
        /// <summary>
        /// Returns a reader over every row attached to the given parent id and type, meant to be
        /// passed to getList. It neither opens nor closes the connection, so the caller must have
        /// it open and must close the reader afterwards. On error it logs and returns null.
        /// </summary>
        public SqlDataReader selectRelToOrderItemID(int _refID, refTypeEnum _refType)
        {
            try
            {
                // Column names come from orderItemServicesEnum member names, and the two values go
                // in as parameters.
                string cmdText = "SELECT * FROM orderItemServices WHERE " + orderItemServicesEnum.refID.ToString() + "=@rID AND " + orderItemServicesEnum.refType.ToString() + "=@rType";

                SqlCommand cmd = GetSqlCommand(cmdText);
                cmd.Parameters.AddWithValue("@rID", _refID);
                cmd.Parameters.AddWithValue("@rType", (int)_refType);
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception err)
            {
                errorHandler.writeError(classEnum.orderItemServicesClass
                    , subErrors.selectRelToOrderItemID, err, true);
                return null;
            }

        }
        /*      INSERT,UPDTAE,DELET      */
        public int insert(int _refID, refTypeEnum _refType, int _raste, int _groupID, int _serviceID, decimal _qty, string _description, decimal _vahedPrice, decimal _vahedPercent, decimal _overallPrice,
            int _relatedPartnerID, bool _havePartner, decimal _buyPrice, decimal _overallBuyPrice, bool _isOnline, bool _disableTrigger = false)
        {
            // Inserts a row and returns its new identity from SCOPE_IDENTITY, or -1 if the batch
            // gives back a null value. Errors are logged and rethrown.
            try
            {
                string cmdText = "INSERT INTO orderItemServices (refID,refType,raste,groupID,serviceID,qty,description,vahedPrice,vahedPercent,overallPrice,relatedPartnerID,"
                     + "havePartner,buyPrice,overallBuyPrice,isOnline,haveUsingMaterials) "
             + "VALUES (@refID,@refType,@raste,@groupID,@serviceID,@qty,@description,@vahedPrice,@vahedPercent,@overallPrice,@relatedPartnerID,"
             + "@havePartner,@buyPrice,@overallBuyPrice,@isOnline,@haveUsingMaterials); SELECT CAST(SCOPE_IDENTITY() AS INT);";
                // With _disableTrigger, the insert trigger is turned off before the INSERT and
                // back on after it, in the same batch, so this insert does not fire it.
                // ExecuteScalar still returns the identity, because the trigger statements produce
                // no result set.
                if (_disableTrigger) // if disable trigger is true
                {
                    cmdText = cmdText.Insert(0, " DISABLE TRIGGER orderItemServices_insert_syncID ON orderItemServices;");
                    cmdText += " ENABLE TRIGGER orderItemServices_insert_syncID ON orderItemServices;";
                }
                SqlCommand cmd = GetSqlCommand(cmdText);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@raste", _raste);
                cmd.Parameters.AddWithValue("@groupID", _groupID);
                cmd.Parameters.AddWithValue("@serviceID", _serviceID);
                cmd.Parameters.AddWithValue("@qty", _qty);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@vahedPrice", _vahedPrice);
                cmd.Parameters.AddWithValue("@vahedPercent", _vahedPercent);
                // Stored rounded down to a whole amount. For example, 1250.75 becomes 1250, and
                // -3.5 becomes -4.
                cmd.Parameters.AddWithValue("@overallPrice", Math.Floor(_overallPrice));
                cmd.Parameters.AddWithValue("@relatedPartnerID", _relatedPartnerID);
                cmd.Parameters.AddWithValue("@havePartner", _havePartner);
                cmd.Parameters.AddWithValue("@buyPrice", _buyPrice);
                cmd.Parameters.AddWithValue("@overallBuyPrice", Math.Floor(_overallBuyPrice));
                cmd.Parameters.AddWithValue("@isOnline", _isOnline);
                // New rows always start with haveUsingMaterials false, whatever the caller holds.
                cmd.Parameters.AddWithValue("@haveUsingMaterials", false);

                openConnection();
                var result = cmd.ExecuteScalar();
                int newid = (result == DBNull.Value) ? -1 : Convert.ToInt32(result);
                return newid;
            }
            catch (Exception err)
            {
                errorHandler.writeError(classEnum.orderItemServicesClass
                    , subErrors.ordinaryInsert, err);
                throw err;
            }
            finally
            {
                closeConnection();
            }
        }
        public int update(int _id, int _refID, refTypeEnum _refType, int _raste, int _groupID, int _serviceID,
            decimal _qty, string _description, decimal _vahedPrice, decimal _vahedPercent, decimal _overallPrice,
            int _relatedPartnerID, bool _havePartner, decimal _buyPrice, decimal _overallBuyPrice, bool _isOnline, bool _disableTrigger = false)
        {
            // Overwrites every column except haveUsingMaterials for the given id and returns the
            // affected row count, which is 0 when no row has that id. Prices are stored as given,
            // without the flooring that insert applies.
            try
            {
                string cmdText = "UPDATE orderItemServices SET refID=@refID,refType=@refType,raste=@raste,groupID=@groupID,serviceID=@serviceID,"
                    + "qty=@qty,description=@description,vahedPrice=@vahedPrice,vahedPercent=@vahedPercent,overallPrice=@overallPrice,"
                    + "relatedPartnerID=@relatedPartnerID,havePartner=@havePartner,buyPrice=@buyPrice,overallBuyPrice=@overallBuyPrice,"
                    + "isOnline=@isOnline WHERE id=@id;";
                // Same trigger suspension as insert, using the update trigger.
                if (_disableTrigger) // if disable trigger is true
                {
                    cmdText = cmdText.Insert(0, " DISABLE TRIGGER orderItemServices_update_syncID ON orderItemServices;");
                    cmdText += " ENABLE TRIGGER orderItemServices_update_syncID ON orderItemServices;";
                }
                SqlCommand cmd = GetSqlCommand(cmdText);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@raste", _raste);
                cmd.Parameters.AddWithValue("@groupID", _groupID);
                cmd.Parameters.AddWithValue("@serviceID", _serviceID);
                cmd.Parameters.AddWithValue("@qty", _qty);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@vahedPrice", _vahedPrice);
                cmd.Parameters.AddWithValue("@vahedPercent", _vahedPercent);
                cmd.Parameters.AddWithValue("@overallPrice", _overallPrice);
                cmd.Parameters.AddWithValue("@relatedPartnerID", _relatedPartnerID);
                cmd.Parameters.AddWithValue("@havePartner", _havePartner);
                cmd.Parameters.AddWithValue("@buyPrice", _buyPrice);
                cmd.Parameters.AddWithValue("@overallBuyPrice", _overallBuyPrice);
                cmd.Parameters.AddWithValue("@isOnline", _isOnline);

                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception err)
            {

                errorHandler.writeError(classEnum.orderItemServicesClass
                    , subErrors.updateWithUniqueColumn, err);
                throw err;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets one column to setValue on every row where another column equals whereValue. It
        /// returns the affected row count, or -1 on failure.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                // Each name is looked up among the orderItemServicesEnum names, ignoring case. A
                // name with no match makes First throw, and the catch below logs that and returns
                // -1.
                if (Enum.GetNames(typeof(orderItemServicesEnum)).First(f => f.ToLower() == setColumnName.ToLower()) == null)
                {
                    return -1;
                }
                if (Enum.GetNames(typeof(orderItemServicesEnum)).First(f => f.ToLower() == whereColumnName.ToLower()) == null)
                {
                    return -1;
                }

                // Only the two values travel as parameters. The column names go into the text as
                // passed, after the checks above.
                string cmdText = "UPDATE orderItemServices SET " + setColumnName + "=@s" + " WHERE "
                    + whereColumnName + "=@w";

                SqlCommand cmd = new SqlCommand(cmdText, this.con);
                // A null value is sent as DBNull. With SQL Server's default ANSI_NULLS setting,
                // comparing a column with = NULL matches no row, so a null whereValue updates
                // nothing and returns 0.
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));

                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception err)
            {

                errorHandler.writeError(classEnum.orderItemServicesClass
                    , subErrors.updateColumnRelateToColumn, err, true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes by id and returns whether any row was removed. Errors are logged and rethrown.
        /// With _disableTrigger, the delete trigger is suspended around the statement, as in
        /// insert.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string cmdText = "DELETE FROM orderItemServices WHERE id=@id;";
                if (_disableTrigger) // if disable trigger is true
                {
                    cmdText = cmdText.Insert(0, " DISABLE TRIGGER orderItemServices_delete_syncID ON orderItemServices;");
                    cmdText += " ENABLE TRIGGER orderItemServices_delete_syncID ON orderItemServices;";
                }
                SqlCommand cmd = GetSqlCommand(cmdText);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception err)
            {
                errorHandler.writeError(classEnum.orderItemServicesClass
                     , subErrors.deleteWithUniqueCloumn, err);
                throw err;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sums sale prices, or buy prices when _havePartner is true, over rows whose parent order
        /// item or factor order exists, is not in the returned status and falls in the date range.
        /// _serviceID -1 means every service, and a default DateTime leaves that side of the range
        /// open. It returns 0 when nothing matches or on error.
        /// </summary>
        public decimal getOrderItemServicesBalance(int _serviceID, DateTime _fromDate, DateTime _toDate, bool _havePartner = false)
        {
            try
            {
                // Each LEFT JOIN carries all the parent filters in its ON clause, so a row whose
                // parent fails them gets NULL for that alias. The WHERE clause then keeps only
                // rows where at least one join found a parent. For example, a row on an order item
                // entered before _fromDate matches no oi, and no o because its refType differs, so
                // it is dropped. With _havePartner, rows with overallBuyPrice 100 and 40, where
                // only the first has havePartner=1, sum to 100.
                string cmdStr = "select " + (_havePartner ? " sum(ois.overallBuyPrice) " : "sum(ois.overallPrice)")
                    + " from orderItemServices AS ois "
                    + " LEFT OUTER JOIN orderitems AS oi ON(ois.refType = " + (int)refTypeEnum.orderItems + " AND oi.id = ois.refID AND oi.status <> " + (int)orderStatus.برگشت_خورده+ (_fromDate != default(DateTime) ? " AND oi.entryDate >= @fromDate " : "") + (_toDate != default(DateTime) ? " AND oi.entryDate <= @toDate " : "") + ") "
                    + " LEFT OUTER JOIN factorOrder AS o ON(ois.refType = " + (int)refTypeEnum.factorOrder + " AND o.id = refID AND o.status <> " + (int)orderStatus.برگشت_خورده+ (_fromDate != default(DateTime) ? " AND o.entryDate >= @fromDate " : "") + (_toDate != default(DateTime) ? " AND o.entryDate <= @toDate " : "") + ") "
                    + " where (oi.id IS NOT NULL OR o.id IS NOT NULL) "
                    + (_serviceID != -1 ? " AND ois.serviceID = @serviceID" : "")
                    + (_havePartner ? " AND ois.havePartner=1 " : "");
                SqlCommand cmd = GetSqlCommand(cmdStr);
                // Parameters are added only when the text above refers to them, using the same -1
                // and default DateTime tests.
                if (_serviceID != -1)
                    cmd.Parameters.AddWithValue("@serviceID", _serviceID);
                if (_fromDate != default(DateTime))
                    cmd.Parameters.AddWithValue("@fromDate", _fromDate);
                if (_toDate != default(DateTime))
                    cmd.Parameters.AddWithValue("@toDate", _toDate);

                openConnection();
                var result = cmd.ExecuteScalar();
                // SUM over no rows gives NULL, which arrives as DBNull and maps to 0.
                decimal price = (result == DBNull.Value) ? 0 : Convert.ToDecimal(result);
                return price;
            }
            catch (Exception err)
            {
                errorHandler.writeError(classEnum.orderItemServicesClass
                    , subErrors.getOrderItemServicesBalance, err, true);
                return 0;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// The copy gets its own clones of the partner, service, group, order and order item, so
        /// changing them on the copy does not touch this object. Value fields and strings come
        /// across through MemberwiseClone.
        /// </summary>
        internal orderItemServicesClass Clone()
        {
            //Shallow copy
            orderItemServicesClass newObj = this.MemberwiseClone() as orderItemServicesClass;
            newObj.relatedPartner = this.relatedPartner.Clone();
            newObj.service = this.service.Clone();
            newObj.group = this.group.Clone();
            newObj.order = this.order.Clone();
            newObj.orderItem = this.orderItem.Clone();

            return newObj;
        }

        //Property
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
        /// <summary>
        /// Read from the loaded service rather than the raste field, so it is meaningful only after
        /// the service is loaded. A value passed to the constructor or copied by init does not show
        /// here.
        /// </summary>
        public int RASTE
        {
            get { return SERVICE.RASTE; }
        }
        /// <summary>
        /// Likewise taken from the service, not from the groupID field.
        /// </summary>
        public int GROUP_ID
        {
            get { return SERVICE.GROUP_ID; }
        }
        public groupsClass GROUP
        {
            get { return group; }
        }
        public string GROUP_NAME
        {
            get { return GROUP.NAME; }
        }
        public int SERVICE_ID
        {
            get { return serviceID; }
            set { serviceID = value; }
        }
        public serviceClass SERVICE
        {
            get { return service; }
            set { service = value; }
        }
        /// <summary>
        /// Depends on the service having been loaded, as InitializeVariables and the field-list
        /// constructors do.
        /// </summary>
        public string SERVICE_NAME
        {
            get { return service.NAME; }
        }
        public decimal QTY
        {
            get { return qty; }
            set { qty = value; }
        }
        public string DESCRIPTION
        {
            get { return description; }
            set { description = value; }
        }
        public decimal VAHED_PRICE
        {
            get { return vahedPrice; }
            set { vahedPrice = value; }
        }
        public decimal VAHED_PERCENT
        {
            get { return vahedPercent; }
            set { vahedPercent = value; }
        }
        public decimal OVERALL_PRICE
        {
            get { return overallPrice; }
            set { overallPrice = value; }
        }
        public int RELATED_PARTNER_ID
        {
            get { return relatedPartnerID; }
            set { relatedPartnerID = value; }
        }
        public personClass RELATED_PARTNER
        {
            get
            {
                return relatedPartner;
            }
            set { relatedPartner = value; }
        }
        /// <summary>
        /// Depends on the partner being loaded, which happens only with initDetail or when a
        /// partner id other than -1 was given to a constructor.
        /// </summary>
        public string RELATED_PARTNER_NAME
        {
            get { return RELATED_PARTNER.NAME_COMPANY_TEL; }
        }
        public bool HAVE_PARTNER
        {
            get { return havePartner; }
            set { havePartner = value; }
        }
        public decimal BUY_PRICE
        {
            get { return buyPrice; }
            set { buyPrice = value; }
        }
        public decimal OVERALL_BUY_PRICE
        {
            get { return overallBuyPrice; }
            set { overallBuyPrice = value; }
        }
        public orderClass ORDER
        {
            get
            {
                return order;
            }
            set { order = value; }
        }
        /// <summary>
        /// Resolves the order behind either reference type: through the order item's own ORDER for
        /// orderItems, directly for factorOrder, and null for any other type.
        /// </summary>
        public orderClass MUTUAL_ORDER//vase print mohem boddbeyn orderItem,Order ja mishe & orderItem sakh mishe
        {
            get
            {
                if (REF_TYPE == refTypeEnum.orderItems) return ORDER_ITEM.ORDER;
                else if (REF_TYPE == refTypeEnum.factorOrder) return ORDER;
                else return null;
            }
        }

        public orderItemsClass ORDER_ITEM
        {
            get
            {
                return orderItem;
            }
            set { orderItem = value; }
        }

        public bool IS_ONLINE
        {
            get { return isOnline; }
            set { isOnline = value; }
        }
        /// <summary>
        /// Joins both captions with a space. Only one of order and orderItem is loaded for a given
        /// row, so one of the two parts comes from an unloaded object.
        /// </summary>
        public string CAPTION
        {
            get
            {
                return ORDER.CAPTION + " " + ORDER_ITEM.CAPTION;
            }
        }
        /// <summary>
        /// For orderItems, the id comes from the order item's ORDER_ID. For every other type it
        /// comes from the directly loaded order, which is empty unless refType is factorOrder.
        /// </summary>
        public int ORDER_ID
        {
            get
            {
                if (REF_TYPE == refTypeEnum.orderItems) return ORDER_ITEM.ORDER_ID;
                else return ORDER.ID;
            }
        }
        /// <summary>
        /// Builds three lines separated by CRLF: the order id and service name, then the quantity
        /// with the service's unit name, then the description.
        /// </summary>
        public string SummaryInfo
        {
            get
            {
                return "ش ف: " + ORDER_ID + " خدمت - " + SERVICE_NAME + "\r\n"
                + QTY + " " + SERVICE.VAHED_NAME
                    + "\r\n" + DESCRIPTION;
            }
        }

        /// <summary>
        /// Taken from the parent order for either reference type. Any refType other than orderItems
        /// reads from order, so an unloaded order gives that object's default.
        /// </summary>
        public decimal AVAREZ_PERCENT
        {
            get
            {
                return refType == refTypeEnum.orderItems ? this.orderItem.ORDER.AVAREZ_PERCENT : this.order.AVAREZ_PERCENT;
            }
        }
        /// <summary>
        /// Uses the same routing as AVAREZ_PERCENT.
        /// </summary>
        public decimal NEW_VAT_PERCENT
        {
            get
            {
                return refType == refTypeEnum.orderItems ? this.orderItem.ORDER.NEW_VAT_PERCENT : this.order.NEW_VAT_PERCENT;
            }
        }

        public bool HAVE_USING_MATERIAL
        {
            get { return haveUsingMaterials; }
            set { haveUsingMaterials = value; }
        }
        /// <summary>
        /// Joins the quantity and the service's unit name with a space through
        /// StringExtension.Join. ServiceDetail_String below builds on this.
        /// </summary>
        public string VahedQtyString
        {
            get
            {
                return StringExtension.Join(" ", qty.ToString(), SERVICE.VAHED_NAME);
            }
        }
        public string ServiceDetail_String
        {
            get
            {
                // Combines the service name with the quantity-and-unit text, separated by " - ".
                string r = StringExtension.Join(" - ", SERVICE_NAME, VahedQtyString);
                return r;
            }
        }
    }
}
