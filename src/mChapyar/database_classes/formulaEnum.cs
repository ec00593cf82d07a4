/*
 * Field names of a stored formula, valued 0 to 4.
 */
namespace mChapyar.database_classes
{

    public enum formulaEnum
    {
        id,
        name,
        formulaText,
        description,
        entryDate,
    }

}
