/*
 * Field-like names numbered 0 to 8. The cased duplicates ChatIDs, ID and personId reuse 4, 0 and
 * 2, so Enum.ToString on those values may return either name.
 */
namespace BELNOREL.ChapyarBT.BUS {
	public enum PersonSMSMobilesEnum {
		id,
		mobile,
		personID,
		main,
		chatIDs,
		title,
		isDeleted,
		connectedSocialMedias,
		ChatIDs = chatIDs,
		ID = id,
		personId = personID,
		DELETE_FROM_TELEGRAM = 8,
	}
}
