/*
 * Daily, weekly or end-of-month schedule choices at 0 to 2, with None at -1.
 */
namespace BELNOREL.ChapyarBT.BUS {
	public enum ScheduleDayTypeEnum {
		None = -1,
		Daily,
		Weekly,
		EndOfMonth,
	}
}
