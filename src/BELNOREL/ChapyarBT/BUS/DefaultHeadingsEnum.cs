namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// The columns of the DefaultHeadings table; the members serve as column keys.
	/// </summary>
	public enum DefaultHeadingsEnum {
		id,
		enumID,
		HeadingCode,
		systemHeadingCode,
		userHeadingCode,
		entryDate,
		modifyDate
	}
}
