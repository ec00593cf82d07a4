/*
 * Gives each price calculation kind an integer: four base kinds 0 to 3, Initiator -1 and unKnown
 * 999, several alias names that reuse those values, and other kinds with their own values from
 * 1000 up.
 */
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
        /// <summary>
        /// Aliases share a value, so converting 2 to text may give formula_based or any of its
        /// aliases.
        /// </summary>
        formula = formula_based,
        FORMULA = formula_based,
        percent = percent_based,
        metraj = metric_based,
        METER = metric_based,
        tedad = quantity_based,
        VAHED = quantity_based,
        UNDEFINED = Initiator,
        AdadFiziki = 1000,
        DIMENSION = 1001,
        Formul = 1002,
        Formula = FORMULA,
        METERBAR = 1003,
        MatrAzMoraba = 1004,
        Metraj = metraj,
        Mostaghelat = 1005,
        NUMBER = 1006,
        Nothing = 1007,
        PERCENT = percent,
        Qty = 1008,
        SIZE = 1009,
        Zero_Tedad = 1010,
        buy = 1011,
        by_acquisition_cost = 1012,
        by_selling_price = 1013,
        direct_cost = 1014,
        plusOrMinus = 1015,
	}
}
