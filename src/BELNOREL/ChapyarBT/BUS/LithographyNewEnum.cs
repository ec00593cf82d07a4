namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// The columns of the LithographyNew table; the members serve as column keys.
	/// </summary>
	public enum LithographyNewEnum {
		id,
		name,
		width,
		height,
		vahedID,
		vahedName,
		printVahedID,
		description,
		entryDate,
		modifyDate
	}
}
