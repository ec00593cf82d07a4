namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// Which goods a goods list shows by their deleted or hidden state.
	/// </summary>
	public enum KalaStateEnum {
		UnKnown,
		JustDeleted,
		JustNotShow,
		All
	}
}
