using System;

namespace WelsaNex.ValueObject
{
    /// <summary>
    /// The inventory state of one item in one store for one warehouse document. It is not a
    /// database-mapped object.
    /// </summary>
    public class InventoryStatusVO
    {
        private decimal _averagePrice;

        #region Data Properties
        public int StoreId { get; set; }

        public string StoreName { get; set; }

        public int KalaId { get; set; }

        public string KalaName { get; set; }

        public DateTime EntryDate { get; set; }

        public int SanadAnbarId { get; set; }

        /// <summary>
        /// from the beginning of period
        /// </summary>
        public decimal RemainingOfQty { get; set; }

        /// <summary>
        /// اگر در حین دوره خرید خالص ناشی از وارده و برگشت فروش محاسبه شود
        /// این پرچم صحیح است
        /// </summary>
        public bool NewBuyOccured { get; set; }

        /// <summary>
        /// مجموع  بهای خالص خریدهای انجام شده در حین دوره
        /// همان بهای موجودی خرید بدون در نظر گرفتن برگشت و اسناد انبار
        /// </summary>
        public decimal OverallBuyPrice { get; set; }

        /// <summary>
        /// مجموع خالص خریدهای انجام شده در حین دوره
        /// همان موجودی خرید بدون در نظر گرفتن برگشت و اسناد انبار
        /// </summary>
        public decimal NewBuyQuantity { get; set; }

        /// <summary>
        /// قیمت متوسط هر واحد کالا در این سند در دوره موجودی
        /// </summary>
        public decimal AveragePrice
        {
            // The full value is stored, and it is rounded to two decimals only when read. For
            // example, 12.345 reads as 12.34, because banker's rounding sends ties to the even
            // digit.
            get { return Math.Round(_averagePrice, 2); }
            set { _averagePrice = value; }
        }
        #endregion
    }
}
