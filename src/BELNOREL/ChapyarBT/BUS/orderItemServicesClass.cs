/*
 * Models a service line that references either an order item or a factor order, and persists it in
 * the orderItemServices table through ADO.NET. Constructors load the related records right away.
 * InitializeVariables maps one reader row into fields and, with initDetail, loads the group,
 * partner, parent order or item, properties, combined pricing and intervals over the same
 * connection. getList builds one object per row, and the init overloads copy from another instance
 * or into a dataset row, optionally merging quantities. insert, update and delete can wrap their
 * statement in a trigger disable and enable. The pricing helpers at the end feed
 * ProcessFormulaChanges in the other part.
 */
#region import

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;


using ChapyarHelper.ChapyarSystem.Enums;

using BELNOREL.ExceptionHandling;


using BELNOREL;

using WelsaNex.IValueObjectNS;
using BELNOREL.ChapyarBT.Utils;
using GalrelorHelper.Business.BusinessObject;
using WelsaNex.Business.BusinessObject;

#endregion

namespace BELNOREL.ChapyarBT.BUS
{
    [global::System.Serializable]
    public partial class orderItemServicesClass : VatSpecificationBase, IObserver<orderItemsClass>, Utils.IEvaluableFormula
    {
		/// <summary>
		/// Created by the default constructor with this instance; Clone shares it, so a clone's
		/// handler still refers to the original.
		/// </summary>
		private OrderItemServiceHandler _handler;

		#region variables
        private int id;                                 // id اختصاصی نوع خدمت سفارش مورد نظر
        private int refID;                              // id اختصاصی آیتم سفارش یا خود سفارش که این نوع خدمت به آن ارجاع میخورد
        private refTypeEnum refType;                    // نوع مرجعی که نوع این خدمت به آن اشاره دارد. ارجاع به سفارش یا آیتم سفارش
        private int raste;                              // رسته خدمت برای نوع خدمات سفارش
        private int groupID;                            // id اختصاصی گروه خدمت (از خود جدول خدمت گرفته میشود)
        private int serviceID;                          // id اختصاصی خدمت سفارش
        private decimal qty;                            // تعداد خدمت سفارش
        private string description;                     // توضیحات نوع خدمت سفارش
        private decimal vahedPrice;                     // قیمت واحد خدمت سفارش
        private decimal vahedPercent;                   // قیمت واحد خدمت سفارش ( فقط وقتی قیمت گذاری بر حسب درصد باشد این فیلد خالی نیست)
        private decimal overallPrice;                   // قیمت نهایی قابل پرداخت خدمت سفارش مشتری
        private int relatedPartnerID;                   // id اختصاصی همکاری که این خدمت از طریق او توسط مشتری فروخته شده
        private List<tableRefIDPropertyClass> serviceProperties;

        private bool roundToOneMeter = false;           // رند کردن به یک متر
        /// <summary>
        /// Backing field of FormulaOutputExpired.
        /// </summary>
        private bool _IsNeedToSyncFormula;
        #endregion

        /// <summary>
        /// Raised by the OVERALL_PRICE setter with the new value, and only on an actual change.
        /// </summary>
        public event OnChangedValueDelegate OnChangeObservedValues;

