/*
 * Internal field names for a group sarfasl record, numbered 0 to 4.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    enum groupSarfaslEnum
    {
        id,
        name,
        mainType,
        sideType,
        canDelete
    }
}
