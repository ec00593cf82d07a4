/*
 * Access-group process fields numbered 0 to 11. Per-group settings sit alongside their default
 * counterparts.
 */
namespace BELNOREL.ChapyarBT.BUS {
	public enum accessGroupProcessEnum {
		accessGroupID,
		processID,
		allow_edit_order,
		processName,
		accessGroupName,
		choosed,
		processColor,
		defaultSendAlert,
		flowName,
		SendAlert,
        defaultallow_edit_order,
        flowID
	}
}
