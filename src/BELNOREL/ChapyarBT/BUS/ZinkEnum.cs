/*
 * Zink record fields numbered 0 to 15, running from the name and code to the thumbnail and file
 * path.
 */
namespace BELNOREL.ChapyarBT.BUS {
	public enum ZinkEnum {
		id,
		ZinkName,
		ZinkSubName,
		ZinkCode,
		MachineType,
		PersonID,
		width,
		height,
		Location,
		NumberOfZink,
		ColorType,
		description,
		entryDate,
		modifyDate,
		fileThumbnail,
		filePath
	}
}
