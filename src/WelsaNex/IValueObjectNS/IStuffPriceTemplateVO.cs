/*
 * Assigns a TemplatePriceID to a RefID/RefType pair, keyed by ID.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IStuffPriceTemplateVO
    {
        int ID { get; set; }
        int RefID { get; set; }
        int RefType { get; set; }
        int TemplatePriceID { get; set; }
    }
}
