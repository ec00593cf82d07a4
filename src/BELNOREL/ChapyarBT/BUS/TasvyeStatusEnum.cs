/*
 * Settlement filters: All at 0, TasvyeShode at 1 and TasvyeNashode at 2, with Initiator at -1.
 */
namespace BELNOREL.ChapyarBT.BUS {
	public enum TasvyeStatusEnum {
		Initiator = -1,
		All,
		TasvyeShode,
		TasvyeNashode
	}
}
