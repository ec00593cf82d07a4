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
        typeFile
    }
}
