/*
 * Report price template item: ReportPriceTemplateID, a RefID/RefType pair, PropertyID and a
 * byte-array Value.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IreportPriceTemplateItemVO
    {
        int Id { get; set; }
        int ReportPriceTemplateID { get; set; }
        int RefID { get; set; }
        int RefType { get; set; }
        int PropertyID { get; set; }
        byte[] Value { get; set; }
    }
}
