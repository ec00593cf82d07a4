/*
 * Field names of an order item design record, numbered 0 through 18 in order, covering size, price
 * and VAT fields.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum orderItemDesignEnum
    {
        id,
        orderItemID,
        groupID,
        kalaID,
        caption,
        qty,
        defaultPaperSizeID,
        width,
        height,
        relatedDesigner,
        description,
        IsRelateToDesignOrderItem,
        designOrderItem,
        vahedPrice,
        overallPrice,
        deliveryDate,
        isCM,
        vatPrice,
        vatPercent
    }
}
