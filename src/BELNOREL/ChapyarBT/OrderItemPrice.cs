/*
 * Holds the pricing state of one order line, which is either a stuff (Kala) or a service item
 * chosen by refTypeEnum, or of a whole order, and keeps the derived totals in step as inputs
 * change. Setters form a cascade. Changes to dimensions, quantities or unit price call
 * CalcOveralPriceWihtoutDiscount, which asks orderClass.getOverallPrice for the pre-discount total
 * and the partner buy total. That total then drives the discount, OveralStuffPrice, VAT and
 * finally OveralItemPrice. The public flags DisableCalcTotal and DisableChangeEvent switch off the
 * cascade and the outgoing events. Bulk loaders and direct setters save, set and restore these
 * flags. A service line can track a related stuff line through that line's events, and most
 * calculations write their inputs and result to the audit log under SessionID.
 */
using System;
using System.Linq;
using BELNOREL.ChapyarBT.userAuditLogData;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT.BUS;
using System.Dynamic;

namespace BELNOREL.ChapyarBT
{
    public class OrderItemPrice
    {

        /// <summary>
        /// Only StairPricing changes the behaviour of CalcOveralPriceWihtoutDiscount. In that mode
        /// VahedPrice is taken as the whole pre-discount total and orderClass is not called for it.
        /// </summary>
        private AdvancedPricingTypeEnum _advancedPricingMethod = AdvancedPricingTypeEnum.Normal;


        /// <summary>
        /// Both helpers and their handlers are created before FillFromSuffStore runs, because
        /// loading calls SetVatPercent and SetDiscount/SetDiscountPercent, which use them. Passing
        /// neither relatedObject nor order leaves every amount at zero.
        /// </summary>
        public OrderItemPrice(refTypeEnum reftype, orderTypeEnum orderType, orderItemsClass relatedObject = null, orderClass order = null)
        {
            this._refType = reftype;
            OrderType = orderType;
            this._DiscountHelper = new PercentValueHelper();
            this.vatHelper = new PercentValueHelper();
            // VAT is set up to work from its percent. The discount helper's mode is left as it is
            // until SetDiscountPercent or SetDiscount picks one.
            vatHelper.CurrentCalculationField = PercentValueHelper.ActiveCalculationFieldEnum.Percent;
            // When a helper asks for recalculation, it runs this object's discount or VAT cascade.
            this._DiscountHelper.OnCalculatioNeed += new EventHandler(DiscountHelper_OnCalculatioNeed);
            this.vatHelper.OnCalculatioNeed += new EventHandler(VatHelper_OnCalculatioNeed);



            FillFromSuffStore(relatedObject, order);
        }

        /// <summary>
        /// Passed to orderClass pricing calls and to every audit log entry written here.
        /// </summary>
        public Guid SessionID { get; set; }

        /// <summary>
        /// Works back from a buy total typed by the user to the unit BuyPrice. Change events are
        /// off, so setting OverallBuyPrice does not echo OnOveralBuyPriceChanged back to the
        /// caller. Recalculation is off, so the BuyPrice setter does not rerun
        /// CalcOveralPriceWihtoutDiscount and overwrite the typed total. Both flags are restored to
        /// their earlier values rather than to false, so a call made inside a suppressed block
        /// stays suppressed.
        /// </summary>
        public void SetOveralBuyPriceDirect(decimal newOveralBuyPrice)
        {
            bool tmpDisChangEve = this.DisableChangeEvent;
            this.DisableChangeEvent = true;



            this.OverallBuyPrice = newOveralBuyPrice;
            var tmpDiscalTot = this.DisableCalcTotal;
            this.DisableCalcTotal = true;
            if (HavePartner)
            {
                // getUnitPriceFromTotal receives StuffQty twice and zeros in the remaining slots,
                // the same pattern SetTotalPriceDirect uses for the sale side.
                this.BuyPrice = this.oc.getUnitPriceFromTotal(this.RefID,
             StoreStuffHelper.ConvertToStuffType(this._refType),
             this.OverallBuyPrice, this.IsCM, this.Width, this.Height, this.RoundToMeter,
             this.RoundDimensionToValue, this.StuffQty, 0, 0, 0, 0, 0, this.OveralItemPrice, this.VatPrice, this.VatPercent, this.EzafatPrice, this.Kasr100, 0, 0, 0, 0, 0, this.StuffQty,
             this.config, this.CurrentStuffObject);
            }
            else
            {
                // Without a partner there is no buy side, so the unit buy price is zero.
                this.BuyPrice = 0;
            }


            this.DisableCalcTotal = tmpDiscalTot;

            this.DisableChangeEvent = tmpDisChangEve;


        }
        /// <summary>
        /// Setting this only raises an event. It starts no recalculation, and equal values are
        /// ignored.
        /// </summary>
        public decimal OverallBuyPrice
        {
            get { return _OverallBuyPrice; }
            set
            {
                if (_OverallBuyPrice != value)
                {
                    _OverallBuyPrice = value;
                    if (!DisableChangeEvent)
                        OnOveralBuyPriceChanged?.Raise(this.OverallBuyPrice);
                }
            }
        }
        /// <summary>
        /// A changed unit buy price reruns the full calculation, which recomputes OverallBuyPrice
        /// when HavePartner is true.
        /// </summary>
        public decimal BuyPrice
        {
            get { return _BuyPrice; }
            set
            {

                if (_BuyPrice != value)
                {
                    _BuyPrice = value;
                    if (!DisableCalcTotal)
                    {
                        CalcOveralPriceWihtoutDiscount();

                    }
                }
            }
        }

        public AdvancedPricingTypeEnum AdvancedPricingMethod
        {
            get { return _advancedPricingMethod; }
            set { _advancedPricingMethod = value; }
        }

        /// <summary>
        /// When true, setters store values but skip recomputing derived totals. Calc methods return
        /// early unless forced.
        /// </summary>
        public bool DisableCalcTotal = false;
        /// <summary>
        /// When true, most setters skip raising their change events. VatPriceChanged,
        /// OnChangedDiscount and OnChangedVahedPrice follow DisableCalcTotal instead.
        /// </summary>
        public bool DisableChangeEvent = false;
        /// <summary>
        /// Reads the shared singleton on each access and passes it to every orderClass call.
        /// </summary>
        public configurationClass config
        {
            get
            {
                return configurationClass.SingletonInstance;
            }
        }
        /// <summary>
        /// Sets both flags to the same value. Passing false turns both on again whatever they were
        /// before, unlike the save-and-restore pattern used elsewhere.
        /// </summary>
        public void StopRaisingChangeEvents(bool answer)
        {
            this.DisableCalcTotal = answer;
            this.DisableChangeEvent = answer;


        }


