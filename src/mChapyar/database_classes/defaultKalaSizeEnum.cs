/*
 * Field names of a default kala size, valued 0 to 7, with isCM last.
 */
namespace mChapyar.database_classes
{
    public enum defaultKalaSizeEnum
    {
        id,
        kalaID,
        width,
        height,
        qty,
        entryDate,
        name,
        isCM,
    }
}
