namespace WelsaNex.IValueObjectNS.OrderItem
{
    /// <summary>
    /// واسط فیلترهای نمایش آیتم‌های سفارشات
    /// </summary>
    public interface IOrderItemFilters : IOrderItemFiltersBase
    {
        #region عمومی

        /// <summary>
        /// کمینه  قیمت سفارش
        /// </summary>
        decimal MinimumOrderPrice { get; set; }
        /// <summary>
        /// بیشینه قیمت سفارش
        /// </summary>
        decimal MaximumOrderPrice { get; set; }
        /// <summary>
        /// کد رهگیری
        /// </summary>
        string TrackingCode { get; set; }
        /// <summary>
        /// شماره فاکتور مشتری
        /// </summary>
        string FactorOrderID { get; set; }
        /// <summary>
        /// وضعیت تسویه
        /// </summary>
        int TasvieStatus { get; set; }
        /// <summary>
        /// مقدار مالیات بر ارزش افزوده
        /// </summary>
        int VatStatus { get; set; }
        /// <summary>
        /// شناسه مرحله منتخب
        /// </summary>
        int SelectedFlowID { get; set; }
        /// <summary>
        /// آنلاین
        /// </summary>
        bool IsOnline { get; set; }
        /// <summary>
        /// شناسه پروژه
        /// </summary>
        int SelectedProject { get; set; }
        /// <summary>
        /// شماره فاکتور
        /// </summary>
        string FactorID { get; set; }
        /// <summary>
        /// آماده‌ی تحویل
        /// </summary>
        bool ReadyToDelivery { get; set; }

        #endregion عمومی


        /// <summary>
        /// ستون‌های مورد نظر برای ترتیب
        /// </summary>
        int OrderByColumn { get; set; }

        #region تعمیرات و نگهداری
        /// <summary>
        /// وضعیت استعلام
        /// </summary>
        int SelectedInquiryStatus { get; set; }
        /// <summary>
        /// شماره دستگاه منتخب
        /// </summary>
        int SelectedDevice { get; set; }
        #endregion تعمیرات و نگهداری
    }
}
