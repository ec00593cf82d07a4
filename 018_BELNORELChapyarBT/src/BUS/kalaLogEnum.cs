namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Stock movement columns, numbered in order from 0.
    /// </summary>
    public enum kalaLogEnum
    {
        id,
        kalaID,
        storeID,
        refID,
        refType,
        /// <summary>
        /// The in and out columns come in matching pairs, with one member of each for every
        /// measure.
        /// </summary>
        inWidth,
        inHeight,
        inMetrajMoraba,
        inVahedQty,
        inAmountInVahed,
        inOverallQty,
        inVahedPrice,
        inOverallPrice,
        outWidth,
        outHeight,
        outMetrajMoraba,
        outVahedQty,
        outAmountInVahed,
        outOverallQty,
        outVahedPrice,
        outOverallPrice,
        entryDate,
        sanadAnbarID,
        accYearID,
        /// <summary>
        /// Each sum column totals one of the measures above, and three of them combine qty, metraj
        /// and vahed price together.
        /// </summary>
        sumWidth,
        sumHeight,
        sumVahedQty,
        sumAmountInVahed,
        sumMetrajMoraba,
        sumOverallQty,
        sumVahedPrice,
        sumOverallPrice,
        sumQtyMultiplyMetraj,
        sumQtyXmetrajXvahedPrice,
        sumQtyXvahedPrice,
        paperID,
        priceGroupRefType,
        personID,
        SelectedVahedID,
        stuffID,
        /// <summary>
        /// The ratio and operation type columns come in in and out pairs, like the
        /// paperVahedRelation columns.
        /// </summary>
        inDefaultVahedRatio,
        outDefaultVahedRatio,
        inDefaultVahedOperationType,
        outDefaultVahedOperationType,
        inQtyByDefaultVahed,
        outQtyByDefaultVahed,
        description

    }
}
