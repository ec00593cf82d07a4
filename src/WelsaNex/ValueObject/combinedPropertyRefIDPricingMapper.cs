/*
 * Maps CombinedPropertyRefIDPricingVO to the combinedPropertyRefIDPricing table, leaving out
 * IsChange, PrimaryKey and BussinessObject. AutoMap, called last, maps every other property.
 */
namespace WelsaNex.ValueObject
{
#region CombinedPropertyRefIDPricing_ClassMapper

    //--------------------------------------------------------------
    //Date		: 07/29/1393-02:26
    //Abstract	: combinedPropertyRefIDPricingMapper class
    //--------------------------------------------------------------
    public class combinedPropertyRefIDPricingMapper : DapperExtensions.Mapper.ClassMapper<CombinedPropertyRefIDPricingVO>
    {
        public combinedPropertyRefIDPricingMapper()
		{
			Table("combinedPropertyRefIDPricing");
			
			Map(x => x.IsChange).Ignore();
			Map(x => x.PrimaryKey).Ignore();
			Map(x => x.BussinessObject).Ignore();
			
			AutoMap();
		}
    }
    #endregion
}
