namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// The columns of the OrderItemLithographyZink table; the members serve as column keys.
	/// </summary>
	public enum OrderItemLithographyZinkEnum {
		id,
		orderID,
		orderItemID,
		orderItemLithographyID,
		zinkID,
		entryDate,
		modifyDate
	}
}
