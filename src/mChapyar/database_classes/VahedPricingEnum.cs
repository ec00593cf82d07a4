namespace mChapyar.database_classes
{

    /// <summary>
    /// Per-unit pricing columns; refType holds 0 for kala and 1 for formula.
    /// </summary>
    public enum VahedPricingEnum
    {
        id,
        priceGroupID,
        refID,
        refType,  //0-> kala ,  1->formula
        /// <summary>
        /// This column stores the price calculation type, not a plain group id.
        /// </summary>
        groupID, //using this field we actually save pricecalctype. groups can have priceCalctypes into themselves. 
        vahedID,
        buyPrice,
        buyPercent,
        sellPrice,
        sellPercent
    }

}
