/*
 * Field names of an object property, valued 0 to 10, covering its type, default value, description
 * and delete flags.
 */
namespace mChapyar.database_classes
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
        enumID
    }

}
