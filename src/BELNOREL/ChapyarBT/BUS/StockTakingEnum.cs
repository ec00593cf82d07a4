/*
 * Stock count fields numbered 0 to 16. Actual and counted values for qty, metraj, width and height
 * sit side by side.
 */
namespace BELNOREL.ChapyarBT.BUS {
	public enum StockTakingEnum {
		Id,
		enumerationID,
		stuffID,
		stuffType,
		actualQty,
		actualMetraj,
		actualWidth,
		actualHeight,
		countedQty,
		countedMetraj,
		countedWidth,
		countedHeight,
		buyPrice,
		status,
		entryDate,
		modifyDate,
		storeID
	}
}
