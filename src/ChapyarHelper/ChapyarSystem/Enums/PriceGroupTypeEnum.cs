namespace ChapyarHelper.ChapyarSystem.Enums
{
    /// <summary>
    /// The kind of a price template, stored as its number in TemplateType and read back as an
    /// AdvancedPricingTypeEnum: a stair template is StairPricing, an interval one IntervalPricing.
    /// </summary>
    public enum PriceGroupTypeEnum
    {
        IntervalPrice = (int)BELNOREL.ChapyarBT.BUS.AdvancedPricingTypeEnum.StairPricing,
        NormalPrice = (int)BELNOREL.ChapyarBT.BUS.AdvancedPricingTypeEnum.IntervalPricing
    }
}
