/*
 * Field names of a help file entry, valued 0 to 8.
 */
namespace mChapyar.database_classes
{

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
    }

}
