namespace mChapyar.database_classes
{

    /// <summary>
    /// Kala columns; values follow declaration order, so new members go at the end.
    /// </summary>
    public enum kalaEnum
    {
        id,
        name,
        raste, //the kalas location
        groupID,
        paperID,

        description,
        /// <summary>
        /// Holds 0 for square metre, 1 for unit and 2 for paper area selection.
        /// </summary>
        vahedType,  //0-> Meter Moraba , 1-> vahed, 2-> based on paper area selection
        vahedID,
        defaultMetraj,
        defaultWidth,
        defaultHeight,

        defaultQty,
        deliveryDelay,  //mohlate tahvil
        /// <summary>
        /// Holds 0 for buy, 1 for discount, 3 for custom size, 5 for raste, 6 for web or 7 for
        /// formula.
        /// </summary>
        priceCalcType,  //0 -> kharid , 1 ->takhfif, 3 -> customSize, 4, 5 -> raste, 6 -> web or 7 -> formula,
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
        /// <summary>
        /// Used only while adding a new item, to match an earlier metraj.
        /// </summary>
        amountInVahed,  //is used only while adding a new item due to matching metraj before.
        defaultPaperSizeID,

        weightPasvand,
        pass3Time,   //zamane pass3
        timeFormula, //formula zamani
        /// <summary>
        /// Set when a kala can be made up of several other kalas.
        /// </summary>
        isCombinedOf, //ghader ast ke ye kala az chan kala dige add shavad
        kalaType,

        isEstelam,
        customSize,
        haveToLogStore,
        vahedPriceClacTypeForFormula,
        AddCombinationAfterOrderAdded,
        isPriceShow,
                       
        IsShown
    }
}
