namespace mChapyar.database_classes
{
    /// <summary>
    /// نوع چاپ دو رو: فرم، سکه‌ای، کتابی
    /// </summary>
    public enum DoRooTypeEnum
    {
        Initiator = -1, Doroo_Form, Doroo_Sekeii, Doroo_Ketabi, UnKnown = 999
    }
}
