using BELNOREL.ChapyarBT.BUS;

namespace WelsaNex.ValueObject.Accounting
{
    /// <summary>
    /// The amounts of an order's voucher. A sale, a service invoice or a purchase return debits the
    /// person with the order's total (the Creadit… amounts); a purchase or a sale return credits it
    /// (the Debit… amounts). The goods line is the total with the discount and rounding added back
    /// and the VAT and duty taken out, so the voucher balances.
    /// </summary>
    public class OrderTransactionAmountsVO
    {
        public OrderTransactionAmountsVO(orderClass order)
        {
            bool personDebited = order.ORDER_TYPE == orderTypeEnum.sell || order.ORDER_TYPE == orderTypeEnum.فاکتور_صدور_خدمت
                || order.ORDER_TYPE == orderTypeEnum.bargashtBuy;
#pragma warning disable CS0618
            decimal vat = order.OVERALL_VAT_PRICE;
#pragma warning restore CS0618
            decimal tax = order.OVERALL_AVAREZ_PRICE;
            decimal withoutTax = order.OVERALL_PRICE + order.OVERALL_DISCOUNT + order.ROUNDTO_PRICE - vat - tax;

            if (personDebited)
            {
                Creadit = order.OVERALL_PRICE;
                CreaditDiscount = order.OVERALL_DISCOUNT;
                CreaditRound = order.ROUNDTO_PRICE;
                CreaditVat = vat;
                CreaditTax = tax;
                TotalCreaditwithoutTax = withoutTax;
            }
            else
            {
                Debit = order.OVERALL_PRICE;
                DebitDiscount = order.OVERALL_DISCOUNT;
                DebitRound = order.ROUNDTO_PRICE;
                DebitVat = vat;
                DebitTax = tax;
                TotalDebitWithoutTax = withoutTax;
            }
        }

        public decimal Creadit { get; }
        public decimal Debit { get; }
        public decimal CreaditDiscount { get; }
        public decimal DebitDiscount { get; }
        public decimal CreaditRound { get; }
        public decimal DebitRound { get; }
        public decimal CreaditVat { get; }
        public decimal DebitVat { get; }
        public decimal CreaditTax { get; }
        public decimal DebitTax { get; }
        public decimal TotalCreaditwithoutTax { get; }
        public decimal TotalDebitWithoutTax { get; }
    }
}
