namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// یک سطر از نماهای KalaLogLastBuyPrice و KalaLogAverageBuyPrice: قیمت خرید کالا در هر انبار
    /// </summary>
    public class kalaStorePrice
    {
        public int KalaID { get; set; }
        public int StoreID { get; set; }
        public decimal Price { get; set; }
    }
}