        /// <summary>
        /// Copies stored values with both flags on, so each setter only stores its value. One
        /// forced CalcOveralPriceWihtoutDiscount then runs. The finally block always clears both
        /// flags, so after construction the cascade and events are live even if loading threw.
        /// </summary>
        private void FillFromSuffStore(orderItemsClass relatedObject, orderClass order = null)
        {
            try
            {
                DisableCalcTotal = true;
                DisableChangeEvent = true;


                if (relatedObject != null)
                {
                    BuyPrice = relatedObject.BUY_PRICE;
                    // The CurrentStuffObject setter also copies the object's ID into RefID.
                    CurrentStuffObject = relatedObject.KALA;

                    if (relatedObject.ORDER_ITEM_DESIGNS != null && relatedObject.ORDER_ITEM_DESIGNS.Count > 0)
                    {
                        // Only the first design record is read. Any further records are ignored
                        // here.
                        var tmpDesign = relatedObject.ORDER_ITEM_DESIGNS[0];

                        this.DesignQty = tmpDesign.QTY;
                        this.DesignVahedPrice = tmpDesign.VAHED_PRICE;
                        this.OveralDesignPrice = tmpDesign.OVERALL_PRICE;
                    }
                    else
                    {
                        this.DesignQty = 0;
                        this.DesignVahedPrice = 0;
                        this.OveralDesignPrice = 0;
                    }


                    // Syncs RefID from the KALA object again. The setter makes no change if the ID
                    // is the same.
                    RefID = relatedObject.KALA.ID;

                    Height = relatedObject.HEIGHT;
                    IsCM = relatedObject.IS_CM;
                    OveralItemPrice = relatedObject.OVERALL_PRICE;
                    OverallBuyPrice = relatedObject.OVERALL_BUY_PRICE;


                    OverallPriceForPercent = relatedObject.OVERALL_PRICE_ForPercentPricing_Services;


                    OveralServicePrice = relatedObject.OVERALL_SERVICES_PRICE;
                    OveralStuffPriceAddToOrder = relatedObject.OVERALL_KALA_PRICE + relatedObject.OVERALL_PROPERTY_ADDED_PRICE;
                    OveralStuffPrice = relatedObject.OVERALL_KALA_PRICE;

                    Quantity = relatedObject.QTY;

                    // Seeds both the field and the helper. VatPrice is written to its field
                    // directly so the stored amount is kept as loaded and the setter's cascade is
                    // bypassed.
                    SetVatPercent(relatedObject.VatPercent);
                    this._VatPrice = relatedObject.VatPrice;
                    // The price group for this stuff supplies Sell_Percent, used by formula-based
                    // sale pricing, and Buy_Percent, used by formula-based partner pricing. The
                    // using block disposes it.
                    using (priceGroupClass pg = new priceGroupClass())
                    {
                        pg.selectByRefIDRefTypeGroupID(relatedObject.KALA_ID, StuffTypeEnum.Kala, relatedObject.PriceGroupID);
                        Sell_Percent = pg.SELL_PERCENT;
                        Buy_Percent = pg.BuyPercent;

                    }


                    RoundToMeter = relatedObject.ROUND_TO_ONE_METER;
                    RoundDimensionToValue = relatedObject.RoundDimensionToInCM;
                    // Lat-based stuff with DimensionBased lat type uses QTY times LatValue, for
                    // example QTY 3 and LatValue 2.5 give 7.5. Other lat types use LatValue alone,
                    // and non-lat stuff uses QTY.
                    if (relatedObject.KALA.IsLatBased )
                    {
                        if (relatedObject.KALA.LatType == LatTypeEnum.DimensionBased)
                            this.StuffQty = relatedObject.QTY * (decimal)relatedObject.LatValue;
                        else
                            this.StuffQty = (decimal)relatedObject.LatValue;
                    }
                    else
                        StuffQty = relatedObject.QTY;


                    // A positive stored percent takes precedence. Otherwise the stored amount is
                    // used, which with both at zero means SetDiscount(0).
                    if (relatedObject.DISCOUNT_PERCENT > 0)
                        SetDiscountPercent(relatedObject.DISCOUNT_PERCENT);
                    else
                        SetDiscount(relatedObject.DISCOUNT_AMOUNT);




                    VahedPrice = relatedObject.VAHED_PRICE;
                    Width = relatedObject.WIDTH;




                    // Forced because DisableCalcTotal is still true. The new
                    // OveralPriceWithoutDiscount and OverallBuyPrice are stored without cascading,
                    // so the loaded discount, stuff and item totals stay as read from storage.
                    CalcOveralPriceWihtoutDiscount(true);


                }
                // Order-level aggregation can run alone, with relatedObject null, to make an
                // instance for a whole order. The pre-discount total adds the discount back, for
                // example 900 + 100 = 1000. The sums over an empty ORDER_ITEMS give 0.
                if (order != null)
                {
                    this.EzafatPrice = order.EZAFAT_PRICE;
                    this.OveralItemPrice = order.OVERALL_ITEMS_PPRICES;
                    this.OveralPriceWithoutDiscount = order.OVERALL_PRICE + order.OVERALL_DISCOUNT;
                    this.OveralStuffPrice = order.ORDER_ITEMS.Sum(a => a.OVERALL_KALA_PRICE);
                    this.OveralStuffPriceAddToOrder = this.OveralStuffPrice + order.ORDER_ITEMS.Sum(a => a.OVERALL_PROPERTY_ADDED_PRICE);
                    this.OveralServicePrice = order.OVERALL_ORDER_SERVICES_PRICE;
                }






            }
            finally
            {
                // Runs even on an exception, so a failed load cannot leave the instance
                // permanently suppressed.
                DisableCalcTotal = false;
                DisableChangeEvent = false;
            }
        }

        decimal _Height = 0;
        decimal _Width = 0;
        /// <summary>
        /// Rounding affects both the price and the measured quantity, so both are recomputed.
        /// </summary>
        public decimal RoundDimensionToValue
        {
            get { return this._roundDimensionToValue; }
            set
            {
                if (this._roundDimensionToValue != value)
                {
                    this._roundDimensionToValue = value;
                    if (!DisableCalcTotal)
                    {
                        CalcOveralPriceWihtoutDiscount();
                        CalcQuantity();
                    }
                }
            }
        }

        decimal _VahedPrice = 0;
        decimal _StuffQty = 0;
        decimal _DesignQty = 0;
        decimal _DesignVahedPrice = 0;


        decimal _OverallBuyPrice = 0;
        decimal _OveralServicePrice = 0;
        decimal _OveralDesignPrice = 0;

        decimal _OveralItemPrice = 0;

        decimal _OverallPriceForPercent = 0;


        decimal _Discount = 0;
        decimal _DiscountPercent = 0;


        int _KalaID;
        bool _IsCM = false;
        bool _RoundToMeter = false;
        decimal _roundDimensionToValue;
        decimal _BuyPrice = 0;
        decimal _Quantity = 0;


        /// <summary>
        /// Set only through SetRelatedOrderItemPriceOfKala. For a service line it supplies the
        /// dimensions and totals that its price is based on.
        /// </summary>
        OrderItemPrice _RelatedOrderItemPriceOfKala = null;

