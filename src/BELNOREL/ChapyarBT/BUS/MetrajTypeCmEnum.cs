namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// The length unit of a measure.
	/// </summary>
	public enum MetrajTypeCmEnum {
		میلی_متر,
		متر
	}
}
