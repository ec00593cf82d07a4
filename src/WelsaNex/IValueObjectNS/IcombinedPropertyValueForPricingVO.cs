/*
 * Has the same members as IcombinedPropertyVO except ParentID: Id, PropertyID, byte-array
 * PropertyValue, RefID and RefType.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IcombinedPropertyValueForPricingVO
    {
        int Id { get; set; }
        int PropertyID { get; set; }
        byte[] PropertyValue { get; set; }
        int RefID { get; set; }
        int RefType { get; set; }
    }
}
