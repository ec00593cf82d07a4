namespace mChapyar.database_classes
{
    /// <summary>
    /// Cost centre columns with expense and income account codes.
    /// </summary>
    public enum markaz_hazineEnum
    {
        id,
        name,
        entryDate,
        isDelete,
        description,
        hazineSarfaslCode,
        daramadSarfaslCode
    }
}
