/*
 * Cheque leaf fields numbered 0 to 5; the two upper-case members continue at 6 and 7.
 */
namespace BELNOREL.ChapyarBT.BUS {
	public enum chequeSetEnum {
		id,
		bandID,
		serial,
		accountID,
		isUsed,
		chequeID,
		PAYABLE_PAID = 6,
		TRY_AGAIN_IF_FAILED = 7,
	}
}
