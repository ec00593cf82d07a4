namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// The paper size and direction of a printed invoice.
	/// </summary>
	public enum FactorSizeEnum {
		A4,
		A5,
		A4_Landscape,
		A5_Landscape,
		Custom,
		Inititator,
		A5Landing,
		A4Landing,
		FactorA5,
		FactorA4,
		FactorA4Horizon,
		FactorA5Horizon
	}
}
