namespace WelsaNex.IValueObjectNS.OrderItem
{
    using System.Collections.Generic;

    /// <summary>
    /// پایگاه فیلترهای نمایش آیتم‌های سفارشات
    /// </summary>
    public interface IOrderItemFiltersBase
    {
        #region عمومی
        /// <summary>
        /// رشته‌ی جستجو
        /// </summary>
        string SearchString { get; set; }
        /// <summary>
        /// از تاریخ
        /// </summary>
        System.Nullable<System.DateTime> FromDate { get; set; }
        /// <summary>
        /// تا تاریخ
        /// </summary>
        System.Nullable<System.DateTime> ToDate { get; set; }
        /// <summary>
        /// فقط پیش فاکتورها
        /// </summary>
        bool JustPishFactor { get; }
        /// <summary>
        /// عدم در نظر گرفتن پیش فاکتورها
        /// </summary>
        bool NotConsiderJustPishFactor { get; }

        /// <summary>
        /// مقدار فقط پیش فاکتور انتخابی
        /// </summary>
        int JustPishFactorSelectedValue { get; set; }
        /// <summary>
        /// طراح منتخب
        /// </summary>
        int SelectedDesigner { get; set; }
        /// <summary>
        /// سطح منتخب
        /// </summary>
        int SelectedRaste { get; set; }
        /// <summary>
        /// گروه منتخب
        /// </summary>
        int SelectedGroup { get; set; }
        /// <summary>
        /// وضعیت سفارش منتخب
        /// </summary>
        int SelectedOrderStatus { get; set; }
        /// <summary>
        /// نوع سفارش منتخب
        /// </summary>
        int SelectedOrderType { get; set; }

        /// <summary>
        /// شماره انبار
        /// </summary>
        string FormNumber { get; set; }
        /// <summary>
        /// شناسه شخص
        /// </summary>
        int PersonId { get; set; }
        /// <summary>
        /// شناسه‌های منتخب مراحل
        /// </summary>
        List<int> ProcessSelectedInts { get; set; }
        /// <summary>
        /// شناسه‌های کاربری ثبت‌کنندگان
        /// </summary>
        List<int> RegistererUserIds { get; set; }

        /// <summary>
        /// Kept as a string, unlike the other status filters, which are ints.
        /// </summary>
        string TaxCollectorStatus { get; set; }
        #endregion عمومی
    }

}
