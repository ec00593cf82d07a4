namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// The columns of the MotherForm table; the members serve as column keys.
	/// </summary>
	public enum MotherFormEnum {
		id,
		caption,
		entryDate,
		width,
		height,
		description
	}
}
