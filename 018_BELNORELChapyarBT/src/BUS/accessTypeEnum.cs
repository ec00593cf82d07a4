namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// Each action from use to print has a matching allow member in accessGroupSubItemsEnum.
	/// </summary>
	public enum accessTypeEnum {
		use,
		insert,
		edit,
		delete,
		print,
		askPassword
	}
}
