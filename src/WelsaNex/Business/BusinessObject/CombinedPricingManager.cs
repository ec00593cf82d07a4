/*
 * Works out the price offsets that a set of combined properties adds to an item and to an order.
 * GetCombinedPricing fetches the pricing rows and records the reference ID and type, but it does
 * not store the list it returns; callers assign CurrentCombinedPricingList, CurrentPriceGroup and
 * CurrentPriceType themselves. Setting Quantity to a new value runs CalcTotal. CalcTotal reprices
 * every non-Stable row from quantity intervals, which are cached per row Id, and then splits the
 * sum of display prices by AddType into two totals. Each total's setter raises its own event only
 * when the value actually changes.
 */
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.ValueObject;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace WelsaNex.Business.BusinessObject
{
    public class CombinedPricingManager
    {
        #region Events

        /// <summary>
        /// Raised by the TotalPropertyOffsetItem setter, not by the order total, despite the
        /// generic name.
        /// </summary>
        public event EventHandler OnTotalOffsetChanged;
        /// <summary>
        /// Raised by the TotalPropertyOffsetAddToOrder setter when the order-level sum changes.
        /// </summary>
        public event EventHandler OnTotalOffsetAddToOrderChanged;

        #endregion

        #region Fields

        combinedPropertyPricingBus bus = new combinedPropertyPricingBus();
        IntervalManager IntervalHelper = new IntervalManager();
        /// <summary>
        /// Caches interval rows, keyed by CombinedPropertyPricingVO.Id. It is filled on the first
        /// lookup in UpdateIntervalPricing and read under a lock.
        /// </summary>
        private Dictionary<int, List<IntervalPricingClass>> dicInterval = new Dictionary<int, List<IntervalPricingClass>>();
        /// <summary>
        /// Used only to turn a data reader into a list; the connection is opened on a separate
        /// instance for each lookup.
        /// </summary>
        private IntervalPricingClass intervalBus = new IntervalPricingClass();
        /// <summary>
        /// Rows that CalcTotal sums; UpdateIntervalPricing overwrites SellPrice and BuyPrice on its
        /// non-Stable rows in place.
        /// </summary>
        public List<CombinedPropertyPricingVO> CurrentCombinedPricingList = new List<CombinedPropertyPricingVO>();

        #endregion

        #region Internal

        /// <summary>
        /// Because of Conditional("DEBUG"), calls to this method, together with their lambda
        /// arguments, are removed from non-DEBUG builds, so the log formatting never runs there.
        /// </summary>
        [Conditional("DEBUG")]
        private void AddQuickOrderDiagLog(Func<string> messageFactory)
        {
            GlobalLogHelper.AddLog(messageFactory());
        }

        /// <summary>
        /// Returns "&lt;null&gt;" for null and "&lt;empty&gt;" for no items; otherwise it writes
        /// one "id=..,cp=..,..." segment per row, joined by " | ".
        /// </summary>
        private string GetCombinedPricingLog(IEnumerable<CombinedPropertyPricingVO> combinedPricingList)
        {
            if (combinedPricingList == null)
                return "<null>";

            var items = combinedPricingList.ToList();
            if (!items.Any())
                return "<empty>";

            return string.Join(" | ", items.Select(x =>
                string.Format("id={0},cp={1},add={2},pricingType={3},sell={4},displaySell={5},buy={6},displayBuy={7},manual={8}",
                    x.Id,
                    x.CombinedPropertyID,
                    x.AddType,
                    x.PricingType,
                    x.SellPrice,
                    x.DisplaySellPrice,
                    x.BuyPrice,
                    x.DisplayBuyPrice,
                    x.IsManualPrice)));
        }

        /// <summary>
        /// Same format rules as GetCombinedPricingLog: "&lt;null&gt;", "&lt;empty&gt;", or one
        /// id/from/to/sell/buy segment per interval, joined by " | ".
        /// </summary>
        private string GetIntervalLog(IEnumerable<IntervalPricingClass> intervals)
        {
            if (intervals == null)
                return "<null>";

            var items = intervals.ToList();
            if (!items.Any())
                return "<empty>";

            return string.Join(" | ", items.Select(x =>
                string.Format("id={0},from={1},to={2},sell={3},buy={4}",
                    x.ID,
                    x.FROM_VALUE,
                    x.TO_VALUE,
                    x.SELL_PRICE,
                    x.BUY_PRICE)));
        }

        #endregion Internal

        #region Methods

        public List<CombinedPropertyPricingVO> GetCombinedPricing(List<PropertyTuple> ValueList, int refID, int refType, int groupID, Guid SessionID = default(Guid))
        {
            // Records the reference for later reads through CurrentRefID and CurrentRefType, even
            // though the result is only returned.
            CurrentRefID = refID;
            CurrentRefType = refType;
            var result = bus.GetPricingCombination(ValueList, refID, refType, groupID);
            AddQuickOrderDiagLog(() => string.Format(
                "[QuickOrderDiag] CombinedGetPricing: refID={0},refType={1},groupID={2},quantity={3},result={4}",
                refID,
                refType,
                groupID,
                Quantity,
                GetCombinedPricingLog(result)));
            return result;
        }

        /// <summary>
        /// Selects DisplayBuyPrice when CurrentPriceType is BuyPrice; any other value, including
        /// the default SellPrice (0), selects DisplaySellPrice.
        /// </summary>
        private decimal getValue(CombinedPropertyPricingVO vo)
        {
            if (CurrentPriceType == PriceType.BuyPrice)
                return vo.DisplayBuyPrice;

            return vo.DisplaySellPrice;
        }

        /// <summary>
        /// With a null or empty list, both totals become 0 and each raises its event only if it was
        /// non-zero before. Otherwise rows are repriced and summed by AddType; for example,
        /// AddToOrder rows showing 5 and 7 and one AddToItem row showing 3 give an order total of
        /// 12 and an item total of 3.
        /// </summary>
        public void CalcTotal()
        {
            if (CurrentCombinedPricingList != null && CurrentCombinedPricingList.Any())
            {
                AddQuickOrderDiagLog(() => string.Format(
                    "[QuickOrderDiag] CombinedCalcTotalBefore: quantity={0},priceGroupID={1},items={2}",
                    Quantity,
                    CurrentPriceGroup != null ? CurrentPriceGroup.PRICE_GROUP_ID : -1,
                    GetCombinedPricingLog(CurrentCombinedPricingList)));
                // Runs before the sums so that interval-priced rows are updated for the current
                // Quantity first.
                UpdateIntervalPricing();
                TotalPropertyOffsetAddToOrder = CurrentCombinedPricingList.Where(p => p.AddType == CombinedPropertyCalculationType.AddToOrder).Sum(p => getValue(p));
                TotalPropertyOffsetItem = CurrentCombinedPricingList.Where(p => p.AddType == CombinedPropertyCalculationType.AddToItem).Sum(p => getValue(p));
                AddQuickOrderDiagLog(() => string.Format(
                    "[QuickOrderDiag] CombinedCalcTotalAfter: quantity={0},totalItem={1},totalOrder={2},items={3}",
                    Quantity,
                    TotalPropertyOffsetItem,
                    TotalPropertyOffsetAddToOrder,
                    GetCombinedPricingLog(CurrentCombinedPricingList)));
            }
            else
            {
                TotalPropertyOffsetAddToOrder = 0;
                TotalPropertyOffsetItem = 0;
                AddQuickOrderDiagLog(() => string.Format(
                    "[QuickOrderDiag] CombinedCalcTotalEmpty: quantity={0}",
                    Quantity));
            }
        }

        /// <summary>
        /// Recomputes both totals from the current row values without interval repricing, so
        /// CurrentCombinedPricingList must not be null here.
        /// </summary>
        public void ResetCombinedPricing()
        {
            TotalPropertyOffsetAddToOrder = CurrentCombinedPricingList.Where(p => p.AddType == CombinedPropertyCalculationType.AddToOrder).Sum(p => getValue(p));
            TotalPropertyOffsetItem = CurrentCombinedPricingList.Where(p => p.AddType == CombinedPropertyCalculationType.AddToItem).Sum(p => getValue(p));
        }

        public void UpdateIntervalPricing()
        {
            // Stable rows keep their stored prices; every other pricing type is priced from
            // intervals.
            foreach (var combinedinterval in CurrentCombinedPricingList.Where(p => p.PricingType != CombinedPropertyVO.PricingTypeEnum.Stable))
            {
                var oldSellPrice = combinedinterval.SellPrice;
                var oldBuyPrice = combinedinterval.BuyPrice;
                AdvancedPricingTypeEnum type = (AdvancedPricingTypeEnum)(-1);
                // HighPriorityQuantity maps to Qty, and every other non-Stable type maps to
                // SaleUnitQty, so the initial -1 is always overwritten.
                if (combinedinterval.PricingType == CombinedPropertyVO.PricingTypeEnum.HighPriorityQuantity)
                    type = AdvancedPricingTypeEnum.Qty;
                else
                    type = AdvancedPricingTypeEnum.SaleUnitQty;

                List<IntervalPricingClass> lst_interval = null;
                // The lock keeps two concurrent callers from both missing the cache and then
                // calling Add on the same key, which would throw.
                lock (dicInterval)
                {

                    if (dicInterval.ContainsKey(combinedinterval.Id))
                    {
                        lst_interval = dicInterval[combinedinterval.Id];
                    }
                    else
                    {
                        var ip = new IntervalPricingClass();
                        try
                        {

                            ip.openConnection();
                            // On a cache miss, CurrentPriceGroup must be set, because its
                            // PRICE_GROUP_ID is read without a null check.
                            var reader = ip.SelectByRefIDPersonGroupID(refTypeEnum.CombinedPropertyForPricing, combinedinterval.CombinedPropertyID, CurrentPriceGroup.PRICE_GROUP_ID);
                            lst_interval = intervalBus.getList(reader);
                            dicInterval.Add(combinedinterval.Id, lst_interval);
                        }
                        finally
                        {
                            // Closes the connection even if the query or getList throws; in that
                            // case nothing is cached, so a later call queries again.
                            ip.closeConnection();
                        }
                    }
                }
                // The same interval breakdown is summed twice: with the final flag false for the
                // sell price and true for the buy price.
                combinedinterval.SellPrice = IntervalHelper.CalcSum(IntervalHelper.Calculate(lst_interval, Quantity, type), type, false);
                combinedinterval.BuyPrice = IntervalHelper.CalcSum(IntervalHelper.Calculate(lst_interval, Quantity, type), type, true);
                AddQuickOrderDiagLog(() => string.Format(
                    "[QuickOrderDiag] CombinedUpdateIntervalPricing: quantity={0},priceGroupID={1},combinedPricingID={2},combinedPropertyID={3},type={4},oldSell={5},newSell={6},oldBuy={7},newBuy={8},intervals={9}",
                    Quantity,
                    CurrentPriceGroup != null ? CurrentPriceGroup.PRICE_GROUP_ID : -1,
                    combinedinterval.Id,
                    combinedinterval.CombinedPropertyID,
                    type,
                    oldSellPrice,
                    combinedinterval.SellPrice,
                    oldBuyPrice,
                    combinedinterval.BuyPrice,
                    GetIntervalLog(lst_interval)));
            }

        }

        #endregion

        #region Class Props

        /// <summary>
        /// Supplies the price group used to load intervals that are not yet cached.
        /// </summary>
        public priceGroupClass CurrentPriceGroup;

        public decimal TotalPropertyOffsetAddToOrder
        {
            get { return _TotalPropertyOffsetAddToOrder; }
            set
            {
                // Assigning an equal value neither stores nor raises the event, so listeners hear
                // only real changes.
                if (_TotalPropertyOffsetAddToOrder != value)
                {
                    _TotalPropertyOffsetAddToOrder = value;
                    OnTotalOffsetAddToOrderChanged?.Raise<CombinedPricingManager, EventArgs>(this, EventArgs.Empty);
                }
            }
        }

        public decimal TotalPropertyOffsetItem
        {
            get { return _TotalPropertyOffsetItem; }
            set
            {
                if (_TotalPropertyOffsetItem != value)
                {
                    _TotalPropertyOffsetItem = value;
                    OnTotalOffsetChanged?.Raise<CombinedPricingManager, EventArgs>(this, EventArgs.Empty);
                }
            }
        }
        decimal _TotalPropertyOffsetAddToOrder = 0;
        decimal _TotalPropertyOffsetItem = 0;

        decimal _Quantity = 0;
        public decimal Quantity
        {
            set
            {
                // Setting the same quantity again does nothing, including no recalculation.
                if (_Quantity != value)
                {
                    AddQuickOrderDiagLog(() => string.Format(
                        "[QuickOrderDiag] CombinedQuantityChanged: oldQuantity={0},newQuantity={1},items={2}",
                        _Quantity,
                        value,
                        GetCombinedPricingLog(CurrentCombinedPricingList)));
                    // Stored before CalcTotal because interval repricing reads Quantity.
                    _Quantity = value;
                    CalcTotal();
                }
            }

            get { return _Quantity; }
        }

        /// <summary>
        /// Changing this does not recalculate anything; call CalcTotal or ResetCombinedPricing
        /// afterwards.
        /// </summary>
        public PriceType CurrentPriceType { get; set; }

        public int CurrentRefID { get; private set; }

        public int CurrentRefType { get; private set; }



        /// <summary>
        /// Sell and Buy are aliases with the same values as SellPrice and BuyPrice.
        /// </summary>
        public enum PriceType
        {
            SellPrice,
            BuyPrice,
            Sell = SellPrice,
            Buy = BuyPrice
        }

        #endregion
    }
}
