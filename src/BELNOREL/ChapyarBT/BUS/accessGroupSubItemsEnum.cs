/*
 * Permission flags per access group, numbered 0 to 7.
 */
namespace BELNOREL.ChapyarBT.BUS {
	public enum accessGroupSubItemsEnum {
		accessGroupID,
		permissionID,
		allowUse,
		allowInsert,
		allowEdit,
		allowDelete,
		allowPrint,
		askPassword
	}
}
