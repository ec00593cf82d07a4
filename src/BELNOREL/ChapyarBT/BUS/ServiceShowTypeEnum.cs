/*
 * Service display modes numbered 1 to 6, with Initiator at -1 and no member at 0.
 */
namespace BELNOREL.ChapyarBT.BUS {
	public enum ServiceShowTypeEnum {
		Initiator = -1,
		ShowByRaste = 1,
		ShowByGroup,
		ShowKalaServices,
		kalaGroup = 4,
		raste = 5,
		selectedItem = 6,
	}
}
