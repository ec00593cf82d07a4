/*
 * Field names of an offset extra color entry, numbered 0 through 6.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum orderItemOffsetExtraColorEnum
    {
        id,
        orderID,
        orderItemID,
        orderItemOffsetParameterID,
        extraColorID,
        extraColorName,
        roo
    }
}
