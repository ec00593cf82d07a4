/*
 * Foldering parts run from personName 0 to kalaName 5, with the sentinels Initiator -1 and unKnown
 * 999.
 */
namespace mChapyar.database_classes
{

    public enum folderingTypePartsEnum
    {
        Initiator = -1,
        personName = 0,
        date = 1,
        orderTrackingCode = 2,
        raste = 3,
        groupName = 4,
        kalaName = 5,
        unKnown = 999
    }

}
