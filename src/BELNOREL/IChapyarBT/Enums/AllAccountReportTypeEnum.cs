/*
 * Numbers the account report kinds, and gives several kinds extra alias names that share one
 * number.
 */
namespace BELNOREL.IChapyarBT.Enums
{
    /// <summary>
    /// Values start at 1, with None at -1; 0 is unused.
    /// </summary>
    public enum AllAccountReportTypeEnum
    {
        None = -1,
        PersonAccount = 1,
        /// <summary>
        /// Person, PersonReport and PersonAccount all equal 1, so comparisons treat them as one
        /// value.
        /// </summary>
        Person = PersonAccount,
        PersonReport = PersonAccount,
        CashReport =2,
        BankAcounts = 3,
        CompanyAccount = 4,
        BankCash = 5,
        CashBankReport = BankCash,
        ForooshKharid = 6,
        BuySellReport = ForooshKharid,
        Dastmozd = 7,
        Hazineh = 8,
        Customer = 9
    }
}
