namespace BELNOREL.IChapyarBT.Enums
{
    /// <summary>
    /// Values 0 to 24 with Initiator at -1. Stored numbers must stay fixed, so append new columns
    /// instead of renumbering.
    /// </summary>
    public enum FactorColumnEnum
    {
        Initiator = -1,
        radif = 0,
        kalaID =1,
        KalaName = 2,
        OrderItemCaption = 3,
        KalaRaste = 4,
        KalaGroup=5,
        Width=6,
        Height=7,
        WidthXHeight=8,
        Qty=9,
        Metraj=10,
        Qty_Metraj =11,
        Vahed =12,
        VahedPrice=13,
        Takhfif=14,
        Maliat=15,
        Avarez=16,
        MaliatPlusAvarez=17,
        OverallPriceWithoutDiscount=18,
        OverallPriceAfterDiscount=19,
        OverallPriceAfterDiscountPlustMaliatAvarez=20,
        DeliveryDate=21,
        DeliveryDateWithHour =22,
        LatCount =23, Lat_Qty_Metraj = 24,
        QTY = Qty,
        WIDTH = Width,
    }
}
