/*
 * Per-vahed pricing fields, numbered 0 to 9 in declaration order.
 */
namespace BELNOREL.ChapyarBT.BUS {
	public enum VahedPricingEnum {
		id,
		priceGroupID,
		refID,
		refType,
		groupID,
		vahedID,
		buyPrice,
		buyPercent,
		sellPrice,
		sellPercent
	}
}
