namespace BELNOREL.ChapyarBT {
	/// <summary>
	/// The columns of the GlobalRegistery table; the members serve as column keys.
	/// </summary>
	public enum GlobalRegisteryEnum {
		registeryName,
		registeryValue,
		registeryFile,
		entryDate,
		modifyDate,
		jsonSettings,
		title,
		descriptions,
		groupId
	}
}