        /// <summary>
        /// Created on demand by the CurrentStuffObject getter and reloaded when its ID no longer
        /// matches RefID.
        /// </summary>
        IStoreStuff __currentStuff;
        refTypeEnum _refType;

        decimal _OveralStuffPricePrice = 0;
        decimal _OveralPriceWithoutDiscount = 0;
        decimal _OveralProprtyOffsetValue = 0;

        decimal _VatPrice;
        decimal _VatPercent;
        decimal _EzafatPrice;
        decimal _Kasr100;
        decimal _OveralOrderPrice;
        decimal _VahedPercent;
        bool _HavePartner;
        PercentValueHelper _DiscountHelper;
        private readonly PercentValueHelper vatHelper;
        decimal _OveralStuffPricePriceAddToOrder;

        private void DiscountHelper_OnCalculatioNeed(object sender, EventArgs e)
        {
            CalculateDiscount();
        }
        /// <summary>
        /// Runs the helper against the current pre-discount total. The Discount setter then
        /// recomputes OveralStuffPrice and VAT unless suppressed. DiscountPercent is stored
        /// afterwards without any cascade.
        /// </summary>
        private void CalculateDiscount()
        {
            _DiscountHelper.Calculate(this.OveralPriceWithoutDiscount);
            this.Discount = _DiscountHelper.Value;
            this.DiscountPercent = _DiscountHelper.Percent;

        }
        /// <summary>
        /// forceCalculate only bypasses the entry check. The setters this method assigns still
        /// respect DisableCalcTotal, so a forced run inside a suppressed block updates these two
        /// totals without cascading.
        /// </summary>
        public void CalcOveralPriceWihtoutDiscount(bool forceCalculate = false)
        {
            if (DisableCalcTotal && !forceCalculate)
                return;

            // Collects the inputs and the result into a dynamic object that is saved as the audit
            // log payload at the end.
            dynamic test = new ExpandoObject();


            string methodSignature;
            bool isCm;
            decimal width,
            height,
             designQty,
            stuffQty,
            overalStuffPrice,
            overalServicePrice,
            overallPriceForPercent,
            overalOrderPrice,
            overalItemPrice,
            overalDesignPrice;
            // A service line prices against its related stuff line's dimensions and totals when
            // one is set, and otherwise against its own values.
            if (this._refType == refTypeEnum.Service)
            {
                isCm = true;
                width = 0;
                height = 0;
                designQty = 0;
                stuffQty = 0;
                overalStuffPrice = 0;
                overalServicePrice = 0;
                overallPriceForPercent = 0;
                overalOrderPrice = 0;
                overalItemPrice = 0;
                overalDesignPrice = 0;
                if (RelatedOrderItemPriceOfKala != null)
                {
                    isCm = RelatedOrderItemPriceOfKala.IsCM;
                    width = RelatedOrderItemPriceOfKala.Width;
                    height = RelatedOrderItemPriceOfKala.Height;
                    designQty = RelatedOrderItemPriceOfKala.DesignQty;
                    stuffQty = RelatedOrderItemPriceOfKala.StuffQty;
                    overalStuffPrice = RelatedOrderItemPriceOfKala.OveralStuffPrice;
                    overalServicePrice = RelatedOrderItemPriceOfKala.OveralServicePrice;
                    overallPriceForPercent = RelatedOrderItemPriceOfKala.OverallPriceForPercent;
                    overalOrderPrice = RelatedOrderItemPriceOfKala.OveralOrderPrice;
                    overalItemPrice = RelatedOrderItemPriceOfKala.OveralItemPrice;
                    overalDesignPrice = RelatedOrderItemPriceOfKala.OveralDesignPrice;
                }
                else
                {
                    isCm = this.IsCM;
                    width = this.Width;
                    height = this.Height;
                    designQty = this.DesignQty;
                    stuffQty = this.StuffQty;
                    overalStuffPrice = this.OveralStuffPrice;
                    overalServicePrice = this.OveralServicePrice;
                    overallPriceForPercent = this.OverallPriceForPercent;
                    overalOrderPrice = this.OveralOrderPrice;
                    overalItemPrice = this.OveralItemPrice;
                    overalDesignPrice = this.OveralDesignPrice;
                }

                // In stair pricing the unit price already is the total, so no call is made and no
                // inputs are logged for the sale side.
                if (AdvancedPricingMethod == AdvancedPricingTypeEnum.StairPricing)
                {
                    OveralPriceWithoutDiscount = VahedPrice;
                }
                else
                {
                    // A percent-based service is priced once, with piece quantity 1, on
                    // VahedPercentInServicce. Any other service multiplies by StuffQty. Only a
                    // formula-based one gets Sell_Percent, and otherwise the percent base stays 0.
                    decimal tmpServiceForPieceQty = 1;
                    decimal tmpPercentBAseValue = 0;
                    if (CurrentStuffObject.PRICE_CALC_TYPE == priceCalcTypeEnum.percent_based)
                    {
                        tmpServiceForPieceQty = 1;
                        tmpPercentBAseValue = this.VahedPercentInServicce;
                    }
                    else
                    {
                        tmpServiceForPieceQty = this.StuffQty;
                        if (this.CurrentStuffObject.PRICE_CALC_TYPE == priceCalcTypeEnum.formula_based)
                        {
                            tmpPercentBAseValue = Sell_Percent;
                        }
                    }
                    // The unit price passed in includes OveralProprtyOffsetValue. The
                    // buy-direction flag is true only for buy and bargashtSell orders, and this
                    // service sale call passes an empty formula rather than _formulaforDirectTest.
                    OveralPriceWithoutDiscount =
                   this.oc.getOverallPrice(this.RefID,
                   StoreStuffHelper.ConvertToStuffType(this._refType),
                   this.VahedPrice + this.OveralProprtyOffsetValue,
                   isCm, width, height,
                   this.RoundToMeter,
                   this.RoundDimensionToValue, stuffQty,
                   tmpPercentBAseValue,
                   overalStuffPrice,
                   overalServicePrice,
                   overalDesignPrice,
                   overalItemPrice,
                   overalOrderPrice,
                   this.VatPrice,
                   this.VatPercent,
                   this.EzafatPrice, this.Kasr100, 0, 0, this.StuffQty, designQty, overallPriceForPercent,
                   tmpServiceForPieceQty,
                   this.config, null, this.CurrentStuffObject, true,
                   OrderType == orderTypeEnum.buy || OrderType == orderTypeEnum.bargashtSell,
                   "", this.SessionID);

                    test.Result_OveralPriceWithoutDiscount = OveralPriceWithoutDiscount;
                    test.RefType = this._refType;
                    test.VahedPrice = this.VahedPrice;
                    test.OveralProprtyOffsetValue = this.OveralProprtyOffsetValue;
                    test.isCm = isCm;
                    test.Width = width;
                    test.Height = height;
                    test.RoundToMeter = this.RoundToMeter;
                    test.PercentParam = tmpPercentBAseValue;
                    test.OveralStuffPrice = overalStuffPrice;
                    test.OveralServicePrice = overalServicePrice;
                    test.OveralDesignPrice = overalDesignPrice;
                    test.OveralItemPrice = overalItemPrice;
                    test.OveralOrderPrice = overalOrderPrice;
                    test.VatPrice = this.VatPrice;
                    test.VatPercent = this.VatPercent;
                    test.EzafatPrice = this.EzafatPrice;
                    test.Kasr100 = this.Kasr100;
                    test.StuffQty = this.StuffQty;
                    test.DesignQty = designQty;
                    test.OverallPriceForPercent = overallPriceForPercent;
                    test.MainQty = tmpServiceForPieceQty;
                    test.PRICE_CALC_TYPE = CurrentStuffObject.PRICE_CALC_TYPE;
                    test.AdvancedPricingMethod = this.AdvancedPricingMethod;

                }


                test.HavePartner = this.HavePartner;
                if (HavePartner)
                {
                  
                    // The buy percent defaults to VatPercent. When the stuff or service object
                    // uses formula-based partner pricing it is replaced by Buy_Percent, and the
                    // chosen value is passed in both percent slots of the call below.
                    decimal tmpPercent = VatPercent;
                    if (CurrentStuffObject is kalaClass &&( CurrentStuffObject as kalaClass).PARTNER_PRICE_CALC_TYPE ==priceCalcTypeEnum.formula_based  ||
                        CurrentStuffObject is serviceClass &&( CurrentStuffObject as serviceClass).PARTNER_PRICE_CALC_TYPE ==priceCalcTypeEnum.formula_based)
                    {

                        tmpPercent = this.Buy_Percent;
                    }

                    test.BuyPercentParam = tmpPercent;
                    // Unlike the sale call above, this one reads OveralOrderPrice from this object
                    // even when a related stuff line is set.
                    OverallBuyPrice = this.oc.getOverallPrice(this.RefID,
                    StoreStuffHelper.ConvertToStuffType(this._refType),
                    this.BuyPrice, isCm, width, height,
                    this.RoundToMeter,
                    this.RoundDimensionToValue, stuffQty,
                    tmpPercent, overalStuffPrice,
                    overalServicePrice,
                    overalDesignPrice,
                    overalItemPrice,
                    this.OveralOrderPrice, 
                    this.VatPrice,
                    tmpPercent,
                    this.EzafatPrice, this.Kasr100, 0, 0, this.StuffQty, designQty, 0, this.StuffQty,
                    this.config, null, this.CurrentStuffObject, false, true, _formulaforDirectTest, this.SessionID);
                }
                else
                    OverallBuyPrice = 0;

            }
            else
            {
                // A stuff line always prices from its own values.
                if (AdvancedPricingMethod == AdvancedPricingTypeEnum.StairPricing)
                {
                    OveralPriceWithoutDiscount = VahedPrice;

                }
                else
                {

                    // The stuff sale call uses Sell_Percent as the percent base and passes
                    // _formulaforDirectTest, so a formula set by SetDirectFormula takes effect
                    // here.
                    OveralPriceWithoutDiscount =
                     this.oc.getOverallPrice(this.RefID,
                     StoreStuffHelper.ConvertToStuffType(this._refType),
                     this.VahedPrice + this.OveralProprtyOffsetValue,
                     this.IsCM, this.Width, this.Height,
                     this.RoundToMeter,
                     this.RoundDimensionToValue, this.StuffQty,
                       this.Sell_Percent,
                      this.OveralStuffPrice,
                      this.OveralServicePrice,
                      this.OveralDesignPrice,
                      this.OveralItemPrice,
                      this.OveralOrderPrice,
                      this.VatPrice,
                      this.VatPercent,
                      this.EzafatPrice, this.Kasr100, 0, 0, 0, this.DesignQty, 0, this.StuffQty,
                      this.config, null, this.CurrentStuffObject, false,
                      OrderType == orderTypeEnum.buy || OrderType == orderTypeEnum.bargashtSell,
                      _formulaforDirectTest,
                       this.SessionID);


                    test.Result_OveralPriceWithoutDiscount = OveralPriceWithoutDiscount;
                    test.RefType = this._refType;
                    test.VahedPrice = this.VahedPrice;
                    test.OveralProprtyOffsetValue = this.OveralProprtyOffsetValue;
                    test.isCm = this.IsCM;
                    test.Width = this.Width;
                    test.Height = this.Height;
                    test.RoundToMeter = this.RoundToMeter;
                    test.PercentParam = this.Sell_Percent;
                    test.OveralStuffPrice = this.OveralStuffPrice;
                    test.OveralServicePrice = this.OveralServicePrice;
                    test.OveralDesignPrice = this.OveralDesignPrice;
                    test.OveralItemPrice = this.OveralItemPrice;
                    test.OveralOrderPrice = this.OveralOrderPrice;
                    test.VatPrice = this.VatPrice;
                    test.VatPercent = this.VatPercent;
                    test.EzafatPrice = this.EzafatPrice;
                    test.Kasr100 = this.Kasr100;
                    test.StuffQty = this.StuffQty;
                    test.DesignQty = this.DesignQty;
                    test.OverallPriceForPercent = this.OverallPriceForPercent;
                    test.MainQty = this.StuffQty;
                    test.PRICE_CALC_TYPE = CurrentStuffObject.PRICE_CALC_TYPE;
                    test.AdvancedPricingMethod = this.AdvancedPricingMethod;
                }

                // The stuff buy call passes zeros in the aggregate total slots that the sale call
                // fills, together with Buy_Percent and the direct formula.
                if (HavePartner)
                    OverallBuyPrice = this.oc.getOverallPrice(this.RefID,
                     StoreStuffHelper.ConvertToStuffType(this._refType),
                     this.BuyPrice, this.IsCM, this.Width, this.Height,
                     this.RoundToMeter,
                     this.RoundDimensionToValue, this.StuffQty,
                     this.Buy_Percent, 0,
                     0,
                     0,
                     0, this.OveralItemPrice, 
                     this.VatPrice,
                     this.VatPercent,
                     this.EzafatPrice, this.Kasr100, 0, 0, 0, DesignQty, 0, this.StuffQty,
                     this.config, null, this.CurrentStuffObject, false, true, _formulaforDirectTest, this.SessionID);
                else
                    OverallBuyPrice = 0;

            }

            // Logged after either branch, including stair pricing where only part of the payload
            // is filled.
            test.OverallBuyPrice = OverallBuyPrice;
            methodSignature = userAuditLogData.AuditLogOperationInfo.getMethodSignaturs();
            userAuditLogData.AuditLogOperationInfo.SaveLog(AuditLogOperationInfo.AuditLogType.OrderItem_CalcOveralPriceWithoutDiscount, this.RefID, (int)this._refType, test, SessionID, methodSignature);


        }


