namespace mChapyar.database_classes
{
    /// <summary>
    /// اندازه فرم چاپ: فرم کامل، نیم فرم، ربع فرم
    /// </summary>
    public enum FormNameEnum
    {
        Initiator = -1, FormKamel, NimForm, RobeForm, UnKnown = 999
    }
}
