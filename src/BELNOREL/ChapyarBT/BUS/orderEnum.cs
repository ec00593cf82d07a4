/*
 * Field names of an order record, numbered 0 through 56, then aliases that differ in case and an
 * explicit test entry. Because the numbering is implicit, inserting a member shifts every later
 * value.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum orderEnum
    {
        id,
        factorID,
        IsPishFactor,
        caption,
        entryDate,
        modifyDate,
        factorDate,
        personID,
        description,
        overallDeliveryDate,
        deliveryAddress,
        transfereeID ,
        transfereeName ,
        transfereeTel ,
        transfereeDetails ,
        taxPercent,
        isDeleted,
        userID,
        ezafatPrice,
        roundToPrice,
        overallPrice,
        transfeeItSelf,
        overallItemsPrices,
        orderType,
        overallTaxPrice,
        status,
        accYearID,
        overallOrderServicesPrice,
        overallDiscount,
        priceRoundUntil,
        lastProcessID,
        exhibitiveName,
        acceptType,
        deliveryType,
        discountPercent,
        printCount,
        vatPercent,
        overallVATPrice,
        isOnline,
        trackingCode ,
        /// <summary>
        /// The explicit 40 equals the implicit count at this point, so it changes nothing now; if a
        /// member were inserted above, trackingCode would also become 40 and two names would share
        /// a value.
        /// </summary>
        factorHandedOverToPerson = 40,
        isAccept,
        newVatPercent,
        overallNewVatPrice,
        avarezPercent,
        overallAvarezPrice,
        considerBuyTaxAsHazine,
        orderPersonTel,
        TelegramStatus,
        isTelegram,
        IsSync,
        isTemp,
        tasvye,
        tasvyeType,
        isEstelam,
        LastFlowID,
        inquiryStatus,
        CAPTION = caption,
        DESCRIPTION = description,
        ID = id,
        STATUS = status,
        TASVYE = tasvye,
        Tasvye = tasvye,
        isPishFactor = IsPishFactor,
        /// <summary>
        /// Explicitly 57, one past inquiryStatus at 56; without it, the count would follow the
        /// alias just before it and collide with an existing field.
        /// </summary>
        isTest = 57,
    }
}