        /// <summary>
        /// A formula-based stuff is treated as metric-based or quantity-based according to its
        /// VAHED_TYPE before the measured quantity is requested. The Quantity setter then raises
        /// OnQuantityChanged and reruns the price calculation when events are enabled.
        /// </summary>
        public void CalcQuantity(bool forceCalc = false)
        {
            if (DisableCalcTotal && !forceCalc)
                return;


            priceCalcTypeEnum tmpCalcType = CurrentStuffObject.PRICE_CALC_TYPE;
            if (tmpCalcType == priceCalcTypeEnum.formula_based)
            {
                //اگر کا لایی باشه که فرمولش
                //به قیمتی که یا 
                //بر اساس متراژه یا 
                //به قیمت دیگه وابسته است
                //که در این صورت بین این دوتا تصمیم گیری میشه
                if (CurrentStuffObject.VAHED_TYPE == vahedTypeEnum.metric_based)
                    tmpCalcType = priceCalcTypeEnum.metric_based;
                else
                    tmpCalcType = priceCalcTypeEnum.quantity_based;
                   

            }


            this.Quantity = oc.getOverallQuantity(tmpCalcType,
                this.IsCM, this.Width, this.Height, this.RoundToMeter, this.RoundDimensionToValue, 0, StuffQty,
                config);

            dynamic test = new ExpandoObject();
            test.calcType = tmpCalcType;
            test.IsCM = IsCM;
            test.Width = Width;
            test.Height = Height;
            test.RoundToMeter = RoundToMeter;
            test.StuffQty = StuffQty;
            test.Result_Quantity = Quantity;


            var methodSignature = userAuditLogData.AuditLogOperationInfo.getMethodSignaturs();
            userAuditLogData.AuditLogOperationInfo.SaveLog(AuditLogOperationInfo.AuditLogType.OrderItem_CalcQuantity, this.RefID, (int)this._refType, test, SessionID, methodSignature);




        }
        /// <summary>
        /// Has no flag check, so it always runs. For example, a stuff price of 500 with a property
        /// offset of 40 gives 540.
        /// </summary>
        public void CalcOveralOrderItemAddToOrder()
        {

            OveralStuffPriceAddToOrder = OveralStuffPrice + OveralProprtyOffsetValueAddToOrder;
        }
        /// <summary>
        /// The net stuff price is the pre-discount total minus the discount, for example 1000 - 100
        /// = 900. The OveralStuffPrice setter then carries this on to the add-to-order and item
        /// totals.
        /// </summary>
        private void CalcOveralStuffPrice()
        {

            if (DisableCalcTotal)
                return;

            OveralStuffPrice = OveralPriceWithoutDiscount - Discount;
            dynamic test = new ExpandoObject();
            test.OveralStuffPrice_Result = OveralStuffPrice;
            test.OveralPriceWithoutDiscount = OveralPriceWithoutDiscount;
            test.Discount = Discount;

            var methodSignature = userAuditLogData.AuditLogOperationInfo.getMethodSignaturs();
            userAuditLogData.AuditLogOperationInfo.SaveLog(AuditLogOperationInfo.AuditLogType.OrderItem_OveralStuff, this.RefID, (int)this._refType, test, SessionID, methodSignature);


        }
        /// <summary>
        /// The line total adds the add-to-order stuff price, services, design and VAT, for example
        /// 540 + 200 + 50 + 54 = 844. VatPrice is part of the sum but is not written to the log
        /// payload.
        /// </summary>
        private void CalcOveralItemPrice()
        {
            if (DisableCalcTotal)
                return;

            OveralItemPrice = OveralStuffPriceAddToOrder + OveralServicePrice + OveralDesignPrice + VatPrice;

            dynamic test = new ExpandoObject();
            test.Result_OveralItemPrice = OveralItemPrice;
            test.OveralStuffPriceAddToOrder = OveralStuffPriceAddToOrder;
            test.OveralDesignPrice = OveralDesignPrice;
            test.OveralServicePrice = OveralServicePrice;

            var methodSignature = userAuditLogData.AuditLogOperationInfo.getMethodSignaturs();
            userAuditLogData.AuditLogOperationInfo.SaveLog(AuditLogOperationInfo.AuditLogType.OrderItem_OveralItemPrice, this.RefID, (int)this._refType, test, SessionID, methodSignature);




        }

