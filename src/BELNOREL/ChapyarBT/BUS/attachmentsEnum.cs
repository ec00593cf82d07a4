/*
 * Attachment fields, numbered 0 to 8 in declaration order.
 */
namespace BELNOREL.ChapyarBT.BUS {
	public enum attachmentsEnum {
		id,
		refID,
		refType,
		name,
		description,
		attachment,
		fileType,
		fileSize,
		entryDate
	}
}