        #region defaultConstructor
        /// <summary>
        /// Every other constructor chains here, so every instance gets a Handler.
        /// </summary>
        public orderItemServicesClass()
        {
			Handler = new OrderItemServiceHandler(this);
        }
        #endregion
		/// <summary>
		/// Set next to FormulaOutputExpired by ProcessFormulaChanges when the lock-derived quantity
		/// differs from QTY.
		/// </summary>
		public bool QtyOutputExpired { get; set; } = false;
        #region constructor
        public orderItemServicesClass(string _connectionString)
            : this()
        {
			// Writes the string to both the base connection and the field, then replaces the
			// field-initialised related objects with connection-bound ones.
			con.ConnectionString = connectionString = _connectionString;
            group = new groupsClass(_connectionString);
            service = new serviceClass(_connectionString);
            relatedPartner = new personClass(_connectionString);
            order = new orderClass(_connectionString);
            orderItem = new orderItemsClass(_connectionString);
        }
        #endregion
        #region argumentConstructor
        /// <summary>
        /// Loads the parent right away from refID: an order item for orderItem, an order for
        /// factorOrder, and nothing for other types. The related objects are the field-initialised
        /// ones, and the partner is selected only when _relatedPartnerID is not -1.
        /// </summary>
        public orderItemServicesClass(int _refID, refTypeEnum _refType, int _raste, int _groupID,
            int _serviceID, decimal _qty, string _description, decimal _vahedPrice, decimal _vahedPercent,
            decimal _overallPrice, int _relatedPartnerID, bool _havePartner, decimal _buyPrice,
            decimal _overallBuyPrice, bool _isOnline) : this()
        {
            refID = _refID;
            refType = _refType;
            switch (refType)
            {
                case refTypeEnum.orderItem:

                    #region select the orderItem

                    orderItem.select(refID, true, false);

                    #endregion
                    break;
                case refTypeEnum.factorOrder:
                    order.select(refID, true, false);

                    break;


            }
            raste = _raste;
            groupID = _groupID;
            serviceID = _serviceID;
            // The service shares this object's connection before it selects.
            service.con = con;
            service.select(serviceID);
            qty = _qty;
            description = _description;
            vahedPrice = _vahedPrice;
            vahedPercent = _vahedPercent;
            overallPrice = _overallPrice;
            relatedPartnerID = _relatedPartnerID;
            if (_relatedPartnerID != -1)
            {
                relatedPartner.select(relatedPartnerID);
            }
            havePartner = _havePartner;
            buyPrice = _buyPrice;
            overallBuyPrice = _overallBuyPrice;
            isOnline = _isOnline;

            group.con = con;
            group.select(groupID);
        }
        #endregion
        #region argumentConstructor_with_id
        public orderItemServicesClass(int _id, int _refID, refTypeEnum _refType, int _raste, int _groupID,
            int _serviceID, decimal _qty, string _description, decimal _vahedPrice,
            decimal _vahedPercent, decimal _overallPrice, int _relatedPartnerID, bool _havePartner,
            decimal _buyPrice, decimal _overallBuyPrice, bool _isOnline)
            : this(_refID, _refType, _raste, _groupID, _serviceID, _qty,
            _description, _vahedPrice, _vahedPercent, _overallPrice,
            _relatedPartnerID, _havePartner, _buyPrice, _overallBuyPrice, _isOnline)
        {
            // id is assigned after the chained constructor has run its loads, so those loads never
            // see it.
            id = _id;
        }
        #endregion

        #region InitializeVariables
        /// <summary>
        /// initialized objectVariables from sqlDataReader
        /// </summary>
        /// <param name="sdr">sqlDataReader</param>
        /// <returns>
        /// returns true if datareader was set to member variables 
        /// and returns false if sqlDataReader was null
        /// </returns>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetail = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle) sdr.Read();

