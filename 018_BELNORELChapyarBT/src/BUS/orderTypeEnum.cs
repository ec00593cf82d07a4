namespace BELNOREL.ChapyarBT.BUS
{
	/// <summary>
	/// Returns (bargasht) come after sell and buy with the values 2 and 3.
	/// </summary>
	public enum orderTypeEnum
	{
        Initiator = -1,
        sell = 0,
        buy = 1,
        bargashtSell = 2,
        bargashtBuy = 3,
        unKnown = 999
	}
}
