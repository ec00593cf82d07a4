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
        // the upper-case spellings callers give the same columns
        ID = id,
        FORM = form,
        SUBFORM = subform,
        TOPIC = topic,
        LINK = link,
        DESKTOP_PATH = desktopPath,
        ENTRY_DATE = entryDate,
        MODIFY_DATE = modifyDate,
        TYPE_FILE = typeFile
    }
}
