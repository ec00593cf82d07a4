namespace mChapyar.database_classes
{
    /// <summary>
    /// ترتیب گزارش حساب (configurationEnum.accountSortType): 1 تاریخی
    /// </summary>
    public enum sortTypeListAccount
    {
        tarikh_sarfasl_khal = 1
    }
}
