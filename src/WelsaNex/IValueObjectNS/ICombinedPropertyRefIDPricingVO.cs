/*
 * Ties a CombinedPropertyID and a RefID/RefType pair to a decimal Price, keyed by its own Id.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface ICombinedPropertyRefIDPricingVO
    {
        int Id { get; set; }
        int RefID { get; set; }
        int RefType { get; set; }
        int CombinedPropertyID { get; set; }
        decimal Price { get; set; }
    }
}
