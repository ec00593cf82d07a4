namespace mChapyar.database_classes
{
    /// <summary>
    /// وضعیت دریافت فایل راهنما
    /// </summary>
    public enum HelpFileStatus
    {
        New, Downloading, DownloadComplete, AlreadyExist
    }
}
