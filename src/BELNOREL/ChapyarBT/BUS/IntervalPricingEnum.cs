namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// The columns of the IntervalPricing table; the members serve as column keys.
	/// </summary>
	public enum IntervalPricingEnum {
		id,
		priceGroupID,
		personPriceGroupID,
		refID,
		refType,
		RefName,
		groupID,
		fromValue,
		toValue,
		buyPrice,
		buyPercent,
		sellPrice,
		sellPercent,
		BUY_PERCENT,
		SELL_PERCENT,
		SELL_PRICE,
		BUY_PRICE
	}
}
