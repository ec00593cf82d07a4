/*
 * Maps CombinedPropertyValueForPricingVO to the CombinedPropertyValueForPricing table. IsChange,
 * PrimaryKey and BussinessObject are excluded first, because AutoMap only maps properties that are
 * not yet configured.
 */
namespace WelsaNex.ValueObject
{
#region CombinedPropertyValueForPricing_ClassMapper

    //--------------------------------------------------------------
    //Date		: 08/02/1393-03:28
    //Abstract	: CombinedPropertyValueForPricingMapper class
    //--------------------------------------------------------------
    public class CombinedPropertyValueForPricingMapper : DapperExtensions.Mapper.ClassMapper<CombinedPropertyValueForPricingVO>
    {
        public CombinedPropertyValueForPricingMapper()
		{
			Table("CombinedPropertyValueForPricing");
			
			Map(x => x.IsChange).Ignore();
			Map(x => x.PrimaryKey).Ignore();
			Map(x => x.BussinessObject).Ignore();
			
			AutoMap();
		}
    }
    #endregion
}
