/*
 * Internal field names of a sarfasl group, valued 0 to 3.
 */
namespace mChapyar.database_classes
{

    enum groupSarfaslEnum
    {
        id,
        name,
        mainType,
        sideType
    }
}
