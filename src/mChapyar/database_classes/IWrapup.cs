namespace mChapyar.database_classes
{
    /// <summary>
    /// گزارش جمع‌بندی که از رکورد wrapup ساخته می‌شود
    /// </summary>
    public interface IWrapup
    {
    }

    /// <summary>
    /// شرط‌های گزارش جمع‌بندی که به صورت XML در رکورد wrapup ذخیره می‌شوند
    /// </summary>
    public interface IXMLCondition
    {
    }
}
