namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// The columns of the OrderItemLithographyNew table; the members serve as column keys.
	/// </summary>
	public enum OrderItemLithographyNewEnum {
		id,
		orderID,
		orderItemID,
		orderItemCaption,
		lithographyID,
		lithographyName,
		zinkPreparationType,
		width,
		height,
		description,
		qty,
		tiraj,
		vahedPrice,
		overallPrice,
		havePartner,
		partnerID,
		vahedBuyPrice,
		overallBuyPrice,
		vahedPrintPrice,
		overallPrintPrice,
		printHavePartner,
		printPartnerID,
		printBuyPrice,
		printOverallBuyPrice,
		entryDate,
		modifyDate,
		zinkDiscountPercent,
		zinkDiscount,
		printDiscountPercent,
		printDiscount,
		orderItemId
	}
}
