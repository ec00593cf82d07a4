/*
 * Field names of an order item service record, 0 through 21, followed by aliases in other casings
 * that share those values.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum orderItemServicesEnum
    {
        id,
        refID,
        refType,
        raste,
        groupID,
        serviceID ,
        qty ,
        description,
        vahedPrice,
        vahedPercent,
        overallPrice,
        relatedPartnerID,
        isOnline,
        overallBuyPrice,
        buyPrice,
        havePartner,
        haveUsingMaterials,
        serviceCaption,
        roundToOneMeter,
        lockQtyToProduct,
        vatPercent,
        vatPrice,
        BuyPrice = buyPrice,
        DESCRIPTION = description,
        Description = description,
        ID = id,
        OverallPrice = overallPrice,
        QTY = qty,
        Qty = qty,
        ServiceID = serviceID,
        VahedPercent = vahedPercent,
        /// <summary>
        /// The last alias is 8, so a member added below it without a value would get 9, the same as
        /// vahedPercent.
        /// </summary>
        VahedPrice = vahedPrice,
    }
}
