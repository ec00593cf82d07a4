namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// The paper size and direction of a printed invoice. The printing settings cast the index of
	/// their size list (A4, A5 landscape, A4 landscape, A5) to this enum and back, and a reader
	/// falls back to -1. The other names are the same sizes as the print code spells them; the two
	/// Landing names are the sizes whose measures the settings give them (29.7 x 21 and 21 x 14.8).
	/// </summary>
	public enum FactorSizeEnum {
		A4 = 0,
		A5 = 3,
		A4_Landscape = 2,
		A5_Landscape = 1,
		Custom = 4,
		Inititator = -1,
		A5Landing = A4_Landscape,
		A4Landing = A5_Landscape,
		FactorA5 = A5,
		FactorA4 = A4,
		FactorA4Horizon = A4_Landscape,
		FactorA5Horizon = A5_Landscape
	}
}
