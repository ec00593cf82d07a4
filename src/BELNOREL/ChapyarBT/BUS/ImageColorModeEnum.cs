namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// The colour mode of a design file.
	/// </summary>
	public enum ImageColorModeEnum {
		Initiator,
		CMYK,
		RGB,
		RGB_CMYK,
		None,
		Undefined
	}
}
