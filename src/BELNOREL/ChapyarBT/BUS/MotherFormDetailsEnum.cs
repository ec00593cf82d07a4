namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// The columns of the MotherFormDetails table; the members serve as column keys.
	/// </summary>
	public enum MotherFormDetailsEnum {
		id,
		MotherFormID,
		formName,
		orderItemID,
		numberOfPages,
		pageWidth,
		pageHeight,
		numberOfDuplication,
		width,
		height,
		description,
		entryDate,
		qty,
		RooMode,
		doRooType
	}
}
