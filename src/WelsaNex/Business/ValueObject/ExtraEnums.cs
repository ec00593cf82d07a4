/*
 * Declares small enums. Apart from DateStatusesEnum, members take implicit values counting up from
 * zero, so MyPersonEnum.id is 2 and reordering members renumbers them.
 */
namespace WelsaNex.Business.ValueObject
{
    public enum DateStatusEnum
    {
        hld_id, hld_date, hld_day, hld_status, hld_repeatdate
    }
    public enum InboxEnum
    {
        id, sender, reciver, orderid, message, seen, senddate
    }

    public enum DashboardTagNamesEnum
    {
        cheqTime, DefaultAllowedDelay, ProgramPort, tag, Value
    }

    internal enum AlertEnum
    {
        Id, Flag
    }

    /// <summary>
    /// The only explicit value among these enums: status is 1, not 0.
    /// </summary>
    public enum DateStatusesEnum
    {
        status = 1
    }


    public enum ExtraTypes
    {
        Visitors,
        Services
    }
    /// <summary>
    /// Names are case-sensitive, so overallPrice and OverallPrice are separate members, 8 and 22,
    /// each with its own ToString text.
    /// </summary>
    public enum MyOrderEnum 
    {
        id, factorID, KalaID, IsPishFactor, caption, entryDate, description, personID, overallPrice, exhibitiveName, orderPersonTel, 
        visitorID, ComissionPercentage, OveralComissionPrice,
        Height, Width, isCM
        , MetrajMoraba, Tiraj
        , VahedPrice, DiscountAmount, DiscountPercent,
        OverallPrice, Measurment
        , vatPercent
        , avarezPercent
    }
    /// <summary>
    /// Likewise ServiceCount and serviceCount are distinct members, 6 and 11.
    /// </summary>
    internal enum MyOrderItemEnum
    {
        VahedPrice, Measurment, Width, Height, RoundToOneMeter,
        OverallServicesPrice,ServiceCount, DiscountAmount, Qty
        , VisitorID, ComissionPercentage, serviceCount, OveralComissionPrice
        , isCM
    }
    public enum MyPersonEnum
    {
        Factore, Item, id, name
    }
    internal enum MeasurmentEnum
    {
        Meter, Centimeter
    }
}
