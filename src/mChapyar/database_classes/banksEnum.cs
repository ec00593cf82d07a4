/*
 * Internal field names of a bank, valued 0 to 3.
 */
namespace mChapyar.database_classes
{
    enum banksEnum
    {
        id,
        name,
        memo,
        entryDate,
    }
}
