namespace mChapyar.database_classes
{
    /// <summary>
    /// اندازه کاغذ چاپ فاکتور
    /// </summary>
    public enum FactorSizeEnum
    {
        Inititator = -1, A4, A5, A4_Landscape, A5_Landscape
    }
}
