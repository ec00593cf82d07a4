/*
 * Combination bases width, height, qty and metraj at 0 to 3, with Initiator at -1 and unKnown at
 * 999.
 */
namespace BELNOREL.ChapyarBT.BUS {
	public enum combinationRelateToEnum {
		Initiator = -1,
		width,
		height, 
		qty,
		metraj,
		unKnown= 999
	}
}