					id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemServicesEnum.id.ToString(), -1, "", false, initWithDefaultValue:false);
					refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemServicesEnum.refID.ToString(), -1, "", false, initWithDefaultValue:false);
					refType = (refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemServicesEnum.refType.ToString(), -1, "", false, initWithDefaultValue:false);
					raste = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemServicesEnum.raste.ToString(), -1, "", false, initWithDefaultValue:false);
					groupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemServicesEnum.groupID.ToString(), -1, "", false, initWithDefaultValue:false);
					serviceID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemServicesEnum.serviceID.ToString(), -1, "", false, initWithDefaultValue:false);
					qty = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemServicesEnum.qty.ToString(), -1, "", false, initWithDefaultValue:false);
					description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemServicesEnum.description.ToString(), -1, "", false, initWithDefaultValue:false);
					vahedPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemServicesEnum.vahedPrice.ToString(), -1, "", false, initWithDefaultValue:false);
					vahedPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemServicesEnum.vahedPercent.ToString(), -1, "", false, initWithDefaultValue:false);
					overallPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemServicesEnum.overallPrice.ToString(), -1, "", false, initWithDefaultValue:false);
					relatedPartnerID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemServicesEnum.relatedPartnerID.ToString(), -1, "", false, initWithDefaultValue:false);
					havePartner = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemServicesEnum.havePartner.ToString(), -1, "", false, initWithDefaultValue:false);
					buyPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemServicesEnum.buyPrice.ToString(), -1, "", false, initWithDefaultValue:false);
					overallBuyPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemServicesEnum.overallBuyPrice.ToString(), -1, "", false, initWithDefaultValue:false);
					isOnline = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemServicesEnum.isOnline.ToString(), -1, "", false, initWithDefaultValue:false);
					haveUsingMaterials = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemServicesEnum.haveUsingMaterials.ToString(), -1, "", false, initWithDefaultValue:false);
					serviceCaption = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemServicesEnum.serviceCaption.ToString(), -1, "", false, initWithDefaultValue:false);
					roundToOneMeter = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemServicesEnum.roundToOneMeter.ToString(), -1, "", false, initWithDefaultValue:false);
					// Stored as an int and cast to the enum.
					LockQtyToProduct = (LockQtyToProductEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemServicesEnum.lockQtyToProduct.ToString(), -1, "", false, initWithDefaultValue:false);
                    VatPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, nameof(VatPercent), 0, "", false, initWithDefaultValue:false);
                    VatPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, nameof(VatPrice), 0, "", false, initWithDefaultValue:false);
                    service.con = con;
                    // Loaded even without initDetail, so SERVICE_NAME and RASTE work for rows
                    // built by getList(sdr, false).
                    service.select(serviceID, true, true);
                    if (initDetail)
                    {
                        #region init connection
                        group.con = con;
                        group.select(groupID);
                        relatedPartner.con = con;
                        relatedPartner.select(relatedPartnerID, true, true);

                        switch (refType)
                        {
                            case refTypeEnum.orderItem:

                                #region select the orderItem

                                orderItem.con = con;
                                // The item's ORDER is loaded as well so that MUTUAL_ORDER,
                                // AVAREZ_PERCENT and IsSell can reach the order through the item.
                                orderItem.select(refID, false, true);
                                orderItem.ORDER.con = con;
                                orderItem.ORDER.select(orderItem.ORDER_ID, false, true);
                                break;

                            #endregion

                            case refTypeEnum.factorOrder:
                                order.con = con;
                                order.select(refID, false, true);
                                break;


                        }
                        #endregion connection
                        // Opens the shared connection for the property queries; both lists are
                        // keyed by ID, which was read earlier from the row.
                        var tr = new tableRefIDPropertyClass();
                        tr.con = con;
                        tr.openConnection();

                        ServiceProperties = tr.getList(tr.selectRelToOrderItemID(ID, refTypeEnum.orderItemService));

                        #region PropertyValueList
                        PropertyValueList = tr.selectByrefIDrefTypePropertyID(ID, refTypeEnum.orderItemService, true);
                        HAVE_PROPERTIES = PropertyValueList.Count > 0;
                        #endregion
                        #region CombinedPricingList

                        var combinedPropertyPricingBus = new WelsaNex.Business.BusinessObject.combinedPropertyPricingBus();
                        // MUTUAL_ORDER is null for ref types other than orderItem and factorOrder,
                        // so this line throws for them and the catch logs and rethrows.
                        this.MUTUAL_ORDER.PERSON.con = this.con;
                        this.MUTUAL_ORDER.PERSON.select(this.MUTUAL_ORDER.PERSON_ID, false);
                        var priceGroupId = this.MUTUAL_ORDER.PERSON.PRICE_GROUP_ID;
                        // Combined pricing is resolved against the price group of the customer on
                        // the parent order.
                        CombinedPricingList = combinedPropertyPricingBus.GetSaveDetailByGroupInterface(this.id, (int)refTypeEnum.orderItemService, priceGroupId, con, false);

                        #endregion
                        var tableRefIDAvcPricingBus = new GalrelorHelper.Business.BusinessObject.tableRefIDAvcPricingBus();
                        var lst = tableRefIDAvcPricingBus.GetList(ID, (int)refTypeEnum.orderItemService, con, loadCollateralObjects: true);
                        // With no intervals, IntervalList keeps its previous value, which is null
                        // on a new object.
                        if (lst != null && lst.Any())
                            IntervalList = lst.Select(p => p).ToList();

                    }
                    return true;
                }
                else
                {
                    buyPrice = 0;
                    overallBuyPrice = 0;
                    return false;
                }
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.orderItemServices, subErrors.InitializeVariables, e, "", false);
                throw e;
            }
        }

        #endregion
		
		/// <summary>
		/// Each row becomes a new object that shares this object's connection and connection
		/// string. On error it logs and returns the rows built so far. The reader is not closed
		/// here.
		/// </summary>
		public List<orderItemServicesClass> getList(SqlDataReader sdr, bool initDetail = true)
		{
			var result = new List<orderItemServicesClass>();
			try
			{
				if (sdr.HasRows)
				{
					while (sdr.Read())
					{
                       var tempOrderItem = new orderItemServicesClass(connectionString);
					   tempOrderItem.con = con;
                       tempOrderItem.InitializeVariables(sdr, false, initDetail);

					   result.Add(tempOrderItem);
					}
				}
				return result;
			}
			catch (Exception ex)
			{
				ErrorHandler.writeError(
					classEnum.orderItemServices,
					subErrors.getList,
					ex);
				return result;
			}
		}
		
		#region init

		/// <summary>
		/// Copies the scalar fields and rebuilds the service and partner through their own init.
		/// Property tuples get new property objects, and the combined pricing and interval entries
		/// are cloned. group, order, orderItem, ServiceProperties and HAVE_PROPERTIES are not
		/// copied, so they keep this object's values.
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
            this.serviceCaption = orderItemServicesC.serviceCaption;
            this.roundToOneMeter = orderItemServicesC.roundToOneMeter;
            this.LockQtyToProduct = orderItemServicesC.LockQtyToProduct;
            this.VatPercent = orderItemServicesC.VatPercent;
            this.VatPrice = orderItemServicesC.VatPrice;

            #region ObjectInit

            this.service = new serviceClass();
            this.service.init(orderItemServicesC.SERVICE);
            this.relatedPartner = new personClass();
            this.relatedPartner.init(orderItemServicesC.relatedPartner);

            this.PropertyValueList = new List<PropertyTuple>();
            if (orderItemServicesC.PropertyValueList != null)
            {
                foreach (PropertyTuple PT in orderItemServicesC.PropertyValueList)
                {
                    var per = new objectPropertyClass();
                    per.init(PT.PropertyClass as objectPropertyClass);
                    var newptuple = new PropertyTuple(per, PT.PropertyValue);

                    this.PropertyValueList.Add(newptuple);
                }
            }
            this.CombinedPricingList = new List<IcombinedPropertyPricingVO>();
            if (orderItemServicesC.CombinedPricingList != null)
            {
                foreach (IcombinedPropertyPricingVO elem in orderItemServicesC.CombinedPricingList)
                {
                    this.CombinedPricingList.Add(elem.Clone() as IcombinedPropertyPricingVO);
                }
            }
            this.IntervalList = new List<ItableRefIDAvcPricingVO>();
            if (this.IntervalList != null && orderItemServicesC.IntervalList != null)
            {
                foreach (ItableRefIDAvcPricingVO elem in orderItemServicesC.IntervalList)
                {
                    this.IntervalList.Add(elem.Clone());
                }
            }


            #endregion ObjectInit
		}

        /// <summary>
        /// Fills a dataset row from the instance, with display names taken from the loaded service,
        /// partner and group. qty and vahedPercent are narrowed to float, and id and isOnline are
        /// not written.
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
            oisr.vahedPercent =(float) orderItemServicesC.vahedPercent;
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
            
        }
        /// <summary>
        /// Same mapping as the two-argument overload, except that qty and description are adjusted
        /// instead of overwritten. For example, a row with qty 3 and a QTY of 2 becomes 5 with
        /// _addQty and 1 with _subtractQty, and is unchanged when both flags are set.
        /// </summary>
        public void init(orderDataSet.orderItemServicesRow oisr, orderItemServicesClass orderItemServicesC,bool _addQty , bool _subtractQty)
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

            //If we want to add the orderItemServices with another one , we need to add qty and description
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
                // A description is added only if the row text does not already contain it as a
                // substring.
                if (!oisr.description.Contains(orderItemServicesC.DESCRIPTION))
                {
                    oisr.description = oisr.description.AddToSet(orderItemServicesC.DESCRIPTION);
                }
            }
              

            if (_subtractQty)
            {
                // An empty description is never removed, since any text contains it.
                if (orderItemServicesC.DESCRIPTION != "" && oisr.description.Contains(orderItemServicesC.DESCRIPTION))
                {
                    oisr.description = oisr.description.RemoveFromSet(orderItemServicesC.DESCRIPTION);
                }
            }
           
        }
		#endregion init

		#region select
        public bool select(int _id)
        {
            try
            {
                string sql = "SELECT * FROM orderItemServices WHERE id=@id";
                // The command comes from GetSqlCommand on the base class; the connection is closed
                // in finally, after InitializeVariables has consumed the reader.
                SqlCommand com = GetSqlCommand(sql, CommandType.Text);
                com.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = com.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.orderItemServices, subErrors.select, e, "", false);
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion select

        /// <summary>
        /// Column names come from the enum names. The connection is left open for the returned
        /// reader, so the caller must read it and close it. Returns null after logging an error.
        /// </summary>
        public SqlDataReader selectRelToOrderItemID(int _refID, refTypeEnum _refType)
        {
            try
            {
                string sql = "SELECT * FROM orderItemServices WHERE " + orderItemServicesEnum.refID.ToString() + "=@rID AND " + orderItemServicesEnum.refType.ToString() + "=@rType";

                SqlCommand com = GetSqlCommand(sql, CommandType.Text);
                com.Parameters.AddWithValue("@rID", _refID);
                com.Parameters.AddWithValue("@rType", (int)_refType);

                this.openConnection();

                return com.ExecuteReader();
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.orderItemServices, subErrors.selectByOrderID, e, "", false);
                return null;
            }
            finally
            {
            }
        }

        public SqlDataReader selectByOrder_OR_OrderItem(int OrderID, int OrderItemID)
        {
            try
            {
                // Matches RefType 0 against the order id and RefType 9 against the item id;
                // getOrderItemServicesBalance joins the same codes to factorOrder and orderitems.
                string sql = "SELECT * FROM orderItemServices WHERE (RefID = @OrderID and RefType = 0) or (RefID = @OrderItemID and RefType = 9)";

                SqlCommand com = GetSqlCommand(sql, CommandType.Text);
                com.Parameters.AddWithValue("@OrderID", OrderID);
                com.Parameters.AddWithValue("@OrderItemID", OrderItemID);

                this.openConnection();

                return com.ExecuteReader();
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.orderItemServices, subErrors.selectByOrderID, e, "", false);
                return null;
            }
            finally
            {
            }
        }

        #region insert

        /// <summary>
        /// insert a new orderItemServices to db
        /// </summary>
        /// <returns>
        /// returns inserted id and
        /// returns -1 if insert failed
        /// </returns>
        public int insert(
                    int _refID, refTypeEnum _refType, int _raste, int _groupID, int _serviceID,
                    decimal _qty, string _description, decimal _vahedPrice, decimal _vahedPercent,
                    decimal _overallPrice, int _relatedPartnerID, bool _havePartner, decimal _buyPrice,
                    decimal _overallBuyPrice, bool _isOnline, string _serviceCaption, bool _roundToOneMeter, LockQtyToProductEnum _lockQtyToProduct, decimal vatPercent, decimal vatPrice
                    , bool _disableTrigger = false)
        {
            // The haveUsingMaterials column is always inserted as false, whatever the object
            // holds.
            try
            {
                string sql = @"
INSERT INTO orderItemServices 
(refID,refType,raste,groupID,serviceID,qty,description,vahedPrice,vahedPercent,overallPrice,
relatedPartnerID,havePartner,buyPrice,overallBuyPrice,isOnline,haveUsingMaterials,ServiceCaption,
roundToOneMeter,lockQtyToProduct, vatPercent, vatPrice) 
VALUES 
(@refID,@refType,@raste,@groupID,@serviceID,@qty,@description,@vahedPrice,@vahedPercent,@overallPrice,
@relatedPartnerID,@havePartner,@buyPrice,@overallBuyPrice,@isOnline,@haveUsingMaterials,@serviceCaption,
@roundToOneMeter,@lockQtyToProduct, @vatPercent, @vatPrice); SELECT SCOPE_IDENTITY();";
                // Disable and enable run in the same batch around the insert. The DISABLE
                // statement returns no result set, so ExecuteScalar still reads the SCOPE_IDENTITY
                // row.
                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER orderItemServices_insert_syncID ON orderItemServices;");
                    sql += " ENABLE TRIGGER orderItemServices_insert_syncID ON orderItemServices;";
                }

                SqlCommand com = GetSqlCommand(sql, CommandType.Text);
                com.Parameters.AddWithValue("@refID", _refID);
                com.Parameters.AddWithValue("@refType", (int)_refType);
                com.Parameters.AddWithValue("@raste", _raste);
                com.Parameters.AddWithValue("@groupID", _groupID);
                com.Parameters.AddWithValue("@serviceID", _serviceID);
                com.Parameters.AddWithValue("@qty", _qty);
                com.Parameters.AddWithValue("@description", _description);
                com.Parameters.AddWithValue("@vahedPrice", _vahedPrice);
                com.Parameters.AddWithValue("@vahedPercent", _vahedPercent);
                com.Parameters.AddWithValue("@overallPrice", _overallPrice);
                com.Parameters.AddWithValue("@relatedPartnerID", _relatedPartnerID);
                com.Parameters.AddWithValue("@havePartner", _havePartner);
                com.Parameters.AddWithValue("@buyPrice", _buyPrice);
                com.Parameters.AddWithValue("@overallBuyPrice", _overallBuyPrice);
                com.Parameters.AddWithValue("@isOnline", _isOnline);
                com.Parameters.AddWithValue("@haveUsingMaterials", false);
                com.Parameters.AddWithValue("@serviceCaption", _serviceCaption);
                com.Parameters.AddWithValue("@roundToOneMeter", _roundToOneMeter);
                com.Parameters.AddWithValue("@lockQtyToProduct", (int)_lockQtyToProduct);
                com.Parameters.AddWithValue("@vatPercent", vatPercent);
                com.Parameters.AddWithValue("@vatPrice", vatPrice);
                openConnection();

                object result = com.ExecuteScalar();

                // SCOPE_IDENTITY returns a numeric value, hence the Convert; a null identity gives
                // -1.
                return result == DBNull.Value ? -1 : Convert.ToInt32(result);
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.orderItemServices, subErrors.insert, e, "", false);
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion insert

        #region update
        /// <summary>
        /// Returns the number of rows affected, 0 when the id does not exist. haveUsingMaterials is
        /// not written.
        /// </summary>
        public int update(int _id, int _refID, refTypeEnum _refType, int _raste, int _groupID, int _serviceID,
            decimal _qty, string _description, decimal _vahedPrice, decimal _vahedPercent, decimal _overallPrice, int _relatedPartnerID,
            bool _havePartner, decimal _buyPrice, decimal _overallBuyPrice, bool _isOnline, string _serviceCaption, bool _roundToOneMeter, LockQtyToProductEnum _lockQtyToProduct, decimal vatPercent, decimal vatPrice,
            bool _disableTrigger = false)
        {
            try
            {
                string sql = @"
UPDATE orderItemServices 
SET refID=@refID,
refType=@refType,
raste=@raste,
groupID=@groupID,
serviceID=@serviceID,
qty=@qty,
description=@description,
vahedPrice=@vahedPrice,
vahedPercent=@vahedPercent,
overallPrice=@overallPrice,
relatedPartnerID=@relatedPartnerID,
havePartner=@havePartner,
buyPrice=@buyPrice,
overallBuyPrice=@overallBuyPrice,
isOnline=@isOnline,
ServiceCaption=@ServiceCaption, 
roundToOneMeter=@roundToOneMeter,
lockQtyToProduct=@lockQtyToProduct,
vatPercent = @vatPercent,
vatPrice = @vatPrice
WHERE id=@id;";
                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER orderItemServices_update_syncID ON orderItemServices;");
                    sql += " ENABLE TRIGGER orderItemServices_update_syncID ON orderItemServices;";
                }
                SqlCommand com = GetSqlCommand(sql, CommandType.Text);
                com.Parameters.AddWithValue("@id", _id);
                com.Parameters.AddWithValue("@refID", _refID);
                com.Parameters.AddWithValue("@refType", (int)_refType);
                com.Parameters.AddWithValue("@raste", _raste);
                com.Parameters.AddWithValue("@groupID", _groupID);
                com.Parameters.AddWithValue("@serviceID", _serviceID);
                com.Parameters.AddWithValue("@qty", _qty);
                com.Parameters.AddWithValue("@description", _description);
                com.Parameters.AddWithValue("@vahedPrice", _vahedPrice);
                com.Parameters.AddWithValue("@vahedPercent", _vahedPercent);
                com.Parameters.AddWithValue("@overallPrice", _overallPrice);
                com.Parameters.AddWithValue("@relatedPartnerID", _relatedPartnerID);
                com.Parameters.AddWithValue("@havePartner", _havePartner);
                com.Parameters.AddWithValue("@buyPrice", _buyPrice);
                com.Parameters.AddWithValue("@overallBuyPrice", _overallBuyPrice);
                com.Parameters.AddWithValue("@isOnline", _isOnline);
                com.Parameters.AddWithValue("@ServiceCaption", _serviceCaption);
                com.Parameters.AddWithValue("@roundToOneMeter", _roundToOneMeter);
                com.Parameters.AddWithValue("@lockQtyToProduct", (int)_lockQtyToProduct);
                com.Parameters.AddWithValue("@vatPercent", vatPercent);
                com.Parameters.AddWithValue("@vatPrice", vatPrice);
                openConnection();

                return com.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.orderItemServices, subErrors.update, e, "", false);
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }

        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(orderItemServicesEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (Enum.GetNames(typeof(orderItemServicesEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;
                string sql = @"UPDATE orderItemServices SET "
                    + setColumnName
                    + "=@s WHERE "
                    + whereColumnName
                    + "=@w";

                // Built directly on this.con rather than through GetSqlCommand.
                SqlCommand com = new SqlCommand(sql, this.con);
                com.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                com.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                com.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                this.openConnection();

                return com.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.orderItemServices, subErrors.updateColumnRelateToColumn, e, "", false);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        #endregion update

        #region delete
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string sql = "DELETE FROM orderItemServices WHERE id=@id;";
                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER orderItemServices_delete_syncID ON orderItemServices;");
                    sql += " ENABLE TRIGGER orderItemServices_delete_syncID ON orderItemServices;";
                }
                SqlCommand com = GetSqlCommand(sql, CommandType.Text);
                com.Parameters.AddWithValue("@id", _id);
                openConnection();

                // True only when at least one row was deleted.
                return com.ExecuteNonQuery() > 0;
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.orderItemServices, subErrors.delete, e, "", false);
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }

        #endregion delete


        /// <summary>
        /// Totals sales (overallPrice) or partner cost (overallBuyPrice, when _havePartner is true)
        /// for one service, or for all services when _serviceID is -1. An unset date,
        /// default(DateTime), removes that bound. The status and date filters sit in the LEFT JOIN
        /// conditions, and WHERE keeps only rows whose order or item passed them, so rows that
        /// fail them are not summed.
        /// </summary>
        public decimal getOrderItemServicesBalance(int _serviceID, DateTime _fromDate, DateTime _toDate, bool _havePartner = false)
        {
            try
            {
                string sql = @"select " + (_havePartner ? " sum(ois.overallBuyPrice) " : "sum(ois.overallPrice)")
                    + " from orderItemServices AS ois LEFT OUTER JOIN orderitems AS oi ON(ois.refType = 9 AND oi.id = ois.refID AND oi.status <> 2 "
                    + (_fromDate != default(DateTime) ? " AND oi.entryDate >= @fromDate " : "")
                    + (_toDate != default(DateTime) ? " AND oi.entryDate <= @toDate " : "")
                    + ") LEFT OUTER JOIN factorOrder AS o ON(ois.refType = 0 AND o.id = refID AND o.status <> 2 "
                    + (_fromDate != default(DateTime) ? " AND o.entryDate >= @fromDate " : "")
                    + (_toDate != default(DateTime) ? " AND o.entryDate <= @toDate " : "")
                    + ") where 1=1 AND (oi.id IS NOT NULL OR o.id IS NOT NULL) "
                    + (_serviceID != -1 ? " AND ois.serviceID = @serviceID" : "")
                    + (_havePartner ? " AND ois.havePartner=1 " : "");

                SqlCommand com = GetSqlCommand(sql, CommandType.Text);
                if (_serviceID != -1) com.Parameters.AddWithValue("@serviceID", _serviceID);
                if (_fromDate != default(DateTime)) com.Parameters.AddWithValue("@fromDate", _fromDate);
                if (_toDate != default(DateTime)) com.Parameters.AddWithValue("@toDate", _toDate);
                openConnection();

                object result = com.ExecuteScalar();

                // SUM over no matching rows yields NULL, which is returned as 0.
                return result == DBNull.Value ? 0 : Convert.ToDecimal(result);
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.orderItemServices, subErrors.getOrderItemServicesBalance, e, "", false);
                // Errors are logged and reported as a zero balance.
                return 0;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// MemberwiseClone copies every field, then the related objects are replaced by their own
        /// clones. PropertyValueList, CombinedPricingList, IntervalList, ServiceProperties, Handler
        /// and the event subscribers remain shared with the original.
        /// </summary>
        internal orderItemServicesClass Clone()
        {
            var result = this.MemberwiseClone() as orderItemServicesClass;
            result.relatedPartner = this.relatedPartner.Clone();
            result.service = this.service.Clone() as serviceClass;
            result.group = this.group.Clone();
            result.order = this.order.Clone(false);
            result.orderItem = this.orderItem.Clone();

            return result;
        }

        #region Combined Property Pricing


        /// <summary>
        /// Adds only AddToItem entries, taking the sell or the buy price depending on IsSell. For
        /// example, AddToItem sell prices 100 and 50 plus an AddToOrder 30 give 150 on the sell
        /// side. A null list gives 0.
        /// </summary>
        public decimal GetPropertyPricesForAddToItem()
        {
            var isSell = this.IsSell;
            return
              CombinedPricingList?.Sum(x => x.AddType == CombinedPropertyCalculationType.AddToItem ? (isSell ? x.DisplaySellPrice : x.DisplayBuyPrice) : 0) ?? 0;
        }

        public bool IsSell
        {
            get
            {
                // Both sell and bargashtBuy orders count as the sell side. The order type comes
                // from the item's order for orderItem and from ORDER for any other ref type.
                return REF_TYPE == refTypeEnum.orderItem ? this.ORDER_ITEM.ORDER_TYPE == orderTypeEnum.sell || this.ORDER_ITEM.ORDER_TYPE == orderTypeEnum.bargashtBuy : this.ORDER.ORDER_TYPE == orderTypeEnum.sell || this.ORDER.ORDER_TYPE == orderTypeEnum.bargashtBuy;
            }
        }

        /// <summary>
        /// The same sum as GetPropertyPricesForAddToItem, restricted to AddToOrder entries.
        /// </summary>
        public decimal GetPropertyPricesForAddToOrder()
        {
            var isSell = this.IsSell;
            return
                CombinedPricingList?.Sum(x => x.AddType == CombinedPropertyCalculationType.AddToOrder ? (isSell ? x.DisplaySellPrice : x.DisplayBuyPrice) : 0) ?? 0;
        }

        #endregion

        /// <summary>
        /// Maps a lock type to the dimension that becomes the service quantity. Nolock is rejected
        /// with ArgumentException, so callers test it first, as ProcessFormulaChanges does. Enum
        /// values outside the listed cases return qty unchanged.
        /// </summary>
        public static decimal CalcQtyByLockType(LockQtyToProductEnum lockType, decimal qty, decimal width, decimal height, decimal metraj, decimal qtyMultiplyMetraj)
        {
            if (lockType == LockQtyToProductEnum.Nolock)
            {
                throw new ArgumentException("Illegal use of LockType, you can't use it while it is NoLock");
            }
            decimal result = qty;
            switch (lockType)
            {
                case LockQtyToProductEnum.LockToQty:
                    result = qty;
                    break;
                case LockQtyToProductEnum.LockToWidth:
                    result = width;
                    break;
                case LockQtyToProductEnum.LockToHeight:
                    result = height;
                    break;
                case LockQtyToProductEnum.LockToSingleArea:
                    result = metraj;
                    break;
                case LockQtyToProductEnum.LockToTotalArea:
                 result  = qtyMultiplyMetraj;
                    break;
            }
            return result;
        }

    }
}
