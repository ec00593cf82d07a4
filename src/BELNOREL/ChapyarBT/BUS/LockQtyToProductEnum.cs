namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// Which measure of the goods an order item's quantity is locked to.
	/// </summary>
	public enum LockQtyToProductEnum {
		Nolock,
		LockToQty,
		LockToWidth,
		LockToHeight,
		LockToSingleArea,
		LockToTotalArea,
		NotLock,
		QtyEqualsKalaQty,
		QtyEqualsKalaWidth,
		QtyEqualsKalaHeight,
		QtyEqualsKalaSingleArea,
		QtyEqualsKalaTotalArea,
		NONE,
		HEIGHT
	}
}
