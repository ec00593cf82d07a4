/*
 * Access group fields numbered 0 to 6; the explicit 7 on isManager continues the sequence.
 */
namespace BELNOREL.ChapyarBT.BUS {
	public enum accessGroupEnum {
		id,
		name,
		isActive,
		entryDate,
		modifyDate,
		sendOrderProcessType,
		sendAlertWhenNewOnlineUserRegister,
		isManager = 7,
	}
}
