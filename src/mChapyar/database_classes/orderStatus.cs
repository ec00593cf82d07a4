namespace mChapyar.database_classes
{
    /// <summary>
    /// نام‌های دیگر وضعیت سفارش حذف شده، که در مانده و گزارش حساب نمی‌آید
    /// </summary>
    public enum orderStatus
    {
        elmShod = orderStatusEnum.canceled,
        rad = orderStatusEnum.deleted,
        برگشت_خورده = orderStatusEnum.canceled
    }
}
