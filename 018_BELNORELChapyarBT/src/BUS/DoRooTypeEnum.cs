namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// How a two-sided print is turned between its sides.
	/// </summary>
	public enum DoRooTypeEnum {
		UnKnown,
		Initiator,
		Doroo_Ketabi,
		Doroo_Sekeii,
		Doroo_Form
	}
}
