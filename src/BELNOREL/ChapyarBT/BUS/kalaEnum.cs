/*
 * Field names of a kala record, numbered 0 through 69 in declaration order, followed by one alias
 * and an explicit test entry. Inserting or reordering a member shifts every later number, so code
 * or data that holds these numbers would then point at the wrong field.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum kalaEnum
    {
        id,
        name,
        raste,
        groupID,
        paperID,
        description,
        vahedType,
        vahedID,
        defaultMetraj,
        defaultWidth,
        defaultHeight,
        defaultQty,
        deliveryDelay,
        priceCalcType,
        pass,
        weight,
        isPaper,
        formula,
        isDeleted,
        priority,
        entryDate,
        modifyDate,
        userID,
        vahedName,
        amountInVahed,
        defaultPaperSizeID,
        weightPasvand,
        pass3Time,
        timeFormula,
        isCombinedOf,
        kalaType,
        isEstelam,
        customSize,
        haveToLogStore,
        vahedPriceClacTypeForFormula,
        AddCombinationAfterOrderAdded,
        isPriceShow,
        IsShown,
        default_flow,
        min_width,
        max_width,
        min_height,
        max_height,
        min_qty,
        max_qty,
        dimension_group_type,
        imageBytes,
        isLatBased,
        baseWidth,
        baseHeight,
        image_path,
        resolutionThresholdPercent,
        dimensionThresholdPercent,
        colorMode,
        customQty,
        cutTemplate,
        showArbitraryFile,
        kalaMapID,
        showSize,
        serviceShowType,
        partnerPriceCalcType,
        dimensionThresholdValue,
        resolutionThresholdValue,
        defaultBaseResolution,
        showQty,
        QtyAllowFloatingPoint,
        Summary,
        latType,
        roundDimensionToInCM,
        lockQtyToProduct,
        /// <summary>
        /// Alias sharing 0 with id; an alias resets the running count, so a member placed after it
        /// without an explicit value would get 1 and clash with name.
        /// </summary>
        ID = id,
        /// <summary>
        /// Set to 70 by hand, one past lockQtyToProduct at 69, so it stays clear of every field
        /// value.
        /// </summary>
        isTest = 70,
    }
}
