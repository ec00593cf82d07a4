namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// The kind of advanced pricing of goods or a service.
	/// </summary>
	public enum AdvancedPricingTypeEnum {
		Normal,
		StairPricing,
		IntervalPricing,
		USE_DEFAULT_PRICE,
		Interval,
		NODUTY,
		CountBased,
		RangeBased,
		ByVolume,
		ByRange,
		Step,
		NotAdvanced,
		Qty,
		SaleUnitQty
	}
}
