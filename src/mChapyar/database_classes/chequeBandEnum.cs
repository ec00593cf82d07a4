/*
 * Internal field names of a cheque band, valued 0 to 11: the account, a serial range with its
 * count, and an active flag.
 */
namespace mChapyar.database_classes
{

    enum chequeBandEnum
    {
        id,
        accountID,
        entryDate,
        perSerial,
        fromSerial,
        toSerial,
        count,
        description,
        userID,
        isActive,
        title,
        modifyDate
    }

}
