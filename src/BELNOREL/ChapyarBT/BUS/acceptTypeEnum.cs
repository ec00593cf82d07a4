/*
 * Accept channels numbered 0 to 3, with Initiator at -1 and unKnown at 999.
 */
namespace BELNOREL.ChapyarBT.BUS {
	public enum acceptTypeEnum {
		Initiator = -1,
		hozoori,
		tel,
		email,
		site,
        unKnown= 999
	}
}
