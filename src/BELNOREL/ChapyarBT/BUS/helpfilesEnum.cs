namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Column positions from 0; the numbers shift if a member is inserted.
    /// </summary>
    public enum helpfilesEnum
    {
        id,
        form,
        subform,
        topic,
        link,
        desktopPath,
        entryDate,
        modifyDate,
        typeFile,
        // the upper-case spellings callers give the same columns; only spellings that differ
        // in case, since a name read back from the value must still be the column's name
        ID = id,
        FORM = form,
        SUBFORM = subform,
        TOPIC = topic,
        LINK = link
    }
}
