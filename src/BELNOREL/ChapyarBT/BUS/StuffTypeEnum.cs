/*
 * Gives item kinds integer codes and lets several names share one code: the lowercase and
 * Persian-script members alias Kala, Service, Paper, Lithography and Lithography_print, while
 * None, NONE and one Persian-script member alias Initiator. Because values repeat, Enum.ToString
 * on such a value may return any of its names.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Kala starts at 1, so Lithography_print is 5 and 0 is unused.
    /// </summary>
    public enum StuffTypeEnum
    {
        UnKnown=-2,
        Initiator = -1,
        Kala = 1,
        kala = Kala,
        Service,
        Paper,
        Lithography,
        Lithography_print,
        paper = Paper,
        None = Initiator,
        NONE = Initiator,
        Both = 6,
        CUSTOMER_MATERIAL = 7,
        CombinedProperty = 8,
        Item = 9,
        Normal = 10,
        Other = 11,
        PROTO = 12,
        Product = 13,
        Start = 14,
        Stuff = 15,
        StuffType_Kala = 16,
        StuffType_Nothing = 17,
        StuffType_Service = 18,
        cut = 19,
        typeKalaInStore = 20,
        خدمت = Service,
        لیتوگرافی_زینک = Lithography,
        لیتوگرافی_چاپ = Lithography_print,
        نامشخص = Initiator,
        کاغذ = Paper,
        کالا = Kala,
    }
}
