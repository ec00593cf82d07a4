/*
 * Company fields numbered 0 to 7; Name is an alias of name at 1.
 */
namespace BELNOREL.ChapyarBT.BUS {
	public enum companyEnum {
		id,
		name,
		entryDate,
		tel,
		address,
		description,
		modifyDate,
		isDelete,
		Name = name,
	}
}
