namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// The share of a print sheet that one form takes. Numbered as DoRooTypeEnum: -1 not set, the
	/// shares from 0 in the order FormNameEnumManager lists them.
	/// </summary>
	public enum FormNameEnum {
		UnKnown = -2,
		Initiator = -1,
		RobeForm,
		NimForm,
		FormKamel
	}
}
