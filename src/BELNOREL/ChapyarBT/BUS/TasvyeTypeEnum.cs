/*
 * Manual is 0 and Automatic is 1, with Auto as an alias of Automatic. BeforeLeaving is 3 and None
 * is -1, so no member has 2.
 */
namespace BELNOREL.ChapyarBT.BUS {
	public enum TasvyeTypeEnum {
		None = -1,
		Manual,
		Automatic,
		Auto = Automatic,
		BeforeLeaving = 3
	}
}
