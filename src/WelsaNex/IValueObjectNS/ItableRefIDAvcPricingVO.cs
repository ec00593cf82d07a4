/*
 * Price row for a RefID and a refTypeEnum RefType, with float FromValue and ToValue, a decimal
 * Price, and a Clone returning the same interface.
 */
namespace WelsaNex.IValueObjectNS
{
    using ChapyarHelper.ChapyarSystem.Enums;

    public interface ItableRefIDAvcPricingVO
    {
        int Id { get; set; }
        int RefID { get; set; }
        refTypeEnum RefType { get; set; }
        float FromValue { get; set; }
        float ToValue { get; set; }
        decimal Price { get; set; }
        ItableRefIDAvcPricingVO Clone();
    }

}
