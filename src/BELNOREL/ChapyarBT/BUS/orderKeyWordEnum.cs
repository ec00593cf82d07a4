/*
 * Field names of an order keyword entry, numbered 0 through 3.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum orderKeyWordEnum
    {
        id,
        orderID,
        keyword,
        entryDate
    }
}
