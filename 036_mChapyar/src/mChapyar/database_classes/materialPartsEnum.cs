namespace mChapyar.database_classes
{

    /// <summary>
    /// Material part columns of a kala.
    /// </summary>
    public enum materialPartsEnum
    {
        id,
        kalaID,
        name,
        description,
        entryDate,
        volume
    }

}
