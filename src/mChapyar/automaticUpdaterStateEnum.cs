namespace mChapyar
{
    /// <summary>
    /// وضعیت به‌روزرسان خودکار در صفحه بررسی پیش‌نیازها
    /// </summary>
    public enum automaticUpdaterStateEnum
    {
        nothing,
        failed,
        readyToBeInstalled,
        UpToDate,
        UpdateSuccessful
    }
}
