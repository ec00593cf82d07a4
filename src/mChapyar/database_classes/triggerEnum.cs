namespace mChapyar.database_classes
{
    /// <summary>
    /// نام تریگرهای syncID جدول‌ها، که پیش از نوشتن بدون ثبت همگام‌سازی غیرفعال می‌شوند
    /// </summary>
    public enum triggerEnum
    {
        orderItemFiles_insert_syncID,
        orderItemFiles_update_syncID,
        orderItemFiles_delete_syncID
    }
}
