namespace mChapyar.database_classes
{
    /// <summary>
    /// حالت جستجوی کالا، به ترتیب گزینه‌های فرم مدیریت کالا: فقط فعال‌ها، فقط حذف‌شده‌ها، فقط عدم نمایش‌ها، همه
    /// </summary>
    public enum KalaStateEnum
    {
        UnKnown, JustDeleted, JustNotShow, All
    }
}
