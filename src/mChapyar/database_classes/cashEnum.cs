/*
 * Internal field names of a cash record, valued 0 to 8, with two sarfasl code fields.
 */
namespace mChapyar.database_classes
{

    enum cashEnum
    {
        id,
        cashType,
        cashName,
        sarfaslCode,
        sarfaslCode2,
        description,
        entryDate,
        modifyDate,
        isDelete
    }

}
