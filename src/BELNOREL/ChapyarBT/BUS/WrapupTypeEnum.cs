/*
 * Three wrapup kinds numbered 0 to 2, with None at -1.
 */
namespace BELNOREL.ChapyarBT.BUS {
	public enum WrapupTypeEnum {
		None = -1,
		AllAccount_Cash_Bank,
		AllAccount_Person,
		BuySellWrapupReport
	}
}
