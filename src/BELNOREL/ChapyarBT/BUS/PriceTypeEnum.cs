/*
 * Buy or sell price and percent kinds numbered 0 to 3, plus UnKnown at -2 and Initiator at -1.
 */
namespace BELNOREL.ChapyarBT.BUS
{
	public enum PriceTypeEnum
    {
        UnKnown = -2,
        Initiator=-1,
        BuyPrice,
        SellPrice,
        BuyPercent,
        SellPercent,
    }

    

}
