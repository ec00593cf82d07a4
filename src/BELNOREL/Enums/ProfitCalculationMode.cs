/*
 * Profit calculation modes; the first three count implicitly 0–2, and the explicit 3–5 continue
 * without a gap.
 */
namespace BELNOREL.Enums
{
    public enum ProfitCalculationMode
    {
        BasedOnFinancialPeriod,
        BasedOnProducts,
        BasedOnTheOrder,
        Inventory = 3,
        None = 4,
        Profit = 5,
    }
}
