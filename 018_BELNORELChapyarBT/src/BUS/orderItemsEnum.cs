namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Order item columns, numbered in order from 0.
    /// </summary>
    public enum orderItemsEnum
    {
        id,
        orderID,
        raste,
        groupID,
        kalaID,
        caption,
        qty,
        tiraj,
        qtyInSanad,
        width,
        height,
        metrajMoraba,
        isCM,
        roo,
        /// <summary>
        /// goosheha holds a gooshehaEnum value, and status holds an orderStatusEnum value.
        /// </summary>
        goosheha,
        ghateKalaID,
        relatedDesigner,
        relateToJeld,
        description,
        deliveryDate,
        vahedPrice,
        overallPrice,
        overallKalaPrice,
        overallServicesPrice,
        overallDesignPrice,
        defaultPaperSizeID,
        orderType,
        storeID,
        deviceID,
        roundToOneMeter,
        relatedPartnerID,
        formNumber,
        discountPercent,
        discountAmount,
        havePartner,
        buyPrice,
        overallBuyPrice,
        entryDate,
        modifyDate,
        userID,
        lastProcessID,
        status,
        isOnline,
        haveUsingMaterials,
        overallOffsetPrice,
        stuffType,
        SelectedVahedID,
        isEstelam,
        /// <summary>
        /// itemPriority and ItemPriority are two separate members whose names differ only in letter
        /// case, and they have different numbers.
        /// </summary>
        itemPriority,
        processName,
        processColor,
        firstFileThumbnail,
        LastFlowID,
        ItemPriority,
        CatID,
        latValue,
        overallPropertyAddedPrice,
        roundDimensionToInCM,
        printPriority,
        vatPercent,
        vatPrice
    }
}
