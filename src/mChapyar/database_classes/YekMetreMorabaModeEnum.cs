namespace mChapyar.database_classes
{
    /// <summary>
    /// حالت گرد کردن به یک متر مربع (configurationEnum.yekMetrMorabaMode): 1 هر ضلع جدا، 2 متراژ هر عدد، 3 متراژ کل
    /// </summary>
    public enum YekMetreMorabaModeEnum
    {
        Widthwise = 1,
        EachMetrajRounding = 2,
        TotalMetrajRounding = 3
    }
}
