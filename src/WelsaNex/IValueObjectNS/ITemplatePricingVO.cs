/*
 * Pricing template entry: ID, TemplateName and an integer TemplateType.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface ITemplatePricingVO
    {
        int ID { get; set; }
        string TemplateName { get; set; }
        int TemplateType { get; set; }
    }
}
