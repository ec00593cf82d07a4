/*
 * Gives each group kind a fixed integer: Initiator -1, the original kinds 0 to 5, unKnown 999, and
 * later names counting up from 1000, so no value depends on member order.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// RelateToRegistery was added last with the value 5, so existing values stay the same.
    /// </summary>
    public enum groupTypeEnum
    {
        Initiator = -1,
        unKnown = 999,
        relateToPersons = 0
        ,relateToRequests = 1
        ,groupBasedRaste = 2
        ,relateToPrice = 3
        ,relateToComments = 4
        ,RelateToRegistery=5,
        CommentGroup = 1000,
        GForProject = 1001,
        Kala = 1002,
        PERSON_PRICE_GROUPS_ONLINE = 1003,
        Person = 1004,
        PersonPrice = 1005,
        Price = 1006,
        PriceGroup = 1007,
        Services = 1008,
        belnorelPricing = 1009,
        kalaAndService = 1010,
        kalaGroup = 1011,
        paperGroup = 1012,
        people = 1013,
        personGruop = 1014,
        /// <summary>
        /// price and Price, and priceGroup and PriceGroup, differ only in case but are separate
        /// members with separate values.
        /// </summary>
        price = 1015,
        priceGroup = 1016,
        product = 1017,
        related = 1018,
        service = 1019,
        serviceOptions = 1020,
        گروه_همکاران_قیمت_گذاری = 1021,
    }
}
