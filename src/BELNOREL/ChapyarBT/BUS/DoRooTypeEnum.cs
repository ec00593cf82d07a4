namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// How a two-sided print is turned between its sides. Numbered as rooEnum beside it: a reader
	/// falls back to -1 (not set), and the kinds count from 0 in the order DoRooTypeEnumManager
	/// lists them.
	/// </summary>
	public enum DoRooTypeEnum {
		UnKnown = -2,
		Initiator = -1,
		Doroo_Ketabi,
		Doroo_Sekeii,
		Doroo_Form
	}
}
