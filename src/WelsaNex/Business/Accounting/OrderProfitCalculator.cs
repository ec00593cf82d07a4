/*
 * Estimates profit for one order by asking KalaBus for the base profit of each order item, valued
 * up to the order's entry date. Each item's sell total is overwritten with that item's overall
 * price. Two extra entries follow the item results: one carries the order's additions as a sale
 * amount and one carries its discounts as a purchase amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.IChapyarBT.Enums;

namespace WelsaNex.Business.Accounting;

public sealed class OrderProfitCalculator : IProfitCalculator
{
    #region Construct

    public OrderProfitCalculator(orderClass order, IObservable<ProgressBarVO> progress, LastOrAvgPriceTypeEnum calculationMode = LastOrAvgPriceTypeEnum.MixedAvgToLast)
    {
        this.order = order;
        this.calculationMode = calculationMode;
        this.progress = progress;
    }

    #endregion

    readonly orderClass order;
    readonly LastOrAvgPriceTypeEnum calculationMode;
    readonly IObservable<ProgressBarVO> progress;

    #region Methods

    public List<IValueObject> Calculate()
    {
        var result = new List<IValueObject>();
        // The progress increment is set to the number of order items.
        using var kalaBus = new KalaBus(
            provider: progress,
            incrementValue: order.ORDER_ITEMS.Count);

        foreach (var orderItem in order.ORDER_ITEMS)
        {
            // A default fromDate values goods from the earliest possible date, and negative goods
            // are still taken into account.
            var goodsValueCalcParams = new GoodsValueCalcParamsVO(
                fromDate: default,
                toDate: order.ENTRY_DATE,
                storeId: orderItem.STORE_ID,
                kalaId: orderItem.KALA_ID,
                priceType: calculationMode,
                notConsiderNegativeGoods: false);

            // First throws if KalaBus returns an empty list. If the first element is not a
            // GoodsValueFeaturesVO, the as-cast yields null and the assignment fails.
            var avgOrLastPriceProfit = kalaBus.GetGoodsBaseProfit(goodsValueCalcParams);
            (avgOrLastPriceProfit.First() as GoodsValueFeaturesVO).TotalSell = orderItem.OVERALL_PRICE;
            result.AddRange(avgOrLastPriceProfit);
        }

        // Additions are recorded as TotalSell and discounts as TotalPurchase, so they land on the
        // income and expense sides of the result.
        var ezafat = new GoodsValueFeaturesVO(headingTitle: "درآمدها (اضافات سفارش)") { TotalSell = order.EZAFAT_PRICE };
        var takhfifat = new GoodsValueFeaturesVO(headingTitle: "هزینه‌ها (تخفیفات سفارش)" ) { TotalPurchase = order.OVERALL_DISCOUNT };
        result.Add(ezafat);
        result.Add(takhfifat);

        return result;
    }

    #endregion


}
