/*
 * Internal field names of a cheque log entry, valued 0 to 10, including prevLogID and accYearID.
 */
namespace mChapyar.database_classes
{

    enum chequeLogsEnum
    {
        id,
        chequeID,
        entryDate,
        status,
        refID,
        description,
        flag,
        userID,
        refType,
        prevLogID,
        accYearID
    }

}
