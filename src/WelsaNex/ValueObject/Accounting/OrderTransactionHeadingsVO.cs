using BELNOREL.ChapyarBT.BUS;

namespace WelsaNex.ValueObject.Accounting
{
    /// <summary>
    /// The headings of an order's voucher lines. Sales (and their returns) use the income side:
    /// sales discounts and VAT and duty received in advance; purchases use the expense side, where
    /// considerTaxAsHazine books the VAT and duty as cost instead of as prepaid.
    /// </summary>
    public class OrderTransactionHeadingsVO
    {
        public OrderTransactionHeadingsVO(orderTypeEnum orderType, bool considerTaxAsHazine)
        {
            bool sale = orderType == orderTypeEnum.sell || orderType == orderTypeEnum.bargashtSell || orderType == orderTypeEnum.فاکتور_صدور_خدمت;

            SellBuyAndReverts = DefaultSarfasl.GetSarfaslClass(
                orderType == orderTypeEnum.buy ? sarfasls.kharid :
                orderType == orderTypeEnum.bargashtSell ? sarfasls.bargashtAzForoosh :
                orderType == orderTypeEnum.bargashtBuy ? sarfasls.bargashtAzKharid : sarfasls.foroosh);
            Discount = DefaultSarfasl.GetSarfaslClass(sale ? sarfasls.takhfifat_daramad : sarfasls.takhfifat_hazine);
            Round = DefaultSarfasl.GetSarfaslClass(sarfasls.rond);
            Vat = DefaultSarfasl.GetSarfaslClass(sale ? sarfasls.pish_daryaft_vat : considerTaxAsHazine ? sarfasls.hazine_vat : sarfasls.pish_pardakht_vat);
            Tax = DefaultSarfasl.GetSarfaslClass(sale ? sarfasls.pish_daryaft_avarez : considerTaxAsHazine ? sarfasls.hazine_avarez : sarfasls.pish_pardakht_avarez);
        }

        public sarfaslClass SellBuyAndReverts { get; }
        public sarfaslClass Discount { get; }
        public sarfaslClass Round { get; }
        public sarfaslClass Vat { get; }
        public sarfaslClass Tax { get; }
    }
}
