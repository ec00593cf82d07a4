/*
 * Numbers three balance sheet sides from 1 to 3; the remaining names are aliases, so Equities
 * equals EquityOfShareHolders.
 */
namespace BELNOREL.Enums
{
    public enum BalanceSheetSideType
    {
        Assets = 1,
        Debts = 2,
        EquityOfShareHolders = 3,
        JarryBalanceOf = Assets,
        TashkileDahandeBalanceOf = EquityOfShareHolders,
        Equities = EquityOfShareHolders
    };
}
