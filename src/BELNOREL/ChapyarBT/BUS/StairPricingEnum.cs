/*
 * Stair pricing fields, numbered 0 to 9 in declaration order.
 */
namespace BELNOREL.ChapyarBT.BUS {
	public enum StairPricingEnum {
		id,
		priceGroupID,
		refID,
		refType,
		groupID,
		stairVolume,
		buyPrice,
		buyPercent,
		sellPrice,
		sellPercent
	}
}
