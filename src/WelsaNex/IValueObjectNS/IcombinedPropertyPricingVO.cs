/*
 * Pricing for one CombinedPropertyID: settable SellPrice and BuyPrice, a
 * CombinedPropertyCalculationType AddType, read-only display prices, a CombinationValue string and
 * a Clone returning object.
 */
namespace WelsaNex.IValueObjectNS
{
    using ChapyarHelper.ChapyarSystem.Enums;

    public interface IcombinedPropertyPricingVO
    {

        int CombinedPropertyID { get; set; }
        decimal SellPrice { get; set; }
        decimal BuyPrice { get; set; }
        CombinedPropertyCalculationType AddType { get; set; }
        decimal DisplaySellPrice { get; }
        decimal DisplayBuyPrice { get; }
        string CombinationValue { get; set; }
        object Clone();
    }
}
