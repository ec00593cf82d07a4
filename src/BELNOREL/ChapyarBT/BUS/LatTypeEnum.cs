namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// How a kind of goods is measured and priced.
	/// </summary>
	public enum LatTypeEnum {
		DimensionBased,
		Service,
		QuantityBased,
		HalfCircle,
		Metraj,
		Madi,
		Lat
	}
}
