/*
 * Field names of an object property record, numbered 0 through 12; reordering them shifts every
 * later value.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum objectPropertyEnum
    {
        id,
        name,
        objectType,
        numberOfFloatingNumbers,
        stringOfWords,
        entryDate,
        defaultValue,
        description,
        canDelete,
        isDelete,
        enumID,
        set_type,
        priority 
    }
}
