namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// The members serve as column keys, and their order sets each numeric value.
	/// </summary>
	public enum PropertyPricingEnum {
		id,
		priceGroupID,
		refID,
		refType,
		groupID,
		propertyID,
		propertyValue,
		addOrDecrease,
		buyPrice,
		buyPercent,
		sellPrice,
		sellPercent,
		isZarib,
		RefName
	}
}
