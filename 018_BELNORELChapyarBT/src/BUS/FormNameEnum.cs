namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// The share of a print sheet that one form takes.
	/// </summary>
	public enum FormNameEnum {
		UnKnown,
		Initiator,
		RobeForm,
		NimForm,
		FormKamel
	}
}
