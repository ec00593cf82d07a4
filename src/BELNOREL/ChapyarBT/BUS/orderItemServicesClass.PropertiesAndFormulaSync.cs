/*
 * Holds the service line's public property surface and its formula re-sync logic. Most properties
 * wrap fields declared in the other part of the class. Derived read-only values pick the parent
 * order or order item by REF_TYPE. ProcessFormulaChanges recomputes the pre-VAT price, and a
 * locked quantity, from the parent's totals through orderClass.getOverallPrice. It then applies
 * the result through ApplyFormulaChanges or only flags it as expired, depending on
 * PolicyForSyncFormula. The IObserver members recompute OVERALL_PRICE when a bound order item
 * reports a size change, so BindToOrderItem or Subscribe must run first and Unsubscribe needs a
 * prior Subscribe.
 */
using BELNOREL.TypeExtension;
using BELNOREL.ChapyarBT.Utils;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.IValueObjectNS;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BELNOREL.ChapyarBT.BUS
{
    public partial class orderItemServicesClass
    {
        public enum PolicyForSyncFormulaEnum
        {
            /// <summary>
            /// The price is recomputed and FormulaOutputExpired and QtyOutputExpired are set, but
            /// nothing is applied; ProcessFormulaChanges returns true while a change is pending.
            /// </summary>
            None,
            /// <summary>
            /// ProcessFormulaChanges returns false at once and leaves every staged value and flag
            /// untouched.
            /// </summary>
            SaveInitValue,
            /// <summary>
            /// Detected changes are applied immediately and the parent sums refreshed, so
            /// ProcessFormulaChanges then returns false.
            /// </summary>
            EvaluateEveryChange
        }

        bool havePartner = false;				// با همکار یا بدون همکار
        decimal buyPrice = 0;				// قیمت واحد خدمت همکار
        decimal overallBuyPrice = 0;				// مبلغ کل همکار
        bool isOnline = false;				// آیا این خدمت از طریق سایت تهیه شده
        bool haveUsingMaterials = false;				// آیا این خدمت از مصالح استفاده می کند یا خیر

        string serviceCaption = "";				// زیرتوضیح خدمت مثلا نوع پاپیون و یا مدل است

        personClass relatedPartner = new personClass();		// همکاری که این خدمت از طریق او توسط مشتری فروخته شده
        serviceClass service = new serviceClass();		// مربوط به خدمت انتخاب شده

        groupsClass group = new groupsClass();			// گروه مربوط به خدمت

        /// <summary>
        /// Replaced by the connection-string constructor; filled by the argument constructor or
        /// InitializeVariables only when refType is factorOrder.
        /// </summary>
        orderClass order = new orderClass(0);			// سفارش مربوطه در صورتی که نوع نوع خدمت سفارش باشد


        orderItemsClass orderItem = new orderItemsClass();		// آیتم سفارش مربوطه در صورتی که نوع خدمت سفارش باشد
        /// <summary>
        /// Overwritten by the connection-string constructor; getList hands this value to every
        /// child object it creates.
        /// </summary>
        string connectionString = dataBaseInfo.ConnectionString;


		#region SomeProperties
		#region id
		public int ID
        {
            get { return id; }
            set { id = value; }
        }
        #endregion

        #region REF_ID
        public int REF_ID
        {
            get { return refID; }
            set { refID = value; }
        }
        #endregion

        #region REF_TYPE
        public refTypeEnum REF_TYPE
        {
            get { return refType; }
            set { refType = value; }
        }
        #endregion

        #region RASTE
        /// <summary>
        /// Read from the loaded SERVICE rather than the raste field; -1 when SERVICE is null.
        /// </summary>
        public int RASTE
        {
            get
            {
                return this.SERVICE?.RASTE ?? -1;
            }
        }
        #endregion RASTE
        #region GROUP_ID
        /// <summary>
        /// Also comes from SERVICE, not from groupID, although InitializeVariables uses groupID to
        /// load GROUP.
        /// </summary>
        public int GROUP_ID
        {
            get
            {
                return this.SERVICE?.GROUP_ID ?? -1;
            }
        }
        #endregion GROUP_ID
        #region GROUP
        public groupsClass GROUP
        {
            get { return group; }
        }
        #endregion GROUP
        /// <summary>
        /// Comes from the group object loaded through group.select(groupID), so it can differ from
        /// the group of SERVICE.
        /// </summary>
        public string GROUP_NAME
        {
            get
            {
                return GROUP.NAME;
            }
        }
        #region SERVICE_ID
        public int SERVICE_ID
        {
            get { return serviceID; }
            set { serviceID = value; }
        }
        #endregion

        #region SERVICE
        public serviceClass SERVICE
        {
            get { return service; }
            set { service = value; }
        }
        #endregion

        #region SERVICE_NAME
        /// <summary>
        /// Unlike RASTE, there is no null check here, so a null SERVICE throws.
        /// </summary>
        public string SERVICE_NAME
        { get { return service.NAME; } }
        #endregion

        #region QTY
        public decimal QTY
        {
            get { return qty; }
            set { qty = value; }
        }
        #endregion

        #region DESCRIPTION
        public string DESCRIPTION
        {
            get { return description; }
            set { description = value; }
        }
        #endregion

        #region VAHED_PRICE
        public decimal VAHED_PRICE
        {
            get { return vahedPrice; }
            set { vahedPrice = value; }
        }
        #endregion

        #region VAHED_PERCENT
        public decimal VAHED_PERCENT
        {
            get { return vahedPercent; }
            set { vahedPercent = value; }
        }
        #endregion

        #region OVERALL_PRICE
        /// <summary>
        /// قیمت قابل پرداخت کلی خدمت سفارش مربوطه
        /// در صورت تغییر  نوتفاکیشن میدهد
        /// </summary>
        public override decimal OVERALL_PRICE
        {
            get { return overallPrice; }
            // Only a real change raises OnChangeObservedValues, which receives the new value.
            // Constructors, InitializeVariables and init write overallPrice directly and raise
            // nothing.
            set
            {
                if (overallPrice != value)
                {
                    overallPrice = value;
					if(OnChangeObservedValues != null) OnChangeObservedValues(OVERALL_PRICE);
                }
            }

        }
        #endregion

        #region RELATED_PARTNER_ID
        public int RELATED_PARTNER_ID
        {
            get { return relatedPartnerID; }
            set { relatedPartnerID = value; }
        }
        #endregion

        #region RELATED_PARTNER
        public personClass RELATED_PARTNER
        {
            get { return relatedPartner; }
            set { relatedPartner = value; }
        }
        #endregion

        #region RELATED_PARTNER_NAME
        public string RELATED_PARTNER_NAME
        {
            get { return RELATED_PARTNER.NAME_COMPANY_TEL; }
        }
        #endregion

        #region HAVE_PARTNER
        public bool HAVE_PARTNER { get { return havePartner; } set { havePartner = value; } }
        #endregion

        #region BUY_PRICE
        public decimal BUY_PRICE { get { return buyPrice; } set { buyPrice = value; } }
        #endregion

        #region OVERALL_BUY_PRICE
        public decimal OVERALL_BUY_PRICE { get { return overallBuyPrice; } set { overallBuyPrice = value; } }
        #endregion
        #region ExtraInfo
        public List<WelsaNex.IValueObjectNS.ItableRefIDAvcPricingVO> IntervalList { get; set; }

        public List<PropertyTuple> PropertyValueList { get; set; }
        #endregion ExtraInfo
        /// <summary>
        /// Set only by InitializeVariables with initDetail; init does not copy it, so copies keep
        /// false.
        /// </summary>
        public bool HAVE_PROPERTIES { get; private set; }

        /// <summary>
        /// Summed by GetPropertyPricesForAddToItem and GetPropertyPricesForAddToOrder; a null list
        /// contributes 0.
        /// </summary>
        public List<IcombinedPropertyPricingVO> CombinedPricingList { get; set; }
        #region ORDER
        public orderClass ORDER
        {
            get { return order; }
            set { order = value; }
        }
        #endregion
        #region ServiceCaption
        public string ServiceCaption
        {
            get { return serviceCaption; }
            set { serviceCaption = value; }
        }
        #endregion


        #region roundToOneMeter
        #region RoundToOneMeter
        public bool RoundToOneMeter
        {
            get { return roundToOneMeter; }
            set { roundToOneMeter = value; }
        }
        #endregion
        #endregion

        /// <summary>
        /// Null for any ref type other than orderItem and factorOrder, so callers that dereference
        /// it need one of those two.
        /// </summary>
        public orderClass MUTUAL_ORDER
        {
            get
            {
                if (REF_TYPE == refTypeEnum.orderItem) return ORDER_ITEM.ORDER;
                else if (REF_TYPE == refTypeEnum.factorOrder) return ORDER;
                else return null;
            }
        }

        #region ORDER_ITEM
        /// <summary>
        /// گونه سفارش مربوط به آیتم سفارشی که این نوع خدمت به آن اشاره دارد
        /// </summary>
        public orderItemsClass ORDER_ITEM
        {
            get { return orderItem; }
            set { orderItem = value; }
        }
        #endregion

        public List<tableRefIDPropertyClass> ServiceProperties
        {
            get { return serviceProperties; }
            set { serviceProperties = value; }
        }

        public bool IS_ONLINE
        {
            get { return isOnline; }
            set { isOnline = value; }
        }
        #endregion

        #region properties
        #region CAPTION
        public string CAPTION
        {
            get
            {
                // Joins both captions whatever REF_TYPE is, so one side is whichever object is
                // currently held.
                return ORDER.CAPTION + " " + ORDER_ITEM.CAPTION; ;
            }
        }
        #endregion

        #region ORDER_ID
        public int ORDER_ID
        {
            get
            {
                // Every ref type other than orderItem falls back to ORDER.ID.
                if (REF_TYPE == refTypeEnum.orderItem)
                    return ORDER_ITEM.ORDER_ID;
                else
                    return ORDER.ID;
            }
        }
        #endregion

        #region OfficialStuffId
        override public string OfficialStuffId
        {
            // Delegates to the shared SERVICE object, so setting it changes that service for every
            // holder of the reference.
            get => SERVICE.OfficialStuffId;
            set => SERVICE.OfficialStuffId = value;
        }
        #endregion

        #region SummaryInfo
        public string SummaryInfo
        {
            get
            {
                return "شناسه سفارش: " + ORDER_ID.ToString() + " خدمت - " + SERVICE_NAME + "\r\n" + QTY.ToString() + " " + SERVICE.VAHED_NAME + "\r\n" + DESCRIPTION;
            }
        }
        #endregion SummaryInfo
        #region AVAREZ_PERCENT
        /// <summary>
        /// درصد عوارض سفارش مربوط به این نوع خدمت را برمی گرداند
        /// </summary>
        public decimal AVAREZ_PERCENT
        {
            get
            {
                // Any ref type other than orderItem reads the percent from ORDER.
                return this.refType == refTypeEnum.orderItem ? this.ORDER_ITEM.ORDER.AVAREZ_PERCENT : this.ORDER.AVAREZ_PERCENT;
            }
        }
        #endregion AVAREZ_PERCENT
        #region HAVE_USING_MATERIAL
        public bool HAVE_USING_MATERIAL
        {
            get { return haveUsingMaterials; }
            set { haveUsingMaterials = value; }
        }
        #endregion
        public string VahedQtyString
        {
            get
            {
                // Uses the raw qty field and an empty unit name when SERVICE is null.
                return StringExtension.Join(" ", qty.ToString(), (SERVICE?.VAHED_NAME ?? ""));
            }
        }
        public string ServiceDetail_String
        {
            get
            {
                return StringExtension.Join(" - ", SERVICE_NAME, VahedQtyString);
            }
        }
        #endregion properties

		public OrderItemServiceHandler Handler
		{
			get => _handler;
			set => _handler = value;
		}

		/// <summary>
		/// Backed by _IsNeedToSyncFormula and rewritten by every ProcessFormulaChanges call that is
		/// not skipped by SaveInitValue.
		/// </summary>
		public bool FormulaOutputExpired
        {
            get => _IsNeedToSyncFormula;
            set => _IsNeedToSyncFormula = value;
        }
        /// <summary>
        /// Staged pre-VAT price, written only when ProcessFormulaChanges detects a change;
        /// ApplyFormulaChanges consumes it.
        /// </summary>
        public decimal FormulaUpdateOutput { get; set; }
        /// <summary>
        /// Staged quantity, written together with FormulaUpdateOutput.
        /// </summary>
        public decimal UpdatedQty { get; set; }
        public PolicyForSyncFormulaEnum PolicyForSyncFormula {
            get;
            set;
        }

        /// <summary>
        /// The parameters shadow the order and orderItem fields; a null orderItem switches to
        /// order-wide totals. serviceQtyLockChange is true when the locked quantity differs from
        /// QTY, and formulaPriceChange is true when the new price differs from
        /// OverallPriceBeforeVat. The return value reports whether either change is still pending
        /// after the policy has been applied.
        /// </summary>
        public bool ProcessFormulaChanges(orderClass order, orderItemsClass orderItem, out bool serviceQtyLockChange, out bool formulaPriceChange)
        {
            serviceQtyLockChange = false;
            formulaPriceChange = false;
            if (this.PolicyForSyncFormula == PolicyForSyncFormulaEnum.SaveInitValue)
            {
                return false;
            }
            // These defaults hold when orderItem is null: cm units, zero width, height and qty, no
            // one-meter rounding and a rounding digit of 100.
            bool isCm = true;
            decimal width = 0;
            decimal height = 0;
            bool useOneMeterRounding = false;
            decimal dimensionsrounddigit = new decimal(100);
            decimal qty = 0;
            decimal kalaprice = 0;
            decimal servicesprice = 0;
            decimal kalapricesharetozarib = 0;
            decimal designprice = 0;
            decimal orderitemoverallprice = 0;
            decimal totaltaxanddiscount = 0;
            decimal totalareadefault = 0;
            decimal vaheddefualt = 0;
            if (orderItem != null)
            {
                isCm = orderItem.IS_CM;
                width = orderItem.WIDTH;
                height = orderItem.HEIGHT;
                useOneMeterRounding = orderItem.ROUND_TO_ONE_METER;
                dimensionsrounddigit = orderItem.RoundDimensionToInCM;
                totalareadefault = 0;
                qty = orderItem.QTY;
                kalaprice = orderItem.OVERALL_KALA_PRICE;
                servicesprice = orderItem.OVERALL_SERVICES_PRICE;
                kalapricesharetozarib = orderItem.OVERALL_PRICE_ForPercentPricing_Services;
                orderitemoverallprice = orderItem.OVERALL_PRICE;
                designprice = orderItem.OVERALL_DESIGN_PRICE;
            }
            else
            {
                // Without an item, the goods and design totals are summed over all order items,
                // and the services and item totals come from the order.
                kalaprice = order.ORDER_ITEMS.Sum(a=>a.OVERALL_KALA_PRICE);
                servicesprice = order.OVERALL_ORDER_SERVICES_PRICE;
                orderitemoverallprice = order.OVERALL_ITEMS_PPRICES;
                designprice = order.ORDER_ITEMS.Sum(a=>a.OVERALL_DESIGN_PRICE);
            }
            // Starts at the current QTY, so with Nolock serviceQtyLockChange is always false.
            var tempQty = QTY;
            if (LockQtyToProduct != LockQtyToProductEnum.Nolock)
            {
                // Dimensions are normalised from the item's settings before the lock picks one.
                // For example, LockToWidth with an actualWidth of 120 gives a tempQty of 120.
                orderClass.GetDimensionsByConfigs(isCm, width, height, qty, useOneMeterRounding,  dimensionsrounddigit,
                    out var actualWidth, out var actualHeight, out var actualArea, out var qtyMultiplyArea);
                tempQty = CalcQtyByLockType(LockQtyToProduct, qty, actualWidth, actualHeight, actualArea, qtyMultiplyArea);
            }
            var rates = new priceGroupClass();
            // Looks up the service's pricing for the customer's price group; its SELL_PERCENT is
            // fed into the formula.
            rates.selectByRefIDRefTypeGroupID(SERVICE_ID, StuffTypeEnum.Service, order.PERSON.PRICE_GROUP_ID);
            totaltaxanddiscount = order.OVERALL_PRICE;
            // The unit price gets the AddToItem property prices added, for example 1000 + 200 =
            // 1200.
            vaheddefualt = this.VAHED_PRICE + GetPropertyPricesForAddToItem();
            var newOutput = order.getOverallPrice(SERVICE_ID, StuffTypeEnum.Service, vaheddefualt, isCm, width, height, useOneMeterRounding, dimensionsrounddigit, qty, rates.SELL_PERCENT,
                kalaprice, servicesprice, designprice, orderitemoverallprice, totaltaxanddiscount, VatPrice, VatPercent, order.EZAFAT_PRICE, order.ROUNDTO_PRICE, decimal.Zero, 
                decimal.Zero, tempQty, totalareadefault, kalapricesharetozarib, tempQty, configurationClass.SingletonInstance, null, service, true, false, "", null);
            serviceQtyLockChange = tempQty != QTY;
            // newOutput excludes VAT, which is why it is compared with OverallPriceBeforeVat;
            // ApplyFormulaChanges adds VAT afterwards.
            formulaPriceChange = newOutput != this.OverallPriceBeforeVat;
            if (formulaPriceChange || serviceQtyLockChange)
            {
                FormulaUpdateOutput = newOutput;
                UpdatedQty = tempQty;
                if (this.PolicyForSyncFormula == PolicyForSyncFormulaEnum.EvaluateEveryChange)
                {
                    // Apply first, then refresh the order and item sums so they include the new
                    // line price; clearing the flags afterwards makes the method return false.
                    ApplyFormulaChanges();
                    BELNOREL.ChapyarBT.Utils.FormulaChangeHelper.UpdateSumPrices(order, orderItem);
                    this.FormulaOutputExpired = false;
                    this.QtyOutputExpired = false;
                }
                else
                {
                    // Under None the flags stay set so that a later ApplyFormulaChanges can use
                    // the staged values.
                    FormulaOutputExpired = formulaPriceChange;
                    QtyOutputExpired = serviceQtyLockChange;
                
                }
            }
            else
            {
                FormulaOutputExpired = false;
                QtyOutputExpired = false;
            }

            return FormulaOutputExpired|| QtyOutputExpired;
        }

        /// <summary>
        /// Loaded from the lockQtyToProduct column; any value other than Nolock makes
        /// ProcessFormulaChanges derive the quantity from the item's dimensions.
        /// </summary>
        public LockQtyToProductEnum LockQtyToProduct {get;set;}
        public bool NEED_UPDATE {get;set;}
 
        #region Implementing IObserver for OrderItemSizeChangeObserver      
        public virtual void OnError(Exception error)
        {

        }
        /// <summary>
        /// Reloads SERVICE when it is missing or points to another id. Only formula_based and
        /// percent_based services are recalculated, and the new OVERALL_PRICE raises
        /// OnChangeObservedValues when it differs.
        /// </summary>
        public virtual void OnNext(orderItemsClass value)
        {
            if (SERVICE == null || this.SERVICE.ID != this.serviceID)
            {
                this.SERVICE = new serviceClass();
                this.SERVICE.select(this.serviceID);
            }
            if (SERVICE.PRICE_CALC_TYPE == priceCalcTypeEnum.formula_based || SERVICE.PRICE_CALC_TYPE == priceCalcTypeEnum.percent_based)
            {
                // A blank orderClass serves only as the calculator; the order-level totals are
                // passed as zeros.
                var orderObj = new orderClass(0);
                this.OVERALL_PRICE = orderObj.getOverallPrice(this.serviceID, StuffTypeEnum.Service, this.VAHED_PRICE, value.IS_CM, value.WIDTH, value.HEIGHT, value.ROUND_TO_ONE_METER, value.RoundDimensionToInCM,
                     value.QTY, this.VAHED_PERCENT, value.OVERALL_KALA_PRICE, value.OVERALL_SERVICES_PRICE,
                    value.OVERALL_DESIGN_PRICE, value.OVERALL_PRICE, 0, 0, 0, 0, 0, 0, 0, this.QTY, 0, value.OVERALL_KALA_PRICE, this.QTY,
                    configurationClass.SingletonInstance, null, null, false, false, "", null);
                // Percent-based services also refresh VAHED_PRICE with the same call, passing 1
                // instead of QTY in the last quantity slot so the result is per unit.
                if(SERVICE.PRICE_CALC_TYPE == priceCalcTypeEnum.percent_based)
                    this.VAHED_PRICE = orderObj.getOverallPrice(this.serviceID, StuffTypeEnum.Service, this.VAHED_PRICE, value.IS_CM, value.WIDTH, value.HEIGHT, value.ROUND_TO_ONE_METER, value.RoundDimensionToInCM,
                     value.QTY, this.VAHED_PERCENT, value.OVERALL_KALA_PRICE, value.OVERALL_SERVICES_PRICE,
                    value.OVERALL_DESIGN_PRICE, value.OVERALL_PRICE, 0, 0, 0, 0, 0, 0, 0, this.QTY, 0, value.OVERALL_KALA_PRICE, 1,
                    configurationClass.SingletonInstance, null, null, false, false, "", null);
            }
        }

        public void BindToOrderItem(orderItemsClass orderitem)
        {
			// Each call replaces the stored unsubscriber, so Unsubscribe disposes only the most
			// recent subscription.
			Subscribe(orderitem.KalaSizeChangeHandler);
        }

        private IDisposable unsubscriber;

        public virtual void Subscribe(IObservable<orderItemsClass> provider)
        {
            unsubscriber = provider.Subscribe(this);
        }

        public virtual void Unsubscribe()
        {
            // Requires an earlier Subscribe; unsubscriber is null otherwise.
            unsubscriber.Dispose();
        }

		public void OnCompleted()
		{
		}
		#endregion


        /// <summary>
        /// Needs staged values from ProcessFormulaChanges. VAT is computed from the pre-VAT output
        /// before the total is set; if GetVatPriceOf(10000) returns 900, OVERALL_PRICE becomes
        /// 10900.
        /// </summary>
        public void ApplyFormulaChanges()
        {
            this.VatPrice = GetVatPriceOf(FormulaUpdateOutput);
            this.QTY = UpdatedQty;
            this.OVERALL_PRICE = FormulaUpdateOutput + this.VatPrice;
        }
    }
}
