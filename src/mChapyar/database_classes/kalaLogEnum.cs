namespace mChapyar.database_classes
{
    
    /// <summary>
    /// Stock movement columns, with in, out and running sum groups for each measure.
    /// </summary>
    enum kalaLogEnum
    {
        id,
        kalaID,
        storeID,
        refID,
        /// <summary>
        /// Holds 0 buy, 1 sell, 2 import, 3 kala summary, 4 kala creation, 5 stock state, 6 move
        /// between stores, 7 locked stock.
        /// </summary>
        refType,//0=kharid,1=forosh,2=varedat_pol, 3=suratkhalase kala, 4=ijade kala, 5=vaziye_mojodi, 6=enteghale_az_anbar, 7=mojodi_ghafli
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
        /// <summary>
        /// Not entered by hand; it is calculated.
        /// </summary>
        outOverallQty,//vared nemishavad automat mohasebe mishavad
        outVahedPrice,
        outOverallPrice,
        entryDate,
        sanadAnbarID,
        accYearID,
        /// <summary>
        /// Running totals after this movement.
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
        inDefaultVahedRatio, 
        outDefaultVahedRatio, 
        /// <summary>
        /// Holds 0 when the ratio is applied by multiplication and 1 when applied by division.
        /// </summary>
        inDefaultVahedOperationType, // 0= defaultVahedRatio is used by ample multiplition , 1= defaultVahedRatio is used by division
        outDefaultVahedOperationType, // 0= defaultVahedRatio is used by ample multiplition , 1= defaultVahedRatio is used by division
        inQtyByDefaultVahed,
        outQtyByDefaultVahed
    }
}
