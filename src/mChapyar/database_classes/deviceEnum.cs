namespace mChapyar.database_classes
{

    /// <summary>
    /// Machine columns; raste holds the location of the machine.
    /// </summary>
    public enum deviceEnum
    {
        id,
        name,
        raste, //the machines location yani : daakheli, bayroun, in shahr, not in shahr...
        responsibleID,
        description,
        isDelete,
        userID,
        entryDate,
        modifyDate,
        responsibleNames
    }

}