        /// <summary>
        /// Only stuff lines update their percent base. A service line keeps the value it was given,
        /// for example through SetOveralPriceForPercent.
        /// </summary>
        public void CalcOveralPriceForPercent()
        {
            if (this._refType == refTypeEnum.Kala)
                OverallPriceForPercent = OveralStuffPrice + OveralDesignPrice;
        }


        #region Events

        /// <summary>
        /// Height, width, IsCM and stuff-price events are what a related service line listens to.
        /// </summary>
        public event OnChangedValueDelegate OnChangedDiscount;
        public event OnChangedValueDelegate OnChangedOveralStuffPrice;
        public event OnChangedValueDelegate OnChangedOveralStuffAddToOrderPrice;
        public event OnChangedValueDelegate OnChangedOveralItemPrice;
        public event OnChangedValueDelegate OnChangedVahedPrice;
        public event OnChangedValueDelegate OnChangedOveralServicePrice;
        public event OnChangedValueDelegate OnOveralBuyPriceChanged;
        public event OnChangedValueDelegate OnQuantityChanged;

        public event OnChangedValueDelegate OnWidthChanged;
        public event OnChangedValueDelegate OnHeightChanged;
        public event OnChangedValueDelegate VatPriceChanged;
        public event OnChangedBoolValueDelegate OnIsCMChanged;

        /// <summary>
        /// Used only by OnIsCMChanged.
        /// </summary>
        public delegate void OnChangedBoolValueDelegate(bool newValue);


        #endregion

        /// <summary>
        /// Each instance has its own orderClass, built with 0, which does all the price, unit-price
        /// and quantity arithmetic.
        /// </summary>
        BELNOREL.ChapyarBT.BUS.orderClass oc = new BELNOREL.ChapyarBT.BUS.orderClass(0);

        /// <summary>
        /// The getter lazily creates a kalaClass or serviceClass according to the ref type. It
        /// reselects the record whenever the cached object's ID differs from RefID, so changing
        /// RefID alone is enough to switch the object on next access.
        /// </summary>
        public IStoreStuff CurrentStuffObject
        {
            get
            {
                if (__currentStuff == null)
                {
                    if (this._refType == refTypeEnum.Kala)
                        __currentStuff = new kalaClass();
                    else if (this._refType == refTypeEnum.Service)
                        __currentStuff = new serviceClass();
                }
                if (__currentStuff.ID != this.RefID)
                    __currentStuff.select(this.RefID, true, false);

                return __currentStuff;
            }
            // Assigning an object also copies its ID into RefID, which can trigger a recalculation
            // when not suppressed.
            set
            {
                __currentStuff = value;
                if (__currentStuff != null)
                    this.RefID = __currentStuff.ID;
            }
        }

      
        /// <summary>
        /// Stores kc.Clone() rather than kc itself. It then sets RefID to _refID, and if that
        /// differs from the clone's ID, the next getter access reselects the record.
        /// </summary>
        public void SetStuffObject( int _refID,IStoreStuff kc)
        {
            CurrentStuffObject = (IStoreStuff)kc.Clone();
            RefID = _refID;
        }

