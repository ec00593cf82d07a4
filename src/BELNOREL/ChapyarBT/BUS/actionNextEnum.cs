/*
 * Initiator is 0 here rather than -1; insert, update and delete follow at 1 to 3.
 */
namespace BELNOREL.ChapyarBT.BUS {
	public enum actionNextEnum {
		Initiator,
		insert,
		update,
		delete
	}
}
