namespace BELNOREL.ChapyarBT.BUS
{
	/// <summary>
	/// The percent_based member (3) prices an item as a percentage.
	/// </summary>
	public enum priceCalcTypeEnum
	{
        Initiator = -1,
        metric_based = 0,
        quantity_based = 1,
        formula_based = 2,
        percent_based = 3,
        unKnown = 999,
        formula = formula_based,
        FORMULA = formula_based,
        percent = percent_based,
        metraj = metric_based,
        METER = metric_based,
        tedad = quantity_based,
        VAHED = quantity_based,
        UNDEFINED = Initiator
	}
}
