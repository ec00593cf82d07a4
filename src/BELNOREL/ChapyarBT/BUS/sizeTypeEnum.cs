namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// A size or level chosen from a few fixed steps.
	/// </summary>
	public enum sizeTypeEnum {
		Initiator,
		FullPage,
		HalfPage,
		half,
		full,
		High,
		Medium,
		Low
	}
}
