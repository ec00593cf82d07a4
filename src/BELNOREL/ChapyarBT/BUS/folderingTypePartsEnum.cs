/*
 * Parts a folder name can be built from, 0 to 5, plus -1 and 999.
 */
namespace BELNOREL.ChapyarBT.BUS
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
