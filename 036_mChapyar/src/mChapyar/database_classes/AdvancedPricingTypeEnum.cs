namespace mChapyar.database_classes
{
    /// <summary>
    /// نوع پیش‌فرض قیمت‌گذاری پیشرفته گروه قیمت
    /// </summary>
    public enum AdvancedPricingTypeEnum
    {
        StairPricing, IntervalPricing
    }
}
