namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// What a price group prices.
	/// </summary>
	public enum priceGroupTypeEnum {
		Service
	}
}
