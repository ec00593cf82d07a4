/*
 * Carries the inputs of a goods valuation: a date range, a store, a goods item, the price method
 * and whether negative stock is left out. Every member except the excluded reference types is
 * fixed by the constructor. The excluded types can be set afterwards.
 */
using System;
using System.Collections.Generic;
using BELNOREL.IChapyarBT.Enums;
using ChapyarHelper.ChapyarSystem.Enums;

namespace WelsaNex.ValueObject
{
    public sealed class GoodsValueCalcParamsVO
    {
        #region Constructors
        /// <summary>
        /// The arguments are stored as given, with no check that fromDate precedes toDate.
        /// priceType defaults to None and notConsiderNegativeGoods defaults to false.
        /// </summary>
        public  GoodsValueCalcParamsVO(DateTime fromDate, DateTime toDate, int storeId, int kalaId, LastOrAvgPriceTypeEnum priceType = LastOrAvgPriceTypeEnum.None, bool notConsiderNegativeGoods = false)
        {
            this.FromDate = fromDate;
            this.ToDate = toDate;
            this.StoreId = storeId;
            this.KalaId = kalaId;
            this.PriceType = priceType;
            this.NotConsiderNegativeGoods = notConsiderNegativeGoods;
        }

        /// <summary>
        /// The same input, for callers that name the bounds fromDateTime and toDateTime, the goods
        /// goodsId, the price method priceCalcType and the negative-stock flag negativeRemainMustExclude.
        /// </summary>
        public GoodsValueCalcParamsVO(int storeId, int goodsId, DateTime fromDateTime, DateTime toDateTime, LastOrAvgPriceTypeEnum priceCalcType, bool negativeRemainMustExclude)
            : this(fromDateTime, toDateTime, storeId, goodsId, priceCalcType, negativeRemainMustExclude)
        {
        }
        #endregion

        #region Public Properties
        public int StoreId { get; private set; }
        public int KalaId { get; private set; }
        public LastOrAvgPriceTypeEnum PriceType { get; private set; }
        public bool NotConsiderNegativeGoods { get; private set; }
        public DateTime FromDate { get; private set; }
        public DateTime ToDate { get; private set; }
        /// <summary>
        /// No constructor assigns this list, so it is null until a caller sets it.
        /// </summary>
        public List<refTypeEnum> ExcludedRefTypes { get; set; }
        #endregion

    }
}
