namespace BELNOREL.ChapyarBT.BUS
{
	/// <summary>
	/// Returns (bargasht) come after sell and buy with the values 2 and 3.
	/// </summary>
	public enum orderTypeEnum
	{
        Initiator = -1,
        sell = 0,
        buy = 1,
        bargashtSell = 2,
        bargashtBuy = 3,
        // the other kinds of order the screens open
        pishsell = 4,
        pishbuy = 5,
        repairs = 6,
        scrapper = 7,
        retailSale = 8,
        newOrder = 9,
        Registery = 10,
        فاکتور_صدور_خدمت = 11,
        unKnown = 999,

        // the names the screens give the same kinds
        None = Initiator,
        none = Initiator,
        Sale = sell,
        sale = sell,
        Forosh = sell,
        FactorForosh = sell,
        فروش = sell,
        Customer = sell,
        order = sell,
        invoice = sell,
        Kharid = buy,
        FactorKharid = buy,
        خرید = buy,
        SalePoreshClose = buy,
        sellReturn = bargashtSell,
        BargashtForosh = bargashtSell,
        SaleBargasht = bargashtSell,
        برگشتی_فروش = bargashtSell,
        بازگشت_از_فروش = bargashtSell,
        buyReturn = bargashtBuy,
        BargashKharid = bargashtBuy,
        SalePoreshBargasht = bargashtBuy,
        برگشتی_خرید = bargashtBuy,
        بازگشت_از_خرید = bargashtBuy,
        PishFactor_Forosh = pishsell,
        PishFactor_Kharid = pishbuy,
        Repairs = repairs
	}
}