        /// <summary>
        /// Height, width and stuff-price changes on the stuff line all go to the same recalculation
        /// handler. Each call adds handlers and nothing here removes them, so binding the same line
        /// twice makes each change recalculate twice.
        /// </summary>
        private void BindRefTypeEvent()
        {

         if    (RelatedOrderItemPriceOfKala!=null)
            {
                RelatedOrderItemPriceOfKala.OnHeightChanged += RelatedKalaPrice_OnHeightChanged;
                RelatedOrderItemPriceOfKala.OnWidthChanged += RelatedKalaPrice_OnHeightChanged;
                RelatedOrderItemPriceOfKala.OnIsCMChanged += RelatedKalaPrice_OnIsCMChanged;
                RelatedOrderItemPriceOfKala.OnChangedOveralStuffPrice += RelatedKalaPrice_OnHeightChanged;

            }

        }

        /// <summary>
        /// The new value is ignored. The recalculation reads everything again from the related
        /// line.
        /// </summary>
        private void RelatedKalaPrice_OnIsCMChanged(bool newValue)
        {

            if (!DisableCalcTotal)

                CalcOveralPriceWihtoutDiscount();
        }

        private void RelatedKalaPrice_OnHeightChanged(decimal newValue)
        {
            if (!DisableCalcTotal)

                CalcOveralPriceWihtoutDiscount();
        }



        #region new Order for Pricing

        /// <summary>
        /// Takes a net stuff total typed by the user, clears the discount, makes the pre-discount
        /// total equal to it and works back to VahedPrice. For example, newTotal 1200 gives
        /// Discount 0 and OveralPriceWithoutDiscount 1200. DisableChangeEvent is set only after
        /// OveralStuffPrice, so OnChangedOveralStuffPrice still fires for the typed value. The
        /// add-to-order and item totals are recomputed by hand once the flags are restored.
        /// </summary>
        public void SetTotalPriceDirect(decimal newTotal)
        {
            var bacDiscal = this.DisableCalcTotal;
            var bacDisEve = this.DisableChangeEvent;
            this.DisableCalcTotal = true;


            this.OveralStuffPrice = newTotal;
            this.DisableChangeEvent = true;
            DiscountPercent = 0;
            Discount = 0;
            OveralPriceWithoutDiscount = newTotal + Discount;

            VahedPrice = this.oc.getUnitPriceFromTotal(this.RefID,
                StoreStuffHelper.ConvertToStuffType(this._refType),
                this.OveralStuffPrice, this.IsCM, this.Width, this.Height, this.RoundToMeter,
                this.RoundDimensionToValue, this.StuffQty, 0, 0, 0, 0, 0, this.OveralItemPrice, this.VatPrice, this.VatPercent, this.EzafatPrice, this.Kasr100, 0, 0, 0, 0, 0, this.StuffQty,
                this.config, this.CurrentStuffObject);
            this.DisableCalcTotal = bacDiscal;
            this.DisableChangeEvent = bacDisEve;

            CalcOveralOrderItemAddToOrder();
            CalcOveralItemPrice();

            dynamic test = new ExpandoObject();
            test.OveralPriceWithoutDiscount = OveralPriceWithoutDiscount;
            test.VahedPrice = VahedPrice;
            test.Discount = Discount;
            test.newTotalasInput = newTotal;

            var methodSignature = userAuditLogData.AuditLogOperationInfo.getMethodSignaturs(newTotal);
            userAuditLogData.AuditLogOperationInfo.SaveLog(AuditLogOperationInfo.AuditLogType.OrderItem_SetTotalManualy, this.RefID, (int)this._refType, test, SessionID, methodSignature);

        }

        /// <summary>
        /// The formula is used by the stuff calls and by the service buy call, and the price is
        /// recomputed at once unless DisableCalcTotal is set.
        /// </summary>
        public void SetDirectFormula(string formula)
        {
            _formulaforDirectTest = formula;
            this.CalcOveralPriceWihtoutDiscount();
        }
        string _formulaforDirectTest;
        /// <summary>
        /// Stores an empty formula and recalculates.
        /// </summary>
        public void ResetDirectFormula()
        {
            SetDirectFormula("");
        }
        /// <summary>
        /// Returns the line set by SetRelatedOrderItemPriceOfKala, or null if none was set.
        /// </summary>
        public OrderItemPrice RelatedOrderItemPriceOfKala
        {
            get
            {

                if (this._refType == refTypeEnum.Service && this._RelatedOrderItemPriceOfKala == null)
                {
                    return null;
                }
                else
                    return this._RelatedOrderItemPriceOfKala;
            }

        }
        /// <summary>
        /// Writes the percent base to the related stuff line as well, so both lines price on the
        /// same value.
        /// </summary>
        public void SetOveralPriceForPercent(decimal value)
        {
            if (RelatedOrderItemPriceOfKala != null)
                RelatedOrderItemPriceOfKala.OverallPriceForPercent = value;

            OverallPriceForPercent = value;
        }
        /// <summary>
        /// The field must be assigned before binding, because BindRefTypeEvent reads it through the
        /// property.
        /// </summary>
        public void SetRelatedOrderItemPriceOfKala(OrderItemPrice _RelatedKalaPrice)
        {
            this._RelatedOrderItemPriceOfKala = _RelatedKalaPrice;
            this.BindRefTypeEvent();
        }

        /// <summary>
        /// A service price change alters both the pre-discount total and the line total, and then
        /// notifies listeners.
        /// </summary>
        public decimal OveralServicePrice
        {
            get { return _OveralServicePrice; }
            set
            {
                if (_OveralServicePrice != value)
                {
                    _OveralServicePrice = value;

                    if (!DisableCalcTotal)
                    {
                        CalcOveralPriceWihtoutDiscount();
                        this.CalcOveralItemPrice();
                    }

                    if (!DisableChangeEvent)
                        OnChangedOveralServicePrice?.Raise(value);
                }
            }
        }

        /// <summary>
        /// Design price also feeds the stuff line's percent base, so that is refreshed as well.
        /// </summary>
        public decimal OveralDesignPrice
        {
            get { return _OveralDesignPrice; }
            set
            {
                if (_OveralDesignPrice != value)
                {
                    _OveralDesignPrice = value;
                    if (!DisableCalcTotal)
                    {
                        CalcOveralPriceWihtoutDiscount();
                        CalcOveralItemPrice();
                        CalcOveralPriceForPercent();
                    }
                }
            }
        }

        public decimal OveralOrderPrice
        {
            get { return _OveralOrderPrice; }
            set
            {
                if (_OveralOrderPrice != value)
                {
                    _OveralOrderPrice = value;
                    if (!DisableCalcTotal)
                    {
                        CalcOveralPriceWihtoutDiscount();
                    }
                }
            }
        }


