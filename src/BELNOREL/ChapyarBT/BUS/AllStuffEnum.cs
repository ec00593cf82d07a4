namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// The columns of the AllStuff view of goods and services; the members serve as column keys.
	/// </summary>
	public enum AllStuffEnum {
		stuffType,
		id,
		raste,
		groupID,
		name,
		vahedType,
		priceCalcType,
		vahedPriceClacTypeForFormula,
		amountInVahed,
		vahedID,
		AddCombinationAfterOrderAdded,
		isCombinedOf,
		formula,
		haveToLogStore,
		defaultWidth,
		defaultHeight,
		defaultQty,
		defaultISCM,
		description,
		entryDate,
		modifyDate,
		isDeleted,
		uniqueID
	}
}
