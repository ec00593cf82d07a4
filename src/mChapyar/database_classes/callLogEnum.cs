/*
 * Field names of a call log entry, valued 0 to 4.
 */
namespace mChapyar.database_classes
{

    public enum callLogEnum
    {
        id,
        line,
        callType,
        number,
        entryDate
    }

}