        /// <summary>
        /// Both the line total update and the VatPriceChanged event depend on DisableCalcTotal.
        /// </summary>
        public decimal VatPrice
        {
            get { return _VatPrice; }
            set
            {
                if (_VatPrice != value)
                {
                    _VatPrice = value;

                    if (!DisableCalcTotal)
                    {
                        CalcOveralItemPrice();
                        VatPriceChanged?.Raise(VatPrice);
                    }

                }
            }
        }

        /// <summary>
        /// Has a private setter and no cascade. Callers change it through SetVatPercent, and
        /// CalculateVat writes it back.
        /// </summary>
        public decimal VatPercent
        {
            get { return _VatPercent; }
            private set
            {
                _VatPercent = value;
            }

        }

        /// <summary>
        /// Has no equality check, so every assignment, even of the same value, reruns the
        /// calculation.
        /// </summary>
        public decimal EzafatPrice
        {
            get { return _EzafatPrice; }
            set
            {

                _EzafatPrice = value;
                if (!DisableCalcTotal)
                {
                    CalcOveralPriceWihtoutDiscount();
                }

            }
        }
        /// <summary>
        /// Only stores the value. The new value is used at the next recalculation triggered by
        /// another change.
        /// </summary>
        public decimal Kasr100
        {
            get { return _Kasr100; }
            set
            {
                if (_Kasr100 != value)
                {
                    _Kasr100 = value;
                }
            }
        }

        /// <summary>
        /// The percent base for percent-based services, passed in place of Sell_Percent.
        /// </summary>
        public decimal VahedPercentInServicce
        {
            get { return this._VahedPercent; }
            set
            {
                if (_VahedPercent != value)
                {
                    _VahedPercent = value;
                    if (!DisableCalcTotal)
                    {
                        CalcOveralPriceWihtoutDiscount();
                    }
                }
            }
        }
        /// <summary>
        /// Changing the referenced record reprices the line. The CurrentStuffObject getter reloads
        /// the record on next access.
        /// </summary>
        public int RefID
        {
            get { return _KalaID; }
            set
            {
                if (_KalaID != value)
                {
                    _KalaID = value;

                     if (!DisableCalcTotal)
                        CalcOveralPriceWihtoutDiscount();


                }
            }
        }

        /// <summary>
        /// For percent-based stuff a unit-price change only raises OnChangedVahedPrice and does not
        /// reprice here. Every other type reprices directly.
        /// </summary>
        public decimal VahedPrice
        {
            get { return _VahedPrice; }
            set
            {
                if (_VahedPrice != value)
                {
                    _VahedPrice = value;
                    if (!DisableCalcTotal)
                    {
                        if (CurrentStuffObject.PRICE_CALC_TYPE == priceCalcTypeEnum.percent_based)
                            OnChangedVahedPrice?.Raise(VahedPrice);
                        else
                            CalcOveralPriceWihtoutDiscount();
                    }
                }

            }
        }


        /// <summary>
        /// Recalculation runs before the event, so listening service lines read the updated totals.
        /// </summary>
        public bool IsCM
        {
            get { return _IsCM; }
            set
            {
                if (_IsCM != value)
                {
                    _IsCM = value;
                    if (!DisableCalcTotal)
                    {
                        CalcOveralPriceWihtoutDiscount();
                        CalcQuantity();
                    }
                    if (!DisableChangeEvent)
                        OnIsCMChanged?.Raise(IsCM);
                }
            }
        }
        /// <summary>
        /// Height is recalculated before the event fires, so a related service line reads the new
        /// height and totals.
        /// </summary>
        public decimal Height
        {
            get { return _Height; }
            set
            {
                if (_Height != value)
                {
                    _Height = value;
                    if (!DisableCalcTotal)
                    {
                        CalcOveralPriceWihtoutDiscount();
                        CalcQuantity();
                    }
                    if (!DisableChangeEvent)
                        OnHeightChanged?.Raise(Height);



                }

            }
        }
        /// <summary>
        /// Same order as Height: reprice and measure first, then notify.
        /// </summary>
        public decimal Width
        {
            get { return _Width; }
            set
            {
                if (_Width != value)
                {
                    _Width = value;

                    if (!DisableCalcTotal)
                    {
                        CalcOveralPriceWihtoutDiscount();
                        CalcQuantity();
                    }


                    if (!DisableChangeEvent)
                        OnWidthChanged?.Raise(Width);
                }
            }
        }



        /// <summary>
        /// Affects price and quantity but raises no event.
        /// </summary>
        public bool RoundToMeter
        {
            get { return _RoundToMeter; }
            set
            {
                if (_RoundToMeter != value)
                {
                    _RoundToMeter = value;


                    if (!DisableCalcTotal)
                    {
                        CalcOveralPriceWihtoutDiscount();
                        CalcQuantity();
                    }





                }


            }
        }
        /// <summary>
        /// Has no equality check. Each assignment outside suppression raises OnChangedDiscount,
        /// recomputes OveralStuffPrice and recomputes VAT.
        /// </summary>
        public decimal Discount
        {
            get { return this._Discount; }
            private set
            {

                this._Discount = value;

                if (!DisableCalcTotal)
                {
                    this.OnChangedDiscount?.Raise(Discount);
                    CalcOveralStuffPrice();
                    CalculateVat();
                }
            }
        }





        /// <summary>
        /// Only the line total is refreshed here. The pre-discount total is not recomputed.
        /// </summary>
        public decimal DesignQty
        {
            get { return _DesignQty; }
            set
            {
                if (_DesignQty != value)
                {
                    _DesignQty = value;
                    if (!DisableCalcTotal) CalcOveralItemPrice();

                }
            }
        }
        /// <summary>
        /// Only stores the value and triggers nothing.
        /// </summary>
        public decimal DesignVahedPrice
        {
            get { return _DesignVahedPrice; }
            set
            {
                if (_DesignVahedPrice != value)
                    _DesignVahedPrice = value;
            }
        }
        /// <summary>
        /// Changes reprice the line and recompute the measured quantity.
        /// </summary>
        public decimal StuffQty
        {
            get { return _StuffQty; }
            set
            {
                if (_StuffQty != value)
                {
                    _StuffQty = value;


                    if (!DisableCalcTotal)
                    {
                        CalcOveralPriceWihtoutDiscount();
                        CalcQuantity();

                    }

                }

            }
        }




        /// <summary>
        /// Has no equality check, so OnChangedOveralStuffPrice fires on every assignment while
        /// events are enabled.
        /// </summary>
        public decimal OveralStuffPrice
        {
            get { return this._OveralStuffPricePrice; }
            set
            {
                _OveralStuffPricePrice = value;
                if (!DisableCalcTotal)
                {
                    CalcOveralOrderItemAddToOrder();
                    CalcOveralItemPrice();
                    CalcOveralPriceForPercent();
                }

                if (!DisableChangeEvent)
                    OnChangedOveralStuffPrice?.Raise(OveralStuffPrice);
            }
        }

