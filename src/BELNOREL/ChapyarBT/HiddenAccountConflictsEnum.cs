namespace BELNOREL.ChapyarBT {
	/// <summary>
	/// The columns of the HiddenAccountConflicts table; the members serve as column keys.
	/// </summary>
	public enum HiddenAccountConflictsEnum {
		id,
		conflictType,
		refID,
		refType,
		personID
	}
}