        public decimal OveralStuffPriceAddToOrder
        {
            get { return this._OveralStuffPricePriceAddToOrder; }
            set
            {
                if (_OveralStuffPricePriceAddToOrder != value)
                {
                    _OveralStuffPricePriceAddToOrder = value;

                    if (!DisableCalcTotal)
                        CalcOveralItemPrice();
                    if (!DisableChangeEvent)
                        OnChangedOveralStuffAddToOrderPrice?.Raise(OveralStuffPriceAddToOrder);
                }
            }
        }
        /// <summary>
        /// The end of the cascade. It only notifies listeners.
        /// </summary>
        public decimal OveralItemPrice
        {
            get { return this._OveralItemPrice; }
            set
            {
                if (_OveralItemPrice != value)
                {
                    _OveralItemPrice = value;



                    if (!DisableChangeEvent)
                        OnChangedOveralItemPrice?.Raise(OveralItemPrice);

                }
            }
        }

        /// <summary>
        /// Only stores the value. CalcOveralPriceForPercent and SetOveralPriceForPercent are what
        /// set it.
        /// </summary>
        public decimal OverallPriceForPercent
        {
            get { return _OverallPriceForPercent; }
            set
            {
                if (_OverallPriceForPercent != value)
                {
                    _OverallPriceForPercent = value;
                }
            }
        }



        /// <summary>
        /// The discount is recomputed first, so CalcOveralStuffPrice subtracts the new amount. VAT
        /// then uses the resulting add-to-order base. The Discount setter already runs both steps,
        /// so they may run twice in one change.
        /// </summary>
        public decimal OveralPriceWithoutDiscount
        {
            get
            {
                return this._OveralPriceWithoutDiscount;
            }
            set
            {

                if (_OveralPriceWithoutDiscount != value)
                {
                    this._OveralPriceWithoutDiscount = value;
                    if (!DisableCalcTotal)
                    {
                        CalculateDiscount();
                        this.CalcOveralStuffPrice();
                        this.CalculateVat();
                    }

                }
            }

        }



        /// <summary>
        /// Gated by DisableChangeEvent, not DisableCalcTotal. The repricing call still returns
        /// early on its own when DisableCalcTotal is set.
        /// </summary>
        public decimal Quantity
        {
            get
            {

                return this._Quantity;
            }
            set
            {

                if (_Quantity != value)
                {
                    this._Quantity = value;

                    if (!DisableChangeEvent)
                    {
                        OnQuantityChanged?.Raise(Quantity);

                        CalcOveralPriceWihtoutDiscount();
                    }
                }
            }
        }






        /// <summary>
        /// Added to VahedPrice in the sale pricing calls. The discount is recomputed on the current
        /// total before the total itself is recomputed.
        /// </summary>
        public decimal OveralProprtyOffsetValue
        {
            get { return _OveralProprtyOffsetValue; }
            set
            {
                if (_OveralProprtyOffsetValue != value)
                {
                    _OveralProprtyOffsetValue = value;
                    if (!DisableCalcTotal)
                    {
                        CalculateDiscount();
                        CalcOveralPriceWihtoutDiscount();
                    }
                }
            }
        }
        decimal _OveralProprtyOffsetValueAddToOrder;
        /// <summary>
        /// Feeds OveralStuffPriceAddToOrder through CalcOveralOrderItemAddToOrder, which runs first
        /// here.
        /// </summary>
        public decimal OveralProprtyOffsetValueAddToOrder
        {
            get { return _OveralProprtyOffsetValueAddToOrder; }
            set
            {
                if (_OveralProprtyOffsetValueAddToOrder != value)
                {
                    _OveralProprtyOffsetValueAddToOrder = value;
                    if (!DisableCalcTotal)
                    {
                        CalcOveralOrderItemAddToOrder();
                        CalculateDiscount();
                        CalcOveralPriceWihtoutDiscount();
                    }
                }
            }
        }

        #endregion

        #region Kala Section


        /// <summary>
        /// Calls the calculation without checking a flag itself. The calculation returns early on
        /// its own when DisableCalcTotal is set.
        /// </summary>
        public bool HavePartner
        {
            get { return _HavePartner; }
            set
            {
                if (_HavePartner != value)
                {
                    _HavePartner = value;

                    CalcOveralPriceWihtoutDiscount();
                }
            }
        }


        /// <summary>
        /// Written only by CalculateDiscount, from the helper's result.
        /// </summary>
        public decimal DiscountPercent
        {
            get { return _DiscountPercent; }
            private set { _DiscountPercent = value; }
        }

        /// <summary>
        /// Both are loaded from the price group. Sell_Percent feeds formula-based sale pricing and
        /// Buy_Percent feeds formula-based partner pricing.
        /// </summary>
        public decimal Sell_Percent { get; set; }
        public decimal Buy_Percent { get; set; }

        #endregion

        #region BuyClass
        /// <summary>
        /// buy and bargashtSell set the direction flag passed to getOverallPrice for the sale
        /// total.
        /// </summary>
        public orderTypeEnum OrderType { get; set; }
        #endregion
        private void VatHelper_OnCalculatioNeed(object sender, EventArgs e)
        {
            CalculateVat();
        }

        /// <summary>
        /// If the helper's percent has dropped to zero while the stored percent is positive, the
        /// stored one is put back before calculating. VAT is taken on OveralStuffPriceAddToOrder,
        /// and the VatPrice setter then refreshes the line total.
        /// </summary>
        private void CalculateVat()
        {

            if (vatHelper.Percent == 0 && _VatPercent > 0)
                vatHelper.Percent = _VatPercent;

            vatHelper.Calculate(this.OveralStuffPriceAddToOrder);
            this.VatPercent = vatHelper.Percent;
            this.VatPrice = vatHelper.Value;

        }

        /// <summary>
        /// Updates the field and the helper without recalculating. Call RecalculateVat to apply it.
        /// </summary>
        public void SetVatPercent(decimal vatPercent)
        {
            this._VatPercent = vatPercent;
            this.vatHelper.Percent = vatPercent;
        }
        public void RecalculateVat()
        {
            CalculateVat();
        }
        /// <summary>
        /// Switches the helper to percent mode only when it holds no amount yet. Otherwise its
        /// current mode is kept.
        /// </summary>
        public void SetDiscountPercent(decimal discountPercent)
        {
            if (this._DiscountHelper.Value == 0)
                this._DiscountHelper.CurrentCalculationField = PercentValueHelper.ActiveCalculationFieldEnum.Percent;
            this._DiscountHelper.Percent = discountPercent;
        }
        /// <summary>
        /// Switches the helper to amount mode only when it holds no percent yet. Otherwise its
        /// current mode is kept.
        /// </summary>
        public void SetDiscount(decimal discount)
        {
            if (this._DiscountHelper.Percent == 0)
                this._DiscountHelper.CurrentCalculationField = PercentValueHelper.ActiveCalculationFieldEnum.Value;
            this._DiscountHelper.Value = discount;
        }

    }

}
